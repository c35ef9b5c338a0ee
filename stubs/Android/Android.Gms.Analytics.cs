// Stand-in for Google Play services' Android.Gms.Analytics and Android.Gms.Analytics.HitBuilders (Google Analytics).
// Plain stand-in: nothing leaves the machine; a tracker keeps the hits it was sent, so they can be read back.
using System.Collections.Generic;
using Android.Content;

namespace Android.Gms.Analytics
{
	public class GoogleAnalytics : Java.Lang.Object
	{
		static readonly GoogleAnalytics instance = new GoogleAnalytics();
		public static GoogleAnalytics GetInstance(Context context) => instance;
		public int LocalDispatchPeriod { get; private set; }
		public bool DryRun { get; set; } = true;
		public void SetLocalDispatchPeriod(int dispatchPeriodInSeconds) { LocalDispatchPeriod = dispatchPeriodInSeconds; }
		public Tracker NewTracker(string trackingId) => new Tracker(trackingId);
		/// <summary>
		/// The resource id itself becomes the tracking id here. The real method reads the tracker
		/// settings from that XML resource.
		/// </summary>
		public Tracker NewTracker(int configResId) => new Tracker(configResId.ToString());
		public void DispatchLocalHits() { }
	}

	public class Tracker : Java.Lang.Object
	{
		internal Tracker(string trackingId) { TrackingId = trackingId; }
		public string TrackingId { get; }
		public List<IDictionary<string, string>> Sent { get; } = new List<IDictionary<string, string>>();
		/// <summary>
		/// Hits are only kept in Sent here. The real tracker queues them for dispatch to Google
		/// Analytics.
		/// </summary>
		public void Send(IDictionary<string, string> hit) { lock (Sent) Sent.Add(hit); }
		public void SetScreenName(string name) { }
		public void EnableExceptionReporting(bool enable) { }
		public void EnableAutoActivityTracking(bool enable) { }
	}
}

namespace Android.Gms.Analytics.HitBuilders
{
	public abstract class HitBuilder : Java.Lang.Object
	{
		protected readonly Dictionary<string, string> hit = new Dictionary<string, string>();
		public IDictionary<string, string> Build() => new Dictionary<string, string>(hit);
	}

	public class EventBuilder : HitBuilder
	{
		public EventBuilder() { hit["&t"] = "event"; }
		public EventBuilder SetCategory(string category) { hit["&ec"] = category; return this; }
		public EventBuilder SetAction(string action) { hit["&ea"] = action; return this; }
		public EventBuilder SetLabel(string label) { hit["&el"] = label; return this; }
		public EventBuilder SetValue(long value) { hit["&ev"] = value.ToString(); return this; }
	}

	public class TimingBuilder : HitBuilder
	{
		public TimingBuilder() { hit["&t"] = "timing"; }
		public TimingBuilder SetCategory(string category) { hit["&utc"] = category; return this; }
		public TimingBuilder SetVariable(string variable) { hit["&utv"] = variable; return this; }
		public TimingBuilder SetLabel(string label) { hit["&utl"] = label; return this; }
		public TimingBuilder SetValue(long value) { hit["&utt"] = value.ToString(); return this; }
	}

	public class ExceptionBuilder : HitBuilder
	{
		public ExceptionBuilder() { hit["&t"] = "exception"; }
		public ExceptionBuilder SetDescription(string description) { hit["&exd"] = description; return this; }
		public ExceptionBuilder SetFatal(bool fatal) { hit["&exf"] = fatal ? "1" : "0"; return this; }
	}

	public class ScreenViewBuilder : HitBuilder
	{
		public ScreenViewBuilder() { hit["&t"] = "screenview"; }
	}
}
