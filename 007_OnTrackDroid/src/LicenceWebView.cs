/*
 * Displays the view model's HTML text in a WebView and sets the action bar title to its
 * NavigationTitle, drawn in a custom font. The title is built in OnCreateView and built again in
 * OnResume, so it is reapplied whenever the fragment comes back to the foreground. Both paths
 * expect the host to be an MvxAppCompatActivity with a support action bar, and the view model to
 * be a LicenceWebViewModel.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Webkit;
using Android.Widget;
using MvvmCross.Droid.Views;
using OnTrack.Droid.Utility;
using OnTrack.ViewModel;
using Android.Text;
using MvvmCross.Binding.Droid.BindingContext;

namespace OnTrack.Droid
{
    public class LicenceWebView : MvvmCross.Droid.Support.V4.MvxFragment
    {
        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            var view = this.BindingInflate(Resource.Layout.WebViewLayout, null);
            WebView webView = (WebView)view.FindViewById(Resource.Id.webView);
            // HtmlTextContent is loaded directly as a string, declared as UTF-8 HTML, rather than
            // fetched from a URL.
            webView.LoadData(((LicenceWebViewModel)ViewModel).HtmlTextContent, "text/html; charset=UTF-8", "UTF-8");

            MvvmCross.Droid.Support.V7.AppCompat.MvxAppCompatActivity activity = Activity as MvvmCross.Droid.Support.V7.AppCompat.MvxAppCompatActivity;
            var t = activity.SupportActionBar;
            SpannableString s = new SpannableString(((BaseViewModel)ViewModel).NavigationTitle);
            // The span runs from index 0 to the title's length, so the font covers the whole
            // title. ExclusiveExclusive keeps any text inserted at either end outside the span.
            s.SetSpan(new CustomFontSpan(Activity, "fonts/Regular.ttf"), 0, s.Length(), SpanTypes.ExclusiveExclusive);
            t.TitleFormatted = s;
            return view;
        }
        public override void OnResume()
        {
            base.OnResume();
            MvvmCross.Droid.Support.V7.AppCompat.MvxAppCompatActivity activity = Activity as MvvmCross.Droid.Support.V7.AppCompat.MvxAppCompatActivity;
            var t = activity.SupportActionBar;
            SpannableString s = new SpannableString(((BaseViewModel)ViewModel).NavigationTitle);
            s.SetSpan(new CustomFontSpan(Activity, "fonts/Regular.ttf"), 0, s.Length(), SpanTypes.ExclusiveExclusive);
            t.TitleFormatted = s;
        }
    }
}
