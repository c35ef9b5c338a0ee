/*
 * Stores one row per UserName with its wrong-attempt count, which starts at zero for a new
 * instance, and the time of the latest wrong attempt as a long.
 */
using SQLite.Net.Attributes;

namespace OnTrack.DataLayer
{
    public class DBUserLock : DBModel
    {
        public DBUserLock()
        {
            this.WrongAttempts = 0;
        }

        [PrimaryKey]
        public string UserName { get; set; }

        public long LastWrongAttemptTime { get; set; }

        public int WrongAttempts { get; set; }
    }
}
