using System.Collections.Generic;

namespace OnTrack.Utility
{
    /// <summary>
    /// Enums and values shared by the view models, the data layer, the requests and the Android views.
    /// </summary>
    public static class OTConstants
    {
        // Same placeholders as OTUtilities: the real app ids were removed from the sources.
        public static string EltezaAppId = "<APP_ID_1>";
        public static string OntrackAppId = "<APP_ID_2>";

        /// <summary>
        /// Android releases (IDeviceManager.GetOSVersion) that take pictures through the in-app camera
        /// screen instead of the picture chooser. None is known, so every release uses the chooser.
        /// </summary>
        public static List<string> OntrackCameraOSVersion = new List<string>();

        /// <summary>
        /// Criteria columns of a lookup by scanned code: the code may be an asset's scan code or its alternate code.
        /// </summary>
        public static List<string> LookUp_List = new List<string> { "SCANCODE", "ALTERNATECODE" };

        /// <summary>
        /// BLE_OFF until the side menu's feature toggle turns it on.
        /// </summary>
        public static BLEOptions ShowBLEFeatures { get; set; }

        /// <summary>
        /// The "searchForModules" of a lookup: "ASSET" and/or "LOCATION"; empty searches every module.
        /// </summary>
        public static List<string> GetSerachModules(bool searchInAsset, bool searchInLocation)
        {
            var modules = new List<string>();
            if (searchInAsset)
                modules.Add("ASSET");
            if (searchInLocation)
                modules.Add("LOCATION");
            return modules;
        }

        public static string DBOperatorString(DBoperator dbOperator)
        {
            switch (dbOperator)
            {
                case DBoperator.EQUALTO:
                default:
                    return "=";
            }
        }

        /// <summary>
        /// How a queued request is deduplicated (APIManagerService.CanEnqueueRequest).
        /// </summary>
        public enum APIExecutionMode
        {
            Single,
            Multiple,
            Distinct,
            Unique
        }

        /// <summary>
        /// The queue sends the lowest value first.
        /// </summary>
        public enum APIRequestPriority
        {
            Urgent,
            Normal,
            Low
        }

        public enum DBCleanupMode
        {
            USER_CHANGED,
            TENANT_CHANGED,
            FORCE_CLEANUP
        }

        public enum DBoperator
        {
            EQUALTO
        }

        public enum EmployeeSelectionType
        {
            EST_Any,
            EST_AssetResponsibleEmployee,
            EST_ConfirmDeliverySignee,
            EST_FieldRequestRequestForEmployee,
            EST_FieldRequestSendToEmployee,
            EST_LocationManager
        }

        public enum OTLocationSelectionType
        {
            OTLST_UserDefaultLocation,
            OTLST_AssetCurrentLocation,
            OTLST_AssetDefaultLocation,
            OTLST_AssetStorageLocation,
            OTLST_AssetTransferDestinationLocation,
            OTLST_AssetTransferFromLocation,
            OTLST_CheckInventoryLocation,
            OTLST_ConfirmDeliveryLocation,
            OTLST_FieldRequestRequestForLocation
        }

        public enum OTScanFlowType
        {
            OTScan_Default,
            OTScan_Add,
            OTScan_Activate,
            OTScan_Deactivate,
            OTScan_NewTag,
            OTScan_Replace
        }

        /// <summary>
        /// Handed to TagsListViewModel as its flow index: 1 registration, 2 transfer cart, 7 location lookup only.
        /// </summary>
        public enum RfidFlow
        {
            VIEW_ASSET,
            ADD_ASSET_SERIALNUMBER,
            TRANSFER_ASSET,
            TRANSFER_ASSET_SEARCH,
            CHECK_INVENTORY,
            EDIT_ASSET,
            FIELD_REQUEST_ASSET_SEARCH,
            LOCATION_SELECTION
        }

        /// <summary>
        /// Stored by name in DBTransferCart.TransferCartState.
        /// </summary>
        public enum TransferCartState
        {
            Open,
            Pending,
            InProgress,
            Failed
        }

        public enum SnackBarActionType
        {
            Action_Add,
            Action_Transfer
        }

        public enum OTTransferType
        {
            OTTransfer,
            OTCheck_Out
        }

        public enum BLEOptions
        {
            BLE_OFF,
            BLE_ON
        }
    }
}
