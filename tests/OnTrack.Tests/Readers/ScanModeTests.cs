using System.Linq;
using Android.App;
using Android.Widget;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;
using MvvmCross.Platform;
using OnTrack.DataLayer;
using OnTrack.Droid.Views;
using OnTrack.Tests.Start;
using OnTrack.Utility;
using OnTrack.ViewModel;
using SQLite.Net;
using SQLite.Net.Platform.XamarinAndroid;
using Xunit;

namespace OnTrack.Tests.Readers
{
    public class ScanModeTests
    {
        [Fact]
        public void ScanModeChosenIsTheReaderAListScreenScansWith()
        {
            using (var phone = new Phone())
            {
                phone.StoreAccount();
                phone.StoreSetup("E1", "en", "L1");
                phone.Start();
                // The user's row, as sign-in stores it (Home reads it when the list screen clears the stack back to it).
                using (var db = new SQLiteConnection(new SQLitePlatformAndroid(), phone.DatabaseFile))
                    db.Insert(new DBUsers { EmployeeID = "E1", UserName = "tech1" });
                var presenter = Mvx.Resolve<IMvxViewPresenter>();
                presenter.Show(new MvxViewModelRequest<ScanModeSelectionViewModel>(null));

                // This phone's readers: the camera (barcode) and Bluetooth LE.
                var rows = AndroidHost.Dialogs.Single().Window.DecorView.Descendants().OfType<TextView>().ToList();
                Assert.Equal(new[] { AppResources.barcode_scanner, "BluetoothLE" }, rows.Select(r => r.Text));
                AndroidHost.Tap(rows[1]);
                // A list screen takes the chosen mode as it comes up; its scan item then starts that reader.
                presenter.Show(new MvxViewModelRequest<LocationSelectionViewModel>(new { LocationSelectionType = OTConstants.OTLocationSelectionType.OTLST_CheckInventoryLocation }));
                AndroidHost.SelectOptionsItem(AndroidHost.CurrentActivity, "0");

                Assert.IsType<MainContainerView>(AndroidHost.CurrentActivity);
                Assert.True(Mvx.Resolve<IReaderManager>().IsReading(ScannerType.BLE));
            }
        }
    }
}
