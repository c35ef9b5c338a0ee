/*
 * A transfer details form that adds nothing of its own; layout, binding and behaviour all come
 * from BaseFormFragment.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content.PM;

using MvvmCross.Core.ViewModels;
using MvvmCross.Binding.Droid.BindingContext;

using OnTrack.Droid.Widgets;
using OnTrack.ViewModel;

using MvvmCross.Plugins.PictureChooser;

using Android.Runtime;
using Java.IO;
using MvvmCross.Platform;
using Java.Lang;
using MvvmCross.Droid.Support.V4;

namespace OnTrack.Droid.Views
{
	public class TransferDetailsView : BaseFormFragment
	{
    }
}
