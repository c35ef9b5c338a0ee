/*
 * Exposes a Java object of the inner class ProtocolIT5X80$CommandResponse to C#, in both
 * directions. From C#, each public member turns its arguments into JNI values, calls the Java
 * method named in its Register attribute through the shared _members table, and converts the
 * result back. From Java, each n_ method, reached through a cached handler delegate, finds the
 * managed peer for the incoming handle and runs the same virtual member, so a managed override
 * answers. The public constructor must be given an outer ProtocolIT5X80, which becomes the single
 * Java constructor argument. No state is kept in C# beyond the Java handle and the cached
 * delegates.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Protocol {
	public partial class ProtocolIT5X80 {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolIT5X80.CommandResponse']"
		[global::Android.Runtime.RegisterAttribute ("com/draderio/lib/dev/barcode/protocol/ProtocolIT5X80$CommandResponse", DoNotGenerateAcw=true)]
		public partial class CommandResponse : global::Java.Lang.Object {

			/// <summary>
			/// JNI handle of the Java class, read through _members; the $ in the registered name is
			/// how the JVM spells a nested class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base Java.Lang.Object this type's member table, so lookups made for this
			/// object use this Java class and not a base class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType report the Java class handle and the managed type
			/// of this binding level to the base Java.Lang.Object, which uses them when it
			/// dispatches calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object that already exists, such as one returned from a Java method;
			/// transfer tells the base class whether to adopt and later release the incoming
			/// reference or to leave it with the caller.
			/// </summary>
			protected CommandResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolIT5X80.CommandResponse']/constructor[@name='ProtocolIT5X80.CommandResponse' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.protocol.ProtocolIT5X80']]"
			[Register (".ctor", "(Lcom/draderio/lib/dev/barcode/protocol/ProtocolIT5X80;)V", "")]
			public unsafe CommandResponse (global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80 __self)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Builds the JNI constructor signature from the Java name of the declaring type;
				// for a CommandResponse instance that type is ProtocolIT5X80, giving
				// (Lcom/draderio/lib/dev/barcode/protocol/ProtocolIT5X80;)V, the same signature as
				// the Register attribute, with the outer object as the one argument.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				// A non-zero handle at this point means Java is creating the object and is now
				// building its managed peer, so running the Java constructor again would make a
				// second Java object.
				if (base.Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null outer object is sent as a null Java reference; whether that is accepted
				// is decided by the Java constructor.
				__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
				// Creation runs in two steps. StartCreateInstance makes the Java object, SetHandle
				// binds it to this peer and takes over the local reference, and
				// FinishCreateInstance completes construction with the same arguments, so the peer
				// already owns the handle by the time that second step runs.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			}

			/// <summary>
			/// Cached delegate for Java's isTimeout callback; it stays null until
			/// GetIsTimeoutHandler first runs and is then reused for every later registration.
			/// </summary>
			static Delegate cb_isTimeout;
#pragma warning disable 0169
			/// <summary>
			/// Found by the name given in the Register attribute of IsTimeout, which is why nothing
			/// calls it directly; JNINativeWrapper.CreateDelegate wraps n_IsTimeout so that a
			/// managed exception is handed to Java instead of unwinding through native frames.
			/// </summary>
			static Delegate GetIsTimeoutHandler ()
			{
				if (cb_isTimeout == null)
					cb_isTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTimeout);
				return cb_isTimeout;
			}

			/// <summary>
			/// Entry point from Java: it gets the managed peer for the incoming handle without
			/// taking ownership, because that reference belongs to the JNI call, then reads the
			/// virtual IsTimeout so that a subclass override gives the answer.
			/// </summary>
			static bool n_IsTimeout (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80.CommandResponse __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80.CommandResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsTimeout;
			}
#pragma warning restore 0169

			public virtual unsafe bool IsTimeout {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolIT5X80.CommandResponse']/method[@name='isTimeout' and count(parameter)=0]"
				[Register ("isTimeout", "()Z", "GetIsTimeoutHandler")]
				get {
					// The JNI id joins the method name and its signature with a dot; ()Z means no
					// arguments and a boolean result.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isTimeout.()Z", this, null);
				}
			}

			/// <summary>
			/// Same lazy caching as cb_isTimeout, here for isWait.
			/// </summary>
			static Delegate cb_isWait;
#pragma warning disable 0169
			static Delegate GetIsWaitHandler ()
			{
				if (cb_isWait == null)
					cb_isWait = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsWait);
				return cb_isWait;
			}

			/// <summary>
			/// Java-to-managed path for isWait, built the same way as n_IsTimeout.
			/// </summary>
			static bool n_IsWait (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80.CommandResponse __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80.CommandResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsWait;
			}
#pragma warning restore 0169

			public virtual unsafe bool IsWait {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolIT5X80.CommandResponse']/method[@name='isWait' and count(parameter)=0]"
				[Register ("isWait", "()Z", "GetIsWaitHandler")]
				get {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isWait.()Z", this, null);
				}
			}

			static Delegate cb_getRecv;
#pragma warning disable 0169
			static Delegate GetGetRecvHandler ()
			{
				if (cb_getRecv == null)
					cb_getRecv = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecv);
				return cb_getRecv;
			}

			/// <summary>
			/// Returns a new Java string to the caller; a null Recv is sent back as a null
			/// reference.
			/// </summary>
			static IntPtr n_GetRecv (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80.CommandResponse __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80.CommandResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Recv);
			}
#pragma warning restore 0169

			public virtual unsafe string Recv {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolIT5X80.CommandResponse']/method[@name='getRecv' and count(parameter)=0]"
				[Register ("getRecv", "()Ljava/lang/String;", "GetGetRecvHandler")]
				get {
					// The result's local reference is passed to GetString with TransferLocalRef,
					// so it is released once the text has been copied into a C# string; a null
					// Java result gives null.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRecv.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getSend;
#pragma warning disable 0169
			static Delegate GetGetSendHandler ()
			{
				if (cb_getSend == null)
					cb_getSend = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSend);
				return cb_getSend;
			}

			static IntPtr n_GetSend (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80.CommandResponse __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80.CommandResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Send);
			}
#pragma warning restore 0169

			public virtual unsafe string Send {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolIT5X80.CommandResponse']/method[@name='getSend' and count(parameter)=0]"
				[Register ("getSend", "()Ljava/lang/String;", "GetGetSendHandler")]
				get {
					// Converted the same way as Recv, with the result reference freed after the
					// copy.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSend.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Static fields belong to one class, so CommandResponse, DataRecvThread and Watcher
			/// each keep their own cb_cancel and register their own cancel handler.
			/// </summary>
			static Delegate cb_cancel;
#pragma warning disable 0169
			static Delegate GetCancelHandler ()
			{
				if (cb_cancel == null)
					cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
				return cb_cancel;
			}

			/// <summary>
			/// A Java call to cancel on an object whose managed type overrides Cancel arrives here
			/// and runs that override.
			/// </summary>
			static void n_Cancel (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80.CommandResponse __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80.CommandResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Cancel ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolIT5X80.CommandResponse']/method[@name='cancel' and count(parameter)=0]"
			[Register ("cancel", "()V", "GetCancelHandler")]
			public virtual unsafe void Cancel ()
			{
				const string __id = "cancel.()V";
				// cancel takes no arguments, so no argument buffer is allocated and null is passed
				// instead.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			static Delegate cb_setReqCommand_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetReqCommand_Ljava_lang_String_Handler ()
			{
				if (cb_setReqCommand_Ljava_lang_String_ == null)
					cb_setReqCommand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReqCommand_Ljava_lang_String_);
				return cb_setReqCommand_Ljava_lang_String_;
			}

			/// <summary>
			/// Reads the incoming Java string without taking ownership, since Java still holds that
			/// reference, and then calls the virtual SetReqCommand.
			/// </summary>
			static void n_SetReqCommand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80.CommandResponse __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80.CommandResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetReqCommand (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolIT5X80.CommandResponse']/method[@name='setReqCommand' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setReqCommand", "(Ljava/lang/String;)V", "GetSetReqCommand_Ljava_lang_String_Handler")]
			public virtual unsafe void SetReqCommand (string p0)
			{
				const string __id = "setReqCommand.(Ljava/lang/String;)V";
				// Creates a local Java reference for the argument; a null p0 is sent as a null
				// reference.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// The one-slot argument buffer lives on the stack and is needed only for the
					// length of this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The delete sits in finally so the local reference is freed even when the
					// Java method throws; local reference slots are limited, and many such calls
					// on one thread could otherwise use them up.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate cb_setResponse_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetResponse_Ljava_lang_String_Handler ()
			{
				if (cb_setResponse_Ljava_lang_String_ == null)
					cb_setResponse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResponse_Ljava_lang_String_);
				return cb_setResponse_Ljava_lang_String_;
			}

			static void n_SetResponse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80.CommandResponse __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80.CommandResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetResponse (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolIT5X80.CommandResponse']/method[@name='setResponse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setResponse", "(Ljava/lang/String;)V", "GetSetResponse_Ljava_lang_String_Handler")]
			public virtual unsafe void SetResponse (string p0)
			{
				const string __id = "setResponse.(Ljava/lang/String;)V";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Marshaled the same way as SetReqCommand: make the string reference, call the
					// method, free the reference in finally.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// The name setTimetout is kept exactly as it stands, because JNI finds the Java method
			/// by that exact name and signature.
			/// </summary>
			static Delegate cb_setTimetout;
#pragma warning disable 0169
			static Delegate GetSetTimetoutHandler ()
			{
				if (cb_setTimetout == null)
					cb_setTimetout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetTimetout);
				return cb_setTimetout;
			}

			static void n_SetTimetout (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80.CommandResponse __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80.CommandResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetTimetout ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolIT5X80.CommandResponse']/method[@name='setTimetout' and count(parameter)=0]"
			[Register ("setTimetout", "()V", "GetSetTimetoutHandler")]
			public virtual unsafe void SetTimetout ()
			{
				const string __id = "setTimetout.()V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			/// <summary>
			/// Cached handler for waitResponse, created on first request like the others.
			/// </summary>
			static Delegate cb_waitResponse;
#pragma warning disable 0169
			static Delegate GetWaitResponseHandler ()
			{
				if (cb_waitResponse == null)
					cb_waitResponse = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_WaitResponse);
				return cb_waitResponse;
			}

			static void n_WaitResponse (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80.CommandResponse __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80.CommandResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.WaitResponse ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolIT5X80.CommandResponse']/method[@name='waitResponse' and count(parameter)=0]"
			[Register ("waitResponse", "()V", "GetWaitResponseHandler")]
			public virtual unsafe void WaitResponse ()
			{
				const string __id = "waitResponse.()V";
				// The JNI call runs on the calling thread and returns only when the Java
				// waitResponse returns; a Java exception comes back as a thrown exception here.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			/// <summary>
			/// Member table that ties the JNI class name to this managed type; every member above
			/// finds its Java method through it by the name-and-signature id, and its class handle
			/// backs class_ref and ThresholdClass.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/protocol/ProtocolIT5X80$CommandResponse", typeof (ProtocolIT5X80.CommandResponse));
		}
	}
}
