// Stand-in for Mono.Android's Android.Webkit (WebView). Plain stand-in of the phone: the view keeps the page it was
// given (URL or HTML) and its settings; nothing is rendered.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Webkit
{
	public class WebView : Android.Widget.FrameLayout
	{
		public WebView(Context context) : base(context) { }
		public WebView(Context context, IAttributeSet attrs) : base(context, attrs) { }
		public WebView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }
		public WebView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		public string Url { get; private set; }
		public string Data { get; private set; }
		public WebSettings Settings { get; } = new WebSettings();
		/// <summary>
		/// CanGoBack is always false and GoBack does nothing, as no history is kept.
		/// </summary>
		public bool CanGoBack() => false;
		public void GoBack() { }
		/// <summary>
		/// The client's OnPageFinished runs at once inside this call and OnPageStarted never runs;
		/// Android's WebView loads asynchronously.
		/// </summary>
		public void LoadUrl(string url) { Url = url; client?.OnPageFinished(this, url); }
		public void LoadData(string data, string mimeType, string encoding) { Data = data; client?.OnPageFinished(this, null); }
		public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl) { Url = baseUrl; Data = data; client?.OnPageFinished(this, baseUrl); }
		public void Reload() { }
		public void StopLoading() { }
		public void SetWebViewClient(WebViewClient client) { this.client = client; }
		public void SetWebChromeClient(WebChromeClient client) { }
		WebViewClient client;
	}

	public class WebSettings : Java.Lang.Object
	{
		public bool JavaScriptEnabled { get; set; }
		public bool DomStorageEnabled { get; set; }
		public bool BuiltInZoomControls { get; set; }
		public bool LoadWithOverviewMode { get; set; }
		public bool UseWideViewPort { get; set; }
		public string DefaultTextEncodingName { get; set; }
	}

	public class WebViewClient : Java.Lang.Object
	{
		public virtual void OnPageStarted(WebView view, string url, Android.Graphics.Bitmap favicon) { }
		public virtual void OnPageFinished(WebView view, string url) { }
		public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;
	}

	public class WebChromeClient : Java.Lang.Object { }
}
