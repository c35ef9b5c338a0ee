/*
 * Drives the Android asset screens by tapping, typing and scanning as a person would, then checks
 * what the screens show and what the stub server's store holds. It covers identifying by camera,
 * text search, details with the picture and last-seen map, adding a generic asset through its
 * pickers, and an edit refused for length and then saved. Tap, Type, Until, Shows, Seen, Top,
 * Toast, Menu, Back and Store come from the AssetScreens base.
 */
using System.Linq;
using Android.Widget;
using Com.Codecorp.CortexDecoderLibrary;
using Com.Codecorp.CortexDecoderLibrary.Symbologies;
using OnTrack.Droid;
using OnTrack.Droid.Code.Views.General.Walkthrough;
using OnTrack.Droid.Views;
using Xunit;

namespace OnTrack.Tests.Assets
{
    [Collection("Core")]
    public class AssetScreenTests : AssetScreens
    {
        void Search(string text)
        {
            // Types into the list's search bar, then presses Enter on it to run the search.
            Type("CiSearchSelectEditText_baseListFragmentSearchBar", text);
            Enter("CiSearchSelectEditText_baseListFragmentSearchBar");
        }

        /// <summary>A code held in front of the camera while its screen decodes.</summary>
        void Scan(string code)
        {
            // Presenting a code only counts while the camera screen is decoding, so the test waits
            // for that first.
            Assert.True(Until(() => CortexDecoderLibrary.Current?.IsDecoding == true));
            Assert.True(CortexDecoderLibrary.Current.Present(code, SymbologyType.Code128));
        }

        [Fact]
        public void IdentifyByCameraOpensAKnownAssetAndSaysAnUnknownCodeIsNotRegistered()
        {
            Tap("Identify item");
            Scan("AT-0001");
            // Home, shown again under the asset, first shows what is new.
            Assert.True(Until(() => Top is WalkthroughView));
            // Two taps step through the walkthrough pages before the asset's details appear.
            Tap("nexttextview");
            Tap("nexttextview");
            Assert.True(Until(() => Top is AssetViewDetailsView) && Shows("Hammer drill 1"));
            // Back returns to home so the second identify starts from there.
            Back();

            Tap("Identify item");
            Scan("NO-SUCH");

            // The toast is the scanned text followed by the resource suffix, and the app then
            // returns to home.
            Assert.True(Until(() => Toast == "NO-SUCH" + AppResources.is_not_registered));
            Assert.True(Until(() => Top is HomeView));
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
            // Old results can linger after the no-results text appears, so the test waits for them
            // to go.
            Assert.True(Until(() => Seen("Circular saw") == null));
        }

        [Fact]
        public void DetailsShowThePictureAndWhereTheAssetWasLastSeen()
        {
            Tap("View item");
            Search("laser");
            Tap("Laser level");
            Assert.True(Shows(AppResources.last_updated));
            // The header picture can load only after the view model has its image URL.
            Assert.True(Until(() => !string.IsNullOrEmpty((Top.ViewModel as AssetViewDetailsViewModel)?.ImageFileURL)));
            // The picture shows in the rebuilt header before a person taps it.
            Assert.True(Until(() => ((ImageView)Seen("control_table_cell_header_imageview")).Drawable != null));

            Tap("control_table_cell_header_imageview");
            Assert.True(Until(() => Top is AssetImageView && ((ImageView)Seen("imgAsset")).Drawable != null));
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
            // The scan code field takes no typing on this phone (the reader fills it); the alternate code does.
            Type(AppResources.enter_alternate_code, "ALT-9001");
            Assert.True(Shows("ALT-9001"));
            Tap("Next");
            Tap("floatingbutton");
            // Each pick taps a field, then a row, then waits to be back on the detail form before
            // the next field.
            void Pick(string field, string row) { Tap(field); Tap(row); Assert.True(Until(() => Top is AssetDetailView)); }
            Pick(AppResources.enter_manufacture, "Boreman");
            Pick(AppResources.select_asset_group, "Drills");
            Pick(AppResources.select_default_location, "list_item");
            Pick(AppResources.select_storage_location, "Cage 3");
            Type(AppResources.enter_model_name, "BX-9");

            Tap("floatingbutton");

            // The save reaches the stub server asynchronously, so the test polls the store until
            // the asset appears.
            Assert.True(Until(() => Store.Find("assets", "alternateCode", "ALT-9001") != null));
            var added = Store.Find("assets", "alternateCode", "ALT-9001");
            // Expected values in the same order as the field names below, read from the stored
            // asset.
            Assert.Equal(new[] { "5002", "4002", "Drills", "3001", "Cage 3", "BX-9" },
                new[] { "assetManufacturerId", "assetTypeId", "assetTypeName", "defaultLocationId", "storageLocation", "model" }.Select(f => added.Value<string>(f)));
        }

        [Fact]
        public void EditRefusesAnOverlongCodeThenSavesTheChange()
        {
            Tap("View item");
            Search("drill");
            Tap("Hammer drill 1");
            Assert.True(Until(() => Top is AssetViewDetailsView && Seen("Safety inspection") != null));
            Menu("1"); // edit
            Tap("label_tf_textfield"); // the status, the form's first field
            Tap("BRK");
            // The alternate code, as the scan code takes no typing on this phone.
            Type("SN-HD500-1", new string('7', 60));
            Tap("floatingbutton");
            Assert.Equal(AppResources.enter_valid_alternate_code, Toast);

            // Finds the field by the overlong text it now holds and puts the original code back so
            // the save can go through.
            Type(new string('7', 60), "SN-HD500-1");
            Tap("floatingbutton");

            // The BRK status chosen above is stored as assetStatusId "2", which is checked on
            // asset 7001 in the server's store.
            Assert.True(Until(() => Store.Find("assets", "assetId", "7001").Value<string>("assetStatusId") == "2"));
        }
    }
}
