/*
 * Connects the app's reader interface to a camera barcode-scanning activity. It starts the
 * activity with an intent that carries the scan mode, the localized text and a JSON serialization
 * of this reader, then takes decoded results through ScanCompleted and republishes them as
 * messenger messages. A static singleton holds the reader, and a successful Disconnect drops it.
 * The activity reference is not kept from launch: it is read from a static field on the activity
 * class, so Connect and IsConnect report false until ScanCompleted, StopReading, Disconnect or
 * CloseReader has fetched it. scannedTags collects distinct codes during a multiple scan and is
 * sent in ScanCompleteMessage when CloseReader runs.
 */
using Android.Content;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using Newtonsoft.Json;
using OnTrack.Code.Utility.Readers.CortexScanReader;
using OnTrack.Droid.Code.Readers.CortexScanReader;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using System.Collections.Generic;

namespace OnTrack.Droid.Code.Readers.CortexScanReader
{
    public class CortexScanReader : IReader, ICortexBarcodeReaderScanCompleted
    {
        /// <summary>
        /// Returned by GetInstance. It is cleared only when Disconnect finds an activity, so the
        /// next GetInstance builds a new reader with an empty tag list.
        /// </summary>
        private static CortexScanReader sInstance;
        private Context context;
        private CortexBarcodeReaderActivity cortexBarcodeReaderActivity;
        /// <summary>
        /// Set when an activity is launched. It is cleared on stop, on cancel, on a single-scan
        /// result and when a multiple scan is closed.
        /// </summary>
        private bool isReading;
        private ISoundPlayer soundPlayer;
        /// <summary>
        /// Distinct decoded values. The list is cleared only when a multiple scan starts, so a
        /// single scan adds to whatever earlier scans left in it.
        /// </summary>
        private List<string> scannedTags;

        public CortexScanReader(object _context)
        {
            this.scannedTags = new List<string>();
            this.soundPlayer = Mvx.Resolve<ISoundPlayer>();
            // The as-cast leaves this null when the argument is not an Android Context, and both
            // launch methods use it to build and start the intent.
            this.context = _context as Context;
        }

        /// <summary>
        /// Creates the reader only once. Later calls ignore _context, so the first caller's context
        /// is kept until Disconnect resets the singleton.
        /// </summary>
        public static CortexScanReader GetInstance(object _context)
        {
            if (sInstance == null)
            {
                sInstance = new CortexScanReader(_context);
            }
            return sInstance;
        }

        /// <summary>
        /// Opens nothing. It only reports whether an activity reference is currently held, the same
        /// as IsConnect.
        /// </summary>
        public bool Connect()
        {
            return (cortexBarcodeReaderActivity != null);
        }

        /// <summary>
        /// Refreshes the reference first, because it is normally null until a callback has fetched
        /// it. If an activity is found, its camera is closed and both the reference and the
        /// singleton are dropped.
        /// </summary>
        public void Disconnect()
        {
            if (cortexBarcodeReaderActivity == null)
            {
                GetCortexDecoderReaderActivityReference();
            }
            this.isReading = false;
            if (cortexBarcodeReaderActivity != null)
            {
                cortexBarcodeReaderActivity.CloseCamera();
                cortexBarcodeReaderActivity = null;
                sInstance = null;
            }
        }

        public bool IsConnect()
        {
            return (cortexBarcodeReaderActivity != null);
        }

        public bool IsReading()
        {
            return this.isReading;
        }

        /// <summary>
        /// Returns without a second launch while a scan is running. The tag list is reset here so
        /// duplicates are judged only within this multiple scan.
        /// </summary>
        public void StartMultipleReading(Dictionary<string,string> localizationStrings)
        {
            if (this.isReading)
            {
                return;
            }
            InstantiateActivityForMultipleScan(localizationStrings);
            this.isReading = true;
            this.scannedTags.Clear();
        }

        /// <summary>
        /// The message goes into the LocalizedTheme extra as a plain string, while the multiple
        /// scan puts a JSON dictionary under the same key.
        /// </summary>
        public void StartReading(string message)
        {
            if (this.isReading)
            {
                return;
            }
            InstantiateReaderActivityForSingleScan(message);
            this.isReading = true;
        }

        /// <summary>
        /// The reference is refreshed before the isReading check, so even a call that does nothing
        /// else picks up the current activity.
        /// </summary>
        public void StopReading()
        {
            if (cortexBarcodeReaderActivity == null)
            {
                GetCortexDecoderReaderActivityReference();
            }
            if (!this.isReading)
            {
                return;
            }
            if (cortexBarcodeReaderActivity != null)
            {
                cortexBarcodeReaderActivity.CloseCamera();
            }
            this.isReading = false;
        }

