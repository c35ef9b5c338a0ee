using System;
using Android.Runtime;

namespace TM
{
	/// <summary>
	/// Carries one tag read during continuous reading: the reader and the tag, passed through unchanged.
	/// </summary>
	public class ReadEventArgs : EventArgs
	{
		private global::TM.Reader p0;
		private global::TM.TagReadData p1;

		public ReadEventArgs (global::TM.Reader p0, global::TM.TagReadData p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public global::TM.Reader P0 {
			get { return p0; }
		}

		public global::TM.TagReadData P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Java peer for IReadListener; each callback is raised as a .NET event on the sender given at
	/// construction (the reader whose event was subscribed).
	/// </summary>
	[Register ("mono/com/thingmagic/ReadListenerImplementor")]
	internal sealed class IReadListenerImplementor : Java.Lang.Object, IReadListener
	{
		object sender;

		public IReadListenerImplementor (object sender) : base (
			JNIEnv.StartCreateInstance ("mono/com/thingmagic/ReadListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			// The sender is set only after the Java object is finished, so no callback sees a
			// partly built implementor.
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object)this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		/// <summary>
		/// Left null when no subscriber is attached; TagRead then drops the callback.
		/// </summary>
		public EventHandler<ReadEventArgs> Handler;
#pragma warning restore 0649

		public void TagRead (global::TM.Reader p0, global::TM.TagReadData p1)
		{
			// Copying the field first keeps a handler removed on another thread from being called
			// as null between the check and the call.
			EventHandler<ReadEventArgs> handler = Handler;
			if (handler != null)
				handler (this.sender, new ReadEventArgs (p0, p1));
		}

		/// <summary>
		/// True when no handler is left, so the reader can drop this listener.
		/// </summary>
		internal static bool __IsEmpty (IReadListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
