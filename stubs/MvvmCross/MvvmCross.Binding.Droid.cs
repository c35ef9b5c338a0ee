// Stands in for MvvmCross 4's Android binding (MvvmCross.Binding.Droid.BindingContext, .Views, .Target): a working
// replacement over the stand-in Android views. BindingInflate inflates a layout and binds every view's MvxBind
// attribute to the context's data context; MvxAdapter makes one bound item view per item of its ItemsSource;
// MvxListView/MvxGridView take ItemsSource, ItemClick and the MvxItemTemplate layout from their attributes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Bindings.Target;

namespace MvvmCross.Binding.Droid.BindingContext
{
	public interface IMvxLayoutInflaterHolder
	{
		LayoutInflater LayoutInflater { get; }
	}

	public interface IMvxAndroidBindingContext : IMvxBindingContext, IMvxLayoutInflaterHolder
	{
		View BindingInflate(int resourceId, ViewGroup viewGroup);
		View BindingInflate(int resourceId, ViewGroup viewGroup, bool attachToRoot);
	}

	public interface IMvxAndroidBindingContextOwner : IMvxBindingContextOwner { }

	/// <summary>Inflates layouts and binds each view's MvxBind clauses to this context's data context.</summary>
	public class MvxAndroidBindingContext : MvxBindingContext, IMvxAndroidBindingContext
	{
		readonly Context context;
		readonly IMvxLayoutInflaterHolder holder;

		public MvxAndroidBindingContext(Context context, IMvxLayoutInflaterHolder layoutInflaterHolder, object source = null) : base(source)
		{
			this.context = context;
			holder = layoutInflaterHolder;
			MvxAndroidBinding.EnsureHooks();
		}

		public LayoutInflater LayoutInflater => holder?.LayoutInflater ?? LayoutInflater.From(context ?? Android.App.Application.Context);

		public View BindingInflate(int resourceId, ViewGroup viewGroup) => BindingInflate(resourceId, viewGroup, viewGroup != null);

		public virtual View BindingInflate(int resourceId, ViewGroup viewGroup, bool attachToRoot)
		{
			var made = new List<(View view, XmlAttributeSet attrs)>();
			Action<View, XmlAttributeSet> collect = (v, a) => made.Add((v, a));
			View result;
			LayoutInflater.ViewInflated += collect;
			try { result = LayoutInflater.Inflate(resourceId, viewGroup, attachToRoot); }
			finally { LayoutInflater.ViewInflated -= collect; }
			foreach (var (view, attrs) in made) MvxAndroidBinding.Bind(this, view, attrs);
			return result;
		}
	}

	public static class MvxBindingContextOwnerExtensions
	{
		public static View BindingInflate(this IMvxBindingContextOwner owner, int resourceId, ViewGroup viewGroup) =>
			((IMvxAndroidBindingContext)owner.BindingContext).BindingInflate(resourceId, viewGroup);
		public static View BindingInflate(this IMvxBindingContextOwner owner, int resourceId, ViewGroup viewGroup, bool attachToRoot) =>
			((IMvxAndroidBindingContext)owner.BindingContext).BindingInflate(resourceId, viewGroup, attachToRoot);
	}

	/// <summary>Binding of one inflated view: its MvxBind clauses, and the item template attributes of lists.</summary>
	public static class MvxAndroidBinding
	{
		static bool hooked;

		public static void Bind(IMvxAndroidBindingContext context, View view, XmlAttributeSet attrs)
		{
			if (view is MvvmCross.Binding.Droid.Views.IMvxWithTemplates templated)
			{
				var item = attrs.Get("MvxItemTemplate");
				if (item != null) templated.ItemTemplateId = LayoutInflater.ResolveReference(item);
				var group = attrs.Get("MvxGroupItemTemplate");
				if (group != null) templated.GroupTemplateId = LayoutInflater.ResolveReference(group);
				templated.BindingContextForItems = context;
			}
			foreach (var d in MvxBindingDescription.Parse(attrs.Get("MvxBind")))
				context.RegisterBinding(view, new MvxFullBinding(view, d, context.DataContext));
		}

