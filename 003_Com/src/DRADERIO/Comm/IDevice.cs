using System;
using Android.Runtime;

namespace DRADERIO.Comm {
	/// <summary>
	/// A byte channel to a module (the serial port of a scanner or reader engine). The barcode
	/// protocols are built on one.
	/// </summary>
	[Register ("com/draderio/lib/system/comm/IDevice", "", "")]
	public interface IDevice : IJavaObject, IDisposable {
	}
}
