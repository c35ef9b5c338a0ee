/*
 * Lists template records in the shared list screen. Since no child layout is set, the adapter
 * picks TemplateCell.
 */
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using OnTrack.Droid.Widgets;


namespace OnTrack.Droid
{
	public class TemplateSelectionView : BaseListFragment<OnTrack.DataLayer.DBTemplates>
	{
		public TemplateSelectionView() : base() { }
	}
}
