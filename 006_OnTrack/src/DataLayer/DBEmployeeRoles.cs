/*
 * Pairs a module name with an employee as a SQLite row, linking to DBUsers through the EmployeeID
 * foreign key.
 */
using SQLite.Net.Attributes;
using Newtonsoft.Json;
using MvvmCross.Platform;
using Newtonsoft.Json.Linq;
using SQLiteNetExtensions.Attributes;
namespace OnTrack.DataLayer
{
    public class DBEmployeeRoles : DBModel
    {
        public string ModuleName { get; set; }
        [ForeignKey(typeof(DBUsers))]
        public string EmployeeID { get; set; }

        public DBEmployeeRoles()
        {

        }
    }
}
