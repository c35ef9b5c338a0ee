/*
 * List item wrapping a DBAssets record. Assigning AssetObject also picks the category icon through
 * the base SetAssetCategoryIcon. AssetQuantityString builds a quantity label only for category ids
 * 2 and 3, gated by two display flags. The constructor fixes the selected and accessory image
 * names.
 */
namespace OnTrack.ViewModel.DataModels
{
    using System;
    using OnTrack.DataLayer;
    using Newtonsoft.Json;

    public class AssetDataItem : BaseDataModelItem
    {
        public AssetDataItem()
        {
            this.SelectedImage = "transfer_tickmark";
            this.AccessoryImage = "arrow";
        }

        public String AccessoryImage { get; set; }

        private bool _hideAccessoryImage = false;

        public bool HideAccessoryImage 
        {
            get
            {
                return this._hideAccessoryImage;
            }

            set
            {
                this._hideAccessoryImage = value;
            }
        }

        private DBAssets _assetObject;

        public DBAssets AssetObject
        {
            get
            {
                return this._assetObject;
            }

            set
            {
                // Precondition: value must not be null, because its AssetCategoryId is read right
                // away.
                this._assetObject = value;
                this.SetAssetCategoryIcon(this._assetObject.AssetCategoryId);
            }
        }

		public Boolean ShowInventoryQuantity { get; set; }

		public Boolean ShowQuantity { get; set; }

		/// <summary>
		/// ShowInventoryQuantity takes priority. When it is set, the label uses InventoryQty, shows
		/// blank or whitespace as 0, and also requires ShowQuantity; otherwise ShowQuantity alone
		/// selects MeasuredQty. Example: category "2" with both flags true and InventoryQty ""
		/// gives the quantity label followed by " : 0". With ShowInventoryQuantity true but
		/// ShowQuantity false, it returns empty even if MeasuredQty is set.
		/// </summary>
		public String AssetQuantityString {
			get {
				if (this.ShowInventoryQuantity) {
					if (this.ShowQuantity && this._assetObject != null && (this._assetObject.AssetCategoryId == "2" || this._assetObject.AssetCategoryId == "3")) {
						return $"{AppResources.quantity} : {(String.IsNullOrWhiteSpace (this._assetObject.InventoryQty) ? "0" : this._assetObject.InventoryQty)}";
					}
				}
				else if (this.ShowQuantity && this._assetObject != null) {
					if (this._assetObject.AssetCategoryId == "2" || this._assetObject.AssetCategoryId == "3") {
						return $"{AppResources.quantity} : {this._assetObject.MeasuredQty}";
					}
				}

				return String.Empty;

			}
		}
    }
}
