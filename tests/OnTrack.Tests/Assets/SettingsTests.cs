/*
 * Tests the initial setup and settings view models against the phone database. The location
 * picker's answer is published as a LocationSelectedMessage on the messenger instead of being
 * picked on screen. Initial setup picks German and location 3002, saves, and expects Home with
 * trackerPosition InitialSetup and stored settings 3002 and de-DE. The settings tests seed a user
 * and a DBSettings row first. A stored location that is missing from the locations table keeps the
 * save button off until a new one is picked.
 */
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using OnTrack.ViewModel;
using Xunit;

namespace OnTrack.Tests.Assets
{
    [Collection("Core")]
    public class SettingsTests : AssetJobs
    {
        [Fact]
        public async Task InitialSetupStoresDefaultLocationAndLanguage()
        {
            // Both current cultures are put back in finally, so whatever the language choice does
            // to them does not reach later tests.
            var culture = CultureInfo.CurrentCulture;
            var uiCulture = CultureInfo.CurrentUICulture;
            try
            {
                var setup = Load<InitialSetupViewModel>();
                setup.ShowLanguagesCommand.Execute(null);
                var languages = Next<LanguageSelectionViewModel>();
                // The language list loads in the background as groups; the check waits until any
                // group holds an item, and the == true also covers a still-null source.
                Assert.True(await Until(() => languages.ListItemSource?.SelectMany(l => l).Any() == true));
                // Flattened across groups to find German, which is expected to be stored as locale
                // "de-DE".
                languages.OnItemClick(languages.ListItemSource.SelectMany(l => l).First(l => l.LanguageName == "German"));
                setup.ShowLocationsCommand.Execute(null);
                // The location picker's answer.
                Mvx.Resolve<IMvxMessenger>().Publish(new LocationSelectedMessage(this,
                    new DBLocations { LocationID = "3002", LocName = "Jobsite Riverside" }, OTConstants.OTLocationSelectionType.OTLST_UserDefaultLocation));
                // With both a language and a location chosen, the floating save button is enabled.
                Assert.True(setup.IsFloatingButtonEnable);

                setup.FloatingButtonClickCommand.Execute(null);

                // Saving navigates to Home; the trackerPosition parameter of the last
                // HomeViewModel request tells which screen sent it there.
                Assert.Equal("InitialSetup", Shown.Last(typeof(HomeViewModel)).ParameterValues["trackerPosition"]);
                var settings = Mvx.Resolve<IDBManagerService>().GetUserSettings(OTUtilities.EmployeeId);
                Assert.Equal("3002", settings.LocationID);
                Assert.Equal("de-DE", settings.Locale);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
                CultureInfo.CurrentUICulture = uiCulture;
            }
        }

        [Fact]
        public void SettingsSavesAChangedLocationAlone()
        {
            var db = Mvx.Resolve<IDBManagerService>();
            db.Insert(new DBUsers { EmployeeID = "2001", UserName = "tech1" });
            // Existing settings with location 3001 and locale en-US; the save should change only
            // the location.
            db.Insert(new DBSettings { EmployeeID = "2001", UserName = "tech1", LocationID = "3001", Locale = "en-US" });
            var settings = Load<SettingsViewModel>();
            settings.ShowLocationsCommand.Execute(null);
            Mvx.Resolve<IMvxMessenger>().Publish(new LocationSelectedMessage(this,
                new DBLocations { LocationID = "3002", LocName = "Jobsite Riverside" }, OTConstants.OTLocationSelectionType.OTLST_UserDefaultLocation));

            settings.FloatingButtonClickCommand.Execute(null);

            // Single also proves the save updates the existing row rather than adding a second
            // one.
            Assert.Equal("3002", db.GetAllRecords<DBSettings>().Single().LocationID);
        }

        [Fact]
        public void SettingsWithoutTheStoredLocationSavesOnlyOnceOneIsPicked()
        {
            var db = Mvx.Resolve<IDBManagerService>();
            db.Insert(new DBUsers { EmployeeID = "2001", UserName = "tech1" });
            // The stored location is not in the phone's locations table.
            db.Insert(new DBSettings { EmployeeID = "2001", UserName = "tech1", LocationID = "3999", Locale = "en-US" });
            var settings = Load<SettingsViewModel>();
            // On load, saving stays disabled because the stored location 3999 is not found among
            // the phone's locations.
            Assert.False(settings.IsFloatingButtonEnable);

            settings.ShowLocationsCommand.Execute(null);
            Mvx.Resolve<IMvxMessenger>().Publish(new LocationSelectedMessage(this,
                new DBLocations { LocationID = "3002", LocName = "Jobsite Riverside" }, OTConstants.OTLocationSelectionType.OTLST_UserDefaultLocation));
            // Picking location 3002 supplies a valid location, which enables the button.
            Assert.True(settings.IsFloatingButtonEnable);
        }
    }
}
