using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Views;
using Android.Widget;

namespace OnTrack.Tests.Start
{
    /// <summary>
    /// A person's hand on the Phone, as host/ takes a try's lines: a view is found by its id or the text (or hint) it shows, in the
    /// dialogs on top first, then the current activity, whose screens covered by a later one take no input; each step runs on the
    /// UI thread.
    /// </summary>
    static class Person
    {
        public static View Find(string name, bool required = true) => AndroidHost.RunNow(() =>
        {
            var id = AndroidHost.GetIdentifier(name, "id");
            var screens = AndroidHost.Dialogs.Reverse().Select(d => d.Window.DecorView).Append(AndroidHost.CurrentActivity?.Window.DecorView).Where(v => v != null);
            var covered = Covered();
            return screens.SelectMany(s => s.Descendants()).Where(v => v.IsShown && !covered.Contains(v))
                .OrderBy(v => v.Id == id && id != 0 ? 0 : 1).FirstOrDefault(v => (v.Id == id && id != 0) || Shows(v) == name);
        }) ?? (required ? throw new ArgumentException("no view shown with id or text " + name) : null);

        /// <summary>The views of a screen that a later screen in the same container covers.</summary>
        static HashSet<View> Covered()
        {
            var fragments = (AndroidHost.CurrentActivity as Android.Support.V4.App.FragmentActivity)?.SupportFragmentManager.Fragments
                .Where(f => f.IsAdded && f.Id != 0 && f.View != null).ToList() ?? new List<Android.Support.V4.App.Fragment>();
            return fragments.Where((f, i) => fragments.Skip(i + 1).Any(g => g.Id == f.Id)).SelectMany(f => f.View.Descendants()).ToHashSet();
        }

        /// <summary>A shown view (once it shows, as a person waits for it), else an item of the toolbar's options menu.</summary>
        public static void Tap(string name)
        {
            Until(() => Find(name, false) != null || AndroidHost.RunNow(() => AndroidHost.OptionsItems(AndroidHost.CurrentActivity)
                .Any(i => i.ItemId.ToString() == name || i.Title == name))).Wait();
            var view = Find(name, false);
            AndroidHost.RunNow(() => { if (view != null) AndroidHost.Tap(view); else AndroidHost.SelectOptionsItem(AndroidHost.CurrentActivity, name); return 0; });
        }

        public static void Type(string name, string text) => AndroidHost.RunNow(() => { ((TextView)Find(name)).Type(text); return 0; });

        public static void Enter(string name) => AndroidHost.RunNow(() => { AndroidHost.Enter((TextView)Find(name)); return 0; });

        /// <summary>A code held in front of the phone's camera while the camera screen decodes.</summary>
        public static void Scan(string code) => global::Com.Codecorp.CortexDecoderLibrary.CortexDecoderLibrary.Current.Present(code, global::Com.Codecorp.CortexDecoderLibrary.Symbologies.SymbologyType.Code128);

        /// <summary>Polls until the condition holds, at most twenty seconds unless told; the app makes its views and rows on threads
        /// of its own, so one not made yet does not hold yet.</summary>
        public static async Task<bool> Until(Func<bool> condition, int seconds = 20)
        {
            Func<bool> holds = () => { try { return condition(); } catch (Exception) { return false; } };
            for (var i = 0; i < seconds * 20; i++)
            {
                if (holds())
                    return true;
                await Task.Delay(50);
            }
            return holds();
        }

        public static Task<bool> Sees(string name) => Until(() => Find(name, false) != null);

        static string Shows(View view) => view is TextView t ? (string.IsNullOrEmpty(t.Text) ? t.Hint : t.Text) : null;
    }
}