		/// <summary>Tells the shared binding code how Android views carry items, visibility and two-way values.</summary>
		internal static void EnsureHooks()
		{
			if (hooked) return;
			hooked = true;
			MvxBindingThread.Run = a => AndroidHost.RunOnUiThread(a);
			MvvmCross.Core.ViewModels.MvxNotifyPropertyChanged.MainThreadDispatch = a => { if (AndroidHost.OnUiThread) a(); else AndroidHost.RunOnUiThread(a); };
			MvxBindingEventArgs.ItemOf = (target, args) =>
			{
				if (args is AdapterView.ItemClickEventArgs ic && target is MvvmCross.Binding.Droid.Views.IMvxWithTemplates t) return t.ItemAt(ic.Position);
				return null;
			};
			MvxBindingEventArgs.SpecialTarget = (target, name, value) =>
			{
				if (!(target is View v)) return false;
				switch (name)
				{
					case "Visible": v.Visibility = IsTrue(value) ? ViewStates.Visible : ViewStates.Gone; return true;
					case "Hidden": v.Visibility = IsTrue(value) ? ViewStates.Gone : ViewStates.Visible; return true;
					case "Visibility" when !(value is ViewStates): v.Visibility = IsTrue(value) ? ViewStates.Visible : ViewStates.Gone; return true;
					case "Text" when target is TextView tv: tv.Text = value?.ToString() ?? ""; return true;
					case "Hint" when target is TextView th: th.Hint = value?.ToString(); return true;
					case "ItemsSource" when target is MvvmCross.Binding.Droid.Views.IMvxWithTemplates list: list.ItemsSource = value as IEnumerable; return true;
					case "BackgroundColor" when value is Android.Graphics.Color c: v.SetBackgroundColor(c); return true;
					case "DrawableName" when target is ImageView iv: iv.SetImageResource(string.IsNullOrEmpty(value as string) ? 0 : AndroidHost.GetIdentifier((string)value, "drawable")); return true;
					case "TextColor" when target is TextView tc && value is Android.Graphics.Color c2: tc.SetTextColor(c2); return true;
				}
				return false;
			};
			MvxBindingEventArgs.SubscribeTwoWay = (target, name, push) =>
			{
				if (name == "Text" && target is TextView tv) tv.TextChanged += (s, e) => push(tv.Text);
				else if (name == "Checked" && target is CompoundButton cb) cb.CheckedChange += (s, e) => push(e.IsChecked);
				else if (name == "Checked" && target is CheckedTextView ct) { }
			};
		}

		static bool IsTrue(object value) => value is bool b ? b : value != null && !(value is string s && s.Length == 0);
	}
}

namespace MvvmCross.Binding.Droid.Target
{
	public abstract class MvxAndroidTargetBinding : MvxConvertingTargetBinding
	{
		protected MvxAndroidTargetBinding(object target) : base(target) { }
		protected IMvxAndroidBindingContextHolder AndroidBindingContext => null;
	}

	public interface IMvxAndroidBindingContextHolder { }

	public abstract class MvxAndroidTargetBinding<TTarget, TValue> : MvxAndroidTargetBinding where TTarget : class
	{
		protected MvxAndroidTargetBinding(TTarget target) : base(target) { }
		protected new TTarget Target => (TTarget)base.Target;
		public override Type TargetType => typeof(TValue);
		protected override void SetValueImpl(object target, object value) => SetValueImpl((TTarget)target, (TValue)value);
		protected abstract void SetValueImpl(TTarget target, TValue value);
	}
}

namespace MvvmCross.Binding.Droid.Views
{
	using MvvmCross.Binding.Droid.BindingContext;

	/// <summary>Lists that show their items through a bound item template.</summary>
	public interface IMvxWithTemplates
	{
		int ItemTemplateId { get; set; }
		int GroupTemplateId { get; set; }
		IEnumerable ItemsSource { get; set; }
		IMvxAndroidBindingContext BindingContextForItems { get; set; }
		object ItemAt(int position);
	}

	public interface IMvxAdapter : IListAdapter
	{
		int ItemTemplateId { get; set; }
		int DropDownItemTemplateId { get; set; }
		IEnumerable ItemsSource { get; set; }
		object GetRawItem(int position);
		int GetPosition(object value);
	}

	/// <summary>Item views for a list: each made from the item template and bound to its item.</summary>
	public class MvxAdapter : BaseAdapter, IMvxAdapter
	{
		IEnumerable itemsSource;
		INotifyCollectionChanged watched;

		public MvxAdapter(Context context) : this(context, new MvxAndroidBindingContext(context, null)) { }
		public MvxAdapter(Context context, IMvxAndroidBindingContext bindingContext) { Context = context; BindingContext = bindingContext; }
		protected MvxAdapter(IntPtr javaReference, JniHandleOwnership transfer) { }

		public Context Context { get; }
		public IMvxAndroidBindingContext BindingContext { get; }
		public int ItemTemplateId { get; set; }
		public int DropDownItemTemplateId { get; set; }
		public bool ReloadOnAllItemsSourceSets { get; set; }

		public IEnumerable ItemsSource { get => itemsSource; set => SetItemsSource(value); }

