/*
 * Drives the dialog for entering an asset quantity to transfer or request. Init fills the labels
 * from the scanned item, sets the upper limit and its message from the asset category, and
 * rewrites any preset quantity with the device's decimal separator. OK turns the text back into
 * dot form, parses it as a whole number for categories 1 and 2 or as a decimal for category 3,
 * checks it against zero and the limit, and publishes a TransferQuantityMessage. Cancel publishes
 * one with quantity 0.
 */
using System;
using MvvmCross.Core.ViewModels;
using OnTrack;
using Acr.UserDialogs;
using Newtonsoft.Json;
using Acr.MvvmCross.Plugins.Network;
using OnTrack.ViewModel;
using OnTrack.Utility;
using MvvmCross.Plugins.Messenger;
using Mvx = MvvmCross.Platform.Mvx;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using System.Linq;
using System.Globalization;

namespace OnTrack.ViewModel
{
    public class TransferItemQtyViewModel : BaseViewModel
    {
        MvxCommand okCommand , cancelCommand;
        /// <summary>
        /// Set in Init by category: 1000000 for categories 1 and 2, 9999999 for category 3.
        /// </summary>
        int MaxQuantity;
        bool isFromEditing;
        string MaxQuantityMsg = string.Empty;

        private QuantityCriteria QuantityCriteria { get; set; }

		string _titleText;
		public string TitleText {
			get { return _titleText; }
			set { SetProperty (ref _titleText, value); }
		}

		string _scancodeText;
		public string ScancodeText {
			get { return _scancodeText; }
			set { SetProperty (ref _scancodeText, value); }
		}

        string _scancodeTitle;
        public string ScancodeTitle {
            get { return _scancodeTitle; }
            set { SetProperty(ref _scancodeTitle, value); }
        }

        string _alternatecodeTitle;
        public string AlternatecodeTitle
        {
            get { return _alternatecodeTitle; }
            set { SetProperty(ref _alternatecodeTitle, value); }
        }

        string _unitTitle;
        public string UnitTitle
        {
            get { return _unitTitle; }
            set { SetProperty(ref _unitTitle, value); }
        }

        string _alternatecodeText;
		public string AlternatecodeText {
			get { return _alternatecodeText; }
			set { SetProperty (ref _alternatecodeText, value); }
		}

		string _manufactureModelText;
		public string ManufactureModelText {
			get { return _manufactureModelText; }
			set { SetProperty (ref _manufactureModelText, value); }
		}

		string _descriptionText;
		public string DescriptionText {
			get { return _descriptionText; }
			set { SetProperty (ref _descriptionText, value); }
		}            

		string _unitText;                public string UnitText {			get { return _unitText; }			set { SetProperty (ref _unitText, value); }		}                string _assetCategoryId;		public string AssetCategoryId {			get { return _assetCategoryId; }			set { SetProperty (ref _assetCategoryId, value); }		}
		string _quantityText;
		public string QuantityText {
			get { return _quantityText; }
            // Every assignment, clearing included, keeps HideClearButton in step, so the clear
            // button shows only while there is text.
            set { SetProperty (ref _quantityText, value);
                  if (!string.IsNullOrEmpty(QuantityText))
                {
                    HideClearButton = false;
                }
                else
                {
                    HideClearButton = true;
                }
            }
		}

		string _quantityPlaceholder;
		public string QuantityPlaceholder {
			get { return _quantityPlaceholder; }
			set { SetProperty (ref _quantityPlaceholder, value); }
		}

		string _okuttonText;
		public string OKButtonText {
			get { return _okuttonText; }
			set { SetProperty (ref _okuttonText, value); }
		}

		string _cancelButtonText;
		public string CancelButtonText {
			get { return _cancelButtonText; }
			set { SetProperty (ref _cancelButtonText, value); }
		}

		bool _hideClearButton = true;
		public bool HideClearButton {
			get { return _hideClearButton; }
			set { SetProperty (ref _hideClearButton, value); }
		}

		public TransferItemQtyViewModel (IUserDialogs _userDialogs, INetworkService _networkService)
			: base(_userDialogs, _networkService)
		{
			QuantityPlaceholder = AppResources.please_enter_quantity;
			OKButtonText =  AppResources.ok.ToUpper();
			CancelButtonText =  AppResources.cancel.ToUpper();
		}

