/*
 * Bindable model for one table row in a form. It holds display text, title, placeholder,
 * visibility flags, date limits, tabs and similar settings, and many of these raise change
 * notifications through SetProperty. Focus, clear-button and signature-pad actions go to commands
 * supplied by the owning view model; the focus and clear handlers pass the item itself. Setting
 * Text also calls the optional TextChangeDelegate and CheckMandatoryDelegate, so a form can react
 * to edits and recheck its mandatory fields. Some members raise no notification when changed:
 * IsCostField, ValueTextColor, HeaderTextColor, the auto-properties and the public fields such as
 * TextInCenter.
 */
namespace OnTrack.ViewModel.DataModels
{
    using System;
    using System.Collections.Generic;
    using OnTrack.DataLayer;
    using OnTrack.Utility;
    using MvvmCross.Core.ViewModels;

    public class TableViewItem : BaseDataModelItem
    {
        /// <summary>
        /// Passed to TextChangeDelegate so the listener can tell which row changed.
        /// </summary>
        public int CellIndex { get; set; }

        public string TableCellType { get; set; }

        public OTConstants.OTLocationSelectionType LocationSelectionType { get; set; }

        /// <summary>
        /// Optional listener called after every Text assignment with the cell index, whether the
        /// new text is null or empty, and the item.
        /// </summary>
        public ITextFieldChanged TextChangeDelegate;

        /// <summary>
        /// Optional form-level check that runs after every Text assignment, after
        /// TextChangeDelegate.
        /// </summary>
        public ICheckMandatory CheckMandatoryDelegate;

        /// <summary>
        /// Starts empty rather than null, so Text reads as an empty string until it is assigned.
        /// </summary>
        private String _text = String.Empty;

        public IMvxCommand ClearButtonCommand { get; set; }

        public IMvxCommand CurrentTextFieldCommand { get; set; }

        public IMvxCommand CurrentTextFieldEndCommand { get; set; }

        public IMvxCommand GotFocus
        {
            get
            {
                // Each read returns a new MvxCommand wrapping OnGotFocus.
                return new MvxCommand(this.OnGotFocus);
            }
        }

        public void OnGotFocus()
        {
            // Passes the item itself so the handler knows which row gained focus; does nothing
            // without a command.
            if (this.CurrentTextFieldCommand != null)
            {
                this.CurrentTextFieldCommand.Execute(this);
            }
        }

        public IMvxCommand LostFocus
        {
            get
            {
                return new MvxCommand(OnLostFocus);
            }
        }

        public void OnLostFocus()
        {
            // Passes the item itself so the handler knows which row lost focus; does nothing
            // without a command.
            if (this.CurrentTextFieldEndCommand != null)
            {
                this.CurrentTextFieldEndCommand.Execute(this);
            }
        }

        public IMvxCommand ClearButton
        {
            get
            {
                return new MvxCommand(this.OnClearButtonClick);
            }
        }

        /// <summary>
        /// Private handler behind ClearButton. It passes the item to ClearButtonCommand if one is
        /// set, and it does not clear Text itself.
        /// </summary>
        private void OnClearButtonClick()
        {
            if (this.ClearButtonCommand != null)
            {
                this.ClearButtonCommand.Execute(this);
            }
        }

        /// <summary>
        /// Plain public field, so changing it after binding raises no notification; the same holds
        /// for TitleInBold.
        /// </summary>
        public bool TextInCenter;

        /// <summary>
        /// Text is bold by default, while TitleInBold starts as false.
        /// </summary>
        public bool TextInBold { get; set; } = true;

        public bool TitleInBold;

        private bool _isMandatory;
        public bool IsMandatory
        {
            get
            {
                return this._isMandatory;
            }

            set
            {
             
                // SetProperty raises IsMandatory only when the value actually changes.
                this.SetProperty(ref this._isMandatory, value, nameof(this.IsMandatory));
            }
        }

        public bool DividerAtBottom { get; set; }

        public String Text
        {
            get
            {
                return this._text;
            }

            set
            {
                // Both callbacks below run on every assignment, even when SetProperty found the
                // value unchanged and raised nothing.
                this.SetProperty(ref this._text, value, nameof(this.Text));
                if (this.TextChangeDelegate != null)
                {
                    // The flag is true for null or empty text. Example: assigning "" passes true,
                    // while " " passes false because whitespace counts as text.
                    this.TextChangeDelegate.OnTextChanged(this.CellIndex, string.IsNullOrEmpty(this._text), this);
                }

                if (this.CheckMandatoryDelegate != null)
                {
                    // Runs after the change notification and the text listener, so the form
                    // rechecks against the new text.
                    this.CheckMandatoryDelegate.CheckMandatory();
                }
            }
        }