        private void InstantiateReaderActivityForSingleScan(string messasge)
        {
            Intent cortexDecoderIntent = new Intent(context, typeof(CortexBarcodeReaderActivity));
            // NewTask lets StartActivity work when context is not an Activity.
            cortexDecoderIntent.AddFlags(ActivityFlags.NewTask);
            cortexDecoderIntent.PutExtra("IsScanMultiple", false);
            cortexDecoderIntent.PutExtra("LocalizedTheme", messasge);
            cortexDecoderIntent.PutExtra("scanSuccessCallback", JsonConvert.SerializeObject(this));
            this.context.StartActivity(cortexDecoderIntent);
        }

        private void InstantiateActivityForMultipleScan(Dictionary<string, string> localizationStrings)
        {
            Intent cortexDecoderIntent = new Intent(this.context, typeof(CortexBarcodeReaderActivity));
            cortexDecoderIntent.AddFlags(ActivityFlags.NewTask);
            cortexDecoderIntent.PutExtra("IsScanMultiple", true);
            cortexDecoderIntent.PutExtra("LocalizedTheme", JsonConvert.SerializeObject(localizationStrings));
            cortexDecoderIntent.PutExtra("scanSuccessCallback", JsonConvert.SerializeObject(this));
            this.context.StartActivity(cortexDecoderIntent);
        }

        
        /// <summary>
        /// Whatever the activity's static field holds at this moment, including null, replaces the
        /// stored reference.
        /// </summary>
        private void GetCortexDecoderReaderActivityReference()
        {
            cortexBarcodeReaderActivity = (CortexBarcodeReaderActivity)CortexBarcodeReaderActivity.activity;
        }

        /// <summary>
        /// Null means the user cancelled. Whitespace means an unreadable code: a single scan ends
        /// with a cancel message, while a multiple scan keeps running. In multiple mode a repeated
        /// value is dropped silently; for example, reading "A", "B", "A" publishes two
        /// TagScannedMessages and sets the counter to 1 and then 2. In single mode reading stops
        /// and the value is published even when it was seen before.
        /// </summary>
        public void ScanCompleted(string decodedData)
        {
            
            GetCortexDecoderReaderActivityReference();
            if (decodedData == null)  //Scan cancelled
            {
                this.isReading = false;
                Mvx.Resolve<IMvxMessenger>().Publish(new ScanCancelledMessage(this));
                return;
            }
            // Because null was handled above, only empty or whitespace-only strings reach this
            // branch.
            if (string.IsNullOrWhiteSpace(decodedData))  //Invalid Tag
            {
                // IsScanMultiple is read without a null check, so the activity's static field must
                // be set when a result arrives.
                if (!cortexBarcodeReaderActivity.IsScanMultiple)
                {
                    Mvx.Resolve<IMvxMessenger>().Publish(new ScanCancelledMessage(this));
                    isReading = false;
                }
                return;
            }
            if (cortexBarcodeReaderActivity.IsScanMultiple)
            {
                if(!scannedTags.Contains(decodedData))
                {
                    this.scannedTags.Add(decodedData);
                    cortexBarcodeReaderActivity.ScannedBarcodesCounter = this.scannedTags.Count;
                    Mvx.Resolve<IMvxMessenger>().Publish(new TagScannedMessage(this, decodedData));
                }
            }
            else
            {
                this.isReading = false;
                if (!scannedTags.Contains(decodedData))
                {
                    this.scannedTags.Add(decodedData);
                }
                Mvx.Resolve<IMvxMessenger>().Publish(new TagScannedMessage(this, decodedData));
            }
        }
        /// <summary>
        /// For a multiple scan this stops reading and publishes the collected list. In both modes a
        /// ScanCancelledMessage follows, then Disconnect closes the camera and resets the
        /// singleton. The activity's static field must be set, since IsScanMultiple is read without
        /// a null check.
        /// </summary>
        public void CloseReader()
        {
            GetCortexDecoderReaderActivityReference();
            var messenger = Mvx.Resolve<IMvxMessenger>();
            if (cortexBarcodeReaderActivity.IsScanMultiple)
            {
                this.isReading = false;
                messenger.Publish(new ScanCompleteMessage(this, this.scannedTags));
            }
            messenger.Publish(new ScanCancelledMessage(this));
            this.Disconnect();
        }
    }
}
