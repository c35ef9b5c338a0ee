/*
 * Wraps a barcode scanner obtained from ATScanManager behind the IReader contract and keeps one
 * shared instance, created on demand by GetInstance. Connect fetches the scanner, registers this
 * object as its event listener and pushes a symbology list chosen by the scanner's module type.
 * The Start methods pick single or multiple mode and begin decoding; each result then arrives in
 * OnDecodeEvent, which checks the barcode, beeps and records it in m_Tags. StopReading ends
 * decoding and publishes the collected tags through the MvvmCross messenger. Disconnect releases
 * the scanner and drops the shared instance, so the next GetInstance builds a new object that must
 * Connect again.
 */
using System;
using System.Collections.Generic;

using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using DRADERIO.Device.Type;
using Com.Draderio.Lib.Dev;
using Com.Draderio.Lib.Dev.Barcode.Honeywell.Param;
using Com.Draderio.Lib.Dev.Barcode.Honeywell.Type;
using Com.Draderio.Lib.Dev.Barcode.Motorola.Param;
using Com.Draderio.Lib.Dev.Barcode.Motorola.Type;
using Com.Draderio.Lib.Dev.Barcode.Opticon.Param;
using Com.Draderio.Lib.Dev.Event;
using OnTrack.Utility;
using OnTrack.Utility.Messages;

namespace OnTrack.Droid.Readers.DradeRio
{
    /// <summary>
    /// Acts both as the reader used by the app and as the listener the scanner calls back. It
    /// derives from Java.Lang.Object so it can be handed to SetEventListener.
    /// </summary>
    public class ATBarcodeManager : Java.Lang.Object, IReader, IBarcodeEventListener
    {
        /// <summary>
        /// Shared instance returned by GetInstance. Only Disconnect resets it, and only when a
        /// scanner is held.
        /// </summary>
        private static ATBarcodeManager sInstance;
        /// <summary>
        /// Resolved once from the Mvx container in the constructor, so ISoundPlayer must be
        /// registered before the first GetInstance call.
        /// </summary>
        private ISoundPlayer                m_SoundPlayer;
        
        /// <summary>
        /// Null until Connect succeeds, and null again after Disconnect. IsConnect reports nothing
        /// more than whether this field is set.
        /// </summary>
        public Com.Draderio.Lib.Dev.ATScanner   mScanner;
        /// <summary>
        /// The as cast yields null rather than throwing when the argument is not an Android
        /// Context.
        /// </summary>
        public Android.Content.Context      m_Context;

        /// <summary>
        /// Sent with every TagScannedMessage. Only the int overloads set it, so the other Start
        /// methods reuse the last index, or 0 if none was ever given.
        /// </summary>
        private             int             mRfidFlowIndex;
        /// <summary>
        /// Chooses the branch in OnDecodeEvent: when false, the first valid read ends the scan;
        /// when true, reads accumulate until StopReading.
        /// </summary>
        private             bool            m_MultiScanning;

        /// <summary>
        /// In single mode this holds at most one barcode. In multiple mode it holds distinct
        /// barcodes in the order they were first read.
        /// </summary>
        private             List<String>    m_Tags;

        private ATBarcodeManager(object context)
        {
            m_Context       = context as Android.Content.Context;
            m_SoundPlayer   = Mvx.Resolve<ISoundPlayer>();
            m_Tags          = new List<string>();
        }

        /// <summary>
        /// The context argument matters only on the call that creates the instance. Later calls
        /// return the existing object and ignore it.
        /// </summary>
        public static ATBarcodeManager GetInstance(object context)
        {
            if (sInstance == null)
            {
                sInstance = new ATBarcodeManager(context);
            }

            return sInstance;
        }

