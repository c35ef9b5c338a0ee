/*
 * Drives the add-asset flow through its view models. It picks the first add option, enters codes,
 * chooses a template found online and saves with the network off, then checks that the asset waits
 * in the unsynced queue. A code already held by another asset stops the flow on the codes screen
 * with a toast. Load, Next, Until and Shown come from the AssetJobs base.
 */
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Platform;
using OnTrack;
using OnTrack.DataAccessLayer;
using OnTrack.ViewModel;
using Xunit;

namespace OnTrack.Tests.Assets
{
    [Collection("Core")]
    public class AddAssetTests : AssetJobs
    {
        [Fact]
        public async Task NewAssetFromTemplateIsQueuedForUpload()
        {
            var add = Load<AddItemViewModel>();
            add.SelectItemCommand.Execute(add.CollectionItems[0]);

            var codes = Next<AddItemSecondViewModel>();
            codes.HeaderItem[0][0].Text = "AT-9001";
            codes.HeaderItem[0][2].Text = "HD500-9";
            codes.SelectNextCommand.Execute(null);
            // Moving on to the template screen happens asynchronously, so the test waits for it
            // before taking that view model.
            Assert.True(await Until(() => Shown.Last(typeof(TemplateSelectionViewModel)) != null));

            var templates = Next<TemplateSelectionViewModel>();
            templates.SearchString = "HD-500";
            var found = await templates.GetOnlineSource();
            templates.OnItemClick(found.First());

            var details = Next<AssetDetailViewModel>();
            // The network is off, so saving cannot upload and the new asset must stay queued
            // locally.
            Network.Off = true;
            details.FloatingButtonClickCommand.Execute(null);

            Assert.True(await Until(() => Shown.Last(typeof(HomeViewModel)) != null));
            // Single also proves exactly one unsynced record was queued. Its JSON carries both the
            // entered code and the chosen template.
            var queued = Mvx.Resolve<IDBManagerService>().GetUnsyncData(true).Single();
            Assert.Equal(0, queued.Type);
            Assert.Contains("\"AT-9001\"", queued.JSONData);
            Assert.Contains("\"HD-500\"", queued.JSONData);
        }

        [Fact]
        public async Task CodeOfAnotherAssetStopsAtTheCodesScreen()
        {
            var add = Load<AddItemViewModel>();
            add.SelectItemCommand.Execute(add.CollectionItems[0]);
            var codes = Next<AddItemSecondViewModel>();
            codes.HeaderItem[0][0].Text = "AT-0002";

            codes.SelectNextCommand.Execute(null);

            // The toast must match the CIR2010 resource text.
            Assert.True(await Until(() => codes.ToastMessage == AppResources.CIR2010));
            // The template screen was never shown, so the flow stayed on the codes screen.
            Assert.Null(Shown.Last(typeof(TemplateSelectionViewModel)));
        }
    }
}
