/*
 * Shows DBManufactures records through the shared generic list fragment.
 */
using OnTrack.DataLayer;
using OnTrack.ViewModel;

namespace OnTrack.Droid.Views
{
	public class ManufacturerSelectionView : BaseListFragment<DBManufactures>
	{
	}

}
