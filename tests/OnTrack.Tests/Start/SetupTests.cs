/*
 * Checks that the default location and language a user picks on screen end up in the settings
 * table of the phone's SQLite database. One test follows the initial setup after a first sign-in;
 * the other starts with a stored setup and changes it later from settings. The pickers fill
 * asynchronously, so each test waits with Phone.Until for the searched list item before tapping
 * it. Results are read by opening a separate connection to the phone's database file.
 */
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using OnTrack.Droid;
using OnTrack.Droid.Views;
using SQLite.Net;
using SQLite.Net.Platform.XamarinAndroid;
using Stubs.Server;
using Xunit;
using Id = OnTrack.Droid.Resource.Id;

namespace OnTrack.Tests.Start
{
    /// <summary>The user's set-up after sign-in and its later change in settings, against stubs/Server in-process.</summary>
    public class SetupTests : IAsyncLifetime
    {
        Microsoft.AspNetCore.Builder.WebApplication server;
        string baseUrl;

        public async Task InitializeAsync() => (server, baseUrl) = await ServerApp.StartAsync();

        public Task DisposeAsync() => server.StopAsync();

        [Fact]
        public void SetupPicksLocationAndLanguageAndOpensHome()
        {
            using (var phone = new Phone())
            {
                phone.UseServer(baseUrl);
                phone.Start();
                phone.SignIn();
                phone.Tap(AppResources.postpone);

                phone.Tap(Id.label_tf_textfield, AppResources.select_location);
                phone.Type(Id.CiSearchSelectEditText_baseListFragmentSearchBar, "Van");
                // Typing filters the location list; waiting until the first item matches keeps the
                // tap off an entry from before the filter applied.
                Assert.True(Phone.Until(() => ((Android.Widget.TextView)phone.Find(Id.list_item)).Text.StartsWith("Service Van 7")));
                phone.Tap(Id.list_item);
                // The language row starts with the phone's own.
                phone.Tap(Id.label_tf_textfield, "English");
                phone.Tap(Id.list_item, "German");
                phone.Tap(Id.floatingbutton);

                Assert.True(Phone.Until(() => Shows<HomeView>()));
                var settings = Settings(phone);
                // The picked van is stored as location 3003 and German as the de-DE locale.
                Assert.Equal(("3003", "de-DE"), (settings.LocationID, settings.Locale));
            }
        }

        [Fact]
        public void SettingsSaveAChangedLocationAndLanguage()
        {
            using (var phone = new Phone())
            {
                phone.UseServer(baseUrl);
                // Stores employee 2001, locale en-US and location 3002 before start, so sign-in
                // skips the initial setup; the next and done taps step through to the main
                // screens.
                phone.StoreSetup("2001", "en-US", "3002");
                phone.Start();
                phone.SignIn();
                phone.Tap(Id.nexttextview, AppResources.next);
                phone.Tap(Id.nexttextview, AppResources.done);
                // The first sync brings the locations.
                Assert.True(Phone.Until(() => Database(phone, db => db.Table<DataLayer.DBLocations>().Count()) > 0));

                phone.Tap(Id.title, AppResources.settings);
                phone.Tap(Id.label_tf_textfield);
                phone.Type(Id.CiSearchSelectEditText_baseListFragmentSearchBar, "Main");
                Assert.True(Phone.Until(() => ((Android.Widget.TextView)phone.Find(Id.list_item)).Text.StartsWith("Main Warehouse")));
                phone.Tap(Id.list_item);
                phone.Tap(Id.label_tf_textfield, "English");
                phone.Tap(Id.list_item, "German");
                phone.Tap(Id.floatingbutton);

                // Leaving the settings fragment marks the save as done; the row then holds 3001
                // for the picked warehouse and de-DE.
                Assert.True(Phone.Until(() => !Shows<SettingsView>()));
                var settings = Settings(phone);
                Assert.Equal(("3001", "de-DE"), (settings.LocationID, settings.Locale));
            }
        }

        /// <summary>
        /// False while any activity other than the main container is current, so it can be polled
        /// across screen changes.
        /// </summary>
        static bool Shows<T>() => AndroidHost.CurrentActivity is MainContainerView main && main.SupportFragmentManager.Fragments.Any(f => f.IsAdded && f is T);

        /// <summary>
        /// Single throws on zero or several rows, so this also asserts there is exactly one
        /// settings row.
        /// </summary>
        static DataLayer.DBSettings Settings(Phone phone) => Database(phone, db => db.Table<DataLayer.DBSettings>().Single());

        static T Database<T>(Phone phone, System.Func<SQLiteConnection, T> query)
        {
            // Each query opens and disposes its own connection to the phone's database file.
            using (var db = new SQLiteConnection(new SQLitePlatformAndroid(), phone.DatabaseFile))
                return query(db);
        }
    }
}
