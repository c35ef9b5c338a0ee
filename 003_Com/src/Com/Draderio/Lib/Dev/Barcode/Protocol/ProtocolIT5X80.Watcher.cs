/*
 * Exposes the Java inner thread class ProtocolIT5X80$Watcher and offers only cancel to C#. It has
 * no public constructor here, so an instance can only come from wrapping an existing Java object,
 * such as one that Java code returns. The cached delegate lets Java call a managed Cancel
 * override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Protocol {
	public partial class ProtocolIT5X80 {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolIT5X80.Watcher']"
		[global::Android.Runtime.RegisterAttribute ("com/draderio/lib/dev/barcode/protocol/ProtocolIT5X80$Watcher", DoNotGenerateAcw=true)]
		public partial class Watcher : global::Java.Lang.Thread {

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only way to get a Watcher in C#: wrap a handle that already refers to a Java
			/// Watcher.
			/// </summary>
			protected Watcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static Delegate cb_cancel;
#pragma warning disable 0169
			static Delegate GetCancelHandler ()
			{
				if (cb_cancel == null)
					cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
				return cb_cancel;
			}

			/// <summary>
			/// Runs the managed Cancel for the peer of the incoming handle without taking ownership
			/// of that handle.
			/// </summary>
			static void n_Cancel (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80.Watcher __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80.Watcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Cancel ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolIT5X80.Watcher']/method[@name='cancel' and count(parameter)=0]"
			[Register ("cancel", "()V", "GetCancelHandler")]
			public virtual unsafe void Cancel ()
			{
				const string __id = "cancel.()V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			/// <summary>
			/// Ties the JNI name to this type; Cancel finds its Java method through it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/protocol/ProtocolIT5X80$Watcher", typeof (ProtocolIT5X80.Watcher));
		}
	}
}