		protected virtual void SetItemsSource(IEnumerable value)
		{
			if (ReferenceEquals(itemsSource, value) && !ReloadOnAllItemsSourceSets) return;
			if (watched != null) watched.CollectionChanged -= OnCollectionChanged;
			itemsSource = value;
			watched = value as INotifyCollectionChanged;
			if (watched != null) watched.CollectionChanged += OnCollectionChanged;
			NotifyDataSetChanged();
		}

		void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => AndroidHost.RunOnUiThread(() => OnItemsSourceCollectionChanged(sender, e));

		protected virtual void OnItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => NotifyDataSetChanged();

		public override int Count => itemsSource?.Cast<object>().Count() ?? 0;
		public virtual object GetRawItem(int position) => itemsSource?.Cast<object>().ElementAtOrDefault(position);
		public virtual int GetPosition(object value) => itemsSource == null ? -1 : itemsSource.Cast<object>().ToList().IndexOf(value);
		public override Java.Lang.Object GetItem(int position) => new MvxJavaContainer(GetRawItem(position));
		public override long GetItemId(int position) => position;
		public override View GetView(int position, View convertView, ViewGroup parent) => GetView(position, convertView, parent, ItemTemplateId);
		public override View GetDropDownView(int position, View convertView, ViewGroup parent) => GetView(position, convertView, parent, DropDownItemTemplateId);

		protected virtual View GetView(int position, View convertView, ViewGroup parent, int templateId)
		{
			if (itemsSource == null) return null;
			return GetBindableView(convertView, GetRawItem(position), parent, templateId);
		}

		protected virtual View GetBindableView(View convertView, object dataContext, ViewGroup parent, int templateId) => GetBindableView(convertView, dataContext, templateId);

		/// <summary>A view for one item: the template inflated and bound with the item as its data context.</summary>
		protected virtual View GetBindableView(View convertView, object dataContext, int templateId)
		{
			// This stub ignores convertView and inflates and binds a new view on every call,
			// whereas the MvvmCross adapter reuses a recycled item view and only swaps its data
			// context.
			var child = new MvxAndroidBindingContext(Context, BindingContext, dataContext);
			// With no template, this stub returns a bare TextView showing the item's ToString(),
			// whereas MvvmCross inflates Android's simple_list_item_1 layout for such items.
			if (templateId == 0)
				return new TextView(Context) { Text = dataContext?.ToString() };
			var view = child.BindingInflate(templateId, null, false);
			if (view != null) view.Tag = new MvxJavaContainer(dataContext);
			return view;
		}
	}

	/// <summary>Wraps a .NET object where Android wants a Java object.</summary>
	public class MvxJavaContainer : Java.Lang.Object
	{
		public MvxJavaContainer(object o) { Object = o; }
		public object Object { get; }
		public override string ToString() => Object?.ToString();
	}

	public class MvxListView : ListView, IMvxWithTemplates
	{
		ICommand itemClick;
		public MvxListView(Context context, IAttributeSet attrs) : this(context, attrs, null) { }
		public MvxListView(Context context, IAttributeSet attrs, IMvxAdapter adapter) : base(context, attrs)
		{
			var a = adapter ?? new MvxAdapter(context, new MvxAndroidBindingContext(context, null));
			var template = (attrs as XmlAttributeSet)?.Get("MvxItemTemplate");
			if (template != null) a.ItemTemplateId = LayoutInflater.ResolveReference(template);
			Adapter = a;
			base.ItemClick += (s, e) => { var item = ItemAt(e.Position); if (itemClick != null && itemClick.CanExecute(item)) itemClick.Execute(item); };
		}
		protected MvxListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		/// <summary>A new adapter takes over the items and the item template of the one it replaces, as MvvmCross does.</summary>
		public new IMvxAdapter Adapter
		{
			get => base.Adapter as IMvxAdapter;
			set
			{
				var old = base.Adapter as IMvxAdapter;
				if (old != null && value != null && !ReferenceEquals(old, value))
				{
					if (value.ItemTemplateId == 0) value.ItemTemplateId = old.ItemTemplateId;
					if (value.ItemsSource == null) value.ItemsSource = old.ItemsSource;
				}
				base.Adapter = value;
			}
		}
		public IEnumerable ItemsSource { get => Adapter?.ItemsSource; set { if (Adapter != null) { Adapter.ItemsSource = value; Refresh(); } } }
		public int ItemTemplateId { get => Adapter?.ItemTemplateId ?? 0; set { if (Adapter != null) Adapter.ItemTemplateId = value; } }
		public int GroupTemplateId { get; set; }
		public IMvxAndroidBindingContext BindingContextForItems { get; set; }
		public new ICommand ItemClick { get => itemClick; set => itemClick = value; }
		/// <summary>
		/// This stub only stores the command and never runs it, whereas the MvvmCross MvxListView
		/// executes ItemLongClick when an item is long-pressed.
		/// </summary>
		public ICommand ItemLongClick { get; set; }
		public object ItemAt(int position) => Adapter?.GetRawItem(position);
	}

