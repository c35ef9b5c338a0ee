/*
 * Login activity that hosts a few fragment screens in its container, routes NFC tag scans to
 * itself while in the foreground, and closes the task after a back press when a logout flag is
 * set. OnCreate starts the MvvmCross app start, sets the layout and a hidden toolbar, and wires
 * the password field's Done key to the login command. It then registers with ICustomPresenter and
 * listens for back-stack changes. Show maps a view model type to a fragment through
 * GetSectionForViewModelType, or pops the back stack when the request carries a pop parameter.
 */
using Acr.MvvmCross.Plugins.Network.Droid;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using MvvmCross.Core.ViewModels;
using MvvmCross.Droid.Support.V4;
using MvvmCross.Droid.Support.V7.AppCompat;
using MvvmCross.Droid.Views;
using MvvmCross.Platform;
using OnTrack.Droid.SidemenuToggle;
using OnTrack.Droid.Utility;
using OnTrack.Droid.Widgets;
using OnTrack.Utility;
using OnTrack.ViewModel;
using OnTrack.ViewModel.Common;
using System;
using System.Linq;
using Acr.UserDialogs;
using Android.App;
using Android.Content.PM;
using OnTrack.Droid.Views;
using Android.Nfc;
using static Android.App.PendingIntent;
using Android.OS;
using FragmentManager = Android.Support.V4.App.FragmentManager;

namespace OnTrack.Droid.Views
{
	/// <summary>
	/// NoHistory keeps this activity off the back stack once the user leaves it, and SingleTop
	/// delivers a new intent to a running top instance instead of creating another.
	/// </summary>
	[Activity(Theme = "@style/AppThemeNoTitle", LaunchMode = LaunchMode.SingleTop, NoHistory = true, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden, ScreenOrientation = ScreenOrientation.Portrait)]
	public class LoginView : MvxAppCompatActivity, IFragmentHost, FragmentManager.IOnBackStackChangedListener
	{
		public Android.Support.V7.Widget.Toolbar toolbar { get; set; }
		private EditText PasswordEdit;

		/// <summary>
		/// Set on each OnCreate and never reset in this class, so it refers to the most recently
		/// created LoginView.
		/// </summary>
		public static Activity topActivity;
		public NfcAdapter _nfcAdapter;

		public static Activity getTopActivity()
		{
			return topActivity;
		}

		public Android.Support.Design.Widget.CoordinatorLayout getTopLayout()
		{
			// Always returns null, so callers get no coordinator layout from this host.
			return null;
		}

		protected override void OnCreate(Bundle bundle)
		{

			// Acr UserDialogs is initialised with this activity before anything below can raise a
			// dialog.
			UserDialogs.Init(this);
			base.OnCreate(bundle);
			// gets around the possibility of a full re-start when move back to the app from another app when 
			// previous app was started from this app - not interfering with notification starts
			// https://forums.xamarin.com/discussion/70192/app-starting-completely-new-with-mvvmcross
			// https://github.com/MvvmCross/MvvmCross/issues/2028
			Mvx.Resolve<IMvxAppStart>().Start();

			SetContentView(Resource.Layout.LoginView);
			topActivity = this;
			toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);

			SetSupportActionBar(toolbar);
			// The toolbar is registered as the action bar but kept hidden; OnBackStackChanged
			// hides it again whenever the container empties.
			SupportActionBar.Hide();

			InitUi();
			RegisterForDetailsRequests();
			// Makes OnBackStackChanged run after every back-stack change.
			SupportFragmentManager.AddOnBackStackChangedListener(this);
		}

