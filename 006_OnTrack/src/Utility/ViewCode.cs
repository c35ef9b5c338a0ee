/*
 * Enumerates the app's screens by numeric code, with None at -1 as a value below every real
 * screen.
 */
namespace OnTrack.Utility
{
	public enum ViewCode
	{
		None = -1,
		LoginView = 1,
		MainView = 2,
		/// <summary>
		/// Members from here take implicit values counting up from MainView's 2, so
		/// InitialSetupView is 3, HomeView is 4 and ValidationErrorsView is 36; inserting a member
		/// shifts every later value.
		/// </summary>
		InitialSetupView,
		HomeView,
		AddItemView,
		AddItemSecondView,
		AddDetailView,
		AddManufacturerView,
		AssetGroupSelectionView,
		ManagedAsSelectionView,
		SerialNumberView,
		TemplateDetailsView,
		TemplateView,
		TransferItemView,
		TransferItemSearchView,
		TransferFromLocationView,
		TransferDetailsView,
		TransferSignDeliveryView,
		ConfirmDeliveryView,
		CheckInventoryView,
		CheckInventorySummaryView,
		IdentifyView,
		IdentifyMultipleAssetsView,
		ViewItemView,
		AssetViewDetailsView,
		AssetImageView,
		AlertDetailsViewModel,
		SettingsView,
		LicenseWebView,
		UnsyncViewModel,
		LanguageSelectionView,
		LocationSelectionView,
		ServiceDetailsView,
		OpenServiceDetailsView,
		TransferCartView,
		ValidationErrorsView
	};
}
