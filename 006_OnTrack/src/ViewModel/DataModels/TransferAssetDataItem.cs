/*
 * Two list items that each wrap a data record and, when the record is assigned, pick the category
 * icon through the base class. TransferAssetDataItem also holds an RSSIValue and builds a quantity
 * label for categories 2 and 3; ConfirmDeliveryAssetDataItem has no quantity label. Both set the
 * tick as the selected image in their constructors, and they differ in the accessory image.
 */
namespace OnTrack.ViewModel.DataModels
{
    using System;
    using OnTrack.DataLayer;
    using Newtonsoft.Json;

    public class TransferAssetDataItem : BaseDataModelItem
    {
        public TransferAssetDataItem()
        {
            this.SelectedImage = "transfer_tickmark";
            this.AccessoryImage = "transfer_ellipsesgrey";
        }

        public int RSSIValue { get; set; }

        public String AccessoryImage { get; set; }

        public String ComConsInfo { get; set; }

        public String AssetQuantityString
        {
            get
            {
                // Example: category "3" with a measuredQty of 5 gives the quantity label followed
                // by " : 5". Other categories, or a missing record, give an empty string. Unlike
                // AssetDataItem, no display flags gate this label.
                if (this._assetObject != null)
                {
                    if (this._assetObject.AssetCategoryId == "2" || this._assetObject.AssetCategoryId == "3")
                    {
                        return $"{AppResources.quantity} : {this._assetObject.measuredQty}";
                    }
                }

                return String.Empty;
            }
        }


        private DBTransfer _assetObject;
        public DBTransfer AssetObject
        {
            get
            {
                return this._assetObject;
            }

            set
            {
                // Precondition: value must not be null, because its AssetCategoryId is read at
                // once.
                this._assetObject = value;
                this.SetAssetCategoryIcon(this._assetObject.AssetCategoryId);
            }
        }
    }

    /// <summary>
    /// Same selection and icon behaviour as the transfer item, wrapping a DBConfirmDelivery record,
    /// with an arrow as its accessory image.
    /// </summary>
    public class ConfirmDeliveryAssetDataItem : BaseDataModelItem
    {
        public ConfirmDeliveryAssetDataItem()
        {
            this.SelectedImage = "transfer_tickmark";
            this.AccessoryImage = "arrow";
        }

        public String AccessoryImage { get; set; }

        public String ComConsInfo { get; set; }

        private DBConfirmDelivery _assetObject;
        public DBConfirmDelivery AssetObject
        {
            get
            {
                return this._assetObject;
            }

            set
            {
                // Precondition: value must not be null, because its AssetCategoryId is read at
                // once.
                this._assetObject = value;
                this.SetAssetCategoryIcon(this._assetObject.AssetCategoryId);
            }
        }
    }

}
