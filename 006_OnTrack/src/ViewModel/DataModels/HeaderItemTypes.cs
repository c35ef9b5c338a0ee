/*
 * Header item kinds; NONE is 0, the default for unset fields.
 */
namespace OnTrack.ViewModel.DataModels
{
	public enum HeaderItemTypes
	{
		NONE,
		IMAGE_HEADER_ITEM
	};
}
