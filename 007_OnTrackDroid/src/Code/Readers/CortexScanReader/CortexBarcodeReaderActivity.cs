/*
 * Hosts a full-screen camera scanner that configures the Cortex decoder, shows its camera preview
 * inside a layout frame and forwards each decoded string to an ICortexBarcodeReaderScanCompleted
 * object rebuilt from JSON in the launching intent. OnCreate builds the view, reads the intent
 * extras and subscribes to asset-status messages in that order, so the decoder and UI references
 * exist before the IsScanMultiple setter touches them. In single-scan mode the first decode stops
 * capture and asks the callback to close the reader. In multi-scan mode decoding restarts after
 * each result. NFC foreground dispatch is switched on in OnResume and off in OnPause when an
 * adapter was obtained, and a negative asset-status message briefly shows a toast label.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Nfc;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Codecorp.CortexDecoderLibrary;
using Com.Codecorp.CortexDecoderLibrary.Symbologies;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using Newtonsoft.Json;
using OnTrack.Code.Utility.Readers.CortexScanReader;
using OnTrack.Utility;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace OnTrack.Droid.Code.Readers.CortexScanReader
{
    /// <summary>
    /// NoHistory removes the activity from the back stack once the user leaves it, and the screen
    /// is locked to portrait.
    /// </summary>
    [Activity(Label = "CortexBarcodeReaderActivity", NoHistory = true, ScreenOrientation = ScreenOrientation.Portrait)]
    public class CortexBarcodeReaderActivity : Activity, ICortexDecoderLibraryCallback
    {
        /// <summary>
        /// Static reference to the most recently created instance, assigned at the start of
        /// OnCreate.
        /// </summary>
        public static Activity activity;

        /// <summary>
        /// Shared decoder obtained through SharedObject(this) in SetupView and released with
        /// CloseSharedObject in OnDestroy.
        /// </summary>
        private Com.Codecorp.CortexDecoderLibrary.CortexDecoderLibrary cortexDecoderLibrary;
        private View cameraPreview;
        private RelativeLayout cameraFrame;
        /// <summary>
        /// Bound to the main looper; camera start and stop work is posted through it rather than
        /// run inline.
        /// </summary>
        private Handler mainHandler;
        /// <summary>
        /// Decides in ReceivedDecodedData whether decoding restarts or capture stops; it is written
        /// only by ToggleContinuousScan.
        /// </summary>
        private bool decoderContinuousScanning;
        /// <summary>
        /// Result of SetLicenseKeyString; it is only logged, and scanning starts whatever its
        /// value.
        /// </summary>
        private EDKLicenseStatusCode licenseStatusCode;

        private ImageView closeButton;
        private ImageView flashButton;
        private Button doneButton;

        private TextView assetsScannedLabel;
        private CrosshairsView crosshairsView;
        private PicklistView picklistView;

        /// <summary>
        /// Null means not subscribed; the subscribe and unsubscribe methods both test it, so
        /// neither acts twice.
        /// </summary>
        private MvxSubscriptionToken _assetFoundStatus;
        private TextView toastLabel;

        private NfcAdapter _nfcAdapter;
        /// <summary>
        /// Created and registered only inside the NFC branch of OnCreate, so it stays null
        /// otherwise.
        /// </summary>
        private NFCStatusBroadcastReceiver _nfcListener;

        /// <summary>
        /// Prefix for the counter label, taken from the "counttitle" key in multi-scan mode and
        /// otherwise left null.
        /// </summary>
        private string AssetsScannedString { get; set; }

        private bool _isScanMultiple;
        /// <summary>
        /// Setting this also updates the counter label, the Done button and the decoder's
        /// continuous flag through ToggleContinuousScan, so the UI references must already be
        /// loaded.
        /// </summary>
        public bool IsScanMultiple
        {
            get { return _isScanMultiple; }
            set
            {
                _isScanMultiple = value;
                ToggleContinuousScan(_isScanMultiple);
            }
        }

        private int _scannedBarcodesCounter;
        /// <summary>
        /// The setter rewrites the label on the UI thread; with AssetsScannedString "Assets" and
        /// value 3 it shows "Assets : 3", and with a null prefix " : 3".
        /// </summary>
        public int ScannedBarcodesCounter
        {
            get { return _scannedBarcodesCounter; }
            set
            {
                _scannedBarcodesCounter = value;

                RunOnUiThread(() =>
                {
                    assetsScannedLabel.Text = string.Format(AssetsScannedString + " : {0}", _scannedBarcodesCounter);
                });
            }
        }

        /// <summary>
        /// Mirrors the torch state; it starts false to match SetTorch(false) and is flipped by the
        /// flash button.
        /// </summary>
        private bool isFlashON { get; set; }

        /// <summary>
        /// Receives every decoded string and each close request; it is filled by
        /// GetExtrasFromIntent, and the decode, button and OnPause paths call it.
        /// </summary>
        public ICortexBarcodeReaderScanCompleted cortexBarcodeReaderScanCompleted;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            activity = this;

            // The scanner draws its own close, flash and done controls, so the action bar is
            // hidden.
            ActionBar.Hide();
            // NFC is set up only for one configured application ID. The adapter is fetched when
            // permission is granted, and the state-change receiver is registered only when the
            // device also reports NFC support.
            if (OTConfiguration.APPID.Equals("3b5d1b86"))
            {
                var deviceManger = Mvx.Resolve<IDeviceManager>();
                if (deviceManger.IsNFCPermissionGranted())
                {
                    _nfcAdapter = NfcAdapter.GetDefaultAdapter(this);
                    
                    if (deviceManger.IsDeviceSupportNFC())
                    {
                        _nfcListener = new NFCStatusBroadcastReceiver();
                        RegisterReceiver(_nfcListener, new IntentFilter(NfcAdapter.ActionAdapterStateChanged));
                    }
                }
            }

            // SetupView must run first: the extras step sets IsScanMultiple, whose setter uses
            // views that SetupView looks up.
            SetupView();

            GetExtrasFromIntent();

            SubscribeForAssetTagStatusMessage();
        }

        protected override void OnStart()
        {
            base.OnStart();
        }

        protected override void OnResume()
        {
            // Foreground dispatch is requested on every resume because OnPause turns it off.
            EnableForeGroundDispatch();
            base.OnResume();
        }
        private string TagFound { get; set; }
        
        /// <summary>
        /// The dispatch PendingIntent reopens this activity with SingleTop, so discovered-tag
        /// intents arrive here; the method only passes them to the base class.
        /// </summary>
        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
        }
        /// <summary>
        /// Asks the package manager whether this package holds the NFC permission, returning true
        /// only for Permission.Granted.
        /// </summary>
        public bool IsNFCPermissionGranted()
        {
            if (Android.App.Application.Context.PackageManager
                .CheckPermission(Android.Manifest.Permission.Nfc, Android.App.Application.Context.PackageName) ==
                Permission.Granted)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Builds a single ActionTagDiscovered filter and a PendingIntent that reopens this
        /// activity with request code 0 and no flags. While the activity is in the foreground,
        /// matching tags are routed to it. A null adapter, from a skipped NFC branch or a device
        /// without NFC, logs a message and returns.
        /// </summary>
        private void EnableForeGroundDispatch()
        {
            var tagDetected = new IntentFilter(NfcAdapter.ActionTagDiscovered);
            var filters = new[] { tagDetected };

            var intent = new Intent(this, GetType()).AddFlags(ActivityFlags.SingleTop);
            var pendingIntent = PendingIntent.GetActivity(this, 0, intent, 0);

            if (_nfcAdapter == null)
            {
                System.Console.WriteLine("NFC is not supported on this device.");
                return;
            }

            _nfcAdapter.EnableForegroundDispatch(this, pendingIntent, filters, null);
            System.Console.WriteLine("NFC enabled {0}", _nfcAdapter.IsEnabled);
        }

        /// <summary>
        /// Only a not-found status reacts; found statuses are ignored. The toast task is started
        /// without being awaited.
        /// </summary>
        private void OnTagStatusResponse(AssetTagStatusMessage sender)
        {
            if (sender.isAssetFound == false)
            {
                ShowAssetNotFoundToast();
            }
        }

        /// <summary>
        /// Shows the not-found text for three seconds and then hides the label again.
        /// </summary>
        private async Task ShowAssetNotFoundToast()
        {
            RunOnUiThread(() =>
                        {

                            toastLabel.Visibility = ViewStates.Visible;
                            toastLabel.Text = AppResources.asset_cannot_be_found;


                        });

            // Each message starts its own delay, so when messages overlap the label hides as soon
            // as the earliest delay ends.
            await Task.Delay(3000);
            toastLabel.Visibility = ViewStates.Gone;

        }

        /// <summary>
        /// Called from OnCreate; the token check prevents a second subscription.
        /// </summary>
        public void SubscribeForAssetTagStatusMessage()
        {
            if (_assetFoundStatus == null)
            {
                _assetFoundStatus = MvvmCross.Platform.Mvx.Resolve<IMvxMessenger>().Subscribe<AssetTagStatusMessage>(OnTagStatusResponse);
            }
        }

        /// <summary>
        /// Clearing the token lets SubscribeForAssetTagStatusMessage subscribe again later.
        /// </summary>
        public void UnsubscribeForAssetTagStatusMessage()
        {
            if (_assetFoundStatus != null)
            {
                MvvmCross.Platform.Mvx.Resolve<IMvxMessenger>().Unsubscribe<AssetTagStatusMessage>(_assetFoundStatus);
                _assetFoundStatus = null;
            }
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Android.App.Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
        }

        /// <summary>
        /// Foreground dispatch is turned off before the activity leaves the foreground, then the
        /// callback is asked to close the reader, so any pause ends the scan session.
        /// </summary>
        protected override void OnPause()
        {
            base.OnPause();

            if (_nfcAdapter != null)
                _nfcAdapter.DisableForegroundDispatch(this);

            cortexBarcodeReaderScanCompleted.CloseReader();
        }

        /// <summary>
        /// Status messages stop here, so a toast is never requested while the activity is not
        /// visible.
        /// </summary>
        protected override void OnStop()
        {
            base.OnStop();

            UnsubscribeForAssetTagStatusMessage();
        }

        /// <summary>
        /// Releases the shared decoder first. The NFC receiver is unregistered only when the BLE
        /// module and the "BLE_SCANNING" toggle are on, NFC is permitted and supported, and a
        /// listener was created.
        /// </summary>
        protected override void OnDestroy()
        {
            cortexDecoderLibrary.CloseSharedObject();
            if (OTUtilities.IsBLEModuleEnabled && FeatureToggle.IsEnabled("BLE_SCANNING"))
            {
                var deviceManger = Mvx.Resolve<IDeviceManager>();

                if (deviceManger.IsNFCPermissionGranted() && deviceManger.IsDeviceSupportNFC() && _nfcListener != null)
                {
                    UnregisterReceiver(_nfcListener);
                }
            }
            base.OnDestroy();
        }

        /// <summary>
        /// Decoder callback for one result: the raw string goes to the completion callback before
        /// the mode decides what happens next. In single-scan mode capture stops, the target
        /// overlays are hidden and the reader is closed. In continuous mode decoding starts again
        /// for the next barcode; the counter is not changed here.
        /// </summary>
        public void ReceivedDecodedData(string data, SymbologyType type)
        {
            string symbology = Com.Codecorp.CortexDecoderLibrary.CortexDecoderLibrary.StringFromSymbologyType(type);
            string dataResults = data;
            string dataLength = data.Length.ToString();

            cortexBarcodeReaderScanCompleted.ScanCompleted(dataResults);

            if (decoderContinuousScanning == false)
            {
                StopVideoCapture();

                // View visibility must change on the UI thread, so hiding the overlays is
                // marshalled there.
                RunOnUiThread(() => ToggleTargetWindowVisibility(false));

                cortexBarcodeReaderScanCompleted.CloseReader();
            }
            else
            {
                // Restarts decoding so the next barcode in view can be read without reopening the
                // camera.
                cortexDecoderLibrary.StartDecoding();
            }
        }

        /// <summary>
        /// Required by ICortexDecoderLibraryCallback; results for several barcodes at once are
        /// ignored.
        /// </summary>
        public void ReceivedMultipleDecodedData(string[] data, SymbologyType[] type)
        {

        }

        /// <summary>
        /// Required by the callback interface; corner coordinates are ignored.
        /// </summary>
        public void ReceiveBarcodeCorners(int[] p0)
        {

        }


        /// <summary>
        /// Order matters here. The decoder is created and given its callback and licence before its
        /// preview view is taken. The preview is added at child index 0 so later children such as
        /// the overlays draw on top of it. The handler and the view references must exist before
        /// SetupScanner, which posts to the handler and toggles the overlays.
        /// </summary>
        private void SetupView()
        {
            SetContentView(Resource.Layout.CortexBarcodeReaderLayout);

            toastLabel = FindViewById<TextView>(Resource.Id.toastLabel);
            cortexDecoderLibrary = Com.Codecorp.CortexDecoderLibrary.CortexDecoderLibrary.SharedObject(this);
            cortexDecoderLibrary.SetCallback(this);
            CheckForValidLicense();

            cameraPreview = cortexDecoderLibrary.CameraPreview;
            cameraFrame = FindViewById<RelativeLayout>(Resource.Id.cameraFrame);
            cameraFrame.AddView(cameraPreview, 0);

            mainHandler = new Handler(Looper.MainLooper);

            GetUIComponentsReferences();
            SetupScanner();
            SetupActionButtons();
        }

        private void GetUIComponentsReferences()
        {
            assetsScannedLabel = FindViewById<TextView>(Resource.Id.assetsScannedLabel);
            crosshairsView = FindViewById<CrosshairsView>(Resource.Id.crosshairsView);
            picklistView = FindViewById<PicklistView>(Resource.Id.picklistView);
            closeButton = FindViewById<ImageView>(Resource.Id.closeButton);
            flashButton = FindViewById<ImageView>(Resource.Id.flashButton);
            doneButton = FindViewById<Button>(Resource.Id.doneButton);
        }
        /// <summary>
        /// Settings are applied before capture starts so the first frames use them.
        /// </summary>
        private void SetupScanner()
        {
            SetupAndApplyDecoderSettings();
            StartVideoCapture();
        }

        /// <summary>
        /// Sets the back camera, torch off, 1280x720 resolution, normal focus, low-contrast
        /// decoding and vibration. Each symbology then gets a fresh properties object whose fields
        /// are set and committed with SaveProperties. Enabled symbologies are read and all others
        /// are rejected.
        /// </summary>
        private void SetupAndApplyDecoderSettings()
        {
            cortexDecoderLibrary.SetCameraType(CortexDecoderLibrary.CameraType.BackFacing);

            cortexDecoderLibrary.SetTorch(false);
            cortexDecoderLibrary.SetDecoderResolution(CortexDecoderLibrary.Resolution.Resolution1280x720);
            cortexDecoderLibrary.SetFocus(CortexDecoderLibrary.Focus.FocusNormal);

            cortexDecoderLibrary.LowContrastDecodingEnabled(true);
            cortexDecoderLibrary.EnableVibrateOnScan(true);

            AztecProperties aztecProperties = new AztecProperties();
            aztecProperties.Enabled = false;
            aztecProperties.SaveProperties();

            CodabarProperties codabarProperties = new CodabarProperties();
            codabarProperties.Enabled = true;
            codabarProperties.ChecksumProperties = CodabarPropertiesChecksum.CodabarPropertiesChecksumDisabled;
            codabarProperties.StripStartStopCharactersEnabled = true;
            codabarProperties.SaveProperties();

            CodablockFProperties codablockFProperties = new CodablockFProperties();
            codablockFProperties.Enabled = false;
            codablockFProperties.SaveProperties();

            Code11Properties code11Properties = new Code11Properties();
            code11Properties.Enabled = true;
            code11Properties.ChecksumProperties = Code11PropertiesChecksum.Code11PropertiesChecksumEnabled1Digit;
            code11Properties.StripChecksumDigitsEnabled = true;
            code11Properties.SaveProperties();

            Code128Properties code128Properties = new Code128Properties();
            code128Properties.Enabled = true;
            code128Properties.SaveProperties();

            Code32Properties code32Properties = new Code32Properties();
            code32Properties.Enabled = false;
            code32Properties.SaveProperties();

            Code39Properties code39Properties = new Code39Properties();
            code39Properties.Enabled = true;
            code39Properties.AsciiModeEnabled = true;
            code39Properties.ChecksumProperties = Code39PropertiesChecksum.Code39PropertiesChecksumDisabled;
            code39Properties.StripStartStopCharactersEnabled = true;
            code39Properties.SaveProperties();

            Code49Properties code49Properties = new Code49Properties();
            code49Properties.Enabled = false;
            code49Properties.SaveProperties();

            Code93Properties code93Properties = new Code93Properties();
            code93Properties.Enabled = true;
            code93Properties.SaveProperties();

            DataMatrixProperties dataMatrixProperties = new DataMatrixProperties();
            dataMatrixProperties.Enabled = true;
            dataMatrixProperties.ExtendedRectEnabled = true;
            dataMatrixProperties.SaveProperties();

            EAN13Properties ean13Properties = new EAN13Properties();
            ean13Properties.Enabled = true;
            ean13Properties.StripCheckDigitEnabled = false;
            ean13Properties.SaveProperties();

            EAN8Properties ean8Properties = new EAN8Properties();
            ean8Properties.Enabled = true;
            ean8Properties.StripCheckDigitEnabled = false;
            ean8Properties.SaveProperties();

            GridMatrixProperties gridMatrixProperties = new GridMatrixProperties();
            gridMatrixProperties.Enabled = false;
            gridMatrixProperties.MirrorDecodingEnabled = false;
            gridMatrixProperties.SaveProperties();

            // One switch drives every GS1 DataBar option below, so all variants and composite
            // types turn on or off together.
            bool bGS1DatabarState = true;

            GS1DataBar14Properties gs1DataBar14Properties = new GS1DataBar14Properties();
            gs1DataBar14Properties.Enabled = bGS1DatabarState;
            gs1DataBar14Properties.CcaDecodingEnabled = bGS1DatabarState;
            gs1DataBar14Properties.CcbDecodingEnabled = bGS1DatabarState;
            gs1DataBar14Properties.CccDecodingEnabled = bGS1DatabarState;
            gs1DataBar14Properties.OmniTruncatedDecodingEnabled = bGS1DatabarState;
            gs1DataBar14Properties.ExpandedDecodingEnabled = bGS1DatabarState;
            gs1DataBar14Properties.ExpandedStackDecodingEnabled = bGS1DatabarState;
            gs1DataBar14Properties.LimitedDecodingEnabled = bGS1DatabarState;
            gs1DataBar14Properties.StackedDecodingEnabled = bGS1DatabarState;
            gs1DataBar14Properties.SaveProperties();

            HanXinCodeProperties hanXinCodeProperties = new HanXinCodeProperties();
            hanXinCodeProperties.Enabled = false;
            hanXinCodeProperties.SaveProperties();

            HongKong2of5Properties hongKong2of5Properties = new HongKong2of5Properties();
            hongKong2of5Properties.Enabled = true;
            hongKong2of5Properties.SaveProperties();

            IATA2of5Properties iata2of5Properties = new IATA2of5Properties();
            iata2of5Properties.Enabled = true;
            iata2of5Properties.ChecksumProperties = Symbology2of5PropertiesChecksum.ChecksumEnabled;
            iata2of5Properties.SaveProperties();

            Interleaved2of5Properties interleaved2of5Properties = new Interleaved2of5Properties();
            interleaved2of5Properties.Enabled = true;
            interleaved2of5Properties.ChecksumProperties = Interleaved2of5PropertiesChecksum.Interleaved2of5PropertiesChecksumDisabled;
            interleaved2of5Properties.SaveProperties();

            Matrix2of5Properties matrix2of5Properties = new Matrix2of5Properties();
            matrix2of5Properties.Enabled = true;
            matrix2of5Properties.ChecksumProperties = Symbology2of5PropertiesChecksum.ChecksumDisabled;
            matrix2of5Properties.SaveProperties();

            MaxiCodeProperties maxiCodeProperties = new MaxiCodeProperties();
            maxiCodeProperties.Enabled = false;
            maxiCodeProperties.SaveProperties();

            MicroPDF417Properties microPDF417Properties = new MicroPDF417Properties();
            microPDF417Properties.Enabled = false;
            microPDF417Properties.SaveProperties();

            MicroQRProperties microQRProperties = new MicroQRProperties();
            microQRProperties.Enabled = false;
            microQRProperties.SaveProperties();

            MSIPlesseyProperties msiPlesseyProperties = new MSIPlesseyProperties();
            msiPlesseyProperties.Enabled = true;
            msiPlesseyProperties.ChecksumProperties = MSIPlesseyPropertiesChecksum.MSIPlesseyPropertiesChecksumEnabledMod10;
            msiPlesseyProperties.StripChecksumEnabled = true;
            msiPlesseyProperties.SaveProperties();

            NEC2of5Properties nec2of5Properties = new NEC2of5Properties();
            nec2of5Properties.Enabled = true;
            nec2of5Properties.ChecksumProperties = Symbology2of5PropertiesChecksum.ChecksumEnabled;
            nec2of5Properties.SaveProperties();

            PDF417Properties pdf417Properties = new PDF417Properties();
            pdf417Properties.Enabled = true;
            pdf417Properties.SaveProperties();

            PlesseyProperties plesseyProperties = new PlesseyProperties();
            plesseyProperties.Enabled = false;
            plesseyProperties.SaveProperties();

            QRProperties qRProperties = new QRProperties();
            qRProperties.Enabled = true;
            qRProperties.Model1DecodingEnabled = true;
            qRProperties.SaveProperties();

            Straight2of5Properties straight2of5Properties = new Straight2of5Properties();
            straight2of5Properties.Enabled = true;
            straight2of5Properties.ChecksumProperties = Symbology2of5PropertiesChecksum.ChecksumDisabled;
            straight2of5Properties.SaveProperties();

            TelepenProperties telepenProperties = new TelepenProperties();
            telepenProperties.Enabled = false;
            telepenProperties.SaveProperties();

            TriopticProperties triopticProperties = new TriopticProperties();
            triopticProperties.Enabled = false;
            triopticProperties.SaveProperties();

            UPCAProperties upcaProperties = new UPCAProperties();
            upcaProperties.Enabled = true;
            upcaProperties.StripCheckDigitEnabled = false;
            upcaProperties.SaveProperties();

            UPCEProperties upceProperties = new UPCEProperties();
            upceProperties.Enabled = true;
            upceProperties.StripCheckDigitEnabled = false;
            upceProperties.SaveProperties();

            AustraliaPostProperties australiaPost = new AustraliaPostProperties();
            australiaPost.Enabled = false;
            australiaPost.SaveProperties();

            CanadaPostProperties canadaPost = new CanadaPostProperties();
            canadaPost.Enabled = false;
            canadaPost.SaveProperties();

            DutchPostProperties dutchPost = new DutchPostProperties();
            dutchPost.Enabled = false;
            dutchPost.SaveProperties();

            JapanPostProperties japanPost = new JapanPostProperties();
            japanPost.Enabled = false;
            japanPost.SaveProperties();

            KoreaPostProperties koreaPost = new KoreaPostProperties();
            koreaPost.Enabled = false;
            koreaPost.SaveProperties();

            RoyalMailProperties royalMail = new RoyalMailProperties();
            royalMail.Enabled = false;
            royalMail.SaveProperties();

            USPSIntelligentMailProperties usIntelligentMail = new USPSIntelligentMailProperties();
            usIntelligentMail.Enabled = false;
            usIntelligentMail.SaveProperties();

            USPSPlanetProperties usPlanet = new USPSPlanetProperties();
            usPlanet.Enabled = false;
            usPlanet.SaveProperties();

            USPSPostnetProperties usPostnet = new USPSPostnetProperties();
            usPostnet.Enabled = false;
            usPostnet.SaveProperties();

            UPUProperties upu = new UPUProperties();
            upu.Enabled = false;
            upu.SaveProperties();

            // Picklist mode with one barcode per decode limits reads to the code inside the target
            // window, and ISO-8859-1 is the charset used to turn decoded bytes into text.
            cortexDecoderLibrary.EnablePicklistMode(true);
            cortexDecoderLibrary.SetNumberOfBarcodesToDecode(1);
            cortexDecoderLibrary.SetEncodingCharsetName("ISO-8859-1");

            cortexDecoderLibrary.EnableBeepPlayer(true);
            cortexDecoderLibrary.ChangeBeepPlayerSound("1");

            // Matches the torch that was switched off above, so the first flash tap turns it on.
            isFlashON = false;
        }
        /// <summary>
        /// The overlays appear at once. Preview and decoding start later on the main looper,
        /// preview first so decoding has frames.
        /// </summary>
        private void StartVideoCapture()
        {
            ToggleTargetWindowVisibility(true);

            mainHandler.Post(() =>
            {
                cortexDecoderLibrary.StartCameraPreview();

                cortexDecoderLibrary.StartDecoding();
            });
        }

        /// <summary>
        /// Posted, so it runs after the caller returns. Decoding stops before the preview, and any
        /// exception is logged rather than rethrown.
        /// </summary>
        private void StopVideoCapture()
        {
            mainHandler.Post(() =>
            {
                try
                {
                    cortexDecoderLibrary.StopDecoding();
                    cortexDecoderLibrary.StopCameraPreview();
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Exception-->" + ex);
                }

            });
        }

        /// <summary>
        /// Posts the stop, closes the camera and finishes the activity. When called on the main
        /// thread, the posted stop runs after these calls, and any exception it raises is logged
        /// inside StopVideoCapture.
        /// </summary>
        public void CloseCamera()
        {
            try
            {
                StopVideoCapture();
                cortexDecoderLibrary.CloseCamera();
                this.Finish();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception-->" + ex);
            }
        }
        /// <summary>
        /// Close and Done both hand the decision to CloseReader. The flash button flips isFlashON,
        /// applies it to the torch and swaps the icon to match.
        /// </summary>
        private void SetupActionButtons()
        {
            closeButton.Clickable = true;
            closeButton.Click += delegate
            {
                cortexBarcodeReaderScanCompleted.CloseReader();
            };

            flashButton.Clickable = true;
            flashButton.Click += delegate
            {
                isFlashON = !isFlashON;

                cortexDecoderLibrary.SetTorch(isFlashON);

                flashButton.SetImageResource(isFlashON ? Resource.Drawable.FlashOnImage : Resource.Drawable.FlashOffImage);
            };

            doneButton.Clickable = true;
            doneButton.Click += delegate
            {
                cortexBarcodeReaderScanCompleted.CloseReader();
            };
        }

        /// <summary>
        /// Invisible hides the counter and Done button without releasing their layout space, so the
        /// screen layout is the same in both modes.
        /// </summary>
        private void ToggleContinuousScan(bool shouldScanMultiple)
        {
            assetsScannedLabel.Visibility = shouldScanMultiple ? ViewStates.Visible : ViewStates.Invisible;
            doneButton.Visibility = shouldScanMultiple ? ViewStates.Visible : ViewStates.Invisible;

            decoderContinuousScanning = shouldScanMultiple;
        }

        /// <summary>
        /// Shows or hides both target overlays together.
        /// </summary>
        private void ToggleTargetWindowVisibility(bool isVisible)
        {
            picklistView.Visibility = isVisible ? ViewStates.Visible : ViewStates.Invisible;
            crosshairsView.Visibility = isVisible ? ViewStates.Visible : ViewStates.Invisible;
        }

        /// <summary>
        /// A missing "IsScanMultiple" extra means single-scan. In single-scan mode "LocalizedTheme"
        /// is a plain title. In multi-scan mode it must be a JSON object of strings; a JSON null is
        /// skipped.
        /// </summary>
        private void GetExtrasFromIntent()
        {
            IsScanMultiple = Intent.GetBooleanExtra("IsScanMultiple", false);

            if (!IsScanMultiple)
            {
                string title = Intent.GetStringExtra("LocalizedTheme");
                if (!string.IsNullOrWhiteSpace(title))
                    ApplyLocalizedTheme(title);
            }
            else
            {
                Dictionary<string, string> incomingDict = JsonConvert.DeserializeObject<Dictionary<string, string>>(Intent.GetStringExtra("LocalizedTheme"));
                if (incomingDict != null)
                    ApplyLocalizedTheme(string.Empty, incomingDict);
            }

            // The callback is a new CortexScanReader built from the "scanSuccessCallback" JSON, so
            // anything it needs must travel in that string.
            cortexBarcodeReaderScanCompleted = JsonConvert.DeserializeObject<CortexScanReader>(Intent.GetStringExtra("scanSuccessCallback"));
        }

        /// <summary>
        /// Picks the customer identifier by theme, stores the status code and logs it; scanning is
        /// not blocked on failure.
        /// </summary>
        private void CheckForValidLicense()
        {
            if (OTUtilities.IsEltezaTheme())
            {
                licenseStatusCode = cortexDecoderLibrary.SetLicenseKeyString("YOUR_CORTEX_LICENSE_KEY", "YOUR_CORTEX_CUSTOMER_ID_1");
            }
            else
            {
                licenseStatusCode = cortexDecoderLibrary.SetLicenseKeyString("YOUR_CORTEX_LICENSE_KEY", "YOUR_CORTEX_CUSTOMER_ID_2");
            }
            Console.WriteLine("OnCreate: licenseStatusCode = " + licenseStatusCode);
        }

        private void ApplyTheme()
        {
            picklistView.Visibility = ViewStates.Visible;
            crosshairsView.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// A non-blank title wins over the dictionary. In single-scan mode it reuses the counter
        /// label, making it visible again at text size 20. The dictionary branch needs the keys
        /// "counttitle", "doneBackgroundColor" and "donetitle", and a missing key throws. For
        /// example, counttitle "Assets" shows "Assets : 0".
        /// </summary>
        public void ApplyLocalizedTheme(string titleString = "", Dictionary<string, string> localizedThemeDict = null)
        {
            if (!string.IsNullOrWhiteSpace(titleString))
            {
                assetsScannedLabel.Text = titleString;
                assetsScannedLabel.TextSize = 20;
                assetsScannedLabel.Visibility = ViewStates.Visible;
            }
            else if (localizedThemeDict != null)
            {
                AssetsScannedString = localizedThemeDict["counttitle"];

                assetsScannedLabel.Text = AssetsScannedString + " : 0";

                // Color.ParseColor needs a colour string such as "#RRGGBB" and throws on other
                // formats.
                doneButton.SetBackgroundColor(Color.ParseColor(localizedThemeDict["doneBackgroundColor"]));
                doneButton.Text = localizedThemeDict["donetitle"];
                doneButton.TextSize = 16;
            }
        }
    }
}
