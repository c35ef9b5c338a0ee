/*
 * Read-only event data for a 2D decode callback: it holds the barcode type and the string given to
 * the callback, both possibly null, and exposes them as P0 and P1.
 */
using System;

namespace Com.Draderio.Lib.Dev.Event
{
	public class Scan2dEventEventArgs : EventArgs {

		global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Barcode2dType? p0;
		string? p1;

		public Scan2dEventEventArgs (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Barcode2dType? p0, string? p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Barcode2dType? P0 { get { return p0; } }
		public string? P1 { get { return p1; } }
	}
}
