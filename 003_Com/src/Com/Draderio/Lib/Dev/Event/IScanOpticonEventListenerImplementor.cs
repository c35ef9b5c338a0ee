/*
 * Turns the two Java scanner callbacks into managed events. onDecodeEvent goes to
 * OnDecodeEventHandler with a ScanOpticonDecodeEventArgs, and onScannerEvent goes to
 * OnScannerEventHandler with a ScanOpticonScannerEventArgs; both carry the sender given at
 * construction. Either delegate may be null, and then that callback does nothing.
 */
using System;



namespace Com.Draderio.Lib.Dev.Event
{
	[global::Android.Runtime.Register ("mono/com/draderio/lib/dev/event/ScanOpticonEventListenerImplementor")]
	internal sealed class IScanOpticonEventListenerImplementor : global::Java.Lang.Object, global::Com.Draderio.Lib.Dev.Event.IScanOpticonEventListener
	{
		object sender;

		public EventHandler<global::Com.Draderio.Lib.Dev.Event.ScanOpticonDecodeEventArgs>? OnDecodeEventHandler;
		public EventHandler<global::Com.Draderio.Lib.Dev.Event.ScanOpticonScannerEventArgs>? OnScannerEventHandler;

		public IScanOpticonEventListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/draderio/lib/dev/event/ScanOpticonEventListenerImplementor", "()V"),
				Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			// Finishes the Java object that the base call began to create, running its no-argument
			// constructor.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnDecodeEvent (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType? p0, char p1, string? p2)
		{
			// Reading the field into a local once prevents a race in which the handler is detached
			// between the check and the call.
			var __h = OnDecodeEventHandler;
			if (__h != null)
				__h (sender, new global::Com.Draderio.Lib.Dev.Event.ScanOpticonDecodeEventArgs (p0, p1, p2));
		}

		public void OnScannerEvent (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonEventType? p0)
		{
			var __h = OnScannerEventHandler;
			if (__h != null)
				__h (sender, new global::Com.Draderio.Lib.Dev.Event.ScanOpticonScannerEventArgs (p0));
		}

		internal static bool __IsEmpty (IScanOpticonEventListenerImplementor value)
		{
			// Returns true only when neither delegate is attached; one handler alone makes the
			// listener non-empty.
			return value.OnDecodeEventHandler == null && value.OnScannerEventHandler == null;
		}
	}
}
