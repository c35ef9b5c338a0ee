/*
 * Stores one row per TimeStamp key, holding an API name, a byte Type and a JSON text payload.
 */
using System;
using SQLite.Net.Attributes;

namespace OnTrack.DataLayer
{
    public class DBUnsyncedData : DBModel
    {
        [PrimaryKey]        
        public long TimeStamp { get; set; }

        public byte Type { get; set; }

        public string APIName { get; set; }

        public string JSONData { get; set; }
    }
}
