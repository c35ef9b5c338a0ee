using System.Linq;
using System.Threading.Tasks;
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using Newtonsoft.Json;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.Utility;
using Xunit;

namespace OnTrack.Tests.Sync
{
    /// <summary>Settings → Force sync: upload what is pending, then wipe the local data and run every delta job again.</summary>
    [Collection("Core")]
    public class ForceSyncTests : SyncServer
    {
        Presenter presenter;
        IDBManagerService db;

        SettingsViewModel OpenSettings()
        {
            presenter = new Presenter();
            Mvx.RegisterSingleton<MvvmCross.Core.Views.IMvxViewPresenter>(presenter);
            db = Mvx.Resolve<IDBManagerService>();
            // A user past the initial setup: default location Main Warehouse.
            OTUtilities.EmployeeId = "2001";
            db.Insert(new DBSettings { UserName = "tech1", EmployeeID = "2001", LocationID = "3001" });
            db.Insert(new DBLocations { LocationID = "3001", LocName = "Main Warehouse" });
            return new SettingsViewModel(Mvx.Resolve<IMvxMessenger>(), Mvx.Resolve<IUserPreferences>(), Mvx.Resolve<IUserDialogs>(),
                Mvx.Resolve<INetworkService>(), Mvx.Resolve<IDeviceManager>());
        }

        /// <summary>Opens the dialog last asked for, as the presenter would, and presses its button.</summary>
        void ConfirmDialog()
        {
            var request = presenter.Shown.Last(r => r.ViewModelType == typeof(ForceSyncViewModel) && !r.ParameterValues.ContainsKey("DissmissDialoug"));
            var dialog = (ForceSyncViewModel)new MvxViewModelLoader().LoadViewModel(request, null);
            dialog.ForceSyncCommand.Execute(null);
        }

        [Fact]
        public async Task UploadThatFailsAsksBeforeDeletingIt()
        {
            var settings = OpenSettings();
            // An asset the server refuses (it knows no asset 9999), so the upload leaves the row.
            db.Insert(new DBUnsyncedData { Type = 0, TimeStamp = 1, APIName = "/assets/", JSONData = JsonConvert.SerializeObject(new AssetHolder { assetId = "9999", ScanCode = "AT-9999" }) });

            settings.ForceSyncCommand.Execute(null);
            ConfirmDialog();
            Assert.True(await Until(() => presenter.Shown.Count(r => r.ViewModelType == typeof(ForceSyncViewModel) && !r.ParameterValues.ContainsKey("DissmissDialoug")) == 2));
            Assert.Single(db.GetUnsyncData(true));

            // The second dialog is the force-delete one: confirming it deletes without another upload.
            ConfirmDialog();

            Assert.True(await Until(() => settings.ToastMessage == AppResources.force_sync_in_progress));
            Assert.True(await Until(() => db.GetUnsyncData(true).Count == 0 && db.GetAllRecords<DBLocations>().Count == 4));
            Assert.Single(Store.Received("assets/manage"));
        }
    }
}
