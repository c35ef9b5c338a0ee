/*
 * Turns Java decode callbacks into a managed .NET event. Each instance creates its own Java peer,
 * and every onDecodeEvent call from Java is passed to the Handler delegate with the stored sender
 * and a Scan2dEventEventArgs built from both arguments.
 */
using System;



namespace Com.Draderio.Lib.Dev.Event
{
	[global::Android.Runtime.Register ("mono/com/draderio/lib/dev/event/Scan2dEventListenerImplementor")]
	internal sealed class IScan2dEventListenerImplementor : global::Java.Lang.Object, global::Com.Draderio.Lib.Dev.Event.IScan2dEventListener
	{
		object sender;

		public EventHandler<global::Com.Draderio.Lib.Dev.Event.Scan2dEventEventArgs>? Handler;

		public IScan2dEventListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/draderio/lib/dev/event/Scan2dEventListenerImplementor", "()V"),
				Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			// The base call only starts creating the Java object and takes over its local
			// reference; this call runs the no-argument constructor to finish it.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnDecodeEvent (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Barcode2dType? p0, string? p1)
		{
			// The delegate is copied to a local first, so a handler detached on another thread
			// after the null check cannot lead to a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::Com.Draderio.Lib.Dev.Event.Scan2dEventEventArgs (p0, p1));
		}

		internal static bool __IsEmpty (IScan2dEventListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
