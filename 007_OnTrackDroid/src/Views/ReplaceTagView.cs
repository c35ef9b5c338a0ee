/*
 * Lists the ReplaceTagViewModel's CollectionItems with rows sized to share the usable screen
 * height, and reacts to view model changes. New items rebuild the list rows, a barcode-scan change
 * starts scanning, and NFC reported off opens the system NFC settings. The subscription made in
 * OnCreateView is removed in OnDestroyView, so a destroyed view stops receiving changes. A nested
 * adapter fixes row heights and numbers the icon content descriptions.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Core.ViewModels;
using OnTrack.Droid.Code.Utility;
using OnTrack.ViewModel;
using System;
using System.Linq;
using MvvmCross.Binding.Droid.Views;
using Android.Graphics.Drawables;
using Android.Runtime;
using MvvmCross.Droid.Support.V4;

namespace OnTrack.Droid.Views
{
    public class ReplaceTagView : BaseFragment
    {
        private ReplaceTagViewModel mCurrentViewModel;
        private MvxListView listView;
        private FrameLayout fLayout;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            var view = this.BindingInflate(Resource.Layout.view_replace_tag, null);
            view.ContentDescription = "AddItemView";

            // Without a view model, no adapter, subscription or cached view model is set up.
            if (this.ViewModel != null)
            {
                (this.ViewModel as BaseViewModel).PropertyChanged += OnPropertyChanged;

                int availableHeight = (Activity as MainContainerView).ActualUsableScreenHeight - 4;
                listView = (MvxListView)view.FindViewById(Resource.Id.lvAddTag);
                // The item count is read once; row height keeps this count's value after later
                // CollectionItems changes.
                listView.Adapter = new ReplaceTagAdapter(listView.Context, (IMvxAndroidBindingContext)this.BindingContext, availableHeight, (this.ViewModel as ReplaceTagViewModel).CollectionItems.Count);
                mCurrentViewModel = this.ViewModel as ReplaceTagViewModel;
            }
            return view;
        }

        public override void OnDestroyView()
        {
            if (this.ViewModel != null)
            {
                (this.ViewModel as BaseViewModel).PropertyChanged -= OnPropertyChanged;
            }
            base.OnDestroyView();
        }

        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("CollectionItems"))
            {
                (listView.Adapter as MvxAdapter).NotifyDataSetInvalidated();
            }
            else if (e.PropertyName.Equals("IsBarcodeScan"))
            {
                System.Console.WriteLine("Execute Barcode type");
                if (mCurrentViewModel != null)
                {
                    // The activity is passed as the command parameter.
                    mCurrentViewModel.StartScanningCommand.Execute(Activity);
                }
            }
            else if (e.PropertyName.Equals("IsNFCEnabled"))
            {
                // The null-conditional gives null, not false, when no view model is cached, so
                // nothing opens then; a change to true also does nothing.
                if (mCurrentViewModel?.IsNFCEnabled == false)
                {
                    // API level 16 is the first with the NFC settings screen action; older
                    // versions get the general settings screen instead.
                    if ((int)Android.OS.Build.VERSION.SdkInt >= 16)
                    {
                        var intent = new Intent("android.settings.NFC_SETTINGS");
                        StartActivity(intent);
                    }
                    else
                    {
                        var intent = new Intent("android.settings.SETTINGS");
                        StartActivity(intent);
                    }
                }
            }
        }

        private class ReplaceTagAdapter : MvxAdapter
        {
            /// <summary>
            /// Static and separate from AddItemView's adapter; only the first ReplaceTagAdapter
            /// built while it is 0 sets it.
            /// </summary>
            public static int GridViewHeight { get; set; }

            private readonly int rowheight;
            private int rowIndex = 0;
            public ReplaceTagAdapter(Context context, IMvxAndroidBindingContext bindingContext, int availableHeight, int NoOfItems)
                : base(context, bindingContext)
            {
                var metrics = Context.Resources.DisplayMetrics;

                var screenHeight = metrics.HeightPixels;

                if (GridViewHeight == 0)
                {
                    GridViewHeight = availableHeight;
                }

                try
                {
                    // 40 pixels come off before dividing: 800 available over 8 items gives (800 -
                    // 40) / 8 = 95 per row. Zero items throws DivideByZeroException inside the
                    // try, leaving rowheight 0.
                    rowheight = Convert.ToInt32((GridViewHeight - 40) / NoOfItems);
                }
                catch (System.Exception)
                { }

            }

            protected override View GetBindableView(View convertView, object dataContext, int templateId)
            {
                var itemView = base.GetBindableView(convertView, dataContext, templateId);

                if (itemView != null)
                {
                    itemView.SetMinimumHeight(rowheight);
                    ViewGroup.LayoutParams lp = itemView.LayoutParameters;

                    if (lp == null)
                    {
                        itemView.LayoutParameters = new AbsListView.LayoutParams(ViewGroup.LayoutParams.MatchParent, rowheight);
                    }
                    else
                    {
                        lp.Height = rowheight;
                    }


                    // rowIndex grows on every bind, so numbers follow bind order, including
                    // rebinds of recycled rows.
                    itemView.FindViewById<MvxImageView>(Resource.Id.ivAssetIcon).ContentDescription = $"AssetCategory{rowIndex}";
                    rowIndex = rowIndex + 1;
                }

                return itemView;
            }
        }
    }
}
