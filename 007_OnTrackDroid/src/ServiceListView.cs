/*
 * A BaseListFragment over AssetService items, adding no members of its own.
 */
using OnTrack.Droid.Widgets;

namespace OnTrack.Droid
{
    public class ServiceListView : BaseListFragment<AssetService>
    {
    }
}
