using System;
using Android.Runtime;

namespace TM
{
	/// <summary>
	/// Carries a tag that asks for authentication: the tag and the reader, passed through unchanged.
	/// </summary>
	public class ReadAuthenticationEventArgs : EventArgs
	{
		private global::TM.TagReadData p0;
		private global::TM.Reader p1;

		public ReadAuthenticationEventArgs (global::TM.TagReadData p0, global::TM.Reader p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public global::TM.TagReadData P0 {
			get { return p0; }
		}

		public global::TM.Reader P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Java peer for IReadAuthenticationListener; each callback is raised as a .NET event on the sender given at
	/// construction (the reader whose event was subscribed).
	/// </summary>
	[Register ("mono/com/thingmagic/ReadAuthenticationListenerImplementor")]
	internal sealed class IReadAuthenticationListenerImplementor : Java.Lang.Object, IReadAuthenticationListener
	{
		object sender;

		public IReadAuthenticationListenerImplementor (object sender) : base (
			JNIEnv.StartCreateInstance ("mono/com/thingmagic/ReadAuthenticationListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			// The sender is set only after the Java object is finished, so no callback sees a
			// partly built implementor.
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object)this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		/// <summary>
		/// Left null when no subscriber is attached; ReadTagAuthentication then drops the callback.
		/// </summary>
		public EventHandler<ReadAuthenticationEventArgs> Handler;
#pragma warning restore 0649

		public void ReadTagAuthentication (global::TM.TagReadData p0, global::TM.Reader p1)
		{
			// Copying the field first keeps a handler removed on another thread from being called
			// as null between the check and the call.
			EventHandler<ReadAuthenticationEventArgs> handler = Handler;
			if (handler != null)
				handler (this.sender, new ReadAuthenticationEventArgs (p0, p1));
		}

		/// <summary>
		/// True when no handler is left, so the reader can drop this listener.
		/// </summary>
		internal static bool __IsEmpty (IReadAuthenticationListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
