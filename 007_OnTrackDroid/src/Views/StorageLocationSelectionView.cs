/*
 * Shows DBStorageLocations records through the shared generic list fragment.
 */
using OnTrack.DataLayer;
using OnTrack.ViewModel;

namespace OnTrack.Droid.Views
{
	public class StorageLocationSelectionView : BaseListFragment<DBStorageLocations>
	{
	}
}
