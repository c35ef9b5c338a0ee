using Newtonsoft.Json;
using OnTrack.DataAccessLayer;
using SQLiteNetExtensions.Attributes;
using SQLiteNetExtensions.Extensions;
using MvvmCross.Platform;

namespace OnTrack.DataLayer
{
    /// <summary>
    /// Per-user settings row keyed by UserName.
    /// </summary>
    public class DBSettings : DBModel
    {
        /*The locale property here represents the language
        in which the user wants the Application to be rendered
        The user can change it by going to app settings page
        and selecting a differnet language from the View Modes.
        The property should hold a two digit value which is
        universal represntation of world languages. For example;
        for English it should store the value en.  */
        public string Locale { get; set; }

        [SQLite.Net.Attributes.PrimaryKey]
        public string UserName { get; set; }

        [ForeignKey(typeof(DBLocations))]
        public string LocationID { get; set; }

        public string EmployeeID { get; set; }

        /// <summary>
        /// Loads the linked location on every read through the DB service rather than caching it.
        /// </summary>
        [SQLite.Net.Attributes.Ignore]
        public DBLocations DBLocationsInverse
        {
            get
            {
                return Mvx.Resolve<IDBManagerService>().GetLocationByID(LocationID);
            }
        }

        public int ScanMode { get; set; }
    }
}
