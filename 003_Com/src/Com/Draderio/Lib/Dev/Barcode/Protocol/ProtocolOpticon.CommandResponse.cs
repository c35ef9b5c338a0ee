/*
 * Exposes the Java nested class ProtocolOpticon$CommandResponse to managed code through JNI, which
 * lets a request command, a response command and response bytes be read and set from C#. Calls run
 * in two directions. The public members forward to the Java methods by name and JNI signature
 * through the shared static _members. The static n_ callbacks let Java reach managed overrides by
 * turning raw handles into managed objects and then calling the matching virtual member. Each
 * callback delegate is built lazily on first lookup and kept in a static cb_ field, and byte
 * arrays are copied across the boundary before and after each call that takes one.
 */
using System;


using Android.Runtime;
using Java.Interop;



namespace Com.Draderio.Lib.Dev.Barcode.Protocol
{
	public partial class ProtocolOpticon : global::Java.Lang.Object
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolOpticon.CommandResponse']"
		[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/protocol/ProtocolOpticon$CommandResponse", DoNotGenerateAcw=true)]
		public partial class CommandResponse : global::Java.Lang.Object
		{
			/// <summary>
			/// Java class handle for this nested type, read from _members; the new modifier hides
			/// the inherited class_ref so code in this type resolves to the CommandResponse class
			/// rather than the base's.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Used by the runtime to wrap a Java CommandResponse that already exists. No Java
			/// constructor runs, and transfer decides whether this wrapper takes over the reference
			/// passed in or leaves it with the caller.
			/// </summary>
			protected CommandResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates a new Java CommandResponse bound to the given outer instance. A null __self
			/// is sent to Java as a null reference, because the outer object is the constructor's
			/// only argument.
			/// </summary>
			[Register (".ctor", "(Lcom/draderio/lib/dev/barcode/protocol/ProtocolOpticon;)V", "")]
			public unsafe CommandResponse (global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Built from the declaring type. For this class it gives
				// "(Lcom/draderio/lib/dev/barcode/protocol/ProtocolOpticon;)V", which must match
				// the Java constructor signature.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";

				// A non-zero handle means a Java peer is already attached to this wrapper, so
				// creating a second Java object is skipped.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// One slot for the outer-instance argument; stackalloc keeps it on the stack
					// only while this constructor runs, so it must not be kept after the call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : __self.Handle);
					// StartCreateInstance and FinishCreateInstance together create the Java object
					// for this wrapper's runtime type and run its constructor with __args.
					// SetHandle runs between them, and TransferLocalRef makes this wrapper the
					// owner of the returned local reference.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to isResData; it stays null until GetIsResDataHandler
			/// first runs.
			/// </summary>
			static Delegate cb_isResData;
			#pragma warning disable 0169
			/// <summary>
			/// Named as the third argument of the Register attribute on IsResData, which is how the
			/// runtime finds it. It builds the delegate on the first call and returns the same
			/// cached delegate afterwards.
			/// </summary>
			static Delegate GetIsResDataHandler ()
			{
				if (cb_isResData == null)
					cb_isResData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsResData);
				return cb_isResData;
			}

			/// <summary>
			/// Entry point when Java calls isResData on an object backed by this wrapper.
			/// DoNotTransfer leaves the incoming reference with Java, and reading the virtual
			/// property lets a managed override supply the answer.
			/// </summary>
			static bool n_IsResData (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon.CommandResponse __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon.CommandResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsResData;
			}
			#pragma warning restore 0169

			public virtual unsafe bool IsResData {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolOpticon.CommandResponse']/method[@name='isResData' and count(parameter)=0]"
				[Register ("isResData", "()Z", "GetIsResDataHandler")]
				get {
					try {
						// The key joins the Java method name and its JNI signature, and _members
						// uses it to find the method; ()Z means no parameters and a boolean
						// result, so the text must match the Java declaration exactly.
						return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isResData.()Z", this, null);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to isWait, filled on demand by GetIsWaitHandler.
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
			/// Java-to-managed path for isWait: the JNI handle is mapped to its managed wrapper
			/// without taking ownership, then the virtual IsWait getter is read.
			/// </summary>
			static bool n_IsWait (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon.CommandResponse __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon.CommandResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsWait;
			}
			#pragma warning restore 0169

			public virtual unsafe bool IsWait {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolOpticon.CommandResponse']/method[@name='isWait' and count(parameter)=0]"
				[Register ("isWait", "()Z", "GetIsWaitHandler")]
				get {
					try {
						// Same lookup scheme as IsResData: name plus ()Z, and the boolean comes
						// back directly with no reference to release.
						return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isWait.()Z", this, null);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to getReqCommand.
			/// </summary>
			static Delegate cb_getReqCommand;
			#pragma warning disable 0169
			static Delegate GetGetReqCommandHandler ()
			{
				if (cb_getReqCommand == null)
					cb_getReqCommand = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReqCommand);
				return cb_getReqCommand;
			}

			/// <summary>
			/// Returns the managed ReqCommand to Java. ToLocalJniHandle gives Java a fresh local
			/// reference as the method result, so the managed wrapper keeps its own reference.
			/// </summary>
			static IntPtr n_GetReqCommand (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon.CommandResponse __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon.CommandResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ReqCommand);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for Java calls to setReqCommand; the long name encodes the
			/// OpticonCommand parameter so it cannot clash with other overloads.
			/// </summary>
			static Delegate cb_setReqCommand_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_;
			#pragma warning disable 0169
			static Delegate GetSetReqCommand_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_Handler ()
			{
				if (cb_setReqCommand_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_ == null)
					cb_setReqCommand_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReqCommand_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_);
				return cb_setReqCommand_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_;
			}

			/// <summary>
			/// Java passes the new command as a raw handle. GetObject maps it to its managed
			/// wrapper without taking ownership, because Java still owns that reference, and then
			/// the managed setter runs.
			/// </summary>
			static void n_SetReqCommand_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon.CommandResponse __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon.CommandResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.ReqCommand = p0;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Both accessors reach the Java getReqCommand and setReqCommand methods, and each is
			/// registered on its own so either can be overridden from Java.
			/// </summary>
			public virtual unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand ReqCommand {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolOpticon.CommandResponse']/method[@name='getReqCommand' and count(parameter)=0]"
				[Register ("getReqCommand", "()Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;", "GetGetReqCommandHandler")]
				get {
					try {
						// The Java result arrives as a local reference. TransferLocalRef lets
						// GetObject take it over and release it, and GetObject returns the managed
						// wrapper for that Java object.
						return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getReqCommand.()Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolOpticon.CommandResponse']/method[@name='setReqCommand' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.opticon.OpticonCommand']]"
				[Register ("setReqCommand", "(Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;)V", "GetSetReqCommand_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_Handler")]
				set {
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// A null value becomes IntPtr.Zero so Java receives null; any other value
						// is cast to Java.Lang.Object to read its handle, which requires the
						// command wrapper to derive from that class.
						__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeVirtualVoidMethod ("setReqCommand.(Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;)V", this, __args);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to getResCommand.
			/// </summary>
			static Delegate cb_getResCommand;
			#pragma warning disable 0169
			static Delegate GetGetResCommandHandler ()
			{
				if (cb_getResCommand == null)
					cb_getResCommand = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResCommand);
				return cb_getResCommand;
			}

			/// <summary>
			/// Hands the managed ResCommand back to Java as a new local reference, the same way
			/// n_GetReqCommand does.
			/// </summary>
			static IntPtr n_GetResCommand (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon.CommandResponse __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon.CommandResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ResCommand);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Only a getter is bound for this property, unlike ReqCommand.
			/// </summary>
			public virtual unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand ResCommand {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolOpticon.CommandResponse']/method[@name='getResCommand' and count(parameter)=0]"
				[Register ("getResCommand", "()Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;", "GetGetResCommandHandler")]
				get {
					try {
						// Same ownership rule as ReqCommand: the local reference returned by Java
						// is taken over and released while the managed wrapper is looked up.
						return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getResCommand.()Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to cancel.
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
			/// Routes Java's cancel() into the virtual managed Cancel so an override runs.
			/// </summary>
			static void n_Cancel (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon.CommandResponse __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon.CommandResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Cancel ();
			}
			#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolOpticon.CommandResponse']/method[@name='cancel' and count(parameter)=0]"
			[Register ("cancel", "()V", "GetCancelHandler")]
			public virtual unsafe void Cancel ()
			{
				try {
					// No arguments are needed, so null is passed in place of an argument array.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("cancel.()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to getResData.
			/// </summary>
			static Delegate cb_getResData;
			#pragma warning disable 0169
			static Delegate GetGetResDataHandler ()
			{
				if (cb_getResData == null)
					cb_getResData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResData);
				return cb_getResData;
			}

			/// <summary>
			/// NewArray copies the managed result into a new Java byte[] that is returned to Java
			/// as a local reference.
			/// </summary>
			static IntPtr n_GetResData (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon.CommandResponse __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon.CommandResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewArray (__this.GetResData ());
			}
			#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolOpticon.CommandResponse']/method[@name='getResData' and count(parameter)=0]"
			[Register ("getResData", "()[B", "GetGetResDataHandler")]
			public virtual unsafe byte[] GetResData ()
			{
				try {
					// GetArray copies the Java byte[] into a new managed array and releases the
					// local reference because of TransferLocalRef. Changes made later to the
					// returned array do not reach the Java object.
					return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getResData.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to the byte[] overload of setResponse.
			/// </summary>
			static Delegate cb_setResponse_arrayB;
			#pragma warning disable 0169
			static Delegate GetSetResponse_arrayBHandler ()
			{
				if (cb_setResponse_arrayB == null)
					cb_setResponse_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResponse_arrayB);
				return cb_setResponse_arrayB;
			}

			/// <summary>
			/// GetArray copies Java's array into a managed one, and the managed overload runs on
			/// that copy. CopyArray then writes any changes back, so the Java caller sees them: if
			/// an override sets p0[0] to 5, Java's array holds 5 at index 0 afterwards.
			/// </summary>
			static void n_SetResponse_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon.CommandResponse __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon.CommandResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.SetResponse (p0);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the setResponse overload that takes only an OpticonCommand.
			/// </summary>
			static Delegate cb_setResponse_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_;
			#pragma warning disable 0169
			static Delegate GetSetResponse_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_Handler ()
			{
				if (cb_setResponse_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_ == null)
					cb_setResponse_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResponse_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_);
				return cb_setResponse_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_;
			}

			/// <summary>
			/// The command is mapped to its managed wrapper without taking ownership, and no
			/// copy-back is needed because both sides refer to the same Java object.
			/// </summary>
			static void n_SetResponse_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon.CommandResponse __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon.CommandResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetResponse (p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the two-argument setResponse(OpticonCommand, byte[]) callback.
			/// </summary>
			static Delegate cb_setResponse_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_arrayB;
			#pragma warning disable 0169
			static Delegate GetSetResponse_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_arrayBHandler ()
			{
				if (cb_setResponse_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_arrayB == null)
					cb_setResponse_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetResponse_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_arrayB);
				return cb_setResponse_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_arrayB;
			}

			/// <summary>
			/// Only p1 is copied in and back; the command is a reference to a shared Java object,
			/// so it needs no copying.
			/// </summary>
			static void n_SetResponse_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon.CommandResponse __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon.CommandResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand> (native_p0, JniHandleOwnership.DoNotTransfer);
				byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.SetResponse (p0, p1);
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
			}
			#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolOpticon.CommandResponse']/method[@name='setResponse' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			[Register ("setResponse", "([B)V", "GetSetResponse_arrayBHandler")]
			public virtual unsafe void SetResponse (byte[] p0)
			{
				// NewArray copies p0 into a temporary Java byte[] whose local reference is passed
				// to setResponse.
				IntPtr native_p0 = JNIEnv.NewArray ((Array) p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setResponse.([B)V", this, __args);
				} finally {
					// Runs in finally, so it also happens when the Java call throws. CopyArray
					// brings Java's writes back into p0 (a managed {1,2,3} becomes {9,2,3} if Java
					// stores 9 at index 0), and DeleteLocalRef then frees the temporary array;
					// both steps are skipped when p0 is null.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, (Array) p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolOpticon.CommandResponse']/method[@name='setResponse' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.opticon.OpticonCommand']]"
			[Register ("setResponse", "(Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;)V", "GetSetResponse_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_Handler")]
			public virtual unsafe void SetResponse (global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The command is passed by its existing handle, or as null, so nothing is
					// allocated and the finally block has nothing to release.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setResponse.(Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;)V", this, __args);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolOpticon.CommandResponse']/method[@name='setResponse' and count(parameter)=2 and parameter[1][@type='com.draderio.lib.dev.barcode.opticon.OpticonCommand'] and parameter[2][@type='byte[]']]"
			[Register ("setResponse", "(Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;[B)V", "GetSetResponse_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_arrayBHandler")]
			public virtual unsafe void SetResponse (global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand p0, byte[] p1)
			{
				// Only the byte array needs a temporary Java copy; the command in p0 is passed by
				// its existing handle.
				IntPtr native_p1 = JNIEnv.NewArray ((Array) p1);
				try {
					// Two slots, in Java parameter order: the command first, then the array.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (native_p1);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setResponse.(Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;[B)V", this, __args);
				} finally {
					// Copies p1 back and frees the temporary array, as the single-array overload
					// does, even if setResponse throws.
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, (Array) p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to waitResponse.
			/// </summary>
			static Delegate cb_waitResponse;
			#pragma warning disable 0169
			static Delegate GetWaitResponseHandler ()
			{
				if (cb_waitResponse == null)
					cb_waitResponse = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_WaitResponse);
				return cb_waitResponse;
			}

			/// <summary>
			/// Routes Java's waitResponse() into the virtual managed WaitResponse.
			/// </summary>
			static void n_WaitResponse (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon.CommandResponse __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon.CommandResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.WaitResponse ();
			}
			#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolOpticon.CommandResponse']/method[@name='waitResponse' and count(parameter)=0]"
			[Register ("waitResponse", "()V", "GetWaitResponseHandler")]
			public virtual unsafe void WaitResponse ()
			{
				try {
					// Forwards to Java waitResponse with no arguments; whatever the Java method
					// does, this call does not return until it does.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("waitResponse.()V", this, null);
				} finally {
				}
			}
			
			/// <summary>
			/// The member table for this wrapper: the Java class's JNI name paired with the managed
			/// type. Every Java call in this class looks up its method through it, and it is set
			/// once when the type is initialized.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/protocol/ProtocolOpticon$CommandResponse", typeof (CommandResponse));

			/// <summary>
			/// Returns this type's own table so the runtime resolves methods against
			/// CommandResponse rather than the base class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
			/// binds, both read from _members.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		}
	}
}
