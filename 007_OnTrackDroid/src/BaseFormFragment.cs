/*
 * Fragment that inflates the table layout, fills it with rows produced by a BaseFormAdapter, and
 * rebuilds the form whenever the view model raises a change for FormItemSource.
 */
using System;
using Android.App;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Droid.Support.V4;
using MvvmCross.Droid.Views;
using OnTrack.Droid.Widgets;
using Debug = System.Diagnostics.Debug;
using Exception = System.Exception;
using IList = System.Collections.IList;
using MvvmCross.Platform;
using MvvmCross.Platform.Platform;


namespace OnTrack.Droid
{
    public class BaseFormFragment : BaseFragment
    {

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            View view = this.BindingInflate(Resource.Layout.table_layout, null);
            InitFormUI(view);
            (ViewModel as BaseFormViewModel).PropertyChanged += (sender, e) => {
                if(e.PropertyName.Equals("FormItemSource"))
                {
                    InitFormUI(this.View);
                }
            };
            return view;
        }

        /// <summary>
        /// A new adapter is made on each call, so every rebuild starts with FirstEditText unset.
        /// Java exceptions raised while building are caught, and the form is left as it was.
        /// </summary>
        public void InitFormUI(View view)
        {
            try
            {
                BaseFormViewModel viewModel = ViewModel as BaseFormViewModel;
                if (viewModel != null && view != null)
                {
                    LinearLayout mTableLayout = (LinearLayout)view.FindViewById(Resource.Id.tableMainLayout);
                    var formListAdapter = new BaseFormAdapter(this);
                    CreateFormUI(mTableLayout, formListAdapter, viewModel.FormItemSource);
                }
            }catch (Java.Lang.Exception)
            {

            }            
        }
    }
    public class AddStorageLocationView : BaseFormFragment
    {
        public AddStorageLocationView()
        {
            // Sets the inherited KeyboardUpOnStartup flag on creation.
            KeyboardUpOnStartup = true;
        }
    }
}