        /// <summary>
        /// Returns false, without registering anything, when ATScanManager.Instance is null.
        /// Calling it while already connected registers the listener again and resends the
        /// symbology settings.
        /// </summary>
        public bool Connect()
        {
            if (mScanner == null)
            {
                mScanner = ATScanManager.Instance;

                if (mScanner == null)
                {
                    return false;
                }
            }

            mScanner.SetEventListener(this);
           
            // Reads mScanner.ScannerType, so it must run after mScanner has been assigned.
            EnableAllSymbol();

            return true;
        }

        public bool IsConnect()
        {
            return (mScanner != null);
        }

        /// <summary>
        /// Connects on demand and returns quietly if no scanner is available. m_Tags is left alone
        /// here because the single-mode branch of OnDecodeEvent clears it before storing a read.
        /// </summary>
        public void StartReading(String _message = "")
        {
            if (mScanner == null)
            {    
                Connect();
                
                if (mScanner == null)
                {
                    return;
                }
            }
            
            m_MultiScanning = false;
            
            mScanner?.StartDecode();
        }

        /// <summary>
        /// Clears m_Tags so the duplicate check in OnDecodeEvent starts from an empty set for this
        /// session.
        /// </summary>
        public void StartMultipleReading(Dictionary<string, string> localizationStrings)
        {
            if (mScanner == null)
            {
                Connect();
                
                if (mScanner == null)
                {
                    return;
                }
            }
            
            m_Tags.Clear();
            m_MultiScanning = true;
            
            mScanner?.StartDecode();
        }

        /// <summary>
        /// Same as the string overload, but also stores the index that the next TagScannedMessage
        /// will carry.
        /// </summary>
        public void StartReading(int index)
        {
            if (mScanner == null)
            {
                Connect();

                if (mScanner == null)
                {
                    return;
                }
            }

            mRfidFlowIndex = index;

            m_MultiScanning = false;

            mScanner?.StartDecode();
        }

        /// <summary>
        /// Sets the flow index, then starts a fresh multiple-read session with an empty m_Tags.
        /// </summary>
        public void StartMultipleReading(int index)
        {
            if (mScanner == null)
            {
                Connect();

                if (mScanner == null)
                {
                    return;
                }
            }

            mRfidFlowIndex = index;

            m_Tags.Clear();
            m_MultiScanning = true;
            
            mScanner?.StartDecode();
        }

        /// <summary>
        /// Returns false when no scanner is held. Otherwise it returns the scanner's own IsDecoding
        /// flag.
        /// </summary>
        public bool IsReading()
        {
            bool isDecoding = false;

            if (mScanner != null)
            {
                isDecoding = mScanner.IsDecoding;
            }

            return isDecoding;
        }

        public void StopReading()
        {
            // Comparing with true turns the null result of ?. into false, so a missing scanner
            // skips StopDecode.
            if (true == mScanner?.IsDecoding)
            {
                mScanner?.StopDecode();
            }
            
            // ScanCompleteMessage is published on every call, even when the scanner is null or was
            // not decoding. It passes the m_Tags list itself, and that list is cleared on the next
            // read.
            Mvx.Resolve<IMvxMessenger>().Publish(new ScanCompleteMessage(this, m_Tags));
        }

        /// <summary>
        /// Does nothing when no scanner is held, and in that case the shared instance is kept.
        /// Otherwise the listener is removed before ATScanManager.Finish, and the fields are
        /// cleared afterwards.
        /// </summary>
        public void Disconnect()
        {
            if (mScanner != null)
            {
                mScanner.RemoveEvnetListener(this);
                
                ATScanManager.Finish();

                mScanner = null;

                sInstance = null;
            }
        }

