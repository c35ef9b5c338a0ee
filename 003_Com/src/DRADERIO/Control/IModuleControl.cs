using System;
using Android.Runtime;

namespace DRADERIO.Control {
	/// <summary>
	/// Power switch of one of the handheld's modules. Barcode modules implement it; Java objects
	/// without a managed peer are wrapped by IModuleControlInvoker.
	/// </summary>
	[Register ("com/draderio/lib/system/IModuleControl", "", "DRADERIO.Control.IModuleControlInvoker")]
	public interface IModuleControl : IJavaObject, IDisposable {

		[Register ("powerOff", "()V", "GetPowerOffHandler:DRADERIO.Control.IModuleControlInvoker, CytaVan")]
		void PowerOff ();

		[Register ("powerOn", "()V", "GetPowerOnHandler:DRADERIO.Control.IModuleControlInvoker, CytaVan")]
		void PowerOn ();
	}
}
