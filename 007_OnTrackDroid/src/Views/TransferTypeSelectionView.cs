/*
 * Fragment listing transfer types, with rows stretched to share the list's available height.
 * OnCreateView inflates the layout. Only when a view model exists does it subscribe to that
 * model's changes and install TransferTypeSelectionAdapter with the container height and item
 * count. A later CollectionItems change invalidates the adapter so the list redraws, and the
 * adapter sizes each bound row and tags its image with a numbered content description.
 */
using Android.OS;
using Android.Views;
using OnTrack.ViewModel;
using System.ComponentModel;
using MvvmCross.Binding.Droid.BindingContext;
using Android.Widget;
using Android.Runtime;
using Android.Content;
using Android.Util;
using System;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Binding.BindingContext;
using OnTrack.Droid.DrawerToggle;

namespace OnTrack.Droid.Views
{
    public class TransferTypeSelectionView : BaseFragment
    {
        TransferTypeSelectionViewModel mCurrentViewModel;
        private MvxListView listView;
        FrameLayout fLayout;
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            var _BindingView = this.BindingInflate(Resource.Layout.transfer_type_source_listview, null);

            _BindingView.ContentDescription = "TransferTypeSelectionView";

            // Without a view model, listView stays null and no handler is attached, so
            // OnPropertyChanged never runs against a missing list.
            if (this.ViewModel != null)
            {
                (this.ViewModel as BaseViewModel).PropertyChanged += OnPropertyChanged;

                // The container is part of this fragment's own layout.
                fLayout = _BindingView.FindViewById<FrameLayout>(Resource.Id.transferListContainer);

                listView = _BindingView.FindViewById<MvxListView>(Resource.Id.transferListSourceListView);
                // Height and item count are read once here; rowheight is not recomputed when
                // CollectionItems changes later.
                listView.Adapter = new TransferTypeSelectionAdapter(listView.Context,
                                                                   this.BindingContext,
                                                                   fLayout.Height,
                                                                  (this.ViewModel as TransferTypeSelectionViewModel).CollectionItems.Count);
                mCurrentViewModel = this.ViewModel as TransferTypeSelectionViewModel;
            }
            return _BindingView;
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("CollectionItems"))
            {
                (listView.Adapter as MvxAdapter).NotifyDataSetInvalidated();
            }
        }

        private class TransferTypeSelectionAdapter : MvxAdapter
        {
            readonly int rowheight;
            int rowIndex = 0;
            /// <summary>
            /// Shared by all instances: once it is nonzero, later constructors ignore their
            /// availableHeight.
            /// </summary>
            public static int GridViewHeight { get; set; }

            public TransferTypeSelectionAdapter(Context context, IMvxAndroidBindingContext bindingContext, int availableHeight, int NoOfItems)
                : base(context, bindingContext)
            {
                var marginHeight = Context.Resources.DisplayMetrics.HeightPixels;

                if (GridViewHeight == 0)
                {
                    GridViewHeight = availableHeight;
                }

                try
                {
                    // Reserves 40 pixels and splits the rest evenly: a GridViewHeight of 440 with
                    // 4 items gives (440-40)/4 = 100. With zero items the integer division throws,
                    // the catch swallows it and rowheight stays 0.
                    rowheight = System.Convert.ToInt32((GridViewHeight - 40) / (NoOfItems));
                }
                catch (Exception)
                {

                }
            }
            protected override View GetBindableView(View convertView, object dataContext, int templateId)
            {
                View view = base.GetBindableView(convertView, dataContext, templateId);
                if (view != null)
                {
                    // Both the minimum height and the layout height are set so each row takes
                    // rowheight; a view without LayoutParams gets new AbsListView parameters that
                    // fill the width.
                    view.SetMinimumHeight(rowheight);
                    var layoutParams = view.LayoutParameters;
                    if (layoutParams == null)
                    {
                        view.LayoutParameters = new AbsListView.LayoutParams(ViewGroup.LayoutParams.MatchParent, rowheight);
                    }
                    else
                    {
                        layoutParams.Height = rowheight;
                    }
                    // rowIndex counts calls over the adapter's life, so recycled or rebound rows
                    // get ever higher numbers rather than their position.
                    view.FindViewById<MvxImageView>(Resource.Id.imageViewTransferType).ContentDescription = String.Format("AssetCategory{0}", rowIndex);
                    rowIndex++;
                }
                return view;
            }
        }
    }
}
