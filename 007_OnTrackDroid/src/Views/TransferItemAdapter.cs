/*
 * Holds two MvxAdapter subclasses for transfer item lists. TransferItemAdapter stores a list at
 * construction and always binds it in place of whatever source the base passes in. It also listens
 * to that list's collection changes when the list supports them, and inflates every row from the
 * transfer-item search cell. TransferItemAdapterLaterJellyBean sets its list and row template
 * through the base ItemsSource and ItemTemplateId properties and leaves view creation to the base.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.Droid.Views;
using OnTrack.ViewModel;
using Android.Widget;
using OnTrack.DataLayer;
using Android.Graphics;
using OnTrack.Droid.Widgets;

namespace OnTrack.Droid.Views
{
    class TransferItemAdapter : MvxAdapter
    {
        private IList _itemSource;
        public TransferItemAdapter(Context context, IMvxAndroidBindingContext bindingContext, IList itemSource)
: base(context, bindingContext)
        {
            _itemSource = itemSource;
        }

        protected override View GetBindableView(View convertView, object dataContext, int templateId)
        {
            // The templateId argument is ignored; every row uses the transfer-item search cell.
            var view = base.GetBindableView(convertView, dataContext, Resource.Layout.view_transferitemsearch_cell);

                return view;
        }

        protected override void SetItemsSource(System.Collections.IEnumerable value)
        {
            
        var listener = (_itemSource as INotifyCollectionChanged);

            // Lists that do not raise collection changes are bound without a listener, so later
            // changes to them are not picked up here.
            if(listener != null)
            {
            listener.CollectionChanged += this.OnItemsSourceCollectionChanged;
            }

        // The value argument is not used; the list stored by the constructor is bound instead.
        base.SetItemsSource(_itemSource);
        }
    }
    public class TransferItemAdapterLaterJellyBean : MvxAdapter
    {
		public TransferItemAdapterLaterJellyBean(Context context, IMvxAndroidBindingContext bindingContext, IList itemSource, int itemTemplateId)
			: base(context, bindingContext)
		{
			ItemsSource = itemSource;
			ItemTemplateId = itemTemplateId;
		}

        protected override View GetBindableView(View convertView, object dataContext, int templateId)
        {
            return base.GetBindableView(convertView, dataContext, templateId);
        }
    }
}
