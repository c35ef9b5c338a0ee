/*
 * Table cell display modes: NORMAL is 0, and the three DBASSET variants are 1 to 3.
 */
namespace OnTrack
{
	public enum TableViewCellCriteria
	{
		NORMAL,
		DBASSET_LOCATION_INSTEAD_OF_ASSET,
		DBASSET_ACTUAL_QUANTITY,
		DBASSET_INVENTORY_QUANTITY
	}
}
