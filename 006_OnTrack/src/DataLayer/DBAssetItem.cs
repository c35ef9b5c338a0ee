/*
 * Maps an asset item row that lives in the local SQLite store and also travels in JSON service
 * payloads, and builds the SQL where-clause fragments used to query it. The attributes split the
 * members: JsonProperty names the wire keys, JsonIgnore keeps local-only columns out of JSON, and
 * Ignore keeps computed getters out of the table. The location-based getters and the delete helper
 * resolve IDBManagerService on every call. QuantityFromLocation pairs a source location with a
 * quantity for transfer requests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Platform;
using OnTrack.DataAccessLayer;
using OnTrack.Utility;
using SQLite.Net.Attributes;
using Splat;
using Newtonsoft.Json;

namespace OnTrack.DataLayer
{
    public class DBAssetItem : DBModel
    {
        [PrimaryKey]
        public long ID { get; set; }
        /// <summary>
        /// The query helpers below filter on this column as assetId; SQLite matches column names
        /// without regard to case, so that spelling still refers to it.
        /// </summary>
        public string AssetId { get; set; }

        [JsonProperty("assetItemId")]
        public string assetItemId { get; set; }

        [JsonProperty("assetStateCode")]
        public string AssetStateCode { get; set; }

        [JsonProperty("assetStateName")]
        public string AssetStateName { get; set; }

        [JsonProperty("locationId")]
        public string LocationId { get; set; }

        [JsonProperty("measuredQty")]
        public string MeasuredQty { get; set; }

        [JsonProperty("responsibleEmployeeId")]
        public string ResponsibleEmployeeId { get; set; }

        [JsonProperty("rowStatus")]
        public string RowStatus { get; set; }

        [JsonIgnore]
        public int Quantity { get; set; }

        /// <summary>
        /// Local-only link to the owning cart; DeleteEntryForAssetId filters on it together with
        /// assetId.
        /// </summary>
        [JsonIgnore]
        public string TransferCartId { get; set; }

        [JsonIgnore]
        public string SelectedQuantity { get; set; }

        [JsonIgnore]
        public string OfflineItem { get; set; }

        /// <summary>
        /// Looked up through the database service on every read, and null when no location matches
        /// LocationId.
        /// </summary>
        [Ignore, JsonIgnore]
        public string locationName 
        {
            get
            {
                return Mvx.Resolve<IDBManagerService>().GetLocationByID(this.LocationId)?.FormattedDisplayName;
            } 
        }
        [Ignore, JsonIgnore]
        public string ImageName
        {
            get
            {
                return Mvx.Resolve<IDBManagerService>().GetLocationByID(this.LocationId)?.ImageName;
            } 
        }
        [Ignore, JsonIgnore]
        public string MeasuredQtyString
        {
            get
            {
                return " / " + this.MeasuredQty;
            } 
        }
       
        /// <summary>
        /// Accepts only whole numbers: "12" sets Quantity to 12, while "1.5", empty or null input
        /// leaves the previous value unchanged.
        /// </summary>
        public void setQuantity(string _quantity)
        {
            int x;
            if (int.TryParse(_quantity, out x))
            {
                Quantity = x;
            }
        }
        /// <summary>
        /// Fixed fragment that compares MeasuredQty against the text literal '0'; its leading and
        /// trailing spaces let it be joined without extra padding.
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public static string SkipQuantityLocationsClause
        {
            get
            {
                return " MeasuredQty > '"+ 0 + "' ";
            }
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; null passes through as null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public static string AssetIdClause(string assetId)
        {
            return " assetId == '"+EscapeSqlLiteral(assetId)+"'";
        }

        /// <summary>
        /// Collects the optional filters and joins them with AND, quantity clause first. A null or
        /// empty assetId adds no clause, and with neither filter the result is an empty string, so
        /// callers must handle an unfiltered query.
        /// </summary>
        public static string AssetItemsWhereClauseString(string assetId, bool SkipZeroQuantityLocations = false)
        {
            List<string> clauses = new List<string>();
            if(SkipZeroQuantityLocations)
            {
                clauses.Add(SkipQuantityLocationsClause);
            }
            
            if(!string.IsNullOrEmpty(assetId))
            {
                clauses.Add(AssetIdClause(assetId));
            }

            string whereClauseString = string.Empty;
            if (0 < clauses.Count)
            {
                whereClauseString = String.Join(" AND ", clauses.ToArray());
            }

            return whereClauseString;
        }


        /// <summary>
        /// Fetches every row for the asset in the given cart and deletes them one at a time; when
        /// the lookup returns null or no rows, nothing is deleted.
        /// </summary>
        public static void DeleteEntryForAssetId(string assetId, string transferCartId)
        {
            Tuple<int, List<DBAssetItem>> tuple = Mvx.Resolve<IDBManagerService>().GetRecords<DBAssetItem>(null, "assetId == '" + EscapeSqlLiteral(assetId) + "' AND TransferCartId == '" + EscapeSqlLiteral(transferCartId) + "'");


            if (tuple != null && tuple.Item2 != null && tuple.Item2.Count > 0)
            {
                foreach (var assetItem in tuple.Item2)
                {
                    Mvx.Resolve<IDBManagerService>().Delete(assetItem);
                }
            }

        }
    }

    /// <summary>
    /// Holds a source location id and quantity pair; DBTransferItem keeps a list of these for
    /// per-location transfer requests.
    /// </summary>
    public class QuantityFromLocation
    {


        public QuantityFromLocation(string frmLocId, string Qty)
        {
            transferFromLocation = frmLocId;
            measuredQty = Qty;
        }

        public string transferFromLocation { get; set; }
        public string measuredQty { get; set; }
    }
}
