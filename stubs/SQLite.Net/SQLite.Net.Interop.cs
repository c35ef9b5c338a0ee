// Stands in for SQLite.Net-PCL's SQLite.Net.Interop namespace (the platform hook and the open flags).
// Working replacement: the flags are honoured by SQLite.Net.SQLiteConnection over Microsoft.Data.Sqlite.
using System;

namespace SQLite.Net.Interop
{
    /// <summary>
    /// The platform an SQLiteConnection runs on. Microsoft.Data.Sqlite brings the engine for every platform, so this carries no members.
    /// </summary>
    public interface ISQLitePlatform
    {
    }

    [Flags]
    public enum SQLiteOpenFlags
    {
        ReadOnly = 1,
        ReadWrite = 2,
        Create = 4,
        NoMutex = 0x8000,
        FullMutex = 0x10000,
        SharedCache = 0x20000,
        PrivateCache = 0x40000,
    }
}
