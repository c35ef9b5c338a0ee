/*
 * Exposes the Java thread class ProtocolOpticon$Watcher, whose one bound method is cancel. No
 * public constructor is bound, so outside a subclass managed code only wraps Watcher instances
 * that already exist in Java. Cancel goes to Java through _members by name and signature, and
 * n_Cancel lets Java calls reach a managed override.
 */
using System;


using Android.Runtime;
using Java.Interop;


namespace Com.Draderio.Lib.Dev.Barcode.Protocol
{
	public partial class ProtocolOpticon : global::Java.Lang.Object
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolOpticon.Watcher']"
		[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/protocol/ProtocolOpticon$Watcher", DoNotGenerateAcw=true)]
		public partial class Watcher : global::Java.Lang.Thread
		{
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The runtime uses this to wrap an existing Java Watcher, and transfer decides whether
			/// this wrapper takes over the given reference.
			/// </summary>
			protected Watcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static Delegate cb_cancel;
			#pragma warning disable 0169
			static Delegate GetCancelHandler ()
			{
				if (cb_cancel == null)
					cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
				return cb_cancel;
			}

			/// <summary>
			/// Maps the incoming handle to its managed wrapper without taking ownership, then calls
			/// the virtual Cancel.
			/// </summary>
			static void n_Cancel (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon.Watcher __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon.Watcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Cancel ();
			}
			#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolOpticon.Watcher']/method[@name='cancel' and count(parameter)=0]"
			[Register ("cancel", "()V", "GetCancelHandler")]
			public virtual unsafe void Cancel ()
			{
				try {
					// Forwards to Java cancel() with no arguments, looked up by the "cancel.()V"
					// key.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("cancel.()V", this, null);
				} finally {
				}
			}
			
			/// <summary>
			/// Member table linking this wrapper to the Java Watcher class; Cancel and the
			/// threshold properties read it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/protocol/ProtocolOpticon$Watcher", typeof (Watcher));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		}
	}
}
