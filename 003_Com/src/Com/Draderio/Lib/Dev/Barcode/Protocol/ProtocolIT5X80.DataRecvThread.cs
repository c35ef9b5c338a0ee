/*
 * Exposes the Java inner class ProtocolIT5X80$DataRecvThread, a java.lang.Thread subclass, so that
 * C# can create one for a given ProtocolIT5X80 and call its cancel and write methods. Calls go out
 * through _members using JNI name-and-signature ids, and the cached handler delegates let Java
 * reach managed overrides of Cancel and Write. Thread members such as Start come from the
 * Java.Lang.Thread base class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Protocol {
	public partial class ProtocolIT5X80 {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolIT5X80.DataRecvThread']"
		[global::Android.Runtime.RegisterAttribute ("com/draderio/lib/dev/barcode/protocol/ProtocolIT5X80$DataRecvThread", DoNotGenerateAcw=true)]
		public partial class DataRecvThread : global::Java.Lang.Thread {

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
			/// Wraps an existing Java thread object without constructing a new one.
			/// </summary>
			protected DataRecvThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolIT5X80.DataRecvThread']/constructor[@name='ProtocolIT5X80.DataRecvThread' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.protocol.ProtocolIT5X80']]"
			[Register (".ctor", "(Lcom/draderio/lib/dev/barcode/protocol/ProtocolIT5X80;)V", "")]
			public unsafe DataRecvThread (global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80 __self)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// For a DataRecvThread instance the declaring type is ProtocolIT5X80, so this
				// yields the same one-argument signature as the Register attribute.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				// Construction is skipped when Java is already creating this peer and the handle
				// has been set.
				if (base.Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
				// SetHandle has to come between the two create calls so that the peer owns the
				// Java object before its constructor finishes.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			}

			/// <summary>
			/// A separate field from CommandResponse.cb_cancel: the same name, but a distinct
			/// static field of this class.
			/// </summary>
			static Delegate cb_cancel;
#pragma warning disable 0169
			static Delegate GetCancelHandler ()
			{
				if (cb_cancel == null)
					cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
				return cb_cancel;
			}

			static void n_Cancel (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80.DataRecvThread __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80.DataRecvThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Cancel ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolIT5X80.DataRecvThread']/method[@name='cancel' and count(parameter)=0]"
			[Register ("cancel", "()V", "GetCancelHandler")]
			public virtual unsafe void Cancel ()
			{
				const string __id = "cancel.()V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			static Delegate cb_write_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetWrite_Ljava_lang_String_Handler ()
			{
				if (cb_write_Ljava_lang_String_ == null)
					cb_write_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Write_Ljava_lang_String_);
				return cb_write_Ljava_lang_String_;
			}

			/// <summary>
			/// Reads the Java string without taking its reference, then calls the virtual Write.
			/// </summary>
			static void n_Write_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80.DataRecvThread __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80.DataRecvThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Write (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolIT5X80.DataRecvThread']/method[@name='write' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("write", "(Ljava/lang/String;)V", "GetWrite_Ljava_lang_String_Handler")]
			public virtual unsafe void Write (string p0)
			{
				// This Java write returns void, unlike ProtocolIT5X80.Write, so no result is read
				// back.
				const string __id = "write.(Ljava/lang/String;)V";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the argument reference whether or not the Java call throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Member table for the Java class ProtocolIT5X80$DataRecvThread, which Cancel and
			/// Write use to find their methods.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/protocol/ProtocolIT5X80$DataRecvThread", typeof (ProtocolIT5X80.DataRecvThread));
		}
	}
}
