// Stands in for MvvmCross 4's support-library views (MvvmCross.Droid.Support.V4: MvxFragment, MvxDialogFragment;
// MvvmCross.Droid.Support.V7.AppCompat: MvxAppCompatActivity): a working replacement.
// A fragment binds its layouts to its view model (set by the host screen); the AppCompat activity loads its view
// model from the presenter's request and binds SetContentView's layout.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Core.ViewModels;
using MvvmCross.Droid.Views;
using MvvmCross.Platform;

namespace MvvmCross.Droid.Support.V4
{
	using View = Android.Views.View;

	public interface IMvxFragmentView : IMvxBindingContextOwner
	{
		IMvxViewModel ViewModel { get; set; }
		object DataContext { get; set; }
	}

	public class MvxFragment : Android.Support.V4.App.Fragment, IMvxFragmentView, IMvxLayoutInflaterHolder
	{
		IMvxAndroidBindingContext bindingContext;
		object dataContext;
		IMvxViewModel viewModel;

		public MvxFragment() { }
		/// <summary>
		/// The handle and ownership arguments are ignored and the base class's default constructor
		/// runs, where MvvmCross passes both on to the base Fragment; the same holds for the other
		/// handle constructors in this stub.
		/// </summary>
		protected MvxFragment(IntPtr javaReference, JniHandleOwnership transfer) { }

		public IMvxAndroidBindingContext BindingContext
		{
			get => bindingContext ??= new MvxAndroidBindingContext(Activity ?? Android.App.Application.Context, this, dataContext);
			set => bindingContext = value;
		}
		IMvxBindingContext IMvxBindingContextOwner.BindingContext { get => BindingContext; set => BindingContext = (IMvxAndroidBindingContext)value; }
		public object DataContext { get => bindingContext?.DataContext ?? dataContext; set { dataContext = value; if (bindingContext != null) bindingContext.DataContext = value; } }
		public IMvxViewModel ViewModel { get => viewModel; set { viewModel = value; DataContext = value; OnViewModelSet(); } }
		public string UniqueImmutableCacheTag => Tag;
		protected virtual void OnViewModelSet() { }
		LayoutInflater IMvxLayoutInflaterHolder.LayoutInflater => LayoutInflater.From(Activity ?? Android.App.Application.Context);
		public View BindingInflate(int resourceId, ViewGroup viewGroup) => BindingContext.BindingInflate(resourceId, viewGroup, false);
		public void EnsureBindingContextIsSet(LayoutInflater inflater) { var _ = BindingContext; }
		public override void OnDestroy() { bindingContext?.ClearAllBindings(); base.OnDestroy(); }
	}

	public class MvxFragment<TViewModel> : MvxFragment where TViewModel : class, IMvxViewModel
	{
		public new TViewModel ViewModel { get => (TViewModel)base.ViewModel; set => base.ViewModel = value; }
	}

	public class MvxDialogFragment : Android.Support.V4.App.DialogFragment, IMvxFragmentView, IMvxLayoutInflaterHolder
	{
		IMvxAndroidBindingContext bindingContext;
		object dataContext;
		IMvxViewModel viewModel;

		public MvxDialogFragment() { }
		protected MvxDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) { }

		public IMvxAndroidBindingContext BindingContext
		{
			get => bindingContext ??= new MvxAndroidBindingContext(Activity ?? Android.App.Application.Context, this, dataContext);
			set => bindingContext = value;
		}
		IMvxBindingContext IMvxBindingContextOwner.BindingContext { get => BindingContext; set => BindingContext = (IMvxAndroidBindingContext)value; }
		public object DataContext { get => bindingContext?.DataContext ?? dataContext; set { dataContext = value; if (bindingContext != null) bindingContext.DataContext = value; } }
		public IMvxViewModel ViewModel { get => viewModel; set { viewModel = value; DataContext = value; OnViewModelSet(); } }
		protected virtual void OnViewModelSet() { }
		LayoutInflater IMvxLayoutInflaterHolder.LayoutInflater => LayoutInflater.From(Activity ?? Android.App.Application.Context);
		public View BindingInflate(int resourceId, ViewGroup viewGroup) => BindingContext.BindingInflate(resourceId, viewGroup, false);
		public void EnsureBindingContextIsSet(LayoutInflater inflater) { var _ = BindingContext; }
		public override void OnDestroy() { bindingContext?.ClearAllBindings(); base.OnDestroy(); }
	}

}

namespace MvvmCross.Droid.Support.V7.AppCompat
{
	using View = Android.Views.View;

	public class MvxAppCompatActivity : Android.Support.V7.App.AppCompatActivity, IMvxAndroidView, IMvxLayoutInflaterHolder
	{
		IMvxAndroidBindingContext bindingContext;
		IMvxViewModel viewModel;

		public MvxAppCompatActivity() { }
		/// <summary>
		/// As in the fragments, javaReference and transfer are dropped here, not passed to
		/// AppCompatActivity as MvvmCross does.
		/// </summary>
		protected MvxAppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) { }

		public IMvxAndroidBindingContext BindingContext { get => bindingContext ??= new MvxAndroidBindingContext(this, this, viewModel); set => bindingContext = value; }
		IMvxBindingContext IMvxBindingContextOwner.BindingContext { get => BindingContext; set => BindingContext = (IMvxAndroidBindingContext)value; }
		public object DataContext { get => BindingContext.DataContext; set => BindingContext.DataContext = value; }
		public IMvxViewModel ViewModel { get => viewModel; set { viewModel = value; DataContext = value; OnViewModelSet(); } }
		protected virtual void OnViewModelSet() { }
		LayoutInflater IMvxLayoutInflaterHolder.LayoutInflater => LayoutInflater.From(this);

		protected override void OnCreate(Bundle bundle)
		{
			MvxActivityHelper.EnsureSetup(this);
			base.OnCreate(bundle);
			if (ViewModel == null) ViewModel = MvxActivityHelper.LoadViewModel(this, GetType());
		}

		public override void SetContentView(int layoutResId) => SetContentView(((IMvxAndroidBindingContext)BindingContext).BindingInflate(layoutResId, null));
		public View BindingInflate(int resourceId, ViewGroup viewGroup) => ((IMvxAndroidBindingContext)BindingContext).BindingInflate(resourceId, viewGroup);
		protected override void OnDestroy() { bindingContext?.ClearAllBindings(); base.OnDestroy(); }
	}

	public class MvxAppCompatActivity<TViewModel> : MvxAppCompatActivity where TViewModel : class, IMvxViewModel
	{
		public new TViewModel ViewModel { get => (TViewModel)base.ViewModel; set => base.ViewModel = value; }
	}
}
