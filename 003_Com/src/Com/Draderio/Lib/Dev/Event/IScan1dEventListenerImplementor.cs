/*
 * Turns 1D scanner listener callbacks from Java into .NET events. Decode callbacks carry an
 * SSIBarcodeType, a char and a string, and scanner callbacks carry an SSIEventType. Each is
 * wrapped in its EventArgs type and passed to the handler stored in the matching public field,
 * with the sender captured at construction.
 */
using System;
using Android.Runtime;
using Com.Draderio.Lib.Dev.Barcode.Motorola.Type;

namespace Com.Draderio.Lib.Dev.Event
{
	/// <summary>
	/// Holds the three decode callback values in their original order; they cannot change after
	/// construction.
	/// </summary>
	public class DecodeSentEventArgs : EventArgs
	{
		private SSIBarcodeType p0;
		private char p1;
		private string p2;

		public DecodeSentEventArgs (SSIBarcodeType p0, char p1, string p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		public SSIBarcodeType P0 {
			get { return p0; }
		}

		public char P1 {
			get { return p1; }
		}

		public string P2 {
			get { return p2; }
		}
	}

	public class ScannerSentEventArgs : EventArgs
	{
		private SSIEventType p0;

		public ScannerSentEventArgs (SSIEventType p0)
		{
			this.p0 = p0;
		}

		public SSIEventType P0 {
			get { return p0; }
		}
	}

	[Register ("mono/com/draderio/lib/dev/event/Scan1dEventListenerImplementor")]
	sealed class IScan1dEventListenerImplementor : Java.Lang.Object, IScan1dEventListener
	{
		object sender;

		/// <summary>
		/// The Java object is built through its "()V" constructor in two phases. The local
		/// reference from StartCreateInstance is handed to the base peer before
		/// FinishCreateInstance runs the Java constructor.
		/// </summary>
		public IScan1dEventListenerImplementor (object sender) : base (
			JNIEnv.StartCreateInstance ("mono/com/draderio/lib/dev/event/Scan1dEventListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object)this).Handle, "()V");
			this.sender = sender;
		}

		public void OnClientDecodeEvent (SSIBarcodeType p0, char p1, string p2)
		{
			// The handler is copied to a local first, so clearing the field concurrently cannot
			// null it mid-call. If none is attached, the event is discarded.
			EventHandler<DecodeSentEventArgs> handler = OnClientDecodeEventHandler;
			if (handler != null)
				handler (this.sender, new DecodeSentEventArgs (p0, p1, p2));
		}

#pragma warning disable 0649
		public EventHandler<DecodeSentEventArgs> OnClientDecodeEventHandler;
#pragma warning restore 0649

		public void OnClientScannerEvent (SSIEventType p0)
		{
			EventHandler<ScannerSentEventArgs> handler = OnClientScannerEventHandler;
			if (handler != null)
				handler (this.sender, new ScannerSentEventArgs (p0));
		}

#pragma warning disable 0649
		public EventHandler<ScannerSentEventArgs> OnClientScannerEventHandler;
#pragma warning restore 0649

		/// <summary>
		/// Reports true only when neither handler field is set, and throws if value is null.
		/// </summary>
		internal static bool __IsEmpty (IScan1dEventListenerImplementor value)
		{
			return value.OnClientDecodeEventHandler == null && value.OnClientScannerEventHandler == null;
		}
	}
}
