/*
 * Defines several small Android views and services. A dialog fragment base class and three dialogs
 * built on it (ellipsis menu, scan mode selection, logout) all close on the Back key. A metadata
 * service reads the package version and opens an external map, and a permissions class checks
 * camera, storage, location and image picker access. The file also has a tab adapter that builds
 * custom tab views, a scanner fragment for adding an item, and two MvvmCross target bindings that
 * turn focus gain and floating button clicks into command executions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.Droid.Target;
using MvvmCross.Core.ViewModels;
using MvvmCross.Droid.Support.V4;
using OnTrack.ViewModel;
using OnTrack.Utility;
using OnTrack.Droid.Views;
using OnTrack.Droid.Widgets;

namespace OnTrack.Droid
{
	/// <summary>
	/// On each resume, the dialog is made cancelable and sized to its content. On dismiss, the host
	/// activity's dialog-visible flag is cleared.
	/// </summary>
	public abstract class BaseDialogFragment : MvxDialogFragment
	{
		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}

		public override void OnResume()
		{
			Dialog.SetCancelable(true);
			Dialog.Window.SetLayout(WindowManagerLayoutParams.WrapContent, WindowManagerLayoutParams.WrapContent);
			SetStyle((int)DialogFragmentStyle.Normal, Resource.Style.FullScreenDialog);
			base.OnResume();
		}

		public override void OnDismiss(IDialogInterface dialog)
		{
			if (Activity != null)
			{
				((MainContainerView)Activity).IsDialogVisible = false;
			}
			base.OnDismiss(dialog);
		}
	}

	/// <summary>
	/// Shows the ellipsis menu layout, bound to this fragment, in a dialog with no title.
	/// </summary>
	public class EllipsisMenuPopUpView : BaseDialogFragment, IDialogInterfaceOnKeyListener
	{
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// A window feature has to be requested before any content is added, so this call comes
			// before inflation.
			Dialog.Window.RequestFeature(WindowFeatures.NoTitle);
			base.OnCreateView(inflater, container, savedInstanceState);
			return this.BindingInflate(Resource.Layout.ellipsis_menu_popup_view, null);
		}

		public override void OnResume()
		{
			// The key listener is set on every resume so that OnKey receives Back presses.
			Dialog.SetOnKeyListener(this);
			base.OnResume();
		}

		public bool OnKey(IDialogInterface dialog, [GeneratedEnum] Keycode keyCode, KeyEvent e)
		{
			// Only the Down event of Back dismisses. The Up event and all other keys return false
			// and go on to default handling.
			if (e.Action == KeyEventActions.Down && keyCode == Keycode.Back)
			{
				dialog.Dismiss();
				return true;
			}
			else
			{
				return false;
			}
		}
	}

	/// <summary>
	/// Follows the same pattern as the ellipsis menu, with the scan mode selection layout.
	/// </summary>
	public class ScanModeSelectionView : BaseDialogFragment, IDialogInterfaceOnKeyListener
	{

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			Dialog.Window.RequestFeature(WindowFeatures.NoTitle);
			base.OnCreateView(inflater, container, savedInstanceState);
			return this.BindingInflate(Resource.Layout.sacn_mode_selection_view, null);
		}

		public override void OnResume()
		{
			Dialog.SetOnKeyListener(this);
			base.OnResume();
		}

		public bool OnKey(IDialogInterface dialog, [GeneratedEnum] Keycode keyCode, KeyEvent e)
		{

			if (e.Action == KeyEventActions.Down && keyCode == Keycode.Back)
			{
				dialog.Dismiss();
				return true;
			}
			else
			{
				return false;
			}
		}
	}

	/// <summary>
	/// Reads version data from the package manager on every call, using the context it was given.
	/// </summary>
	public class MetadataService : IMetadataService
    {
		Context ApplicationContext;

		public MetadataService(Context context)
		{
			ApplicationContext = context;
		}

		public string GetAppVersion()
		{
			PackageManager manager = ApplicationContext.PackageManager;
			PackageInfo info = manager.GetPackageInfo(ApplicationContext.PackageName, 0);
			return info.VersionName;
		} //end GetAppVersion

		public string GetAppBuildNumberString()
		{
			PackageManager manager = ApplicationContext.PackageManager;
			PackageInfo info = manager.GetPackageInfo(ApplicationContext.PackageName, 0);
			// The integer version code becomes a string, e.g. 42 becomes "42".
			int buildNum = info.VersionCode;
			return "" + buildNum;
		} //end GetAppBuildNumberString

		/// <summary>
		/// Version "2.1.0" and build 42 give "2.1.0 (42)". A blank version gives " (42)" with a
		/// leading space. The build part is always added, since an integer never formats as blank.
		/// </summary>
		public string AppVersionDisplayString()
		{
			string result = string.Empty;

			string version = GetAppVersion();
			if (!string.IsNullOrWhiteSpace(version))
			{
				result += version.Trim();
			}
			string build = GetAppBuildNumberString();
			if (!string.IsNullOrWhiteSpace(build))
			{
				result += " (" + build.Trim() + ")";
			}

			return result;
		} //end AppVersionDisplayString

		public bool OpenExternalMapApp(float Latitude, float Longitude)
		{
			try
			{
				// The invariant culture keeps decimal points as dots in any locale, e.g. 51.5 and
				// -0.12 give "geo:51.5,-0.12?z=14&q=51.5,-0.12". Zoom is 14, and q places a pin at
				// the same point.
				Android.Net.Uri geoUri = Android.Net.Uri.Parse(string.Format(System.Globalization.CultureInfo.InvariantCulture, "geo:{0},{1}?z={2}&q={0},{1}", Latitude, Longitude, 14));
				Intent mapIntent = new Intent(Intent.ActionView, geoUri);
				// NewTask is required when an activity is started from a context that may not be
				// an Activity.
				mapIntent.AddFlags(ActivityFlags.NewTask);

				// A null result means no installed app handles geo URIs, so the method returns
				// false. Any exception also returns false.
				if (mapIntent.ResolveActivity(ApplicationContext.PackageManager) != null)
				{
					ApplicationContext.StartActivity(mapIntent);
					return true;
				}
			}
			catch (Exception)
			{
			}
			return false;
		}//end OpenExternalMapApp

		public bool WillDisplayMapInApp()
	    {
	        // Returns false only for this one configured application ID; every other ID displays
	        // the map in the app.
	        if (OTConfiguration.APPID == "7b50d059")
	        {
	            return false;
	        }
	        return true;
	    }
	}

	/// <summary>
	/// Checks permissions and capabilities against the application context at call time; nothing
	/// here requests permissions.
	/// </summary>
	public class MediaPermissions : IMediaPermissions
{
		public bool CanAccessCamera()
		{
			if (ContextCompat.CheckSelfPermission(global::Android.App.Application.Context, Android.Manifest.Permission.Camera) == Permission.Granted)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Library access is decided by whether any activity can pick images, not by a permission
		/// check.
		/// </summary>
		public bool CanAccessLibrary()
		{
			return IsImagePickerAvailable();
		} //end CanAccessLibrary

		public bool IsSDCardAvailable()
		{
			// Only the fully mounted state counts; a read-only mount returns false.
			if (Android.OS.Environment.ExternalStorageState == Android.OS.Environment.MediaMounted)
			{
				return true;
			}

			return false;
		}

		bool IsImagePickerAvailable()
		{
			Intent intent = new Intent(Intent.ActionPick, Android.Provider.MediaStore.Images.Media.ExternalContentUri);
			intent.SetType("image/*");
			IList<ResolveInfo> availableActivities = global::Android.App.Application.Context.PackageManager.QueryIntentActivities(intent, 0);
			// Returns false when no installed activity answers the pick-image intent.
			return availableActivities.Count != 0;
		}

		public bool CanAccessStorage()
		{
			// Storage counts as accessible only when both write and read permissions are granted.
			if (ContextCompat.CheckSelfPermission(global::Android.App.Application.Context, Android.Manifest.Permission.WriteExternalStorage) == Permission.Granted && ContextCompat.CheckSelfPermission(global::Android.App.Application.Context, Android.Manifest.Permission.ReadExternalStorage) == Permission.Granted)
			{
				return true;
			}
			return false;
		}

		public bool CanAccessLocation()
		{
			// Location counts as accessible only when both coarse and fine permissions are
			// granted.
			if (ContextCompat.CheckSelfPermission(global::Android.App.Application.Context, Android.Manifest.Permission.AccessCoarseLocation) == Permission.Granted && ContextCompat.CheckSelfPermission(global::Android.App.Application.Context, Android.Manifest.Permission.AccessFineLocation) == Permission.Granted)
			{
				return true;
			}
			return false;
		}
	} //end MediaPermissions



	/// <summary>
	/// A logout confirmation dialog: Cancel dismisses it, and Confirm runs the logout command.
	/// </summary>
	public class LogoutView : BaseDialogFragment, IDialogInterfaceOnKeyListener, View.IOnClickListener
	{
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			Dialog.Window.RequestFeature(WindowFeatures.NoTitle);
			base.OnCreateView(inflater, container, savedInstanceState);
			var result = this.BindingInflate(Resource.Layout.logout_view, null);

			// Both buttons send their clicks to OnClick, which tells them apart by view id.
			result.FindViewById<Button>(Resource.Id.cancel_button_id).SetOnClickListener(this);
			result.FindViewById<Button>(Resource.Id.confirm_button_id).SetOnClickListener(this);

			return result;
		} //end OnCreateView

		public override void OnResume()
		{
			Dialog.SetOnKeyListener(this);
			base.OnResume();
		}

		public bool OnKey(IDialogInterface dialog, [GeneratedEnum] Keycode keyCode, KeyEvent e)
		{
			if (e.Action == KeyEventActions.Down && keyCode == Keycode.Back)
			{
				dialog.Dismiss();
				return true;
			}
			else
			{
				return false;
			}
		}

		public void OnClick(View v)
		{
			switch (v.Id)
			{
				case Resource.Id.cancel_button_id:
					Dialog.Dismiss();
					break;
				case Resource.Id.confirm_button_id:
					((LogoutViewModel)ViewModel).LogoutCommand.Execute();
					break;
				default:
					break;
			}
		}
	}

	/// <summary>
	/// A fragment pager adapter that also builds a custom tab view with an icon and a title for
	/// each position.
	/// </summary>
	public class TabViewAdapter : MvxViewPagerFragmentAdapter
{
    private readonly Context _context;
    private readonly int[] _imageResId;
    public TabViewAdapter(Context context, int[] imageResources, Android.Support.V4.App.FragmentManager fragmentManager, IEnumerable<MvxViewPagerFragmentAdapter.FragmentInfo> fragments) : base(context, fragmentManager, fragments)
    {
        _context = context;
        _imageResId = imageResources;
    }

    public Android.Views.View GetTabView(int position, bool isSelected, string titleText)
    {
        // Each call inflates a new view.
        var v = LayoutInflater.From(_context).Inflate(Resource.Layout.tabbed_bar_custom_view, null);

        var textView = v.FindViewById<TextView>(Resource.Id.TabsTextView);
        textView.Text = titleText;
        var imageView = v.FindViewById<ImageView>(Resource.Id.TabImageview);

        // An icon is set only when the array has an entry for the position, e.g. with three icons,
        // position 3 gets no icon.
        if (_imageResId != null && position < _imageResId.Length)
        {
            imageView.SetImageResource(_imageResId[position]);
        }

        // The selected tab tints both its text and icon with the navigation bar tint; all other
        // tabs use the text color.
        if (isSelected)
        {
            textView.SetTextColor(Color.ParseColor(OTColors.NAVGATIONBAR_BAR_TINT_COLOR));
            imageView.SetColorFilter(Color.ParseColor(OTColors.NAVGATIONBAR_BAR_TINT_COLOR));
        }
        else
        {
            textView.SetTextColor(Color.ParseColor(OTColors.TEXT_COLOR));
            imageView.SetColorFilter(Color.ParseColor(OTColors.TEXT_COLOR));
        }
        return v;
    }
}

	/// <summary>
	/// A scanner fragment that builds an add-item form from the view model's header items and sets
	/// the RFID flow to adding an asset serial number.
	/// </summary>
	public class AddItemSecondView : ScannerBaseFragment
	{
		private AddItemSecondViewModel mCurrentViewModel;
		Dialog OptionsDialog;
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
			Bundle savedInstanceState)
		{
			// The base view is discarded; this fragment's own bound layout is used instead.
			base.OnCreateView(inflater, container, savedInstanceState);

			HasOptionsMenu = true;
			KeyboardUpOnStartup = true;

			var view = this.BindingInflate(Resource.Layout.content_view_add_item_second_view, null);
			view.ContentDescription = "AddItemSecondView";

			InitUI(view);
			// The RFID flow is set after the form is built, on each view creation.
			mCurrentRfidFlow = OTConstants.RfidFlow.ADD_ASSET_SERIALNUMBER;
			return view;
		}

		public override void OnResume()
		{
			base.OnResume();
			ReEvaluateKeyboardUpOnStartupProperty();
		} //end OnResume

		/// <summary>
		/// This method only ever clears the flag; it becomes true again only when OnCreateView
		/// runs.
		/// </summary>
		void ReEvaluateKeyboardUpOnStartupProperty()
		{
			// The keyboard stays up at startup unless the Elteza theme is active on a device
			// that is not an AT reader.
			if (OTUtilities.IsEltezaTheme() && !OTUtilities.IsATReader())
			{
				KeyboardUpOnStartup = false;
			}
		} //end ReEvaluateKeyboardUpOnStartupProperty

		void InitUI(View view)
		{
			var mContainerLayout = view.FindViewById<LinearLayout>(Resource.Id.container);

			mCurrentViewModel = ViewModel as AddItemSecondViewModel;

			// This subscription is removed again in OnDestroyView.
			mCurrentViewModel.PropertyChanged += OnViewModelPropertyChanged; //mCurrentViewModel.PropertyChanged

			ReEvaluateKeyboardUpOnStartupProperty();
			// HeaderItem is cast with as, so a header collection that is not an IList reaches the
			// adapter as null.
			BaseFormAdapter mFormAdapter = new BaseFormAdapter(view.Context, (IMvxAndroidBindingContext)BindingContext,
				((AddItemSecondViewModel)ViewModel).HeaderItem as IList);
			CreateFormUI(mContainerLayout, mFormAdapter, mCurrentViewModel.HeaderItem);
		} //end InitUI

		private void OnViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName.Equals("TOGGLE_BARCODE_RFID"))
			{
				ChangeScanMode();
			}
		}

		public override void OnDestroyView()
		{
			if (mCurrentViewModel != null)
			{
				mCurrentViewModel.PropertyChanged -= OnViewModelPropertyChanged;
			}
			base.OnDestroyView();
		}

		public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
		{
			base.OnCreateOptionsMenu(menu, inflater);

			// AT readers get the saved-searches menu with icons. Other devices get the base form
			// menu, with the options item hidden when ShowElipsisMenu is false.
			if (OTUtilities.IsATReader())
			{
				inflater.Inflate(Resource.Menu.saved_searches_menu, menu);
				SetMenuIcons(menu);
			}
			else
			{
				inflater.Inflate(Resource.Menu.base_form_view_menu, menu);
				if (!((AddItemSecondViewModel)ViewModel).ShowElipsisMenu)
				{
					menu.FindItem(Resource.Id.action_options).SetVisible(false);
				}
			}
		} //end OnCreateOptionsMenu

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			int itemId = item.ItemId;
			if (itemId == Resource.Id.action_options)
			{
				ShowOptions();
				return true;
			}
			else if (itemId == Resource.Id.options_item || itemId == Resource.Id.action_change_scan_mode)
			{
				if (OTUtilities.IsATReader())
				{
					ChangeScanMode();
				}
				else
				{
					var view = View.FindFocus();
					if (view != null && view is CiClearableEditText)
					{
						var editText = view as CiClearableEditText;
						mCurrentViewModel.CurrentTextfieldIndex = editText.BindingObject.CellIndex;
						mCurrentViewModel.ScanCommand.Execute(Activity);
					}
					else
					{
						((BaseViewModel)ViewModel).ToastMessage = AppResources.no_textfield_selected;
					}
				}
				return true;
			}
			return false;
		} //end OnOptionsItemSelected

		public override void OnKeyDown([GeneratedEnum] Keycode code, KeyEvent e)
		{
			var view = View.FindFocus();
			// && binds tighter than ||, so keys reach the base when an EditText has focus or the
			// Elteza theme is active.
			if (view != null && view is EditText || OTUtilities.IsEltezaTheme())
			{
				base.OnKeyDown(code, e);
				return;
			}
			((BaseViewModel)ViewModel).ToastMessage = AppResources.no_textfield_selected;
		}

		public override void OnKeyUp([GeneratedEnum] Keycode code, KeyEvent e)
		{
			base.OnKeyUp(code, e);
		}


		/// <summary>
		/// Reuses the signature pad options layout as a dialog at the bottom of the screen, with
		/// its first option relabeled to scan with Bluetooth.
		/// </summary>
		public void ShowOptions()
		{
			View layout = (Android.App.Application.Context.GetSystemService(Context.LayoutInflaterService) as LayoutInflater).Inflate(Resource.Layout.signature_pad_options_dialog, null);

			TextView optionAttachPicture = (TextView)layout.FindViewById(Resource.Id.option_attach_picture);
			optionAttachPicture.Text = AppResources.scan_with_bluetooth;

			OptionsDialog = new Dialog(Activity, Resource.Style.FullScreenDialog);
			OptionsDialog.SetContentView(layout);
			OptionsDialog.SetCancelable(true);
			OptionsDialog.Window.SetLayout(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
			OptionsDialog.Window.SetGravity(GravityFlags.Bottom);

			// The handler is attached to a newly inflated view on each call, so earlier dialogs do
			// not add clicks here.
			optionAttachPicture.Click += ScanWithBluetooth;

			OptionsDialog.Show();
		} //end ShowOptions

		public void ScanWithBluetooth(object sender, EventArgs args)
		{
			((AddItemSecondViewModel)ViewModel).ScanWithBluetoothCommand.Execute();
			// The command runs before the dialog is dismissed.
			OptionsDialog.Dismiss();
		}

	} //end class AddItemSecondView

public class AssetDetailView : BaseFormFragment
{
 
}

public class TemplateDetailsView : BaseFormFragment
{
 
}

/// <summary>
/// A one-way binding that stores the bound value as a command and runs it, passing the event args,
/// each time the text field gains focus; losing focus does nothing.
/// </summary>
public class FocusChangeEventBinding : MvxAndroidTargetBinding
{
	private readonly EditText _editText;
	private IMvxCommand _command;

	public FocusChangeEventBinding(EditText editText) : base(editText)
	{
		_editText = editText;
		_editText.FocusChange += editTextOnFocusChange;
	}

	void editTextOnFocusChange(object sender, View.FocusChangeEventArgs eventArgs)
	{
		if (_command != null && eventArgs.HasFocus)
			_command.Execute(eventArgs);
	}

	public override void SetValue(object value)
	{
		// The bound value is captured here rather than in SetValueImpl. A value that is not an
		// IMvxCommand throws InvalidCastException, and null turns the handler into a no-op.
		_command = (IMvxCommand)value;
	}

	protected override void Dispose(bool isDisposing)
	{
		if (isDisposing)
		{
			// Unsubscribing on dispose stops later focus changes from reaching a disposed binding.
			_editText.FocusChange -= editTextOnFocusChange;
		}
		base.Dispose(isDisposing);
	}

	public override Type TargetType
	{
		get { return typeof(IMvxCommand); }
	}

	protected override void SetValueImpl(object target, object value)
	{
		//does nothing
	}

	public override MvxBindingMode DefaultMode
	{
		get
		{
			return MvxBindingMode.OneWay;
		}
	}
}

/// <summary>
/// Works like the focus binding, but for floating action button clicks, and runs the command with
/// no parameter.
/// </summary>
public class ClickEventBinding : MvxAndroidTargetBinding
{
	private readonly Android.Support.Design.Widget.FloatingActionButton _btn;
	private IMvxCommand _command;

	public ClickEventBinding(Android.Support.Design.Widget.FloatingActionButton btn) : base(btn)
	{
		_btn = btn;
		btn.Click += floatingActionButtonClicked;
	}

	void floatingActionButtonClicked(object sender, EventArgs e)
	{
		if (_command != null)
		{
			_command.Execute();
		}
	}

	public override void SetValue(object value)
	{
		_command = (IMvxCommand)value;
	}

	protected override void Dispose(bool isDisposing)
	{
		if (isDisposing)
		{
			_btn.Click -= floatingActionButtonClicked;
		}
		base.Dispose(isDisposing);
	}

	public override Type TargetType
	{
		get { return typeof(IMvxCommand); }
	}

	protected override void SetValueImpl(object target, object value)
	{
		//does nothing
	}

	public override MvxBindingMode DefaultMode
	{
		get
		{
			return MvxBindingMode.OneWay;
		}
	}
}
}
