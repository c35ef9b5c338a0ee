/*
 * Wraps the Bluetooth LE adapter as an IReader singleton that can start and stop an LE scan.
 * GetInstance builds the instance once from the context but returns null while BLE is unsupported
 * or no adapter exists, so callers must check for null. StartReading and StopReading toggle the
 * scan with this object as the callback, and the m_Reading guard makes repeated calls do nothing.
 * Disconnect stops any scan and drops the singleton, so the next GetInstance starts fresh.
 */
using Android.Bluetooth;
using Android.Content;
using OnTrack.Utility;
using System.Collections.Generic;

namespace OnTrack.Droid.Readers.BLE
{
    public class BLEReaderManager : Java.Lang.Object, IReader, BluetoothAdapter.ILeScanCallback
    {
        private BluetoothManager m_BManager;
        private BluetoothAdapter m_BAdapter;
        private bool IsBLESupported;
        private bool m_Reading;

        private static BLEReaderManager sInstance;

        private BLEReaderManager(Context context)
        {
            // BLE counts as supported only when the package manager reports the feature and the
            // Bluetooth service provides an adapter; if either fails, the instance stays marked
            // unsupported.
            IsBLESupported = context.PackageManager.HasSystemFeature(Android.Content.PM.PackageManager.FeatureBluetoothLe);
            m_Reading = false;

            if (IsBLESupported)
            {
                m_BManager = context.GetSystemService("bluetooth") as BluetoothManager;
                m_BAdapter = m_BManager.Adapter;

                if (m_BAdapter == null)
                {
                    IsBLESupported = false;
                }
            }
        }

        public static BLEReaderManager GetInstance(Context context)
        {
            if (sInstance == null)
            {
                sInstance = new BLEReaderManager(context);
            }

            // The instance stays cached even when unsupported, so later calls keep returning null
            // without checking the hardware again.
            if (!sInstance.IsBLESupported)
            {
                return null;
            }

            return sInstance;
        }

        public bool Connect()
        {
            if (m_BAdapter != null)
            { return true; }

            // Fetches the adapter again after Disconnect cleared it; a null result marks BLE as
            // unsupported.
            m_BAdapter = m_BManager.Adapter;

            if (m_BAdapter == null)
            {
                IsBLESupported = false;
            }

            return m_BAdapter != null;
        }

        public bool IsConnect()
        {
            return m_BAdapter != null;
        }

        public void StartReading(string message = "")
        {
            if (IsBLESupported && !m_Reading)
            {

                m_BAdapter.StartLeScan(this);
                m_Reading = true;
            }
        }

        public void StartMultipleReading(Dictionary<string, string> localizationStrings)
        {
            StartReading();
        }

        public bool IsReading()
        {
            return m_Reading;
        }

        public void StopReading()
        {
            if (IsBLESupported && m_Reading)
            {
                m_BAdapter.StopLeScan(this);
                m_Reading = false;
            }
        }

        public void Disconnect()
        {
            if (m_Reading)
            {
                StopReading();
            }
            m_BAdapter = null;
            sInstance = null;
        }

        public void OnLeScan(BluetoothDevice device, int rssi, byte[] record)
        {
        }
    }
}
