/*
 * Shows the view model's CollectionItems in a list whose rows share the usable screen height
 * equally. The fragment inflates the bound layout and reads the height reported by the
 * MainContainerView activity. It passes that height and the item count to a nested MvxAdapter
 * subclass, which fixes each row's height and dims rows whose item is disabled. A CollectionItems
 * change from the view model makes the adapter rebuild its rows.
 */
using System;
using System.ComponentModel;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Runtime;

using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.Droid.Views;

using OnTrack.ViewModel;
using OnTrack.DataLayer;

using MvvmCross.Core.ViewModels;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Content.PM;
using Android.Graphics.Drawables.Shapes;
using Java.Interop;
using Android.Media;

using MvvmCross.Droid.Support.V4;

using Android.Support.V4.Widget;
using Android.Support.V4.Content;

namespace OnTrack.Droid.Views
{
    public class AddItemView : BaseFragment
    {
        private MvxListView listView;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
                base.OnCreateView(inflater, container, savedInstanceState);                
            
                var view = this.BindingInflate(Resource.Layout.view_additem, null);

                view.ContentDescription = "AddItemView";
            
                // The adapter and the change subscription exist only when a view model is present;
                // without one the inflated layout is returned bare.
                if (this.ViewModel != null)
                    {
                        (this.ViewModel as BaseViewModel).PropertyChanged += OnPropertyChanged;

                    //Obtain availableHeight in order to calculate the rowheight using the item count.                    
                    int availableHeight = (Activity as MainContainerView).ActualUsableScreenHeight - 4;
                    
                    listView = (MvxListView)view.FindViewById(Resource.Id.lvAddTag);
                
                        // The item count is read once here, and the adapter divides by it in its
                        // constructor, so later CollectionItems changes rebuild rows with the
                        // height from this first count.
                        listView.Adapter = new AddItemAdapter(listView.Context, (IMvxAndroidBindingContext)this.BindingContext, availableHeight, (this.ViewModel as AddItemViewModel).CollectionItems.Count);
                    }
                    return view;
             }

        /// <summary>
        /// Called when property changed.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // NotifyDataSetInvalidated makes the list recreate its rows through GetBindableView.
            if (e.PropertyName.Equals("CollectionItems"))
            {
                (listView.Adapter as MvxAdapter).NotifyDataSetInvalidated();
            }
        }

        /// <summary>
        /// Class Tag Adapter
        /// </summary>
        private class AddItemAdapter : MvxAdapter
        {
            /// <summary>
            /// The available height in which listview can utilize
            /// </summary>
            public static int GridViewHeight { get; set; }

            /// <summary>
            /// Pixel height given to every row; it stays 0 when the division in the constructor
            /// throws.
            /// </summary>
            private readonly int rowheight;
            /// <summary>
            /// Grows on every GetBindableView call, including rebinding of recycled rows, so icon
            /// numbers follow bind order rather than item position.
            /// </summary>
            private int rowIndex = 0;

            /// <summary>
            /// Adapter for listview
            /// </summary>
            public AddItemAdapter(Context context, IMvxAndroidBindingContext bindingContext, int availableHeight, int NoOfItems)
                : base(context, bindingContext)
            {
                var metrics = Context.Resources.DisplayMetrics;

                var screenHeight = metrics.HeightPixels;

                // GridViewHeight is static, so only the first adapter built while it is 0 sets it;
                // later adapters reuse that height even if availableHeight differs.
                if (GridViewHeight == 0)
                {
                    GridViewHeight = availableHeight;
                }                
                
                try
                {                    
                    // Integer division: 800 available over 8 items gives 100 per row, and 805 over
                    // 8 also gives 100. Zero items throws DivideByZeroException, which the empty
                    // catch swallows, leaving rowheight 0.
                    rowheight = Convert.ToInt32(GridViewHeight / NoOfItems);
                }
                catch (System.Exception)
                {}
            }

            /// <summary>
            /// Get bindable view
            /// </summary>
            /// <param name="convertView">The ConvertView</param>
            /// <param name="dataContext">The data context</param>
            /// <param name="templateId">The template ID</param>
            /// <returns>The view</returns>
            protected override View GetBindableView(View convertView, object dataContext, int templateId)
            {
                var itemView = base.GetBindableView(convertView, dataContext, templateId);

                if (itemView != null)
                {                   
                    // Both the minimum height and the layout height are set, so the row ends up
                    // rowheight tall whether or not it already had layout params.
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
                    // The data context must be an AddAsset. The else branch restores enabled state
                    // and full opacity because a recycled view may carry a previous item's
                    // settings.
                    if (!((AddAsset)dataContext).actions.enabled)
                    {
                        itemView.Enabled = false;
                        itemView.FindViewById<LinearLayout>(Resource.Id.addTagItemLayout).Alpha = 0.5f;
                    }
                    else
                    {
                        itemView.Enabled = true;
                        itemView.FindViewById<LinearLayout>(Resource.Id.addTagItemLayout).Alpha = 1.0f;
                    }

                    itemView.FindViewById<MvxImageView>(Resource.Id.ivAssetIcon).ContentDescription = $"AssetCategory{rowIndex}";
                    rowIndex = rowIndex + 1;
                }

                return itemView;
            }
        }
    }
}
