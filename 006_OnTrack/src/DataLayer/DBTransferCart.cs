using System;
using System.Collections.Generic;
using MvvmCross.Platform;
using Newtonsoft.Json;
using OnTrack.DataAccessLayer;
using SQLite.Net.Attributes;
using OnTrack.Utility;

namespace OnTrack.DataLayer
{
    /// <summary>
    /// DB transfer cart.
    /// </summary>
	public class DBTransferCart:DBModel
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        [PrimaryKey]
        public long ID { get; set; }

        /// <summary>
        /// Gets or sets the transfer cart identifier.
        /// </summary>
        /// <value>The transfer cart identifier.</value>
        [JsonProperty("TransactionId")]
        public string TransferCartId { get; set; }

        /// <summary>
        /// Gets or sets who transfered.
        /// </summary>
        /// <value>Who transfered.</value>
        public string transferedBy { get; set; }

        /// <summary>
        /// Gets or sets the expected return date.
        /// </summary>
        /// <value>The expected return date.</value>
        public string expectedReturnDate { get; set; }

        /// <summary>
        /// Gets or sets the transfer date.
        /// </summary>
        /// <value>The transfer date.</value>
        public string transferDate { get; set; }

        /// <summary>
        /// Gets or sets the transfer note.
        /// </summary>
        /// <value>The transfer note.</value>
        public string transferNote { get; set; }

        /// <summary>
        /// Gets or sets the transfer to.
        /// </summary>
        /// <value>The transfer to.</value>
        public string transferToEmp { get; set; }

        /// <summary>
        /// Gets or sets the transfer to location.
        /// </summary>
        /// <value>The transfer to location.</value>
        public string transferToLocation { get; set; }

        /// <summary>
        /// Gets or sets the user current location.
        /// </summary>
        /// <value>The user current location.</value>
        public string userCurrentLocation { get; set; }

        /// <summary>
        /// Gets or sets the task code.
        /// </summary>
        /// <value>The task code.</value>
        public string taskCode { get; set; }

        /// <summary>
        /// Gets or sets the transfer cart state i.e. transfer cart state
        /// </summary>
        /// <value>The transfer cart item state.</value>
        [JsonIgnore]
        public string TransferCartState { get; set; }

        /// <summary>
        /// Gets or sets the display report date.
        /// </summary>
        /// <value>The display report date.</value>
        [JsonProperty("displayReportDate")]
        public string DisplayReportDate { get; set; }

        /// <summary>
        /// The list of assets transferred
        /// </summary>
        [Ignore]
        public List<DBTransferItem> assetTransferRequests { get; set; }

         /// <summary>
         /// Gets or sets the signee identifier.
         /// </summary>
         /// <value>The signee identifier.</value>
        public string signeeId { get; set; }

        /// <summary>
        /// Gets or sets the receiver sign.
        /// </summary>
        /// <value>The receiver sign.</value>
        public string receiverSign { get; set; }

        /// <summary>
        /// Gets or sets the pay load.
        /// </summary>
        /// <value>The pay load.</value>
        [JsonIgnore]
        public string PayLoad { get; set; }

        /// <summary>
        /// Gets the name of the image.
        /// </summary>
        /// <value>The name of the image.</value>
        [JsonIgnore]
        [Ignore]
        public string ImageName
        {
            get
            {
                string strImage = string.Empty;
                // Only the Failed state maps to "failed". Any other state, including Open and
                // null, shows "pending".
                if (TransferCartState == OTConstants.TransferCartState.Failed.ToString())
                {
                    strImage = "failed";
                }
                else
                {
                    strImage = "pending";
                }
                return strImage;
            }
        }

        /// <summary>
        /// Gets the name of to location.
        /// </summary>
        /// <value>The name of to location.</value>
        [JsonIgnore]
        [Ignore]
        public string ToLocationName
        {
            get
            {
                IDBManagerService dBManagerService = Mvx.Resolve<IDBManagerService>();
                // Each read resolves the service and queries the database, so binding this in a
                // list costs one lookup per row per refresh.
                DBLocations dbLocation = dBManagerService.GetLocationByID(transferToLocation);
                if(dbLocation!=null)
                {
					string strLocationName = dbLocation.FormattedDisplayNameSingleLine;
					if (!string.IsNullOrEmpty (strLocationName)) {
						// Null is returned when the location is missing or its display name is
						// empty, so the UI can hide the line.
						return AppResources.to_location + " : " + strLocationName;
					}
				}
                return null;
            }
        }

        /// <summary>
        /// Gets the name of to emp.
        /// </summary>
        /// <value>The name of to emp.</value>
        [JsonIgnore]
        [Ignore]
        public string ToEmpName
        {
            get
            {
                IDBManagerService dBManagerService = Mvx.Resolve<IDBManagerService>();
                // This runs a fresh employee lookup on every read.
                string strToEmpName = dBManagerService.GeResponsibleEmpByID(transferToEmp)?.FullName;
                if(!string.IsNullOrEmpty(strToEmpName))
                {
                    return AppResources.to_employee + " : " + strToEmpName;
                }
                return null;
            }
        }

        /// <summary>
        /// Gets the quantity string.
        /// </summary>
        /// <value>The quantity string.</value>
        [JsonIgnore]
        [Ignore]
        public string QuantityString
        {
            get
            {
                IDBManagerService dBManagerService = Mvx.Resolve<IDBManagerService>();
                // This counts items by TransferCartId with a database query on each read.
                // AssetQuantityString reads it too, so each display triggers a query.
                List<DBTransferItem> lst = dBManagerService.GetTransferItemsForCart(this.TransferCartId);
                if (lst != null)
                {
                    return lst.Count.ToString();
                }
                else
                {
                    // A null list is shown as "0", the same as an empty list.
                    return "0";
                }
            }
        }

        /// <summary>
        /// Gets the quantity string.
        /// </summary>
        /// <value>The quantity string.</value>
        [JsonIgnore]
        [Ignore]
        public string AssetQuantityString
        {
            get
            {
                return AppResources.items_count + " : " + QuantityString;
            }
        }

        /// <summary>
        /// Gets the transfer transaction where transfer cart state is "Open". Create new if there is no open transfer transaction
        /// </summary>
        /// <returns>The open transfer transaction.</returns>
        public static DBTransferCart GetOpenTransferCart()
        {
            IDBManagerService dbMgr = Mvx.Resolve<IDBManagerService>();
            // The state is matched against the enum name text, so renaming the enum member would
            // orphan stored open carts. If several carts are open, only the first returned is
            // used.
            var transferCartResult = dbMgr.GetRecords<DBTransferCart>(null, "TransferCartState = '" + OTConstants.TransferCartState.Open.ToString() + "'");
            if (transferCartResult != null && transferCartResult.Item2 != null && transferCartResult.Item2.Count > 0)
            {
                return transferCartResult.Item2[0];
            }
            else
            {
                // ID and TransferCartId each read DateTime.Now.Ticks separately, so the two values
                // can differ by a few ticks. The TransferCartId string is what links items and
                // details to the cart.
                DBTransferCart dbTransfer = new DBTransferCart { ID = DateTime.Now.Ticks, TransferCartId = DateTime.Now.Ticks.ToString(), TransferCartState = OTConstants.TransferCartState.Open.ToString() };
                // The new cart is inserted before being returned, so the next call finds it as the
                // open cart instead of creating another one.
                dbMgr.Insert(dbTransfer);
                return dbTransfer;
            }
        }
    }
}