        /// <summary>
        /// Never written or read inside this class.
        /// </summary>
        public String OldText { get; set; }

        /// <summary>
        /// These backing fields start as empty strings or hidden (true) states, so a new row shows
        /// no title, placeholder, images, clear or edit button, or default label.
        /// </summary>
        private String title = String.Empty;

        private String placeHolderText = String.Empty;

        private bool _hideClearButton = true;

        private bool _hideEditButton = true;

        private String imagePath = String.Empty;

        private String imageName = String.Empty;

        private String addImageName = String.Empty;

        private bool _hidedefaultLabel = true;

        public bool DisableTextSelection { get; set; }

        public String Title
        {
            get
            {
                return this.title;
            }
            set
            {                
                this.SetProperty(ref this.title, value, nameof(this.Title));
            }
        }

        public String PlaceHolderText
        {
            get
            {
                return this.placeHolderText;
            }
            set
            {
                this.SetProperty(ref this.placeHolderText, value, nameof(this.PlaceHolderText));
            }
        }

        public bool HideClearButton
        {
            get
            {
                return this._hideClearButton;
            }
            set
            {
                this.SetProperty(ref this._hideClearButton, value, nameof(this.HideClearButton));
            }
        }

        public bool HideEditButton
        {
            get
            {
                return this._hideEditButton;
            }
            set
            {
                this.SetProperty(ref this._hideEditButton, value, nameof(this.HideEditButton));
            }
        }

        public String ImagePath
        {
            get
            {
                return this.imagePath;
            }
            set
            {
                this.SetProperty(ref this.imagePath, value, nameof(this.ImagePath));
            }
        }

        public String ImageName
        {
            get
            {
                return this.imageName;
            }
            set
            {
                this.SetProperty(ref this.imageName, value, nameof(this.ImageName));
            }
        }

        public String AddImageName
        {
            get
            {
                return this.addImageName;
            }
            set
            {
                this.SetProperty(ref this.addImageName, value, nameof(this.AddImageName));
            }
        }

        public bool HidedefaultLabel
        {
            get
            {
                return this._hidedefaultLabel;
            }
            set
            {
                this.SetProperty(ref this._hidedefaultLabel, value, nameof(this.HidedefaultLabel));
            }
        }

        private bool _isQuantityField;
        public bool IsQuantityField
        {
            get
            {
                return this._isQuantityField;
            }

            set
            {
                this.SetProperty(ref this._isQuantityField, value, nameof(this.IsQuantityField));
            }
        }

        private bool _isCostField;

        /// <summary>
        /// Plain setter with no notification, unlike most neighbouring properties.
        /// </summary>
        public bool IsCostField
        {
            get
            {
                return _isCostField;
            }

            set
            {
                _isCostField = value;
            }
        }

        /// <summary>
        /// Both colours start as OTColors.TEXT_COLOR and change without notification.
        /// </summary>
        private string _valueTextColor = OTColors.TEXT_COLOR;
        public string ValueTextColor
        {
            get
            {
                return _valueTextColor;
            }

            set
            {
                _valueTextColor = value;
            }
        }

        private string _headerTextColor = OTColors.TEXT_COLOR;
        public string HeaderTextColor
        {
            get
            {
                return _headerTextColor;
            }

            set
            {
                _headerTextColor = value;
            }
        }

        /// <summary>
        /// Rows are enabled by default.
        /// </summary>
        private bool _isEnabled = true;
        public bool IsEnabled {
            get
            {
                return this._isEnabled;
            }

            set
            {
                this.SetProperty(ref this._isEnabled, value, nameof(this.IsEnabled));
            }
        }

        private bool _showEditIcon;
        public bool ShowEditIcon
        {
            get { return this._showEditIcon; }

            set
            {
                this.SetProperty(ref this._showEditIcon, value, nameof(this.ShowEditIcon));
            }
        }

