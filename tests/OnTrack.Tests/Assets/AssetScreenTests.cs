using System.Linq;
using Android.Widget;
using OnTrack.Droid;
using OnTrack.Droid.Views;
using Xunit;

namespace OnTrack.Tests.Assets
{
    [Collection("Core")]
    public class AssetScreenTests : AssetScreens
    {
        void Search(string text)
        {
            Type("CiSearchSelectEditText_baseListFragmentSearchBar", text);
            Enter("CiSearchSelectEditText_baseListFragmentSearchBar");
        }

        [Fact]
        public void ViewItemFindsAssetsByText()
        {
            Tap("View item");

            Search("drill");
            Assert.True(Shows("Hammer drill 1"));
            Search("saw");
            Assert.True(Shows("Circular saw"));
            Search("trowel");
            Assert.True(Shows(AppResources.no_results_found));
        }

        [Fact]
        public void DetailsShowThePictureAndWhereTheAssetWasLastSeen()
        {
            Tap("View item");
            Search("laser");
            Tap("Laser level");
            Assert.True(Shows(AppResources.last_updated));

            Tap("control_table_cell_header_imageview");
            Assert.True(Until(() => Top is AssetImageView && ((ImageView)Find("imgAsset")).Drawable != null));
            Tap("closeButton");
            Assert.True(Until(() => Top is AssetViewDetailsView));
            Tap("lastSeenMap");
            Assert.True(Until(() => Top is LastSeenAtMapView));
        }

        [Fact]
        public void GenericAssetAddedThroughItsPickersIsHeldByTheServer()
        {
            Tap("Add item");
            Tap(AppResources.generic_asset);
            Type(AppResources.add_scan_code, "AT-9001");
            Tap("Next");
            Tap("floatingbutton");
            void Pick(string field, string row) { Tap(field); Find(row); Tap(row); Assert.True(Until(() => Top is AssetDetailView)); }
            Pick(AppResources.enter_manufacture, "Boreman");
            Pick(AppResources.select_asset_group, "Drills");
            Pick(AppResources.select_default_location, "list_item");
            Pick(AppResources.select_storage_location, "Cage 3");
            Type(AppResources.enter_model_name, "BX-9");

            Tap("floatingbutton");

            Assert.True(Until(() => Store.Find("assets", "scanCode", "AT-9001") != null));
            var added = Store.Find("assets", "scanCode", "AT-9001");
            Assert.Equal(new[] { "5002", "4002", "3001", "Cage 3", "BX-9" },
                new[] { "assetManufacturerId", "assetTypeId", "defaultLocationId", "storageLocation", "model" }.Select(f => added.Value<string>(f)));
        }

        [Fact]
        public void EditRefusesAnOverlongCodeThenSavesTheChange()
        {
            Tap("View item");
            Search("drill");
            Tap("Hammer drill 1");
            Menu("1"); // edit
            Tap("label_tf_textfield"); // the status, the form's first field
            Tap("BRK");
            Type("AT-0001", new string('7', 40));
            Tap("floatingbutton");
            Assert.Equal(AppResources.enter_valid_scan_code, Toast);

            Type(new string('7', 40), "AT-0001");
            Tap("floatingbutton");

            Assert.True(Until(() => Store.Find("assets", "assetId", "7001").Value<string>("assetStatusId") == "2"));
        }
    }
}
