using System;
using Android.Runtime;

namespace TM
{
	/// <summary>
	/// Carries one batch of status reports: the reader and the reports, passed through unchanged.
	/// </summary>
	public class StatusEventArgs : EventArgs
	{
		private global::TM.Reader p0;
		private global::TM.SerialReader.StatusReport[] p1;

		public StatusEventArgs (global::TM.Reader p0, global::TM.SerialReader.StatusReport[] p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public global::TM.Reader P0 {
			get { return p0; }
		}

		public global::TM.SerialReader.StatusReport[] P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Java peer for IStatusListener; each callback is raised as a .NET event on the sender given at
	/// construction (the reader whose event was subscribed).
	/// </summary>
	[Register ("mono/com/thingmagic/StatusListenerImplementor")]
	internal sealed class IStatusListenerImplementor : Java.Lang.Object, IStatusListener
	{
		object sender;

		public IStatusListenerImplementor (object sender) : base (
			JNIEnv.StartCreateInstance ("mono/com/thingmagic/StatusListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			// The sender is set only after the Java object is finished, so no callback sees a
			// partly built implementor.
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object)this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		/// <summary>
		/// Left null when no subscriber is attached; StatusMessage then drops the callback.
		/// </summary>
		public EventHandler<StatusEventArgs> Handler;
#pragma warning restore 0649

		public void StatusMessage (global::TM.Reader p0, global::TM.SerialReader.StatusReport[] p1)
		{
			// Copying the field first keeps a handler removed on another thread from being called
			// as null between the check and the call.
			EventHandler<StatusEventArgs> handler = Handler;
			if (handler != null)
				handler (this.sender, new StatusEventArgs (p0, p1));
		}

		/// <summary>
		/// True when no handler is left, so the reader can drop this listener.
		/// </summary>
		internal static bool __IsEmpty (IStatusListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