        /// <summary>
        /// Keyboard input is allowed by default.
        /// </summary>
        private bool allowKeyboardInput = true;
        public bool AllowKeyboardInput
        {
            get { return this.allowKeyboardInput; }

            set
            {
                this.SetProperty(ref this.allowKeyboardInput, value, nameof(this.AllowKeyboardInput));
            }
        }

        /// <summary>
        /// Starts as null, unlike the other string backing fields, which start empty.
        /// </summary>
        private String _uploadText;
        public String UploadButtonText
        {
            get
            {
                return _uploadText;
            }

            set
            {
                this.SetProperty(ref this._uploadText, value, nameof(this.UploadButtonText));
            }
        }

        /// <summary>
        /// The button starts hidden.
        /// </summary>
        private bool _hideButton = true;

        public bool HideButton
        {
            get
            {
                return this._hideButton;
            }

            set
            {
                this.SetProperty(ref this._hideButton, value, nameof(this.HideButton));
            }
        }

        private String _serviceId = String.Empty;

        public String AssetServiceId
        {
            get
            {
                return this._serviceId;
            }

            set
            {
                this.SetProperty(ref this._serviceId, value, nameof(this.AssetServiceId));
            }
        }

        /// <summary>
        /// The warning starts visible.
        /// </summary>
        private bool _visibleWarning = true;

        public IMvxCommand ButtonActionCommand { get; set; }

        public bool VisibleWarning
        {
            get
            {
                return this._visibleWarning;
            }

            set
            {
                this.SetProperty(ref this._visibleWarning, value, nameof(this.VisibleWarning));
            }
        }

        /// <summary>
        /// Starts as null. SetProperty compares the list reference, so changing items inside the
        /// same list raises no notification.
        /// </summary>
        private List<Tab> tabs;

        public List<Tab> Tabs 
        { 
            get
            {
                return this.tabs;
            }

            set
            {
                this.SetProperty(ref this.tabs, value, nameof(this.Tabs));
            }
        }

        public IMvxCommand TabSelectionCommand { get; set; }

        public int Margin { get; set; }

        /// <summary>
        /// Held as a string; this class does not parse or validate it.
        /// </summary>
        private String _minDate = String.Empty;

        public String MinDate
        {
            get
            {
                return this._minDate;
            }

            set
            {
                this.SetProperty(ref this._minDate, value, nameof(this.MinDate));
            }
        }

        /// <summary>
        /// Both date restrictions start switched off.
        /// </summary>
        private bool _restrictMinDateToCurrent = false;

        public bool RestrictMinDateToCurrent
        {
            get
            {
                return this._restrictMinDateToCurrent;
            }

            set
            {
                this.SetProperty(ref this._restrictMinDateToCurrent, value, nameof(this.RestrictMinDateToCurrent));
            }
        }

        private bool _restrictMaxDate = false;
        public bool RestrictMaxDate
        {
            get
            {
                return this._restrictMaxDate;
            }

            set
            {
                this.SetProperty(ref this._restrictMaxDate, value, nameof(this.RestrictMaxDate));
            }
        }

        private LastSeenAtInfo _lastSeenAtInfo;
        public LastSeenAtInfo LastSeenAtInfo
        {
            get
            {
                return this._lastSeenAtInfo;
            }

            set
            {
                this.SetProperty(ref this._lastSeenAtInfo, value, nameof(this.LastSeenAtInfo));
            }
        }

        /// <summary>
        /// Starts as true, but the setter does not run for this initial value, so
        /// ShowSignaturePadCommand is not executed until IsShowSigneePad is assigned.
        /// </summary>
        private bool _isShowSigneePad = true;

        public bool IsShowSigneePad
        {
            get
            {
                return this._isShowSigneePad;
            }

            set
            {
                this.SetProperty(ref this._isShowSigneePad, value, nameof(this.IsShowSigneePad));
                // Precondition: ShowSignaturePadCommand must be set before this property is
                // assigned, because it is executed without a null check. It runs on every
                // assignment, even when the value did not change.
                this.ShowSignaturePadCommand.Execute(this._isShowSigneePad);
            }
        }


        public MvxCommand<bool> ShowSignaturePadCommand { get; set; }

        private int _maxTextLength;
        public int MaxTextLength
        {
            get
            {
                return this._maxTextLength;
            }

            set
            {
                this.SetProperty(ref this._maxTextLength, value, nameof(this.MaxTextLength));
            }
        }
    }
}
