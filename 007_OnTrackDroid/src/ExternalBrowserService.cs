/*
 * Opens a URL in whichever installed app handles Android's view action, and can check beforehand
 * whether any such app exists.
 */
using System;
using Android.Content;
using Android.Net;
using Android.App;

namespace OnTrack.Droid
{
    public class ExternalBrowserService : IExternalBrowserService
    {
        public ExternalBrowserService()
        {
        }

        public void OpenURL(string url)
        {
            var uri = Android.Net.Uri.Parse(url);
            var intent = new Intent(Intent.ActionView, uri);
            // NewTask is needed because the intent is started from the application context rather
            // than from an activity.
            intent.AddFlags(ActivityFlags.NewTask);
            Application.Context.StartActivity(intent);
        }

        public bool IsBrowserAvailable(string url)
        {
            var uri = Android.Net.Uri.Parse(url);
            var intent = new Intent().SetAction(Intent.ActionView).SetData (uri);
            var availableActivities = Application.Context.PackageManager.QueryIntentActivities(intent, 0);
            // A count of zero means no installed activity resolves the view intent for this URI.
            return availableActivities.Count != 0;
        }
    }
}
