using System;
using MvvmCross.Platform;
using SQLite.Net.Attributes;
using Newtonsoft.Json;
using OnTrack.DataAccessLayer;

namespace OnTrack.DataLayer
{
    /// <summary>
    /// DB transfer details is used to store all transfer items on same session as long as user doesn't select ready to transfer.
    /// </summary>
    public class DBTransferDetails : DBModel
    {
        /// <summary>
        /// UserName is the primary key, so the table keeps at most one transfer details row per
        /// user. Saving details for a second cart under the same user hits the same key.
        /// </summary>
        [PrimaryKey]
        public string UserName { get; set; }

        public string DestinationLocationId { get; set; }
        public string FromLocationId { get; set; }
        public string ToResponsibleEmployeeId { get; set; }
        public string ReturnDate { get; set; }
        public string TransferNote { get; set; }
        public string TaskCode { get; set; }

        public string SigneeId { get; set; }

        public string SignatureBase64 { get; set; }

        public string SignaturePoints { get; set; }

        /// <summary>
        /// Id of the DBTransferCart
        /// </summary>
        /// <value>The transfer transaction identifier.</value>
        [JsonIgnore]
        public string TransferCartId { get; set; }

        /// <summary>
        /// Gets the transfer details. If no transfer details available, we return empty object
        /// </summary>
        /// <returns>The transfer details.</returns>
        public static DBTransferDetails GetTransferDetails()
        {
            IDBManagerService dbMgr = Mvx.Resolve<IDBManagerService>();
            // Single quotes are doubled before being placed into the quoted filter, so a name
            // containing an apostrophe still forms a valid literal.
            var transferDetailsResult = dbMgr.GetRecords<DBTransferDetails>(null, "UserName = '" + EscapeSqlLiteral(OTUtilities.UserName) + "'");
            if (transferDetailsResult != null && transferDetailsResult.Item2 != null && transferDetailsResult.Item2.Count > 0)
            {
                return transferDetailsResult.Item2[0];
            }
            // When no row exists, this returns a new object that has not been saved, never null.
            // Callers must insert it themselves to persist it.
            return new DBTransferDetails { UserName = OTUtilities.UserName };
        }

        /// <summary>
        /// Gets the transfer details for specified transfer cart item. If no transfer details available, we return empty object
        /// </summary>
        /// <returns>The transfer details.</returns>
        public static DBTransferDetails GetTransferDetails(string TransferCartId)
        {
            IDBManagerService dbMgr = Mvx.Resolve<IDBManagerService>();
            // Both values are escaped because both are concatenated into quoted literals.
            var transferDetailsResult = dbMgr.GetRecords<DBTransferDetails>(null, "UserName = '" + EscapeSqlLiteral(OTUtilities.UserName) + "' AND TransferCartId = '" + EscapeSqlLiteral(TransferCartId) + "'");
            if (transferDetailsResult != null && transferDetailsResult.Item2 != null && transferDetailsResult.Item2.Count > 0)
            {
                return transferDetailsResult.Item2[0];
            }
            // The unsaved fallback carries the requested cart id so that a later save links it to
            // that cart.
            return new DBTransferDetails { UserName = OTUtilities.UserName, TransferCartId = TransferCartId };
        }

        /// <summary>
        /// Deletes the transfer details by specified transfer cart Id
        /// </summary>
        /// <param name="transferCartId">Transfer cart identifier.</param> 
        public static void DeleteTransferDetails(string transferCartId="")
        {
            // An empty or null id falls back to the open cart. GetOpenTransferCart inserts a new
            // open cart when none exists, so this delete path can create a cart row.
            if(string.IsNullOrEmpty(transferCartId))
            {
                transferCartId = DBTransferCart.GetOpenTransferCart().TransferCartId;
            }

            DBTransferDetails transferDetails = GetTransferDetails(transferCartId);
            if (transferDetails != null)
            {
                Mvx.Resolve<IDBManagerService>().Delete(transferDetails);
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can be used inside a quoted SQL literal.
        /// </summary>
        static string EscapeSqlLiteral(string value)
        {
            // Null passes through unchanged. Inside the quoted filter it would then concatenate as
            // an empty string.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
