/*
 * Names the app's screens, popups and panels, with None as the final member.
 */
namespace OnTrack
{
	/// <summary>
	/// Values are implicit, starting with Login at 0, so inserting or removing a member renumbers
	/// every member after it, None included; this matters wherever a value is stored or compared as
	/// an int.
	/// </summary>
	public enum ViewSection {
		Login,
		Home,
		Camera,
		Settings,
		Location,
		LanguageSelection,
		AddAsset,
		AddAssetSecond,
		AddAssetDetail,
		Template,
		Transfer,
		TransferSearch,
		TransferDetails,
		TransferTypeSelection,
		ConfirmDelivery,
		CheckInventory,
		CheckInventorySummary,
		ViewAssets,
		ViewAssetDetail,
		Identify,
		IdentifyMultipleMatches,
		SelectLocation,
		SelectStorageLocation,
		Popup,
		QuantityPopup,
		ElipsisPopup,
		ForceSyncConfirmation,
		DeleteConfirmation,
		Unsync,
		Profile,
		InitialSetup,
		ManufacturerSelection,
		AddManufacturer,
		AssetGroupSelection,
		ResponsibleEmployeeSelection,
		ManagedAsSelection,
		TemplateDetails,
		SerialNumber,
		ScanModeSelection,
		TagsList,
		LogoutPopup, 
		AlertDetails,
		LicenceView,
		Legal,
		SideMenu,
		AssetImageView,
		CustomeAlertView,
		AddAssetGroup,
		Notification,
		Maintenance,
		AddStorageLocation,
		SignaturePad,
		ServiceDetails,
		LastSeenAtMapView,
		BLETagActivateWalkthroughView,
		BLETagDeactivationView,
		BLETagActivationView,
		BLETransferListView,
		BLEAddAssetView,
		ReplaceTagView ,
		BLETagsListView, 
		BLETagSearchToAddView,
		OpenServiceDetails,
		Currency,
		DeveloperOptions,
		OpenServicePopup,
		ScheduleNewService,
		ServiceList,
		ScheduledDatePopup,
		WalkthroughView,
		//Transfer2.0
		TransferQueue,
		/// <summary>
		/// The transfer cart screens come right after TransferQueue, which is 70.
		/// </summary>
		TransferCart,
		TransferEditQuantity,
		ConfirmQuantityView,
		TransferErrorView,
		ValidationErrorView,
		//Transfer2.0
		//field request
		FieldRequest,
		/// <summary>
		/// The field request screens come right after FieldRequest, which is 76.
		/// </summary>
		FieldRequestItemSearchView,
		FieldRequestDetailView,
		FieldRequestItemsView,
		FieldRequestItemDetailsView,
		DeleteFieldRequestPopupView,
		//field request
		EditAssetView,
		AssetStatusSelectionView,
		IDMPopupView,
		SystemUpgradeView,
		MigrationScheduleView,
		MigrationBannerView,
		MigrationSuccessView,
		/// <summary>
		/// None is 89, one past MigrationSuccessView. It is not the zero value:
		/// default(ViewSection) is Login.
		/// </summary>
		None

	}



}
