/*
 * Turns the two Java SSI scanner callbacks into managed events. onDecodeEvent goes to
 * OnDecodeEventHandler wrapped in ScanSSIDecodeEventArgs, and onScannerEvent goes to
 * OnScannerEventHandler wrapped in ScanSSIScannerEventArgs; both use the sender stored by the
 * constructor. A callback whose delegate is null is ignored.
 */
using System;



namespace Com.Draderio.Lib.Dev.Event
{
	[global::Android.Runtime.Register ("mono/com/draderio/lib/dev/event/ScanSSIEventListenerImplementor")]
	internal sealed class IScanSSIEventListenerImplementor : global::Java.Lang.Object, global::Com.Draderio.Lib.Dev.Event.IScanSSIEventListener
	{
		object sender;

		public EventHandler<global::Com.Draderio.Lib.Dev.Event.ScanSSIDecodeEventArgs>? OnDecodeEventHandler;
		public EventHandler<global::Com.Draderio.Lib.Dev.Event.ScanSSIScannerEventArgs>? OnScannerEventHandler;

		public IScanSSIEventListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/draderio/lib/dev/event/ScanSSIEventListenerImplementor", "()V"),
				Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			// Completes the two-step creation of the Java object by running its no-argument
			// constructor.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnDecodeEvent (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType? p0, char p1, string? p2)
		{
			// The handler is copied once into a local, so one detached on another thread cannot be
			// invoked as null after the check.
			var __h = OnDecodeEventHandler;
			if (__h != null)
				__h (sender, new global::Com.Draderio.Lib.Dev.Event.ScanSSIDecodeEventArgs (p0, p1, p2));
		}

		public void OnScannerEvent (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType? p0)
		{
			var __h = OnScannerEventHandler;
			if (__h != null)
				__h (sender, new global::Com.Draderio.Lib.Dev.Event.ScanSSIScannerEventArgs (p0));
		}

		internal static bool __IsEmpty (IScanSSIEventListenerImplementor value)
		{
			// True only when both delegates are null; attaching either one makes the listener
			// non-empty.
			return value.OnDecodeEventHandler == null && value.OnScannerEventHandler == null;
		}
	}
}
