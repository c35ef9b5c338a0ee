// Stand-in for Mono.Android's Android.Views.InputMethods (the soft keyboard). Plain stand-in: it keeps whether
// the keyboard is shown.
using System;
using Android.OS;
using Android.Views;

namespace Android.Views.InputMethods
{
	[Flags]
	public enum ImeAction { ImeNull = 0, Unspecified = 0, None = 1, Go = 2, Search = 3, Send = 4, Next = 5, Done = 6, Previous = 7, ImeMaskAction = 255, ImeFlagNoExtractUi = 268435456 }

	[Flags]
	public enum HideSoftInputFlags { None = 0, ImplicitOnly = 1, NotAlways = 2 }

	[Flags]
	public enum ShowFlags { Implicit = 1, Forced = 2 }

	[Flags]
	public enum ShowSoftInputFlags { None = 0, Implicit = 1, Forced = 2 }

	public class InputMethodManager : Java.Lang.Object
	{
		public bool IsKeyboardShown { get; private set; }
		/// <summary>
		/// Always true, where Android reports whether a view is the active input target.
		/// </summary>
		public bool IsActive => true;
		public bool IsAcceptingText => IsKeyboardShown;
		public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags) { IsKeyboardShown = false; return true; }
		public bool HideSoftInputFromWindow(IBinder windowToken, int flags) { IsKeyboardShown = false; return true; }
		public bool ShowSoftInput(View view, ShowFlags flags) { IsKeyboardShown = true; return true; }
		public bool ShowSoftInput(View view, ShowSoftInputFlags flags) { IsKeyboardShown = true; return true; }
		/// <summary>
		/// Flips the shown flag and ignores both flag sets.
		/// </summary>
		public void ToggleSoftInput(ShowFlags showFlags, HideSoftInputFlags hideFlags) { IsKeyboardShown = !IsKeyboardShown; }
		public void ToggleSoftInputFromWindow(IBinder windowToken, ShowFlags showFlags, HideSoftInputFlags hideFlags) { IsKeyboardShown = !IsKeyboardShown; }

		static InputMethodManager()
		{
		}

		internal static readonly InputMethodManager Instance = new InputMethodManager();
	}
}
