/*
 * App workflow areas; ExecuteModuleBasedJob takes one of these as its argument.
 */
namespace OnTrack.Model.BackgroundJobsLayer
{
	public enum ModuleFlow
	{
		AddAsset,
		TransferAssets,
		ConfirmDelivery,
		CheckInventory,
		ViewAssets,
		Identify,
		Settings,
		Location,
		AssetsAtLocation,
        FieldRequest
	}
}
