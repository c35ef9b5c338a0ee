/*
 * Manages one RFID reader on an Android handheld. A singleton holds the reader, a background task
 * creates and configures it, and start/stop calls run read sessions under a wake lock. The reader
 * calls back into the manager for tag reads, status reports and read exceptions. Tag reads are
 * parsed, filtered and published over the MvvmCross messenger, and a timer reports when no tag
 * arrived within three seconds. StartReading and StopReading only begin connecting when no reader
 * exists and then return, so a session starts on a later call once m_Reader is set.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using DRADERIO.Control;
using DRADERIO.Util.Util;
using MvvmCross.Plugins.Messenger;
using OnTrack.Droid.Utility;
using OnTrack.Utility;
using Plugin.CurrentActivity;
using System;
using System.Collections.Generic;
using System.Timers;
using TM;
using static TM.SerialReader;

namespace OnTrack.Droid.Readers.DradeRio
{
    /// <summary>
    /// Acts as the reader facade and as the listener registered on the reader, so callbacks arrive
    /// on this same object.
    /// </summary>
    public class ATRfidManager : Java.Lang.Object, IReader, IReadListener, IReadExceptionListener, IStatusListener, ITransportListener
    {
        /// <summary>
        /// Shared instance handed out by GetInstance; Disconnect clears it so the next call builds
        /// a new manager.
        /// </summary>
        private static ATRfidManager sInstance;
        public Reader m_Reader { get; set; }
        private ISoundPlayer m_SoundPlayer;

        /// <summary>
        /// A full wake lock held between StartReading and StopReading or a failure, so the device
        /// stays awake while reading.
        /// </summary>
        private PowerManager.WakeLock mWakeLock;
        private PowerManager mPowerManager;

        public Context m_Context;
        private Activity m_CalledActivity;

        /// <summary>
        /// Material codes gathered in the current session; StartReading clears it, AddTagItem keeps
        /// entries unique, and StopReading sends it with ScanCompleteMessage.
        /// </summary>
        public IList<string> m_Tags;

        private bool m_Reading;
        private bool m_Initializing;
        private TextView m_StatusText;

        /// <summary>
        /// Private so instances come only from GetInstance; if context is not a Context, m_Context
        /// is null and the GetSystemService call throws.
        /// </summary>
        private ATRfidManager(Java.Lang.Object context)
        {
            m_Context = context as Context;
            m_SoundPlayer = MvvmCross.Platform.Mvx.Resolve<ISoundPlayer>();

            m_Reading = false;
            m_Tags = new List<string>();
            mPowerManager = m_Context.GetSystemService(Context.PowerService) as PowerManager;
            mWakeLock = mPowerManager.NewWakeLock(WakeLockFlags.Full, "wakeLock");
        }

        /// <summary>
        /// The context only matters on the first call; later calls return the existing manager
        /// whatever argument is passed.
        /// </summary>
        public static ATRfidManager GetInstance(Java.Lang.Object context)
        {
            if (sInstance == null)
            {
                sInstance = new ATRfidManager(context);
            }

            return sInstance;
        }

        /// <summary>
        /// Starts creation on a background task and returns at once, so the result only shows
        /// whether a reader was already assigned; it does not wait for the task.
        /// </summary>
        public bool Connect()
        {

            if (m_Reader == null || !m_Initializing)
            {
                new CreateReaderTask(this).Execute();
            }

            return m_Reader != null;

        }

        public bool IsConnect()
        {
            return m_Reader != null;
        }

        public bool IsInitializing()
        {
            return m_Initializing;
        }

        private bool TagFound = false;
        private System.Timers.Timer _timer;

        /// <summary>
        /// Resets TagFound for the new session but creates a timer only if none exists, so a
        /// running timer keeps its schedule.
        /// </summary>
        public void StartTimers()
        {
            TagFound = false;

            if (_timer == null)
            {
                _timer = new System.Timers.Timer();
                _timer.Elapsed += OnTimedEvent;
                _timer.Enabled = true;
                // With the default auto-reset the event repeats every 3000 ms until StopTimers
                // runs.
                _timer.Interval = 3000;
            }
        }

        public void StopTimers()
        {
            if (_timer != null)
            {
                _timer.Stop();
                _timer.Dispose();
                _timer = null;
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread, so the toast is sent to the UI thread; after reporting a
        /// miss the timer stops itself.
        /// </summary>
        private void OnTimedEvent(System.Object sender, ElapsedEventArgs e)
        {
            if (!TagFound)
            {
                var calledActivity = m_CalledActivity ?? CrossCurrentActivity.Current.Activity;
                // Works only when the activity in use is a MainContainerView; any other activity
                // makes this cast throw.
                var vModel = (OnTrack.ViewModel.BaseViewModel)((OnTrack.Droid.Views.MainContainerView)calledActivity).ViewModel;
                calledActivity.RunOnUiThread(() => vModel.ToastMessage = AppResources.rfid_tag_not_found);

                StopTimers();
            }
        }

        /// <summary>
        /// The prompt and the cleared tag list come before the guards, so they happen even when no
        /// session starts.
        /// </summary>
        public async void StartReading(string _message = "")
        {
            StartTimers();

            UpdateRfidStatus(AppResources.pull_trigger);
            m_Tags.Clear();


            // No reader yet: start connecting and return; the caller must call again once creation
            // has finished.
            if (m_Reader == null && !m_Initializing)
            {
                Connect();

                if (mWakeLock?.IsHeld ?? false)
                {
                    mWakeLock?.Release();
                }

                return;
            }

            // Guards against starting while the reader is being built or a session is already
            // running.
            if (m_Initializing || m_Reading)
            {
                if (mWakeLock?.IsHeld ?? false)
                {
                    mWakeLock?.Release();
                }

                return;
            }

            mWakeLock.Acquire();

            try
            {

                // The radio is switched to full power before reading and put back to sleep in
                // StopReading.
                m_Reader?.ParamSet(ATConstants.CMD_POWER_MODE, PowerMode.Full);
                m_Reader?.StartReading();
                m_Reading = true;
            }
            catch (ReaderCommException ex)
            {
                if (mWakeLock?.IsHeld ?? false)
                {
                    mWakeLock?.Release();
                }

                m_Reader = null;
            }
            catch (ReaderCodeException ex)
            {
                if (mWakeLock?.IsHeld ?? false)
                {
                    mWakeLock?.Release();
                }

                m_Reader = null;
            }
            catch (ReaderException ex)
            {
                if (mWakeLock?.IsHeld ?? false)
                {
                    mWakeLock?.Release();
                }

                m_Reader = null;
            }
        }

        /// <summary>
        /// Delegates to StartReading with its default message.
        /// </summary>
        public async void StartMultipleReading(Dictionary<string, string> localizationStrings)
        {
            StartReading();
        }

        public bool IsReading()
        {
            return m_Reading;
        }

        /// <summary>
        /// Mirrors StartReading's guards; when reading was not active it returns before publishing
        /// anything.
        /// </summary>
        public async void StopReading()
        {
            StopTimers();

            if (m_Reader == null && !m_Initializing)
            {
                Connect();

                if (mWakeLock?.IsHeld ?? false)
                {
                    mWakeLock?.Release();
                }

                return;
            }

            if (m_Initializing || !m_Reading)
            {
                if (mWakeLock?.IsHeld ?? false)
                {
                    mWakeLock?.Release();
                }

                return;
            }

            try
            {
                m_Reader?.StopReading();
                // The flag is cleared right after the stop call, so a later failure in the
                // power-mode change still leaves the manager marked as not reading.
                m_Reading = false;
                m_Reader?.ParamSet(ATConstants.CMD_POWER_MODE, PowerMode.Sleep);
            }
            catch (ReaderCommException ex)
            {
                if (mWakeLock?.IsHeld ?? false)
                {
                    mWakeLock?.Release();
                }

                m_Reader = null;
            }
            catch (ReaderCodeException ex)
            {
                if (mWakeLock?.IsHeld ?? false)
                {
                    mWakeLock?.Release();
                }

                m_Reader = null;
            }
            catch (ReaderException ex)
            {
                if (mWakeLock?.IsHeld ?? false)
                {
                    mWakeLock?.Release();
                }

                m_Reader = null;
            }

            // Covers the success path; the catch blocks have already released the lock on failure.
            if (mWakeLock.IsHeld)
            {
                mWakeLock.Release();
            }

            // Reached after a stop attempt, including one that failed, and sends the collected
            // codes to subscribers.
            var messenger = MvvmCross.Platform.Mvx.Resolve<IMvxMessenger>();
            messenger.Publish<OnTrack.Utility.Messages.ScanCompleteMessage>
                (new OnTrack.Utility.Messages.ScanCompleteMessage(this, m_Tags));
        }

        /// <summary>
        /// Releases the lock even when no reader exists, but only a live reader triggers teardown
        /// and clearing of the singleton.
        /// </summary>
        public void Disconnect()
        {
            if (mWakeLock?.IsHeld ?? false)
            {
                mWakeLock?.Release();
            }

            if (m_Reader != null)
            {
                m_Tags.Clear();
                m_Reader.Destroy();

                // Listeners are removed after Destroy, so no further callbacks reach this
                // instance.
                m_Reader.RemoveReadListener(this);
                m_Reader.RemoveReadExceptionListener(this);
                m_Reader.RemoveStatusListener(this);
                m_Reader.RemoveTransportListener(this);

                // The module is powered off and given 500 ms before the reader reference is
                // dropped.
                ModuleControl.PowerRfidDevice(false);

                SysUtil.Sleep(500);
                m_Reader = null;
                sInstance = null;
            }
        }

        /// <summary>
        /// The activity is used to run status updates on the UI thread and is preferred by the
        /// timer; only the status text view is kept.
        /// </summary>
        public void SetViews(Activity _activity, ImageView _statusImage, TextView _statusText)
        {
            m_CalledActivity = _activity;
            m_StatusText = _statusText;
        }

        /// <summary>
        /// Does nothing until SetViews supplies a text view.
        /// </summary>
        private void UpdateRfidStatus(String status)
        {
            if (m_StatusText != null)
            {
                m_CalledActivity.RunOnUiThread(() => m_StatusText.Text = status);
            }
        }

        public void Message(bool tx, byte[] data, int timeout)
        {

        }

        /// <summary>
        /// Reads carried inside a read exception go through the same parsing as normal reads.
        /// </summary>
        public void TagReadException(Reader r, ReaderException re)
        {
            if (re.TagReads != null && re.TagReads.Count > 0)
            {
                foreach (TagReadData tag in re.TagReads)
                {
                    OnRfidTagScanned(tag.EpcString(), tag.Rssi);
                }
            }
        }

        public void StatusMessage(Reader r, StatusReport[] statusReport)
        {
            for (int i = 0; i < statusReport.Length; i++)
            {
                if (statusReport[i] is AntennaStatusReport)
                {
                    var antennaSR = (AntennaStatusReport)statusReport[i];
                }
                else if (statusReport[i] is FrequencyStatusReport)
                {
                    var frequencySR = (FrequencyStatusReport)statusReport[i];

                }
                else if (statusReport[i] is TemperatureStatusReport)
                {
                    var tempSR = (TemperatureStatusReport)statusReport[i];
                }
            }
        }

        /// <summary>
        /// Setting TagFound keeps the no-tag timer from showing its message.
        /// </summary>
        public void TagRead(Reader reader, TagReadData tag)
        {
            TagFound = true;
            OnRfidTagScanned(tag.EpcString(), tag.Rssi);
        }

        /// <summary>
        /// Classifies the EPC and sends it to one of two handlers; tag types that are not
        /// recognised are dropped silently.
        /// </summary>
        private void OnRfidTagScanned(String tag, int rssi)
        {
            String matCode;
            TagType tagType = TagParser.GetTagType(tag);

            switch (tagType)
            {
                case TagType.ELTEZA_SMART_TAG:
                case TagType.BRIMETO_SMART_TAG:
                    // The material code is derived from the EPC and added only if OTUtilities
                    // accepts it.
                    matCode = TagParser.GetScancode(tagType, tag).ToString();

                    if (OTUtilities.IsValidTag(matCode))
                    {
                        AddTagItem(matCode);
                    }
                    return;
                case TagType.ELTEZA_INTERNAL_TAG:
                    // Yields two asset fields; the tag is published when either is non-blank, so a
                    // blank serial with material "A1" is still sent.
                    string[] strings = TagParser.GetEltezaAssetDetails(tag);
                    if (!string.IsNullOrEmpty(strings[0].Trim()) || !string.IsNullOrEmpty(strings[1].Trim()))
                    {
                        AddInternalTagItem(strings[0], strings[1]);
                    }

                    return;
                case TagType.NON_ELTEZA_TAG:
                    return;
                default:
                    return;
            }

        }

        /// <summary>
        /// Example: reading the same code twice gives a success beep and a TagScannedMessage the
        /// first time, then only a warning beep.
        /// </summary>
        private void AddTagItem(String tag)
        {

            if (!m_Tags.Contains(tag))
            {
                m_Tags.Add(tag);
                m_SoundPlayer.Beep(SoundType.Success);
                var messenger = MvvmCross.Platform.Mvx.Resolve<IMvxMessenger>();
                messenger.Publish<OnTrack.Utility.Messages.TagScannedMessage>
                    (new OnTrack.Utility.Messages.TagScannedMessage(this, tag));
            }
            else
            {
                m_SoundPlayer.Beep(SoundType.Warning);
            }
        }

        /// <summary>
        /// Internal tags skip the duplicate check and the beep, and publish a (serial, material)
        /// tuple instead of a string.
        /// </summary>
        private void AddInternalTagItem(String serialNo, string materialNo)
        {
            var messenger = MvvmCross.Platform.Mvx.Resolve<IMvxMessenger>();
            messenger.Publish<OnTrack.Utility.Messages.TagScannedMessage>
                (new OnTrack.Utility.Messages.TagScannedMessage(this, new Tuple<string, string>(serialNo, materialNo)));
        }

        /// <summary>
        /// Runs on the background task; the guard stops a second build while one is in progress or
        /// a reader already exists.
        /// </summary>
        public void CreateReader()
        {

            if (m_Reader != null || m_Initializing)
            { return; }

            try
            {
                m_Initializing = true;

                // Powers the RFID module and waits one second before the serial port is used.
                ModuleControl.PowerRfidDevice(true);
                SysUtil.Sleep(1000);

                // Registers the transport factory under the "ict" scheme so the URI from ATUtil
                // opens through it.
                Reader.SetSerialTransport(ATConstants.TM_SERIAL_PORT_ID, new SerialTransportICT.Factory());

                var uriString = ATUtil.GetSerialTransportICTUri();
                m_Reader = Reader.Create(uriString);

                if (m_Reader == null)
                {
                    m_Initializing = false;
                    return;
                }

                // The baud rate is set before Connect so the link opens at the configured speed.
                m_Reader.ParamSet(ATConstants.CMD_BAUDRATE, ATConstants.ICT_SERIAL_TRANSPORT_BAUDRATE);
                m_Reader.Connect();

                var deviceType = ATDeviceManager.GetDeviceType();

                // The regulatory region is chosen from the device type: the US variants get Na,
                // the EU variants get Eu3, the base model gets In, and any other device gets
                // Unspec.
                if ((ATDeviceType.AT911_ELTEZA_US == deviceType) || (ATDeviceType.AT911N_ELTEZA_US == deviceType))
                {
                    m_Reader.ParamSet(ATConstants.CMD_REGION_ID, Reader.Region.Na);
                }
                else if ((ATDeviceType.AT911N_ELTEZA_EU == deviceType) || (ATDeviceType.AT911_ELTEZA_EU == deviceType))
                {
                    m_Reader.ParamSet(ATConstants.CMD_REGION_ID, Reader.Region.Eu3);
                }
                else if (ATDeviceType.AT911 == deviceType)
                {
                    m_Reader.ParamSet(ATConstants.CMD_REGION_ID, Reader.Region.In);
                }
                else
                {
                    m_Reader.ParamSet(ATConstants.CMD_REGION_ID, Reader.Region.Unspec);
                }

                // Listeners are added only after a successful connect; if an earlier step throws,
                // none are registered.
                m_Reader.AddTransportListener(this);
                m_Reader.AddReadListener(this);
                m_Reader.AddStatusListener(this);
                m_Reader.AddReadExceptionListener(this);

                // Its result is ignored; a failure only shows a toast.
                SetReadPlan();

                m_Reader.ParamSet(ATConstants.CMD_TRANSPORT_TIMEOUT, 600);
                m_Reader.ParamSet(ATConstants.CMD_ASYNC_ON_TIME, 50);
                m_Reader.ParamSet(ATConstants.CMD_ASYNC_OFF_TIME, 1);

                // The read power starts at the reader's reported maximum.
                int intialPower = (int)m_Reader.ParamGet(ATConstants.CMD_POWER_MAX);
                m_Reader.ParamSet(ATConstants.CMD_READ_POWER, intialPower);
            }
            catch (ReaderCommException ex)
            {
                ex.PrintStackTrace();
                m_Reader = null;
            }
            catch (ReaderCodeException ex)
            {
                ex.PrintStackTrace();
                m_Reader = null;
            }
            catch (ReaderException ex)
            {
                ex.PrintStackTrace();
                m_Reader = null;
            }
            finally
            {
                // Always clears the flag, including after an early return or an exception, so
                // creation can be tried again.
                m_Initializing = false;
            }
        }

        private bool SetReadPlan()
        {
            try
            {
                // Reads with antenna 2 only, using the Gen2 protocol, with no filter or tag
                // operation and a weight of 100.
                SimpleReadPlan plan = new SimpleReadPlan(new int[] { 2 }, TagProtocol.Gen2, null, null, 100);
                m_Reader?.ParamSet(ATConstants.CMD_READER_PLAN, plan);
            }
            catch (Java.Lang.Exception e)
            {
                // Posted to the main looper because this runs from CreateReader on a background
                // thread.
                new Handler(Looper.MainLooper).Post(() => Toast.MakeText(m_Context, "Failed to set read plan - " + e.Message, ToastLength.Short).Show());
                return false;
            }

            return true;
        }
    }

    /// <summary>
    /// Runs CreateReader off the UI thread; it returns no result, so callers poll IsConnect or
    /// IsInitializing.
    /// </summary>
    class CreateReaderTask : AsyncTask
    {
        /// <summary>
        /// Static, so each new task overwrites the manager reference shared by all tasks.
        /// </summary>
        public static ATRfidManager mRfidManager = null;

        public CreateReaderTask(ATRfidManager rfidManager)
        {
            mRfidManager = rfidManager;
        }

        protected override void OnPreExecute()
        {
            base.OnPreExecute();
        }

        protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params)
        {
            mRfidManager.CreateReader();
            Reader reader = mRfidManager.m_Reader;

            return null;
        }

        protected override void OnPostExecute(Java.Lang.Object result)
        {
            base.OnPostExecute(result);
        }
    }

    //Static constants
    public static class ATConstants
    {
        /// <summary>
        /// Baud rate that CreateReader applies before connecting.
        /// </summary>
        public const int ICT_SERIAL_TRANSPORT_BAUDRATE = 115200;
        /// <summary>
        /// Scheme id under which the transport factory is registered; it matches the prefix of the
        /// ICT URIs below.
        /// </summary>
        public const string TM_SERIAL_PORT_ID = "ict";
        public const string AT911_SERIAL_TRANSPORT_URI = "/dev/ttyS3";
        public const string AT911N_SERIAL_TRANSPORT_URI = "/dev/ttyS4";
        public const string AT911_ICT_SERIAL_TRANSPORT_URI = "ict:///dev/ttyS3";
        public const string AT911N_ICT_SERIAL_TRANSPORT_URI = "ict:///dev/ttyS4";

        //----------------------------------------------------------------------------------------------
        public static int BARCODE_SCANNING_SUCCESS = 1;
        public static int BARCODE_SCANNING_ERROR = 2;
        public static int BARCODE_SCANNING_TIMEOUT = 3;
        public static int BARCODE_SCANNING_ENCODING_ERROR = 4;

        //----------------------------------------------------------------------------------------------
        // Command Constants
        public static string CMD_BAUDRATE = "/reader/baudRate";
        /// <summary>
        /// Parameter paths passed to the reader's ParamSet and ParamGet calls.
        /// </summary>
        public static string CMD_REGION_ID = "/reader/region/id";
        public static string CMD_TRANSPORT_TIMEOUT = "/reader/transportTimeout";
        public static string CMD_ASYNC_ON_TIME = "/reader/read/asyncOnTime";
        public static string CMD_ASYNC_OFF_TIME = "/reader/read/asyncOffTime";
        public static string CMD_POWER_MAX = "/reader/radio/PowerMax";
        public static string CMD_POWER_MIN = "/reader/radio/PowerMin";
        public static string CMD_READ_POWER = "/reader/radio/readPower";
        public static string CMD_READER_PLAN = "/reader/read/plan";
        public static string CMD_READER_HARDWARE = "/reader/version/hardware";
        public static string CMD_POWER_MODE = "/reader/powerMode";
        public static string CMD_GEN2_SESSION = "/reader/gen2/session";
    }
}
