/*
 * Defines MvvmCross messenger message types that carry UI and sync state between publishers and
 * subscribers. Each type records the sender through the MvxMessage base and stores its values as
 * public fields or properties, set in the constructor or, for IdSelectedMessage, after
 * construction.
 */
using System;
using MvvmCross.Plugins.Messenger;
using OnTrack.DataLayer;

namespace OnTrack.Utility.Messages
{
    /// <summary>
    /// Tells subscribers whether the planned-notification icon should be shown.
    /// </summary>
    public class PlannedNotificationIconStatusMessage : MvxMessage
    {
        public bool showIcon;

        public PlannedNotificationIconStatusMessage(object sender, bool showNotificationIcon) : base(sender)
        {
            showIcon = showNotificationIcon;
        }
    }

    /// <summary>
    /// Item1 holds the API name and Item2 whether progress is running for it, so subscribers can
    /// track several calls by name.
    /// </summary>
    public class ProgressBarMessage : MvxMessage
    {
        public Tuple<string, bool> mTuple;

        public ProgressBarMessage(object sender, string APIName, bool isProgress) : base(sender)
        {
            mTuple = Tuple.Create(APIName, isProgress);
        }
    }

    /// <summary>
    /// Carries a captured signature both as a Base64 image and as its points in JSON, together with
    /// the employee who signed.
    /// </summary>
    public class SignatureCompletedMessage : MvxMessage
    {
        public SignatureCompletedMessage(object sender, string signatureBase64String, DBResponsibleEmp signee_employee, string signaturePointsJson) : base(sender)
        {
            SignaturePointsJson = signaturePointsJson;
            SignatureBase64String = signatureBase64String;
            Signee = signee_employee;
        }
        public string SignatureBase64String { get; set; }
        public string SignaturePointsJson { get; set; }
        public DBResponsibleEmp Signee { get; set; }
    }
    /// <summary>
    /// Reports whether the confirm-delivery asset delta call succeeded.
    /// </summary>
    public class ConfirmDeliveryAssetsDeltaCallMessage : MvxMessage
    {
        public bool  successResponse;

        public ConfirmDeliveryAssetsDeltaCallMessage(object sender, bool success) : base(sender)
        {
            successResponse = success;
        }
    }
    /// <summary>
    /// All flags are optional and default to false or zero. IsEditZeroQuantityInCart is an int, not
    /// a bool.
    /// </summary>
    public class ForceSyncMessage : MvxMessage
    {
        public bool IsReConfirmation { get; set; }
        public bool IsDeleteTransferCart { get; set; }
        public int IsEditZeroQuantityInCart { get; set; }
        public bool IsUpdateApp { get; set; }
        public ForceSyncMessage(object sender,
                                bool isReconfirmation = false,
                                bool isDeleteTransferCart = false,
                                int isEditZeroQuantityInCart = 0,
                                bool isUpdateApp = false) : base(sender)
        {
            IsReConfirmation = isReconfirmation;
            IsDeleteTransferCart = isDeleteTransferCart;
            IsEditZeroQuantityInCart = isEditZeroQuantityInCart;
            IsUpdateApp = isUpdateApp;
        }
    }

    /// <summary>
    /// removeAllItems defaults to false when only the scanner choice is given.
    /// </summary>
    public class BLEPopupSelOptionMessage: MvxMessage
    {
        public bool showBLEScanner, removeAllItems;

        public BLEPopupSelOptionMessage(object sender, bool showScannerView, bool removeAllCartItems = false) : base(sender)
        {
            showBLEScanner = showScannerView;
            removeAllItems = removeAllCartItems;
        }
    }

    /// <summary>
    /// BLEInfo is optional and stays null when no tag details are passed.
    /// </summary>
    public class BLETagDetectedMessage : MvxMessage
    {
        public int Status;
        public string InfoMsg;
        public BLETagInfo BLEInfo;
        public BLETagDetectedMessage(object sender, string infoMsg,int status,BLETagInfo bleInfo=null) : base(sender)
        {
            InfoMsg = infoMsg;
            Status = status;
            BLEInfo = bleInfo;
        }
    }

    /// <summary>
    /// IsEditAsset defaults to false, so a plain refresh is the default case.
    /// </summary>
    public class RefreshViewAssetDetailsMessage : MvxMessage
    {
        public bool refreshPage;
        public bool IsEditAsset;
        public RefreshViewAssetDetailsMessage(object sender, bool refreshPage, bool isEditAsset = false) : base(sender)
        {
            this.refreshPage = refreshPage;
            IsEditAsset = isEditAsset;
        }
    }

    /// <summary>
    /// Reports whether the feature toggle download has finished.
    /// </summary>
    public class FeatureDownloadCompletedMessage : MvxMessage
    {
        public bool IsFeatureToggleDownLoadComplated;
        public FeatureDownloadCompletedMessage(object sender, bool downloadCompleted) : base(sender)
        {
            IsFeatureToggleDownLoadComplated = downloadCompleted;
        }
    }
    /// <summary>
    /// The constructor takes only the sender, so ID, TagType, IdSelectionFor and IsWorkflowSkipped
    /// must be set afterwards, before publishing.
    /// </summary>
    public class IdSelectedMessage : MvxMessage
    {
        public IdSelectedMessage(object sender) : base(sender)
        {
        }
        public string ID { get; set; }
        public TagType TagType { get; set; }
        public IdSelectionFor IdSelectionFor { get; set; }
        public bool IsWorkflowSkipped { get; set; }
    }

    /// <summary>
    /// Reports whether a field request job finished successfully.
    /// </summary>
    public class FieldRequestJobCompletedMessage : MvxMessage
    {
        public bool successResponse;

        public FieldRequestJobCompletedMessage(object sender, bool successResp) : base(sender)
        {
            successResponse = successResp;
        }
    }

    /// <summary>
    /// Reports whether the asset status type call succeeded.
    /// </summary>
    public class AssetStatustypeMessage : MvxMessage
    {
        public bool successResponse;

        public AssetStatustypeMessage(object sender, bool successResp) : base(sender)
        {
            successResponse = successResp;
        }
    }
}
