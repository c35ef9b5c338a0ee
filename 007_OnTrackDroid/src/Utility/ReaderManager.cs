/*
 * Routes reader commands from shared code to the right platform reader for a scanner type. The
 * constructor derives an Android Context from whatever view object it receives. Every public
 * method then calls GetReader afresh, stores the result in _reader and forwards the call to it.
 * The field therefore only holds the most recently resolved reader. The choice of reader depends
 * on OTUtilities.IsATReader, and a missing reader turns each call into false or a no-op.
 */
using Android.Content;
using Android.Views;
using OnTrack.Droid;
using OnTrack.Droid.Readers.DradeRio;
using OnTrack.Utility;
using System.Collections.Generic;

namespace OnTrack.Droid.Utility
{
    /// <summary>
    /// Helper class for RFID Reader Implementations.
    /// Please dont forget to return the correct reader based on device type
    /// </summary>
    public class ReaderManager : IReaderManager
    {

        private IReader _reader;

        private Context _context;


        /// <summary>
        /// The checks run in order, and Activity and Application are both Contexts. An object of
        /// any other type leaves _context null, and that null is then passed to every reader's
        /// GetInstance.
        /// </summary>
        public ReaderManager(object view)
        {
            //if there is an activity just use it for context
            if (view is Android.App.Activity)
            {
                _context = view as Context;
            }
            else if (view is BaseFragment)
            {
                _context = (view as BaseFragment).Activity;
            }
            else if (view is View)
            {
                _context = (view as View).Context;
            }
            else if (view is Android.App.Application)
            {
                _context = view as Context;
            }
        }

        /// <summary>
        /// Only asks whether a reader exists for this type on this device; it does not connect.
        /// </summary>
        public bool IsSupported(ScannerType _type)
        {

            _reader = GetReader(_type);
            if (_reader == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// This should be always an long running/blocking call,
        /// so if you are calling in UI thread, please frame a task/background worker around it
        /// </summary>
        /// <param name="_type"></param>
        /// <returns></returns>
        public bool Connect(ScannerType _type)
        {
            _reader = GetReader(_type);
            if (_reader == null)
            {
                return false;
            }

            return _reader.Connect();


        }

        public bool IsConnected(ScannerType _type)
        {
            _reader = GetReader(_type);
            if (_reader == null)
            {
                return false;
            }
            return _reader.IsConnect();
        }

        public void StartReading(ScannerType _type, string message = "")
        {
            _reader = GetReader(_type);

            // Starting is skipped while reading is already in progress, so a second call does not
            // restart it.
            if (_reader == null || _reader.IsReading() == true)
            {
                return;
            }

            _reader.StartReading(message);
        }

        public bool IsReading(ScannerType _type)
        {
            _reader = GetReader(_type);

            if (_reader == null)
            {
                return false;
            }

            return _reader.IsReading();
        }

        public void StopReading(ScannerType _type)
        {
            _reader = GetReader(_type);

            // Stops only while reading; otherwise nothing is sent to the reader.
            if (_reader == null || _reader.IsReading() != true)
            {
                return;
            }

            _reader.StopReading();
        }

        public void Disconnect(ScannerType _type)
        {
            _reader = GetReader(_type);

            if (_reader == null)
            {
                return;
            }

            _reader.Disconnect();
        }



        private IReader GetReader(ScannerType _type)
        {
            IReader _rd = null;

            // For Barcode, AT devices use ATBarcodeManager and other devices use CortexScanReader.
            // RFID works only on AT devices and BLE only on non-AT devices; otherwise, and for any
            // other type, the result is null.
            switch (_type)
            {
                //hanle the scan
                case ScannerType.Barcode:
                    if (OTUtilities.IsATReader())
                    {
                        _rd = OnTrack.Droid.Readers.DradeRio.ATBarcodeManager.GetInstance(_context);
                    }

                    else
                    {
                        _rd = OnTrack.Droid.Code.Readers.CortexScanReader.CortexScanReader.GetInstance(_context);
                    }
                    break;

                //handle the integrated Reader Type
                case ScannerType.RFID:
                    if (OTUtilities.IsATReader() == true)
                    {

                        _rd = ATRfidManager.GetInstance(_context);

                    }


                    break;

                //handle the bluebooth Readers
                case ScannerType.BLE:

                    if (OTUtilities.IsATReader() != true)
                    {
                        _rd = Droid.Readers.BLE.BLEReaderManager.GetInstance(_context);
                    }
                    break;

            }

            return _rd;

        }


        /// <summary>
        /// Uses the same guard as StartReading but starts the reader's multiple-read mode with the
        /// given localization strings.
        /// </summary>
        public void StartReadingMultiple(ScannerType _type,Dictionary<string,string> localizationStrings)       {
            _reader = GetReader(_type);
            
            if (_reader == null || _reader.IsReading() == true)
            {
                return;
            }

            _reader.StartMultipleReading(localizationStrings);
        }
    }
}
