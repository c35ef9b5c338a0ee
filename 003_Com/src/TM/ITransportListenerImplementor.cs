using System;
using Android.Runtime;

namespace TM
{
	/// <summary>
	/// Carries one message on the transport: whether it was sent (true) or received, its bytes and the timeout, passed through unchanged.
	/// </summary>
	public class TransportEventArgs : EventArgs
	{
		private bool p0;
		private byte[] p1;
		private int p2;

		public TransportEventArgs (bool p0, byte[] p1, int p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		public bool P0 {
			get { return p0; }
		}

		public byte[] P1 {
			get { return p1; }
		}

		public int P2 {
			get { return p2; }
		}
	}

	/// <summary>
	/// Java peer for ITransportListener; each callback is raised as a .NET event on the sender given at
	/// construction (the reader whose event was subscribed).
	/// </summary>
	[Register ("mono/com/thingmagic/TransportListenerImplementor")]
	internal sealed class ITransportListenerImplementor : Java.Lang.Object, ITransportListener
	{
		object sender;

		public ITransportListenerImplementor (object sender) : base (
			JNIEnv.StartCreateInstance ("mono/com/thingmagic/TransportListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			// The sender is set only after the Java object is finished, so no callback sees a
			// partly built implementor.
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object)this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		/// <summary>
		/// Left null when no subscriber is attached; Message then drops the callback.
		/// </summary>
		public EventHandler<TransportEventArgs> Handler;
#pragma warning restore 0649

		public void Message (bool p0, byte[] p1, int p2)
		{
			// Copying the field first keeps a handler removed on another thread from being called
			// as null between the check and the call.
			EventHandler<TransportEventArgs> handler = Handler;
			if (handler != null)
				handler (this.sender, new TransportEventArgs (p0, p1, p2));
		}

		/// <summary>
		/// True when no handler is left, so the reader can drop this listener.
		/// </summary>
		internal static bool __IsEmpty (ITransportListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
