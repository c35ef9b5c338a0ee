using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.Tests.Assets;

namespace OnTrack.Tests.Transfer
{
    /// <summary>
    /// The asset jobs' start (server, core services, tech1 signed in, recording presenter), plus what sign-in and the
    /// initial setup leave in the database for tech1: the user, its settings at the main warehouse, the locations
    /// and the employees of the seed data.
    /// </summary>
    public abstract class TransferJobs : AssetJobs
    {
        protected IDBManagerService Db => Mvx.Resolve<IDBManagerService>();

        /// <summary>The view model last shown of type T, loaded as the presenter would.</summary>
        protected T Open<T>() where T : IMvxViewModel
            => (T)new MvxViewModelLoader().LoadViewModel(Shown.Last(typeof(T)), null);

        protected void SignedInAtWarehouse()
        {
            OTUtilities.EmployeeId = "2001";
            OTUtilities.UserName = "tech1";
            App.IsTransferJobInProgress = false;
            App.IsOTUnsyncedJobInProgress = false;
            App.IsOTUnsyncedJobRequested = false;
            Db.Insert(new DBUsers { EmployeeID = "2001", UserName = "tech1", FirstName = "Tom", LastName = "Field" });
            Db.Insert(new DBSettings { UserName = "tech1", EmployeeID = "2001", LocationID = "3001", Locale = "en_US" });
            foreach (var location in Store.All("locations"))
                Db.Insert(location.ToObject<DBLocations>());
            foreach (var employee in Store.All("employees"))
                Db.Insert(employee.ToObject<DBResponsibleEmp>());
        }
    }
}