		protected override void OnResume()
		{
			base.OnResume();
			App.AppInForeground = true;
			((LoginViewModel)ViewModel).ProcessSnakbarMessage();
			// The adapter is fetched only when the NFC permission is granted; otherwise
			// _nfcAdapter keeps its previous value, possibly null, and foreground dispatch below
			// is skipped.
			if (Android.App.Application.Context.PackageManager.CheckPermission(Android.Manifest.Permission.Nfc, Android.App.Application.Context.PackageName) == Android.Content.PM.Permission.Granted)
			{
				_nfcAdapter = Android.Nfc.NfcAdapter.GetDefaultAdapter(this);
			}

			var tagDetected = new IntentFilter(Android.Nfc.NfcAdapter.ActionTagDiscovered);
			var filters = new[] { tagDetected };

			// SingleTop with ClearTop brings a discovered tag back to the existing instance rather
			// than starting a fresh copy of the activity.
			var flags = Android.Content.ActivityFlags.SingleTop | ActivityFlags.ClearTop;
			var intent = new Intent(this, GetType()).AddFlags(flags);
			// UpdateCurrent creates the pending intent when none exists yet, or reuses and
			// updates the existing one, so EnableForegroundDispatch always receives an intent.
			var refreshedIntent = PendingIntent.GetActivity(this, 0, intent, PendingIntentFlags.UpdateCurrent);

			if (_nfcAdapter != null)
			{
				// Foreground dispatch gives this activity first claim on discovered tags while it
				// is resumed.
				_nfcAdapter.EnableForegroundDispatch(this, refreshedIntent, filters, null);
			}
		}

		protected override void OnPause()
		{
			base.OnPause();
			((LoginViewModel)ViewModel).SaveEmployeeDetails();
		}

		private void InitUi()
		{
			PasswordEdit =  FindViewById<EditText>(Resource.Id.password_edit_text);
			PasswordEdit.Hint = AppResources.password;
			FindViewById<EditText>(Resource.Id.username_edit_text).Hint = AppResources.username;
			FindViewById<CiHeaderTextView>(Resource.Id.txtVersion).SetTextColor(Color.ParseColor(OTColors.VER_TEXT_COLOR));
			// Pressing Done on the password keyboard hides the keyboard first, then runs the view
			// model's login command.
			PasswordEdit.EditorAction += (sender, e) =>
			{
				if (e.ActionId == Android.Views.InputMethods.ImeAction.Done)
				{
					HideKeybord();
					((LoginViewModel)ViewModel).LoginCommand.Execute();
				}
			};
		}

		private void RegisterForDetailsRequests()
		{
			var mrequestpresenter = Mvx.Resolve<ICustomPresenter>();
			mrequestpresenter.Register(this);
		}

		#region IMvxFragmentHost

		bool IFragmentHost.Show(MvxViewModelRequest request)
		{
			// A request whose parameters contain a pop key closes the top fragment instead of
			// showing one. Its view model is disposed first, then the back stack is popped, and
			// any exception turns into a false result.
			if (request.ParameterValues != null && request.ParameterValues.ContainsKey("pop"))
			{
				try
				{
					DisposeTopFragment();
					SupportFragmentManager.PopBackStack();
					return true;
				}
				catch (Exception ex)
				{
					return false;
				}
			}
			else // Show fragment
			{
				MvxFragment mFragment = null;
				// View model types not listed map to ViewSection.None, fall through the default
				// case and leave mFragment null.
				var fragmentIdentifier = GetSectionForViewModelType(request.ViewModelType);

				switch (fragmentIdentifier)
				{

					case ViewSection.Legal:
						mFragment = new LegalView();
						break;
					case ViewSection.LicenceView:
						mFragment = new LicenceWebView();
						break;
					case ViewSection.DeveloperOptions:
						mFragment = new APIRedirectionView();
						break;
					case ViewSection.SystemUpgradeView:
					   mFragment = new SystemUpgradeView();
						break;
					case ViewSection.MigrationSuccessView:
						mFragment = new MigrationSuccessView();
						break;
					default:
						break;
				}

				// return true if fragment is null to avoid uncaughtexception due to failure 
				if (mFragment == null)
				{
					return true;
				}
				// Its correct to show fragment
				var viewModel = Mvx.Resolve<IMvxViewModelLoader>().LoadViewModel(request, null);

				var transaction = SupportFragmentManager.BeginTransaction();
				// The view model is set before commit, so the fragment already has it when its
				// view is created.
				mFragment.ViewModel = viewModel;
				// Add stacks the new fragment over any fragment already in the container. The
				// class name serves as both the fragment tag and the back-stack entry name.
				transaction.Add(Resource.Id.container, mFragment, mFragment.GetType().Name);
				transaction.AddToBackStack(mFragment.GetType().Name);
				// Lets the commit go through even after the activity has saved its state,
				// accepting that the transaction is lost if that state is later restored.
				transaction.CommitAllowingStateLoss();
				return true;
			}
		}
		#endregion