        /// <summary>
        /// Example in multiple mode: reads "A", "B", "A" leave m_Tags as [A, B], with beeps
        /// success, success, warning, and nothing is published until StopReading. In single mode, a
        /// valid read "A" sets m_Tags to [A]; StopReading then publishes ScanCompleteMessage with
        /// [A], a success beep plays, and TagScannedMessage carries "A" with mRfidFlowIndex.
        /// </summary>
        public void OnDecodeEvent(Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType type, string barcode)
        {
            // A failed decode only beeps. It neither changes m_Tags nor stops decoding.
            if (type == Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType.NoRead)
            {
                m_SoundPlayer.Beep(SoundType.Fail);

                return;
            }

            // The null test comes first, so OTUtilities.IsValidTag never receives null. A rejected
            // barcode is treated like a failed decode.
            if (barcode == null || !OTUtilities.IsValidTag(barcode))
            {
                m_SoundPlayer.Beep(SoundType.Fail);

                return;
            }
            
            // Single-read mode: the read is stored before decoding stops, so the
            // ScanCompleteMessage that StopReading publishes with m_Tags carries this barcode,
            // and TagScannedMessage follows it with the same barcode.
            if (!m_MultiScanning)
            {
                m_Tags.Clear();
                m_Tags.Add(barcode);

                StopReading();
                
                m_SoundPlayer.Beep(SoundType.Success);

                Mvx.Resolve<IMvxMessenger>().Publish(new TagScannedMessage(this, barcode, mRfidFlowIndex));
            }
            else if (!m_Tags.Contains(barcode))
            {
                m_Tags.Add(barcode);
                
                m_SoundPlayer.Beep(SoundType.Success);
            }
            else
            {
                m_SoundPlayer.Beep(SoundType.Warning);
            }
        }

        /// <summary>
        /// State changes reported by the scanner are ignored; only decode events drive this class.
        /// </summary>
        public void OnStateChanged(Com.Draderio.Lib.Dev.Barcode.Type.EventType type)
        {
            
        }
        
        /// <summary>
        /// Module types not listed here are left at the scanner's current symbology settings.
        /// mScanner must be non-null.
        /// </summary>
        private void EnableAllSymbol()
        {
            if (BarcodeModuleType.At1d955m1 == mScanner.ScannerType)
            {
                EnableAllSymbol_SE955();
            }
            else if (BarcodeModuleType.At2d4710m1 == mScanner.ScannerType)
            {
                EnableAllSymbol_SE4710();
            }
            else if (BarcodeModuleType.At2d5x80i1 == mScanner.ScannerType)
            {
                EnableAllSymbol_IT5x80();
            }
            else if (BarcodeModuleType.AT2DMDI3x00 == mScanner.ScannerType)
            {
                EnableAllSymbol_MDI3x00();
            }
        }

        /// <summary>
        /// Enables a one-dimensional symbology list through SSI parameters and returns the result
        /// of SetParams. It relies on mScanner.Parameter being an ATScanSE955Parameter for this
        /// module type.
        /// </summary>
        private bool EnableAllSymbol_SE955()
        {
            var parameter = new SSIParamValueList(
                        new[] {
                new SSIParamValue(SSIParamName.UpcA, true),
                new SSIParamValue(SSIParamName.UpcE, true),
                new SSIParamValue(SSIParamName.UpcE1, true),
                new SSIParamValue(SSIParamName.Ean8, true),
                new SSIParamValue(SSIParamName.Ean13, true),
                new SSIParamValue(SSIParamName.BooklandEAN, true),
                new SSIParamValue(SSIParamName.Code128, true),
                new SSIParamValue(SSIParamName.UccEan128, true),
                new SSIParamValue(SSIParamName.Isbt128, true),
                new SSIParamValue(SSIParamName.Code39, true),
                new SSIParamValue(SSIParamName.Code93, true),
                new SSIParamValue(SSIParamName.Code11, true),
                new SSIParamValue(SSIParamName.I2of5, true),
                new SSIParamValue(SSIParamName.D2of5, true),
                new SSIParamValue(SSIParamName.Ch2of5, true),
                new SSIParamValue(SSIParamName.Codabar, true),
                new SSIParamValue(SSIParamName.Msi, true),
                new SSIParamValue(SSIParamName.Rss14, true),
                new SSIParamValue(SSIParamName.RSSLimited, true),
                new SSIParamValue(SSIParamName.RSSExpanded, true)
                        });

            return (mScanner.Parameter as global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanSE955Parameter).SetParams(parameter);
        }

