// The Android host's part of the start: creates the application, starts the launcher activity, then hands each
// line of standard input to the stand-in views as a person's input. The machinery is in stubs/Android.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Bluetooth;
using Android.Views;
using Android.Widget;

namespace OnTrack.Host
{
	static class Program
	{
		static void Main()
		{
			AndroidHost.ResourceClass = typeof(OnTrack.Droid.Resource);
			AndroidHost.ResourceDirectory = typeof(Program).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().First(a => a.Key == "ResourceDirectory").Value;
			AndroidHost.Start(typeof(OnTrack.Droid.MainApplication));
			AndroidHost.StartLauncher(typeof(OnTrack.Droid.MainApplication).Assembly);
			string line;
			while ((line = Console.ReadLine()) != null)
			{
				var words = line.Trim().Split(' ', 3);
				try
				{
					switch (words[0])
					{
						case "tap": AndroidHost.RunOnUiThread(() => Tap(line.Trim().Substring(4))); break;
						case "enter": AndroidHost.RunOnUiThread(() => AndroidHost.Enter((TextView)Find(words[1]))); break;
						case "type": AndroidHost.RunOnUiThread(() => ((TextView)Find(words[1])).Type(words.Length > 2 ? words[2] : "")); break;
						case "back": AndroidHost.RunOnUiThread(Back); break;
						case "show": Show(); break;
						case "scan": Scan(line.Trim().Substring(4).Trim()); break;
						case "position": Position(line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries)); break;
						case "bluetooth": AndroidHost.RunOnUiThread(() => _ = words[1] == "on" ? BluetoothAdapter.DefaultAdapter.Enable() : BluetoothAdapter.DefaultAdapter.Disable()); break;
						case "": break;
						default: Console.WriteLine("commands: tap <id or text> | type <id> <text> | enter <id> | back | show | scan <code> | position <latitude> <longitude> [accuracy m] | bluetooth on|off"); break;
					}
				}
				catch (Exception e) { Console.WriteLine("host: " + e.Message); }
			}
		}

		// What a person can touch: the dialog on top, which is modal, else the current activity.
		static View[] Screens() => AndroidHost.Dialogs.Reverse().Select(d => d.Window.DecorView)
			.Append(AndroidHost.CurrentActivity?.Window.DecorView).Where(v => v != null).Take(1).ToArray();

		// The shown view with that id, else the shown view showing that text (a row of a list, a field's hint).
		static View Find(string name, bool required = true)
		{
			var id = AndroidHost.GetIdentifier(name, "id");
			var covered = Covered();
			return Screens().SelectMany(s => s.Descendants()).Where(v => v.IsShown && !covered.Contains(v))
				.OrderBy(v => v.Id == id && id != 0 ? 0 : 1).FirstOrDefault(v => (v.Id == id && id != 0) || Shows(v) == name)
				?? (required ? throw new ArgumentException("no view shown with id or text " + name) : null);
		}

		// The views of a screen that a later screen in the same container covers (screens are added on top of each other).
		static HashSet<View> Covered()
		{
			var fragments = (AndroidHost.CurrentActivity as Android.Support.V4.App.FragmentActivity)?.SupportFragmentManager.Fragments
				.Where(f => f.IsAdded && f.Id != 0 && f.View != null).ToList() ?? new List<Android.Support.V4.App.Fragment>();
			return fragments.Where((f, i) => fragments.Skip(i + 1).Any(g => g.Id == f.Id)).SelectMany(f => f.View.Descendants()).ToHashSet();
		}

		// A shown view, else an item of the toolbar's options menu; with no dialog shown, a menu item's id or number goes before
		// a view that only shows that text (a tab's counter "0").
		static void Tap(string name)
		{
			var view = Find(name, false);
			var item = AndroidHost.Dialogs.Any() || (view != null && view.Id != 0 && view.Id == AndroidHost.GetIdentifier(name, "id")) ? null
				: AndroidHost.OptionsItemWithId(AndroidHost.CurrentActivity, name);
			if (view != null && item == null) AndroidHost.Tap(view);
			else if (AndroidHost.Dialogs.Any()) throw new ArgumentException("no view shown on the dialog with id or text " + name);
			else AndroidHost.SelectOptionsItem(AndroidHost.CurrentActivity, name);
		}

		static void Back()
		{
			var dialog = AndroidHost.Dialogs.LastOrDefault();
			if (dialog != null)
			{
				dialog.DispatchKey(Keycode.Back, new KeyEvent(KeyEventActions.Up, Keycode.Back));
			}
			else
			{
				AndroidHost.CurrentActivity?.OnBackPressed();
			}
		}

		static void Show()
		{
			var activity = AndroidHost.CurrentActivity;
			Console.WriteLine("activity " + activity?.GetType().Name);
			if (activity is Android.Support.V4.App.FragmentActivity fa)
				foreach (var f in fa.SupportFragmentManager.Fragments.Where(f => f.IsAdded))
					Console.WriteLine("fragment " + f.GetType().Name);
			foreach (var dialog in AndroidHost.Dialogs.Reverse().Where(d => d.Window.DecorView != null))
			{
				Console.WriteLine("dialog " + dialog.Title);
				Views(dialog.Window.DecorView);
			}
			Views(activity?.Window.DecorView);
			foreach (var item in AndroidHost.OptionsItems(activity))
				Console.WriteLine($"  menu {AndroidHost.GetResourceName(item.ItemId) ?? item.ItemId.ToString()} {item.Title}");
		}

		static void Views(View screen)
		{
			foreach (var view in screen?.Descendants().Where(v => v.Id > 0 || !string.IsNullOrEmpty(Shows(v))) ?? Enumerable.Empty<View>())
				Console.WriteLine($"  {AndroidHost.GetResourceName(view.Id) ?? "-"} {view.Visibility} {Shows(view)}");
		}

		// A code held in front of the camera: its decoder reads it, as a Code 128 barcode, on its own thread as on the phone.
		static void Scan(string code)
		{
			if (Com.Codecorp.CortexDecoderLibrary.CortexDecoderLibrary.Current?.Present(code, Com.Codecorp.CortexDecoderLibrary.Symbologies.SymbologyType.Code128) != true)
				Console.WriteLine("host: the camera is not decoding");
		}

		// The phone's position (a GPS fix, accuracy 5 m unless given), e.g. "position 51.5072 -0.1276".
		static void Position(string[] words) => Android.Gms.Location.LocationServices.SetPosition(double.Parse(words[1], CultureInfo.InvariantCulture),
			double.Parse(words[2], CultureInfo.InvariantCulture), words.Length > 3 ? float.Parse(words[3], CultureInfo.InvariantCulture) : 5);

		// A field's text, else its hint.
		static string Shows(View view) => view is TextView t ? (string.IsNullOrEmpty(t.Text) ? t.Hint : t.Text) : null;
	}
}
