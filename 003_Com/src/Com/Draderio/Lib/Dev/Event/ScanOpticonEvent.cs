/*
 * Read-only event argument types for the Opticon listener. The decode type holds the barcode type,
 * character and string of a decode callback, and the scanner type holds the event type of a
 * scanner callback. Values are set only by the constructors and exposed through get-only
 * properties, and the reference values may be null.
 */
using System;



namespace Com.Draderio.Lib.Dev.Event
{
	public class ScanOpticonDecodeEventArgs : EventArgs {

		global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType? p0;
		char p1;
		string? p2;

		public ScanOpticonDecodeEventArgs (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType? p0, char p1, string? p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		public global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType? P0 { get { return p0; } }
		public char P1 { get { return p1; } }
		public string? P2 { get { return p2; } }
	}

	public class ScanOpticonScannerEventArgs : EventArgs {

		global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonEventType? p0;

		public ScanOpticonScannerEventArgs (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonEventType? p0)
		{
			this.p0 = p0;
		}

		public global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonEventType? P0 { get { return p0; } }
	}
}
