/*
 * Holds one notification row as plain values; it declares no JSON names or key attributes of its
 * own, so serializers and SQLite use the property names as written.
 */
using System;

namespace OnTrack.DataLayer
{
    public class DBNotification : DBModel
    {
        public long ID { get; set; }

        public string Action { get; set; }

        public string Code { get; set; }

        public string AssetModel { get; set; }

        public string Manufacturer { get; set; }

        public string ErrorCode { get; set; }

        public string Message { get; set; }

        public string MobileNotificationID { get; set; }

        public string RowID { get; set; }

        public string Status { get; set; }

        public string alternateCode { get; set; }
    }
}
