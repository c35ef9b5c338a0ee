/*
 * Read-only event argument types for the SSI listener. The decode type keeps the barcode type,
 * character and string from a decode callback, and the scanner type keeps the event type from a
 * scanner callback. All values are fixed when constructed, read through get-only properties, and
 * may be null except the character.
 */
using System;

namespace Com.Draderio.Lib.Dev.Event
{
	public class ScanSSIDecodeEventArgs : EventArgs {

		global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType? p0;
		char p1;
		string? p2;

		public ScanSSIDecodeEventArgs (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType? p0, char p1, string? p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		public global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType? P0 { get { return p0; } }
		public char P1 { get { return p1; } }
		public string? P2 { get { return p2; } }
	}

	public class ScanSSIScannerEventArgs : EventArgs {

		global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType? p0;

		public ScanSSIScannerEventArgs (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType? p0)
		{
			this.p0 = p0;
		}

		public global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType? P0 { get { return p0; } }
	}
}
