/*
 * Lets C# code receive the barcode listener's Java callbacks as ordinary .NET events. The Java
 * peer gets decode and state-change calls and copies their arguments into DecodeEventEventArgs or
 * StateChangedEventArgs. It then raises them to whatever handler is stored in the matching public
 * field. Each handler receives the sender given at construction, not this peer. __IsEmpty reports
 * when neither handler field is set.
 */
using System;
using Android.Runtime;

namespace Com.Draderio.Lib.Dev.Event
{
	public class DecodeEventEventArgs : EventArgs
	{
		private Barcode.Type.BarcodeType p0;
		private string p1;

		public DecodeEventEventArgs (Barcode.Type.BarcodeType p0, string p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public Barcode.Type.BarcodeType P0 {
			get { return p0; }
		}

		public string P1 {
			get { return p1; }
		}
	}

	public class StateChangedEventArgs : EventArgs
	{
		private Barcode.Type.EventType p0;

		public StateChangedEventArgs (Barcode.Type.EventType p0)
		{
			this.p0 = p0;
		}

		public Barcode.Type.EventType P0 {
			get { return p0; }
		}
	}

	[Register ("mono/com/draderio/lib/dev/event/BarcodeEventListenerImplementor")]
	sealed class IBarcodeEventListenerImplementor : Java.Lang.Object, IBarcodeEventListener
	{
		object sender;

		/// <summary>
		/// Creates the Java object in two phases through its no-argument "()V" constructor.
		/// StartCreateInstance returns a local reference whose ownership passes to the base peer.
		/// FinishCreateInstance then runs the Java constructor on the now-linked handle.
		/// </summary>
		public IBarcodeEventListenerImplementor (object sender) : base (
			JNIEnv.StartCreateInstance ("mono/com/draderio/lib/dev/event/BarcodeEventListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object)this).Handle, "()V");
			this.sender = sender;
		}

		public void OnDecodeEvent (Barcode.Type.BarcodeType p0, string p1)
		{
			// The field is read once into a local, so a handler cleared between the null check and
			// the call cannot cause a NullReferenceException. With no handler attached, the
			// callback is silently dropped.
			EventHandler<DecodeEventEventArgs> handler = OnDecodeEventHandler;
			if (handler != null)
				handler (this.sender, new DecodeEventEventArgs (p0, p1));
		}

#pragma warning disable 0649
		public EventHandler<DecodeEventEventArgs> OnDecodeEventHandler;
#pragma warning restore 0649

		public void OnStateChanged (Barcode.Type.EventType p0)
		{
			EventHandler<StateChangedEventArgs> handler = OnStateChangedHandler;
			if (handler != null)
				handler (this.sender, new StateChangedEventArgs (p0));
		}

#pragma warning disable 0649
		public EventHandler<StateChangedEventArgs> OnStateChangedHandler;
#pragma warning restore 0649

		/// <summary>
		/// Returns true only when both handler fields are null. A null value throws
		/// NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (IBarcodeEventListenerImplementor value)
		{
			return value.OnDecodeEventHandler == null && value.OnStateChangedHandler == null;
		}
	}
}
