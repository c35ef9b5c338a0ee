/*
 * Three quantity contexts valued 0 to 2; TRANSFER_QUANTITY is the default.
 */
namespace OnTrack.ViewModel
{
	public enum QuantityCriteria
	{
		TRANSFER_QUANTITY,
		INVENTORY_QUANTITY,
		FIELD_REQUEST_QUANTITY
	};
}