        /// <summary>
        /// Covers the 1D list plus 2D, postal and composite codes. UPCCompositeMode takes an enum
        /// value rather than a flag. It relies on Parameter being an ATScanSE4710Parameter.
        /// </summary>
        private bool EnableAllSymbol_SE4710()
        {
            var parameter = new SSIParamValueList(
                        new[] {
                new SSIParamValue(SSIParamName.UpcA, true),
                new SSIParamValue(SSIParamName.UpcE, true),
                new SSIParamValue(SSIParamName.UpcE1, true),
                new SSIParamValue(SSIParamName.Ean8, true),
                new SSIParamValue(SSIParamName.Ean13, true),
                new SSIParamValue(SSIParamName.BooklandEAN, true),
                new SSIParamValue(SSIParamName.Code128, true),
                new SSIParamValue(SSIParamName.Code39, true),
                new SSIParamValue(SSIParamName.Code93, true),
                new SSIParamValue(SSIParamName.Code11, true),
                new SSIParamValue(SSIParamName.I2of5, true),
                new SSIParamValue(SSIParamName.D2of5, true),
                new SSIParamValue(SSIParamName.Ch2of5, true),
                new SSIParamValue(SSIParamName.Codabar, true),
                new SSIParamValue(SSIParamName.Msi, true),
                new SSIParamValue(SSIParamName.Rss14, true),
                new SSIParamValue(SSIParamName.RSSLimited, true),
                new SSIParamValue(SSIParamName.RSSExpanded, true),
                new SSIParamValue(SSIParamName.Aztec, true),
                new SSIParamValue(SSIParamName.DataMatrix, true),
                new SSIParamValue(SSIParamName.Maxicode, true),
                new SSIParamValue(SSIParamName.MicroQR, true),
                new SSIParamValue(SSIParamName.MicroPDF417, true),
                new SSIParamValue(SSIParamName.Pdf417, true),
                new SSIParamValue(SSIParamName.QRCode, true),
                new SSIParamValue(SSIParamName.Matrix2of5, true),
                new SSIParamValue(SSIParamName.Korea3of5, true),
                new SSIParamValue(SSIParamName.USPostnet, true),
                new SSIParamValue(SSIParamName.USPlanet, true),
                new SSIParamValue(SSIParamName.UKPostal, true),
                new SSIParamValue(SSIParamName.JapanPostal, true),
                new SSIParamValue(SSIParamName.AustraliaPost, true),
                new SSIParamValue(SSIParamName.NetherlandsKIXCode, true),
                new SSIParamValue(SSIParamName.USPS4CBOneCodeIntelligentMail, true),
                new SSIParamValue(SSIParamName.UPUFICSPostal, true),
                new SSIParamValue(SSIParamName.CompositeCCC, true),
                new SSIParamValue(SSIParamName.CompositeCCAB, true),
                new SSIParamValue(SSIParamName.UPCCompositeMode, UpcCompositeMode.UpcNeverLinked),
                new SSIParamValue(SSIParamName.CompositeTLC39, true),
                new SSIParamValue(SSIParamName.IssnEan, true),
                new SSIParamValue(SSIParamName.UccEan128, true),
                new SSIParamValue(SSIParamName.HanXin, true),
                new SSIParamValue(SSIParamName.Isbt128, true)
                        });

            return (mScanner.Parameter as global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanSE4710Parameter).SetParams(parameter);
        }

