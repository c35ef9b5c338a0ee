using System;
using Android.Runtime;

namespace TM
{
	/// <summary>
	/// Carries an error during continuous reading: the reader and the error, passed through unchanged.
	/// </summary>
	public class ReadExceptionEventArgs : EventArgs
	{
		private global::TM.Reader p0;
		private global::TM.ReaderException p1;

		public ReadExceptionEventArgs (global::TM.Reader p0, global::TM.ReaderException p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public global::TM.Reader P0 {
			get { return p0; }
		}

		public global::TM.ReaderException P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Java peer for IReadExceptionListener; each callback is raised as a .NET event on the sender given at
	/// construction (the reader whose event was subscribed).
	/// </summary>
	[Register ("mono/com/thingmagic/ReadExceptionListenerImplementor")]
	internal sealed class IReadExceptionListenerImplementor : Java.Lang.Object, IReadExceptionListener
	{
		object sender;

		public IReadExceptionListenerImplementor (object sender) : base (
			JNIEnv.StartCreateInstance ("mono/com/thingmagic/ReadExceptionListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			// The sender is set only after the Java object is finished, so no callback sees a
			// partly built implementor.
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object)this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		/// <summary>
		/// Left null when no subscriber is attached; TagReadException then drops the callback.
		/// </summary>
		public EventHandler<ReadExceptionEventArgs> Handler;
#pragma warning restore 0649

		public void TagReadException (global::TM.Reader p0, global::TM.ReaderException p1)
		{
			// Copying the field first keeps a handler removed on another thread from being called
			// as null between the check and the call.
			EventHandler<ReadExceptionEventArgs> handler = Handler;
			if (handler != null)
				handler (this.sender, new ReadExceptionEventArgs (p0, p1));
		}

		/// <summary>
		/// True when no handler is left, so the reader can drop this listener.
		/// </summary>
		internal static bool __IsEmpty (IReadExceptionListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
