// Stands in for Mono.Android's Android.OS (Build, Environment, Bundle, SystemClock, PowerManager, Message, Handler.ICallback).
// Plain stand-in of the phone: an Android 9 device; the values keep what is set. External storage is the folder
// "sdcard" under $ONTRACK_DATA_DIR, else under "OnTrack" in the user's local application data.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Android.OS
{
    public enum BuildVersionCodes
    {
        Base = 1,
        IceCreamSandwich = 14,
        JellyBean = 16,
        Kitkat = 19,
        Lollipop = 21,
        LollipopMr1 = 22,
        M = 23,
        N = 24,
        NMr1 = 25,
        O = 26,
        OMr1 = 27,
        P = 28,
        Q = 29
    }

    public static class Build
    {
        public static string Manufacturer { get; set; } = "StandIn";
        public static string Model { get; set; } = "StandIn";
        public static string Brand { get; set; } = "StandIn";
        public static string Serial { get; set; } = "STANDIN0001";
        public static string Device { get; set; } = "standin";
        public static string Product { get; set; } = "standin";

        public static class VERSION
        {
            public static BuildVersionCodes SdkInt { get; set; } = BuildVersionCodes.P;
            public static string Release { get; set; } = "9";
        }
    }

    public static class Environment
    {
        public const string MediaMounted = "mounted";
        public const string DirectoryPictures = "Pictures";
        public const string DirectoryDownloads = "Download";
        public const string DirectoryDocuments = "Documents";
        /// <summary>
        /// Always reports mounted storage.
        /// </summary>
        public static string ExternalStorageState => MediaMounted;
        public static Java.IO.File DataDirectory => Android.App.AndroidHost.Dir("");
        public static Java.IO.File GetExternalStoragePublicDirectory(string type) => new Java.IO.File(System.IO.Path.Combine(ExternalStorageDirectory.AbsolutePath, type));

        public static Java.IO.File ExternalStorageDirectory
        {
            get
            {
                var root = System.Environment.GetEnvironmentVariable("ONTRACK_DATA_DIR");
                if (string.IsNullOrWhiteSpace(root))
                {
                    root = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData, System.Environment.SpecialFolderOption.Create), "OnTrack");
                }
                return new Java.IO.File(System.IO.Path.Combine(root, "sdcard"));
            }
        }
    }

    /// <summary>
    /// Key/value bundle: values keep what is put.
    /// </summary>
    public class Bundle : Java.Lang.Object
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public Bundle()
        {
        }

        public bool ContainsKey(string key)
        {
            return values.ContainsKey(key);
        }

        public ICollection<string> KeySet()
        {
            return values.Keys;
        }

        public object Get(string key)
        {
            object value;
            return values.TryGetValue(key, out value) ? value : null;
        }

        public void PutString(string key, string value)
        {
            values[key] = value;
        }

        public string GetString(string key)
        {
            return Get(key) as string;
        }

        public void PutInt(string key, int value)
        {
            values[key] = value;
        }

        public int GetInt(string key, int defaultValue = 0)
        {
            var value = Get(key);
            return value is int ? (int)value : defaultValue;
        }

        public void PutLong(string key, long value)
        {
            values[key] = value;
        }

        public long GetLong(string key, long defaultValue = 0)
        {
            var value = Get(key);
            return value is long ? (long)value : defaultValue;
        }

        public void PutBoolean(string key, bool value)
        {
            values[key] = value;
        }

        public bool GetBoolean(string key, bool defaultValue = false)
        {
            var value = Get(key);
            return value is bool ? (bool)value : defaultValue;
        }

        // Added for part 007: the other value kinds intents and fragments carry.
        public void Put(string key, object value) { values[key] = value; }
        public void Remove(string key) { values.Remove(key); }
        public void Clear() { values.Clear(); }
        public int Size() { return values.Count; }
        public bool IsEmpty { get { return values.Count == 0; } }
        public void PutAll(Bundle other) { if (other != null) foreach (var k in other.KeySet()) values[k] = other.Get(k); }
        public void PutDouble(string key, double value) { values[key] = value; }
        public double GetDouble(string key, double defaultValue = 0) { var v = Get(key); return v is double ? (double)v : defaultValue; }
        public void PutFloat(string key, float value) { values[key] = value; }
        public float GetFloat(string key, float defaultValue = 0) { var v = Get(key); return v is float ? (float)v : defaultValue; }
        public string GetString(string key, string defaultValue) { return Get(key) as string ?? defaultValue; }
        public void PutBundle(string key, Bundle value) { values[key] = value; }
        public Bundle GetBundle(string key) { return Get(key) as Bundle; }
        public void PutParcelable(string key, IParcelable value) { values[key] = value; }
        public IParcelable GetParcelable(string key) { return Get(key) as IParcelable; }
        public void PutStringArray(string key, string[] value) { values[key] = value; }
        public string[] GetStringArray(string key) { return Get(key) as string[]; }
        public void PutStringArrayList(string key, IList<string> value) { values[key] = value; }
        public IList<string> GetStringArrayList(string key) { return Get(key) as IList<string>; }
    }

    /// <summary>
    /// The clock since boot: here, since the process started.
    /// </summary>
    public static class SystemClock
    {
        static readonly Stopwatch sinceBoot = Stopwatch.StartNew();

        public static long ElapsedRealtime()
        {
            return sinceBoot.ElapsedMilliseconds;
        }

        public static long ElapsedRealtimeNanos()
        {
            return (long)(sinceBoot.ElapsedTicks * (1000000000.0 / Stopwatch.Frequency));
        }
    }

    public interface IBinder : Android.Runtime.IJavaObject
    {
    }

    /// <summary>
    /// Adds this namespace's system services to the stand-in phone (Context.GetSystemService).
    /// </summary>
    static class PowerServices
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Register()
        {
            Android.App.AndroidHost.AddServiceFactory(name => name == "power" ? new PowerManager() : null);
        }
    }

    public class PowerManager : Java.Lang.Object
    {
        // Added for part 007: wake locks and the battery-optimisation check.
        public bool IsIgnoringBatteryOptimizations(string packageName) { return IgnoringBatteryOptimizations; }
        public bool IgnoringBatteryOptimizations { get; set; } = true;
        public bool IsScreenOn => IsInteractive;
        /// <summary>
        /// The level flags and tag are ignored.
        /// </summary>
        public WakeLock NewWakeLock(WakeLockFlags levelAndFlags, string tag) { return new WakeLock(); }
        public class WakeLock : Java.Lang.Object
        {
            public bool IsHeld { get; private set; }
            public void Acquire() { IsHeld = true; }
            /// <summary>
            /// The timeout is ignored, so the lock stays held until Release, unlike Android, where
            /// it is released when the timeout ends.
            /// </summary>
            public void Acquire(long timeout) { IsHeld = true; }
            public void Release() { IsHeld = false; }
            /// <summary>
            /// Ignored: one Release frees the lock however many times it was acquired, unlike
            /// Android, where wake locks are reference-counted by default.
            /// </summary>
            public void SetReferenceCounted(bool value) { }
        }
        public bool IsDeviceIdleMode { get; set; }
        public bool IsPowerSaveMode { get; set; }
        public bool IsInteractive { get; set; } = true;
    }

    /// <summary>A message for a Handler: what, args and the object it carries.</summary>
    public class Message : Java.Lang.Object
    {
        public int What { get; set; }
        public int Arg1 { get; set; }
        public int Arg2 { get; set; }
        public Java.Lang.Object Obj { get; set; }

        public Message() { }
        public static Message Obtain() { return new Message(); }
        public Message(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }


    // Added for part 007: the UI thread's handler and looper, binders, parcelables, background tasks, vibration.
    [Flags]
    public enum WakeLockFlags { Partial = 1, ScreenDim = 6, ScreenBright = 10, Full = 26, AcquireCausesWakeup = 268435456, OnAfterRelease = 536870912 }

    public interface IParcelable : Android.Runtime.IJavaObject { }

    public class Binder : Java.Lang.Object, IBinder { }

    public sealed class Looper : Java.Lang.Object
    {
        public static Looper MainLooper { get; } = new Looper();
        /// <summary>
        /// Always gives the main looper, even on a background thread, where Android gives null
        /// unless Prepare was called there.
        /// </summary>
        public static Looper MyLooper() { return MainLooper; }
        public static void Prepare() { }
        public static void Loop() { }
        public void Quit() { }
    }

    /// <summary>Runs posted work on the host's UI thread; delayed work after its delay.</summary>
    public class Handler : Java.Lang.Object
    {
        public Handler() { }
        /// <summary>
        /// The looper is kept, but Post still runs the work on the host's UI thread.
        /// </summary>
        public Handler(Looper looper) { Looper = looper; }
        public Handler(Action<Message> handler) { this.handler = handler; }
        readonly Action<Message> handler;
        public Looper Looper { get; } = Looper.MainLooper;
        public bool Post(Action action) { Android.App.AndroidHost.RunOnUiThread(action); return true; }
        public bool Post(Java.Lang.IRunnable r) { return Post(r.Run); }
        public bool PostDelayed(Action action, long delayMillis)
        {
            if (delayMillis <= 0) return Post(action);
            var process = Android.App.AndroidHost.Process;
            // The delay runs on a timer task, and the action is dropped if the host's process has
            // changed before the delay ends.
            System.Threading.Tasks.Task.Delay(TimeSpan.FromMilliseconds(delayMillis)).ContinueWith(t => { if (Android.App.AndroidHost.Process == process) Android.App.AndroidHost.RunOnUiThread(action); });
            return true;
        }
        public bool PostDelayed(Java.Lang.IRunnable r, long delayMillis) { return PostDelayed(r.Run, delayMillis); }
        /// <summary>
        /// Does nothing, so work that is already posted still runs, unlike Android, which removes
        /// pending posts of that runnable.
        /// </summary>
        public void RemoveCallbacks(Java.Lang.IRunnable r) { }
        /// <summary>
        /// Does nothing; pending messages and posts are not removed.
        /// </summary>
        public void RemoveCallbacksAndMessages(Java.Lang.Object token) { }
        public bool SendMessage(Message msg) { Post(() => HandleMessage(msg)); return true; }
        public bool SendEmptyMessage(int what) { return SendMessage(new Message { What = what }); }
        public virtual void HandleMessage(Message msg) { handler?.Invoke(msg); }
        public interface ICallback : Android.Runtime.IJavaObject
        {
            bool HandleMessage(Message msg);
        }
    }


    /// <summary>Android's AsyncTask: the work runs on a pool thread, pre/post steps on the UI thread.</summary>
    public abstract class AsyncTask<TParams, TProgress, TResult> : Java.Lang.Object
    {
        protected AsyncTask() { }
        protected abstract TResult RunInBackground(params TParams[] @params);
        protected virtual void OnPreExecute() { }
        protected virtual void OnPostExecute(TResult result) { }
        protected virtual void OnProgressUpdate(params TProgress[] values) { }
        protected virtual void OnCancelled() { }
        public bool IsCancelled { get; private set; }
        /// <summary>
        /// Only sets the flag. The background work runs to its end, and OnCancelled then runs in
        /// place of OnPostExecute. It always returns true, whereas Android returns false for a task
        /// that has already finished.
        /// </summary>
        public bool Cancel(bool mayInterruptIfRunning) { IsCancelled = true; return true; }
        protected void PublishProgress(params TProgress[] values) { Android.App.AndroidHost.RunOnUiThread(() => OnProgressUpdate(values)); }
        public AsyncTask<TParams, TProgress, TResult> Execute(params TParams[] @params)
        {
            OnPreExecute();
            System.Threading.Tasks.Task.Run(() => RunInBackground(@params)).ContinueWith(t =>
            {
                // A failure in the background work is only logged, and neither OnPostExecute nor
                // OnCancelled runs; on Android the exception is uncaught and stops the app.
                if (t.IsFaulted) { Android.Util.Log.Error("AsyncTask", t.Exception.ToString()); return; }
                Android.App.AndroidHost.RunOnUiThread(() => { if (IsCancelled) OnCancelled(); else OnPostExecute(t.Result); });
            });
            return this;
        }
    }

    public abstract class AsyncTask : Java.Lang.Object
    {
        protected abstract Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params);
        protected virtual void OnPreExecute() { }
        protected virtual void OnPostExecute(Java.Lang.Object result) { }
        public AsyncTask Execute(params Java.Lang.Object[] @params)
        {
            OnPreExecute();
            System.Threading.Tasks.Task.Run(() => DoInBackground(@params)).ContinueWith(t =>
            {
                if (t.IsFaulted) { Android.Util.Log.Error("AsyncTask", t.Exception.ToString()); return; }
                Android.App.AndroidHost.RunOnUiThread(() => OnPostExecute(t.Result));
            });
            return this;
        }
    }

    public class Vibrator : Java.Lang.Object
    {
        public bool HasVibrator => true;
        /// <summary>How long the last vibration asked for, in milliseconds.</summary>
        public long LastVibration { get; private set; }
        public void Vibrate(long milliseconds) { LastVibration = milliseconds; }
        /// <summary>
        /// Records only the pattern's second entry, the first vibration length, so a pattern of 0,
        /// 200, 100 gives 200; the repeat index is ignored.
        /// </summary>
        public void Vibrate(long[] pattern, int repeat) { LastVibration = pattern?.Length > 1 ? pattern[1] : 0; }
        public void Vibrate(VibrationEffect effect) { LastVibration = effect?.Milliseconds ?? 0; }
        public void Cancel() { }
    }

    public class VibrationEffect : Java.Lang.Object
    {
        public const int DefaultAmplitude = -1;
        public long Milliseconds { get; private set; }
        /// <summary>
        /// The amplitude is ignored.
        /// </summary>
        public static VibrationEffect CreateOneShot(long milliseconds, int amplitude) { return new VibrationEffect { Milliseconds = milliseconds }; }
    }
}
