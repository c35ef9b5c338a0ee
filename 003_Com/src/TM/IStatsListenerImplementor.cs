using System;
using Android.Runtime;

namespace TM
{
	/// <summary>
	/// Carries one statistics report of the reader, passed through unchanged.
	/// </summary>
	public class StatsEventArgs : EventArgs
	{
		private global::TM.SerialReader.ReaderStats p0;

		public StatsEventArgs (global::TM.SerialReader.ReaderStats p0)
		{
			this.p0 = p0;
		}

		public global::TM.SerialReader.ReaderStats P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Java peer for IStatsListener; each callback is raised as a .NET event on the sender given at
	/// construction (the reader whose event was subscribed).
	/// </summary>
	[Register ("mono/com/thingmagic/StatsListenerImplementor")]
	internal sealed class IStatsListenerImplementor : Java.Lang.Object, IStatsListener
	{
		object sender;

		public IStatsListenerImplementor (object sender) : base (
			JNIEnv.StartCreateInstance ("mono/com/thingmagic/StatsListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			// The sender is set only after the Java object is finished, so no callback sees a
			// partly built implementor.
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object)this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		/// <summary>
		/// Left null when no subscriber is attached; StatsRead then drops the callback.
		/// </summary>
		public EventHandler<StatsEventArgs> Handler;
#pragma warning restore 0649

		public void StatsRead (global::TM.SerialReader.ReaderStats p0)
		{
			// Copying the field first keeps a handler removed on another thread from being called
			// as null between the check and the call.
			EventHandler<StatsEventArgs> handler = Handler;
			if (handler != null)
				handler (this.sender, new StatsEventArgs (p0));
		}

		/// <summary>
		/// True when no handler is left, so the reader can drop this listener.
		/// </summary>
		internal static bool __IsEmpty (IStatsListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