		public void Init (string ScanCode, string AlternateCode, string AssetCategory ,
                          QuantityCriteria quantityCriteria = QuantityCriteria.TRANSFER_QUANTITY , 
						  bool isEditing = false,
						  string Quantity = null,                          
                          string manufactureModel = null,
                          string description = null,
                         string unit = null
                        )
		{
            this.QuantityCriteria = quantityCriteria;
			AssetCategoryId = AssetCategory;

			if(isEditing)
			{
				TitleText =  AppResources.edit_quantity;				
			} 
			else 
			{
				TitleText = AppResources.add_quantity_title;
			}

			if(AssetCategoryId == "1")
			{
				MaxQuantity = 1000000;
				MaxQuantityMsg = AppResources.unique_asset_quantity_validation_upper_limit;
			}
			else if(AssetCategoryId == "2")
			{
				MaxQuantity = 1000000;
				MaxQuantityMsg = AppResources.commodity_quantity_validation_upper_limit;
			}
			else if(AssetCategoryId == "3")
			{   
			    // Only consumables carry a unit.
			    UnitText = unit;     
				MaxQuantity = 9999999;
				MaxQuantityMsg = AppResources.consumable_quantity_validation_upper_limit;
			}

			isFromEditing = isEditing;

			// A preset quantity is rewritten with the device separator so it displays in local
			// form: with a comma separator, 2.5 becomes 2,5. Only one kind of separator is
			// replaced; if the text contains a dot, any commas are left as they are.
			if(!string.IsNullOrWhiteSpace(Quantity))
			{
				string decimalSeperatorRegion = Mvx.Resolve<IDeviceManager>().GetDeviceRegionNumberDecimalSeparator();

				if (!string.IsNullOrEmpty (decimalSeperatorRegion)) {
					if (Quantity.Contains (".")) {
						Quantity = Quantity.Replace (".", decimalSeperatorRegion);
					} else if (Quantity.Contains (",")) {
						Quantity = Quantity.Replace (",", decimalSeperatorRegion);
					}
				}

				QuantityText = Quantity;
			}         

            ScancodeTitle = AppResources.scancode;
            AlternatecodeTitle = AppResources.alternate_code;
            UnitTitle = AppResources.unit;

			ScancodeText = ScanCode;
			AlternatecodeText = AlternateCode;
            ManufactureModelText = manufactureModel;
            DescriptionText = description;           

		}            
        
        public IMvxCommand ClearButtonCommand
		{
			get
			{                
				return new MvxCommand(ExecuteClearButtonCommand);
			}
		}

        void ExecuteClearButtonCommand()
        {
            QuantityText = string.Empty;
        }

        public IMvxCommand OKCommand
		{
			get
			{
				return okCommand ?? (okCommand = new MvxCommand(OnOKCommand));
			}
		}			
	
		void OnOKCommand()
		{
            Int64 longValue = 0;
            double doublevalue = 0;

			if (string.IsNullOrEmpty (QuantityText)) {
				ToastMessage = AppResources.enter_quantity;
				return;
			}

			string decimalSeperatorRegion = Mvx.Resolve<IDeviceManager> ().GetDeviceRegionNumberDecimalSeparator ();
				
			//Replace decimal with comma's or other special characters only for parsing quantities
			if (!string.IsNullOrEmpty(QuantityText) && !string.IsNullOrEmpty(decimalSeperatorRegion)	&& QuantityText.Contains(decimalSeperatorRegion)) {
				QuantityText = QuantityText.Replace (decimalSeperatorRegion, ".");
			}

			// AllowDecimalPoint without sign, whitespace or thousands flags, so text with a minus
			// sign or a group separator fails both parses. For the whole-number parse, 3.0 gives 3
			// but 3.5 fails.
			NumberStyles style = NumberStyles.AllowDecimalPoint;
			CultureInfo provider = CultureInfo.InvariantCulture;

			bool longResult = Int64.TryParse(QuantityText, style, provider, out longValue);
			bool doubleResult = double.TryParse(QuantityText, style, provider, out doublevalue);

            // Any other category, or a failed parse for the item's category, ends the command
            // without a toast.
            if(AssetCategoryId == "1" || AssetCategoryId == "2") //1 for unique asset and 2 for commodity
            {
                if (longResult)
                {
                    ValidateQuantityandPublish(Convert.ToDouble(longValue));
                }               
            }
            else if (AssetCategoryId == "3") // 3 for consumable
            {				

                if (doubleResult)
                {
                    ValidateQuantityandPublish(Convert.ToDouble(doublevalue));
                }             
            }
		}

        private void ValidateQuantityandPublish(double quantity)
        {
            // Zero is rejected only under the two listed criteria; under any other criterion it
            // falls through and is published. A value over the limit, such as 1000001 for a
            // commodity, shows the category's limit message instead.
            if (quantity.Equals(0))
            {
                if (QuantityCriteria == QuantityCriteria.TRANSFER_QUANTITY)
                {
                    ToastMessage = AppResources.cannot_transfer_commodity_lessthan_0_or_1;                  
                    return;
                }
                else if (QuantityCriteria == QuantityCriteria.FIELD_REQUEST_QUANTITY)
                {
                    ToastMessage = AppResources.field_request_zero_quantity_validation;
                    return;
                }
            }
            else if (quantity > MaxQuantity)
            {
                ToastMessage = MaxQuantityMsg;
                return;
            }

            // OK publishes with its last flag false; Cancel publishes with it true.
            Mvx.Resolve<IMvxMessenger>().Publish(new TransferQuantityMessage(this, quantity, true, false));
        }


        public IMvxCommand CancelCommand
		{
			get
			{
				return cancelCommand ?? (cancelCommand = new MvxCommand(OnCancelCommand));
			}
		}

		/// <summary>
		/// When editing, the cancel message carries false instead of true in its first flag,
		/// alongside quantity 0.
		/// </summary>
		void OnCancelCommand()
		{
			bool isClickable = true;
			if(isFromEditing)
			{
				isClickable = false;
			}

            Mvx.Resolve<IMvxMessenger>().Publish(new TransferQuantityMessage(this, 0, isClickable, true));
		}
    }
}
