// The Android host's part of the start: creates the application, starts the launcher activity, then hands each
// line of standard input to the stand-in views as a person's input. The machinery is in stubs/Android.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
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
				var named = Named(line.Trim().Substring(words[0].Length));
				try
				{
					switch (words[0])
					{
						case "tap": AndroidHost.RunOnUiThread(() => Tap(named.rest == "" ? named.name : line.Trim().Substring(4))); break;
						case "enter": AndroidHost.RunOnUiThread(() => AndroidHost.Enter((TextView)Find(named.name))); break;
						case "type": AndroidHost.RunOnUiThread(() => ((TextView)Find(named.name)).Type(named.rest)); break;
						case "back": AndroidHost.RunOnUiThread(Back); break;
						case "show": Show(); break;
						case "date": AndroidHost.RunOnUiThread(() => PickDate(words[1])); break;
						case "notification": AndroidHost.RunOnUiThread(() => TapNotification(line.Trim().Substring(13))); break;
						case "scan": Scan(line.Trim().Substring(4).Trim()); break;
						case "position": Position(line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries)); break;
						case "bluetooth": AndroidHost.RunOnUiThread(() => _ = words[1] == "on" ? BluetoothAdapter.DefaultAdapter.Enable() : BluetoothAdapter.DefaultAdapter.Disable()); break;
						case "network": AndroidHost.RunOnUiThread(() => Android.Net.ConnectivityManager.Phone.Switch(words[1] == "on")); break;
						case "": break;
						default: Console.WriteLine("commands: tap <view> | type <view> <text> | enter <view> | back | show | date <yyyy-mm-dd> | notification <id or text> [action] | scan <code> | position <latitude> <longitude> [accuracy m] | bluetooth on|off | network on|off (a view: id, text or hint, \"several words\", view#n, view>n)"); break;
					}
				}
				catch (Exception e) { Console.WriteLine("host: " + e.Message); }
			}
		}

		// What a person can touch: the dialog on top, which is modal, else the current activity.
		static View[] Screens() => AndroidHost.Dialogs.Reverse().Select(d => d.Window.DecorView)
			.Append(AndroidHost.CurrentActivity?.Window.DecorView).Where(v => v != null).Take(1).ToArray();

		// The shown view with that id, else the shown view showing that text (a field before a label; a row of a list, a field's
		// hint); NAME#n is the n-th of the shown views so named, NAME>n the n-th view with a click listener in the list row (or
		// form row) that holds NAME (a row's own button).
		static View Find(string name, bool required = true)
		{
			var part = Regex.Match(name, @"^(.+)([#>])(\d+)$");
			var nth = part.Success ? int.Parse(part.Groups[3].Value) - 1 : 0;
			if (part.Success && part.Groups[2].Value == ">") return InRow(Find(part.Groups[1].Value, required), nth, required);
			if (part.Success) name = part.Groups[1].Value;
			var id = AndroidHost.GetIdentifier(name, "id");
			var covered = Covered();
			return Screens().SelectMany(s => s.Descendants()).Where(v => v.IsShown && !covered.Contains(v))
				.OrderBy(v => v.Id == id && id != 0 ? 0 : 1).ThenBy(v => v is EditText ? 0 : 1).Where(v => (v.Id == id && id != 0) || Shows(v) == name).ElementAtOrDefault(nth)
				?? (required ? throw new ArgumentException("no view shown with id or text " + name) : null);
		}

		static View InRow(View view, int nth, bool required)
		{
			var row = view;
			while (row != null && !(row.Parent is AdapterView)) row = row.Parent as View;
			// not in a list: a form's row, the nearest view around NAME that takes a tap
			for (var up = view; row == null && up != null; up = up.Parent as View) if (up.HasOnClickListeners) row = up;
			return row?.Descendants().Where(v => v.IsShown && v.HasOnClickListeners).ElementAtOrDefault(nth)
				?? (required ? throw new ArgumentException("no such button in the list row of " + Shows(view)) : null);
		}

		// A view's name and what follows it: its first word, or a name of several words in quotes ("Service vendor").
		static (string name, string rest) Named(string text)
		{
			var quoted = Regex.Match(text.Trim(), "^\"([^\"]*)\"(\\S*)\\s*(.*)$");
			if (quoted.Success) return (quoted.Groups[1].Value + quoted.Groups[2].Value, quoted.Groups[3].Value);
			var words = text.Trim().Split(' ', 2);
			return (words[0], words.Length > 1 ? words[1] : "");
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

		// The date picker shown turns to that day, one it offers; its OK then hands it on, e.g. "date 2026-03-31".
		static void PickDate(string day)
		{
			var picker = (AndroidHost.Dialogs.LastOrDefault() as DatePickerDialog)?.DatePicker ?? throw new ArgumentException("no date picker shown");
			var date = DateTime.ParseExact(day, "yyyy-MM-dd", CultureInfo.InvariantCulture);
			if ((picker.MinDate != 0 && date < picker.MinDateTime.Date) || (picker.MaxDate != 0 && date > DateTimeOffset.FromUnixTimeMilliseconds(picker.MaxDate).DateTime.Date))
				throw new ArgumentException("the date picker does not offer " + day);
			picker.UpdateDate(date.Year, date.Month - 1, date.Day);
		}

		// A tap on a shown notification (its id, title or text) sends its content intent, a tap on its button ("104 Logout") the
		// button's; a notification that cancels itself on a tap goes.
		static void TapNotification(string name)
		{
			var manager = (NotificationManager)AndroidHost.Application.GetSystemService(Android.Content.Context.NotificationService);
			var words = name.Split(' ', 2);
			var shown = manager.Posted.FirstOrDefault(p => p.Key.ToString() == name || p.Value.ContentTitle == name || p.Value.ContentText == name);
			var intent = shown.Value?.ContentIntent;
			if (shown.Value == null)
			{
				shown = manager.Posted.FirstOrDefault(p => p.Key.ToString() == words[0]);
				intent = shown.Value?.Actions.FirstOrDefault(a => words.Length > 1 && a.Title == words[1])?.ActionIntent
					?? throw new ArgumentException("no notification shown with id or text " + name);
			}
			if (shown.Value.Flags.HasFlag(NotificationFlags.AutoCancel)) manager.Cancel(shown.Key);
			intent?.Send();
		}

		// The phone's position (a GPS fix, accuracy 5 m unless given), e.g. "position 51.5072 -0.1276".
		static void Position(string[] words) => Android.Gms.Location.LocationServices.SetPosition(double.Parse(words[1], CultureInfo.InvariantCulture),
			double.Parse(words[2], CultureInfo.InvariantCulture), words.Length > 3 ? float.Parse(words[3], CultureInfo.InvariantCulture) : 5);

		// A field's text, else its hint; a web view's page.
		static string Shows(View view) => view is TextView t ? (string.IsNullOrEmpty(t.Text) ? t.Hint : t.Text) : (view as Android.Webkit.WebView)?.Data;
	}
}