		/// <summary>
		/// Close and ChangePresentation do nothing on this host.
		/// </summary>
		void IFragmentHost.Close(IMvxViewModel viewModel)
		{

		}

		void IFragmentHost.ChangePresentation(MvxPresentationHint hint)
		{

		}

		/// <summary>
		/// add more custom fragment logic
		/// </summary>
		private void DisposeTopFragment()
		{
			if (SupportFragmentManager != null)
			{
				var currFragment = GetTopFragment();
				if (currFragment != null)
				{
					// check what is the instance type of this first

					// if it is base fragment and if it is not homeview then call its destroy so as to avoid memory leak issues
					if (currFragment is BaseFragment
						&& !(currFragment is HomeView)
						&& currFragment.ViewModel != null)
					{
						(currFragment.ViewModel as BaseViewModel).Dispose();
					}
				}
			}

		}

		#region OnBackStackChangedListener to take care of Screen Reader navigation requirements
		public MvxFragment GetTopFragment()
		{
			// Returns null when the container is empty or holds a fragment that is not an
			// MvxFragment.
			return SupportFragmentManager.FindFragmentById(Resource.Id.container) as MvxFragment;
		}


		void FragmentManager.IOnBackStackChangedListener.OnBackStackChanged()
		{
				// Once the last fragment leaves the container, the toolbar is hidden again and the
				// login form shows without an action bar.
				if (SupportFragmentManager.FindFragmentById(Resource.Id.container) == null)
				{
					SupportActionBar.Hide();
				}			
		}
		#endregion

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			// While a fragment is shown, any menu item, including the up arrow, acts as back and
			// pops it; the base handler still runs afterwards.
			if (SupportFragmentManager.FindFragmentById(Resource.Id.container) != null)			   
			{
				base.OnBackPressed();
			}
			return base.OnOptionsItemSelected(item);
		}

		/// <summary>
		/// Uses exact type matches only, so a subclass of one of these view models returns
		/// ViewSection.None.
		/// </summary>
		public ViewSection GetSectionForViewModelType(Type type)
		{
			if (type == typeof(LegalViewModel))
			{
				return ViewSection.Legal;
			}
			else if (type == typeof(LicenceWebViewModel))
			{
				return ViewSection.LicenceView;
			}
			else if (type == typeof(APIRedirectionViewModel))
			{
				return ViewSection.DeveloperOptions;
			}
			else if (type == typeof(SystemUpgradeViewModel))
			{
				return ViewSection.SystemUpgradeView;
			}
			else if (type == typeof(MigrationSuccessViewModel))
			{
				return ViewSection.MigrationSuccessView;
			}
			else
			{
				return ViewSection.None;
			}
			
		}

		private void HideKeybord()
		{
			View view = this.CurrentFocus;
			if (view != null)
			{
				InputMethodManager imm = ((InputMethodManager)GetSystemService(Context.InputMethodService));
				imm.HideSoftInputFromWindow(view.WindowToken, 0);
			}
		}

		private void ShowKeyboard()
		{
			View view = this.CurrentFocus;
			if (view != null)
			{
				InputMethodManager imm = ((InputMethodManager)GetSystemService(Context.InputMethodService));
				imm.ShowSoftInput(view, ShowFlags.Implicit);
			}
		}
		public override void OnBackPressed()
		{
			base.OnBackPressed();
			// After normal back handling, a set Logout_Noti_Btn_Click preference is cleared and
			// FinishAffinity closes this activity and those below it in the task.
			if (Mvx.Resolve<IUserPreferences>().GetBool("Logout_Noti_Btn_Click"))
			{
				Mvx.Resolve<IUserPreferences>().SetBool("Logout_Noti_Btn_Click", false);
				FinishAffinity();
			}
		}

	}
}
