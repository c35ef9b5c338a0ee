using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Views;
using Android.Widget;

namespace OnTrack.Tests.Start
{
    /// <summary>
    /// A person's hand on the Phone, as host/ takes a try's lines: a view is found by its id or the text (or hint) it shows, in the
    /// dialogs on top first, then the current activity, the screen on top first; each step runs on the UI thread.
    /// </summary>
    static class Person
    {
        public static View Find(string name, bool required = true) => AndroidHost.RunNow(() =>
        {
            var id = AndroidHost.GetIdentifier(name, "id");
            var screens = AndroidHost.Dialogs.Reverse().Select(d => d.Window.DecorView).Append(AndroidHost.CurrentActivity?.Window.DecorView).Where(v => v != null);
            return screens.SelectMany(s => s.Descendants()).Where(v => v.IsShown)
                .OrderBy(v => v.Id == id && id != 0 ? 0 : 1).ThenBy(Covered).FirstOrDefault(v => (v.Id == id && id != 0) || Shows(v) == name);
        }) ?? (required ? throw new ArgumentException("no view shown with id or text " + name) : null);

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

        /// <summary>Polls until the condition holds, at most twenty seconds.</summary>
        public static async Task<bool> Until(Func<bool> condition)
        {
            for (var i = 0; i < 400; i++)
            {
                if (condition())
                    return true;
                await Task.Delay(50);
            }
            return condition();
        }

        public static Task<bool> Sees(string name) => Until(() => Find(name, false) != null);

        static int Covered(View view)
        {
            int covered = 0;
            for (var child = view; child.Parent is ViewGroup parent; child = parent)
                if (parent is FrameLayout)
                    covered += parent.ChildCount - 1 - parent.IndexOfChild(child);
            return covered;
        }

        static string Shows(View view) => view is TextView t ? (string.IsNullOrEmpty(t.Text) ? t.Hint : t.Text) : null;
    }
}
