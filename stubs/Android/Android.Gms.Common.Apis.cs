// Stands in for Google Play services' Android.Gms.Common.Apis (GoogleApiClient, Api, Statuses).
// Plain stand-in of the phone: Play services are present, so a client connects at once and tells its callbacks.
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
    public class Api : Java.Lang.Object
    {
        public Api(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    /// <summary>
    /// The result status of a Play services call.
    /// </summary>
    public class Statuses : Java.Lang.Object
    {
        public Statuses(int statusCode)
        {
            StatusCode = statusCode;
        }

        public int StatusCode { get; private set; }

        public bool IsSuccess
        {
            get { return StatusCode == 0; }
        }

        // Added for part 007: asking the person to change the settings (the host opens the settings screen).
        public void StartResolutionForResult(Android.App.Activity activity, int requestCode)
        {
            activity.StartActivityForResult(new Android.Content.Intent("android.settings.LOCATION_SOURCE_SETTINGS"), requestCode);
        }
    }

    // Added for part 007: result callbacks of Play services calls.
    public static class CommonStatusCodes
    {
        public const int Success = 0;
        public const int ResolutionRequired = 6;
        public const int Error = 13;
    }

    public interface IResult : IJavaObject
    {
    }

    public interface IResultCallback : IJavaObject
    {
        void OnResult(Java.Lang.Object result);
    }

    /// <summary>A call's result, handed to the callback as soon as one is set (the stand-in answers at once).</summary>
    public class PendingResult : Java.Lang.Object
    {
        readonly Java.Lang.Object result;

        public PendingResult(Java.Lang.Object result)
        {
            this.result = result;
        }

        public void SetResultCallback(IResultCallback callback)
        {
            if (callback != null) callback.OnResult(result);
        }
    }

    public class GoogleApiClient : Java.Lang.Object
    {
        readonly List<IConnectionCallbacks> connectionCallbacks = new List<IConnectionCallbacks>();
        readonly List<IOnConnectionFailedListener> connectionFailedListeners = new List<IOnConnectionFailedListener>();
        readonly List<Api> apis = new List<Api>();

        GoogleApiClient(Context context)
        {
            Context = context;
        }

        public Context Context { get; private set; }

        public bool IsConnected { get; private set; }

        public bool IsConnecting
        {
            get { return false; }
        }

        public void Connect()
        {
            if (IsConnected)
            {
                return;
            }
            IsConnected = true;
            foreach (var callback in connectionCallbacks.ToArray())
            {
                callback.OnConnected(null);
            }
        }

        public void Disconnect()
        {
            IsConnected = false;
        }

        public interface IConnectionCallbacks : IJavaObject
        {
            void OnConnected(Bundle connectionHint);

            void OnConnectionSuspended(int cause);
        }

        public interface IOnConnectionFailedListener : IJavaObject
        {
            void OnConnectionFailed(ConnectionResult result);
        }

        public class Builder : Java.Lang.Object
        {
            readonly GoogleApiClient client;

            public Builder(Context context)
            {
                client = new GoogleApiClient(context);
            }

            public Builder AddApi(Api api)
            {
                client.apis.Add(api);
                return this;
            }

            public Builder AddConnectionCallbacks(IConnectionCallbacks listener)
            {
                client.connectionCallbacks.Add(listener);
                return this;
            }

            public Builder AddOnConnectionFailedListener(IOnConnectionFailedListener listener)
            {
                client.connectionFailedListeners.Add(listener);
                return this;
            }

            public GoogleApiClient Build()
            {
                return client;
            }
        }
    }
}
