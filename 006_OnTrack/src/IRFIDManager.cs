/*
 * Scanner kinds and reader contracts: IReader drives one reader through connect, read, stop and
 * disconnect, and IReaderManager exposes the same lifecycle keyed by ScannerType.
 */
using System;
using System.Collections.Generic;

namespace OnTrack
{
	public enum ScannerType
	{
		/// <summary>
		/// None is -1, so Barcode, RFID and BLE take 0, 1 and 2.
		/// </summary>
		None =-1,
		Barcode,
		RFID,
		BLE
	}
}

namespace OnTrack.Utility
{
	public interface IReader
	{
		bool Connect();

		bool IsConnect();

		void StartReading(String message);

		void StartMultipleReading(Dictionary<string, string> localizationStrings);

		bool IsReading();

		void StopReading();

		void Disconnect();
	}


	public interface IReaderManager
	{
		bool IsSupported(ScannerType _type);

		bool Connect(ScannerType _type);

		bool IsConnected(ScannerType _type);

		void StartReading(ScannerType _type, String message ="");

		bool IsReading(ScannerType _type);

		void StopReading(ScannerType _type);

		void Disconnect(ScannerType _type);

		void StartReadingMultiple(ScannerType _type, Dictionary<string, string> localizationStrings);
	}
}
