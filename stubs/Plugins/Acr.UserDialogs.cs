// Stands in for Acr.UserDialogs (namespace Acr.UserDialogs): a plain stand-in of the phone's dialogs. Alerts and action
// sheets are the phone's AlertDialogs on the top activity (the host lists them and a tap answers them); toasts and
// loading are written to the console.
namespace Acr.UserDialogs
{
    public interface IUserDialogs
    {
        void Alert(string message, string title = null, string okText = null);

        System.IDisposable Toast(ToastConfig config);

        System.IDisposable Toast(string title, System.TimeSpan? dismissTimer = null);

        System.IDisposable ActionSheet(ActionSheetConfig config);

        void ShowLoading(string title = null);

        void HideLoading();
    }

    public class ToastAction
    {
        public string Text { get; set; }
        public System.Action Action { get; set; }

        public ToastAction SetText(string text)
        {
            Text = text;
            return this;
        }

        public ToastAction SetAction(System.Action action)
        {
            Action = action;
            return this;
        }
    }

    public class ToastConfig
    {
        public static System.Drawing.Color? DefaultActionTextColor { get; set; }
        public static System.Drawing.Color? DefaultBackgroundColor { get; set; }
        public static System.Drawing.Color? DefaultMessageTextColor { get; set; }

        public ToastConfig(string message)
        {
            Message = message;
        }

        public string Message { get; set; }
        public System.TimeSpan Duration { get; set; } = System.TimeSpan.FromSeconds(3);
        public ToastAction Action { get; set; }

        public ToastConfig SetDuration(int millis)
        {
            Duration = System.TimeSpan.FromMilliseconds(millis);
            return this;
        }

        public ToastConfig SetAction(System.Action<ToastAction> configure)
        {
            Action = new ToastAction();
            configure?.Invoke(Action);
            return this;
        }
    }

    public class ActionSheetOption
    {
        public ActionSheetOption(string text, System.Action action = null, Splat.IBitmap image = null)
        {
            Text = text;
            Action = action;
            ItemIcon = image;
        }

        public string Text { get; set; }
        public System.Action Action { get; set; }
        public Splat.IBitmap ItemIcon { get; set; }
    }

    public class ActionSheetConfig
    {
        public string Title { get; set; }
        public System.Collections.Generic.IList<ActionSheetOption> Options { get; } = new System.Collections.Generic.List<ActionSheetOption>();

        public ActionSheetConfig SetTitle(string title)
        {
            Title = title;
            return this;
        }

        public ActionSheetConfig Add(string text, System.Action action = null, Splat.IBitmap image = null)
        {
            Options.Add(new ActionSheetOption(text, action, image));
            return this;
        }
    }

    public static class UserDialogs
    {
        /// <summary>
        /// Instance is the console dialogs from the start, and Init leaves both Instance and the
        /// activity untouched. In Acr.UserDialogs on Android, Init sets up the dialogs that
        /// Instance returns, and Instance throws until Init has run.
        /// </summary>
        public static IUserDialogs Instance { get; set; } = new ConsoleUserDialogs();

        // Added for part 007: the activity hands itself to the dialogs on start; the console dialogs need nothing of it.
        public static void Init(Android.App.Activity activity)
        {
        }
    }

    public class ConsoleUserDialogs : IUserDialogs
    {
        /// <summary>The toast on screen (its action, if any, can be tapped by the host).</summary>
        public ToastConfig CurrentToast { get; private set; }

        public bool IsLoading { get; private set; }

        public void Alert(string message, string title = null, string okText = null)
        {
            Show(new Android.App.AlertDialog.Builder(Android.App.AndroidHost.CurrentActivity).SetTitle(title).SetMessage(message).SetPositiveButton(okText ?? "Ok", null));
        }

        public System.IDisposable Toast(ToastConfig config)
        {
            // The toast stays in CurrentToast until its handle is disposed or another toast
            // replaces it. Nothing here ends it once Duration has passed, unlike Acr.UserDialogs,
            // whose toast hides itself when the duration runs out.
            CurrentToast = config;
            System.Console.WriteLine("[toast] " + config.Message + (config.Action != null ? " [" + config.Action.Text + "]" : ""));
            return new Dismiss(() => { if (CurrentToast == config) CurrentToast = null; });
        }

        public System.IDisposable Toast(string title, System.TimeSpan? dismissTimer = null)
        {
            var config = new ToastConfig(title);
            if (dismissTimer != null)
            {
                config.Duration = dismissTimer.Value;
            }
            return Toast(config);
        }

        /// <summary>The options are the dialog's choices: a tap on one runs its Action.</summary>
        public System.IDisposable ActionSheet(ActionSheetConfig config)
        {
            var options = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(config.Options, o => o.Text));
            var dialog = Show(new Android.App.AlertDialog.Builder(Android.App.AndroidHost.CurrentActivity).SetTitle(config.Title)
                .SetItems(options, (sender, args) => config.Options[args.Which].Action?.Invoke()));
            return new Dismiss(() => Android.App.AndroidHost.RunOnUiThread(dialog.Dismiss));
        }

        static Android.App.AlertDialog Show(Android.App.AlertDialog.Builder builder)
        {
            var dialog = builder.Create();
            Android.App.AndroidHost.RunOnUiThread(dialog.Show);
            return dialog;
        }

        public void ShowLoading(string title = null)
        {
            // Loading is only a flag and a console line here, and HideLoading only clears the
            // flag. Acr.UserDialogs shows a progress dialog that HideLoading closes.
            IsLoading = true;
            System.Console.WriteLine("[loading] " + title);
        }

        public void HideLoading()
        {
            IsLoading = false;
        }

        sealed class Dismiss : System.IDisposable
        {
            readonly System.Action dismiss;

            public Dismiss(System.Action dismiss)
            {
                this.dismiss = dismiss;
            }

            public void Dispose()
            {
                dismiss();
            }
        }
    }
}