        /// <summary>
        /// Uses Honeywell parameter names, so the list differs from the SSI ones. The OCR entry
        /// takes an OcrType value instead of true. It relies on Parameter being an
        /// ATScanIT5x80Parameter.
        /// </summary>
        private bool EnableAllSymbol_IT5x80()
        {
            var parameter = new HoneywellParamValueList(
                            new[] {
                new HoneywellParamValue(HoneywellParamName.AztecCode, true),
                new HoneywellParamValue(HoneywellParamName.ChinaPost, true),
                new HoneywellParamValue(HoneywellParamName.Codabar, true),
                new HoneywellParamValue(HoneywellParamName.CodablockF, true),
                new HoneywellParamValue(HoneywellParamName.Code11, true),
                new HoneywellParamValue(HoneywellParamName.Code128, true),
                new HoneywellParamValue(HoneywellParamName.Code16K, true),
                new HoneywellParamValue(HoneywellParamName.Code39, true),
                new HoneywellParamValue(HoneywellParamName.Code49, true),
                new HoneywellParamValue(HoneywellParamName.Code93, true),
                new HoneywellParamValue(HoneywellParamName.Matrix, true),
                new HoneywellParamValue(HoneywellParamName.Ean13, true),
                new HoneywellParamValue(HoneywellParamName.Ean8, true),
                new HoneywellParamValue(HoneywellParamName.ComCode, true),
                new HoneywellParamValue(HoneywellParamName.I2of5, true),
                new HoneywellParamValue(HoneywellParamName.KoreaPost, true),
                new HoneywellParamValue(HoneywellParamName.X2of5, true),
                new HoneywellParamValue(HoneywellParamName.MaxiCode, true),
                new HoneywellParamValue(HoneywellParamName.MicroPDF, true),
                new HoneywellParamValue(HoneywellParamName.Msi, true),
                new HoneywellParamValue(HoneywellParamName.Ocr, OcrType.OcrA),
                new HoneywellParamValue(HoneywellParamName.Pdf417, true),
                new HoneywellParamValue(HoneywellParamName.Planet, true),
                new HoneywellParamValue(HoneywellParamName.PlesseyCode, true),
                new HoneywellParamValue(HoneywellParamName.PosiCode, true),
                new HoneywellParamValue(HoneywellParamName.Postnet, true),
                new HoneywellParamValue(HoneywellParamName.QRCode, true),
                new HoneywellParamValue(HoneywellParamName.RSSExp, true),
                new HoneywellParamValue(HoneywellParamName.A2of5, true),
                new HoneywellParamValue(HoneywellParamName.R2of5, true),
                new HoneywellParamValue(HoneywellParamName.Telepen, true),
                new HoneywellParamValue(HoneywellParamName.Upca, true),
                new HoneywellParamValue(HoneywellParamName.Upce0, true),
                new HoneywellParamValue(HoneywellParamName.Upce1, true),
                new HoneywellParamValue(HoneywellParamName.Rss14, true),
                new HoneywellParamValue(HoneywellParamName.RSSLimit, true),
                new HoneywellParamValue(HoneywellParamName.TriopticCode, true),
                new HoneywellParamValue(HoneywellParamName.Tlc39, true),
                new HoneywellParamValue(HoneywellParamName.BritishPost, true),
                new HoneywellParamValue(HoneywellParamName.CanadianPost, true),
                new HoneywellParamValue(HoneywellParamName.KixPost, true),
                new HoneywellParamValue(HoneywellParamName.AustralianPost, true),
                new HoneywellParamValue(HoneywellParamName.JapanesePost, true)
                            });
            
            return (mScanner.Parameter as global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter).SetParams(parameter);
        }

        /// <summary>
        /// Unlike the other lists, these two entries carry no on/off value; each is sent as a named
        /// setting. It relies on Parameter being an ATScanMDI3x00Parameter.
        /// </summary>
        private bool EnableAllSymbol_MDI3x00()
        {
            var parameter = new OpticonParamValueList(
                                new[] {
                new OpticonParamValue(OpticonParamName.AllCodesMultiple),
                new OpticonParamValue(OpticonParamName.SaveSettingsInStartUpSettingArea)
                            });

            return (mScanner.Parameter as global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanMDI3x00Parameter).SetParams(parameter);
        }
    }
}
