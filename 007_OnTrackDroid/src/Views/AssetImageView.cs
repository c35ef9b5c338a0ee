/*
 * Shows one asset picture in a popup layout. It inflates the bound layout, finds its ImageView and
 * starts a BitmapAsyncTask with the view model's AssetImgPath and that ImageView, then returns the
 * view.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content;

using MvvmCross.Droid.Support.V4;
using MvvmCross.Binding.Droid.BindingContext;

using MvvmCross.Core.ViewModels;

using OnTrack.ViewModel;

using Android.Runtime;
using Android.Content.PM;

namespace OnTrack.Droid.Views
{
    public class AssetImageView : BaseFragment
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
                base.OnCreateView(inflater, container, savedInstanceState);

                var view = this.BindingInflate(Resource.Layout.view_viewitem_popup, null);
                
                var imgView = view.FindViewById<ImageView>(Resource.Id.imgAsset);

                // The cast requires the view model to be an AssetImageViewModel.
                new OnTrack.Droid.Utility.Util.BitmapAsyncTask(Context, ((AssetImageViewModel)ViewModel).AssetImgPath, imgView).Execute();

                return view;
        }
    }
}