	public class MvxGridView : GridView, IMvxWithTemplates
	{
		ICommand itemClick;
		public MvxGridView(Context context, IAttributeSet attrs) : this(context, attrs, null) { }
		public MvxGridView(Context context, IAttributeSet attrs, IMvxAdapter adapter) : base(context, attrs)
		{
			var a = adapter ?? new MvxAdapter(context, new MvxAndroidBindingContext(context, null));
			var template = (attrs as XmlAttributeSet)?.Get("MvxItemTemplate");
			if (template != null) a.ItemTemplateId = LayoutInflater.ResolveReference(template);
			Adapter = a;
			base.ItemClick += (s, e) => { var item = ItemAt(e.Position); if (itemClick != null && itemClick.CanExecute(item)) itemClick.Execute(item); };
		}
		protected MvxGridView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		/// <summary>A new adapter takes over the items and the item template of the one it replaces, as MvvmCross does.</summary>
		public new IMvxAdapter Adapter
		{
			get => base.Adapter as IMvxAdapter;
			set
			{
				var old = base.Adapter as IMvxAdapter;
				if (old != null && value != null && !ReferenceEquals(old, value))
				{
					if (value.ItemTemplateId == 0) value.ItemTemplateId = old.ItemTemplateId;
					if (value.ItemsSource == null) value.ItemsSource = old.ItemsSource;
				}
				base.Adapter = value;
			}
		}
		public IEnumerable ItemsSource { get => Adapter?.ItemsSource; set { if (Adapter != null) { Adapter.ItemsSource = value; Refresh(); } } }
		public int ItemTemplateId { get => Adapter?.ItemTemplateId ?? 0; set { if (Adapter != null) Adapter.ItemTemplateId = value; } }
		public int GroupTemplateId { get; set; }
		public IMvxAndroidBindingContext BindingContextForItems { get; set; }
		public new ICommand ItemClick { get => itemClick; set => itemClick = value; }
		public object ItemAt(int position) => Adapter?.GetRawItem(position);
	}

	public class MvxImageView : ImageView
	{
		public MvxImageView(Context context) : base(context) { }
		public MvxImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
		public MvxImageView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
		protected MvxImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		/// <summary>The image's path or URL; a local file is loaded into the view.</summary>
		public string ImageUrl
		{
			get => imageUrl;
			set
			{
				imageUrl = value;
				// This stub only shows a path that names an existing local file, whereas the
				// MvvmCross MvxImageView also fetches http URLs through its download cache and
				// shows DefaultImagePath or ErrorImagePath meanwhile or on failure; here those two
				// are stored but never read.
				if (!string.IsNullOrEmpty(value) && System.IO.File.Exists(value)) SetImageBitmap(Android.Graphics.BitmapFactory.DecodeFile(value));
			}
		}
		string imageUrl;
		public string DefaultImagePath { get; set; }
		public string ErrorImagePath { get; set; }
	}

	public class MvxLinearLayout : LinearLayout
	{
		public MvxLinearLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
		/// <summary>
		/// This stub only stores ItemsSource and adds no children, whereas the MvvmCross
		/// MvxLinearLayout creates one child view per item through its adapter and keeps them in
		/// step with collection changes.
		/// </summary>
		public IEnumerable ItemsSource { get; set; }
	}
}

namespace MvvmCross.Binding.Droid
{
	// Added for part 007: the library's generated resource ids, which the app's designer (Resource.designer.cs) assigns at start.
	public partial class Resource
	{
		public partial class Attribute
		{
			public static int MvxBind;
			public static int MvxDropDownItemTemplate;
			public static int MvxGroupItemTemplate;
			public static int MvxItemTemplate;
			public static int MvxLang;
			public static int MvxSource;
			public static int MvxTemplate;
		}
		public partial class Id
		{
			public static int MvvmCrossTagId;
			public static int MvxBindingTagUnique;
		}
		public partial class Styleable
		{
			public static int[] MvxBinding;
			public static int MvxBinding_MvxBind;
			public static int MvxBinding_MvxLang;
			public static int[] MvxControl;
			public static int MvxControl_MvxTemplate;
			public static int[] MvxExpandableListView;
			public static int MvxExpandableListView_MvxGroupItemTemplate;
			public static int[] MvxImageView;
			public static int MvxImageView_MvxSource;
			public static int[] MvxListView;
			public static int MvxListView_MvxDropDownItemTemplate;
			public static int MvxListView_MvxItemTemplate;
		}
	}
}
