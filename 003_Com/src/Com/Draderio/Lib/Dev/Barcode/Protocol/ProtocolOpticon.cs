/*
 * Exposes the Java class ProtocolOpticon to managed code. A ProtocolOpticon is built from an
 * IDevice and a scan event listener, and it offers start and stop, packet posting and sending, a
 * timeout, a character set name and a decoding flag. Each public member forwards through the
 * static _members to the Java method with the same name and JNI signature. Each n_ callback works
 * the other way, turning JNI handles into managed values and then calling the matching virtual
 * member, so managed overrides are used. Byte arrays travel as temporary Java copies that are
 * copied back after the call, and strings are converted to and from Java strings.
 */
using System;


using Android.Runtime;
using Java.Interop;


using DRADERIO.Comm;
using Com.Draderio.Lib.Dev.Event;

namespace Com.Draderio.Lib.Dev.Barcode.Protocol
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolOpticon']"
	[global::Android.Runtime.Register("com/draderio/lib/dev/barcode/protocol/ProtocolOpticon", DoNotGenerateAcw=true)]
	public partial class ProtocolOpticon : global::Java.Lang.Object
	{
		/// <summary>
		/// JNI class handle for ProtocolOpticon taken from _members; new hides the class_ref
		/// inherited from Java.Lang.Object within this type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java ProtocolOpticon. No Java constructor runs, and
		/// transfer decides whether the reference passed in becomes owned by this wrapper.
		/// </summary>
		protected ProtocolOpticon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate for Java calls to getCharSetName, filled on first use by
		/// GetGetCharSetNameHandler, which the Register attribute on CharSetName names.
		/// </summary>
		static Delegate cb_getCharSetName;
		#pragma warning disable 0169
		static Delegate GetGetCharSetNameHandler ()
		{
			if (cb_getCharSetName == null)
				cb_getCharSetName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCharSetName);
			return cb_getCharSetName;
		}

		/// <summary>
		/// Converts the managed CharSetName into a new Java string local reference and returns it
		/// to Java as the method result.
		/// </summary>
		static IntPtr n_GetCharSetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CharSetName);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Only a getter is bound; SetCharSetName is a separate method that returns a bool rather
		/// than a property setter.
		/// </summary>
		public virtual unsafe string CharSetName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolOpticon']/method[@name='getCharSetName' and count(parameter)=0]"
			[Register ("getCharSetName", "()Ljava/lang/String;", "GetGetCharSetNameHandler")]
			get {
				try {
					// The java.lang.String comes back as a local reference. GetString turns it
					// into a managed string and, because of TransferLocalRef, releases that
					// reference.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCharSetName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getIsDecodeing;
		#pragma warning disable 0169
		static Delegate GetGetIsDecodeingHandler ()
		{
			if (cb_getIsDecodeing == null)
				cb_getIsDecodeing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIsDecodeing);
			return cb_getIsDecodeing;
		}

		/// <summary>
		/// Returns the managed IsDecodeing value to Java; reading the virtual property lets a
		/// managed override answer.
		/// </summary>
		static bool n_GetIsDecodeing (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDecodeing;
		}
		#pragma warning restore 0169

		public virtual unsafe bool IsDecodeing {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolOpticon']/method[@name='getIsDecodeing' and count(parameter)=0]"
			[Register ("getIsDecodeing", "()Z", "GetGetIsDecodeingHandler")]
			get {
				try {
					// The key must match the Java method name and signature exactly as spelled
					// here, or the lookup fails; ()Z means no parameters and a boolean result.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getIsDecodeing.()Z", this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getTimeout.
		/// </summary>
		static Delegate cb_getTimeout;
		#pragma warning disable 0169
		static Delegate GetGetTimeoutHandler ()
		{
			if (cb_getTimeout == null)
				cb_getTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTimeout);
			return cb_getTimeout;
		}

		/// <summary>
		/// Hands the managed Timeout to Java as a plain int, which needs no reference handling.
		/// </summary>
		static int n_GetTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Timeout;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setTimeout(int).
		/// </summary>
		static Delegate cb_setTimeout_I;
		#pragma warning disable 0169
		static Delegate GetSetTimeout_IHandler ()
		{
			if (cb_setTimeout_I == null)
				cb_setTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTimeout_I);
			return cb_setTimeout_I;
		}

		/// <summary>
		/// Java's setTimeout lands here and assigns the managed Timeout property, so a managed
		/// override of the setter receives the value.
		/// </summary>
		static void n_SetTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Timeout = p0;
		}
		#pragma warning restore 0169

		public virtual unsafe int Timeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolOpticon']/method[@name='getTimeout' and count(parameter)=0]"
			[Register ("getTimeout", "()I", "GetGetTimeoutHandler")]
			get {
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getTimeout.()I", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolOpticon']/method[@name='setTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTimeout", "(I)V", "GetSetTimeout_IHandler")]
			set {
				// The int is stored directly in a JniArgumentValue; primitives hold no reference,
				// so nothing has to be released after the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTimeout.(I)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to the byte[] overload of postPacket.
		/// </summary>
		static Delegate cb_postPacket_arrayB;
		#pragma warning disable 0169
		static Delegate GetPostPacket_arrayBHandler ()
		{
			if (cb_postPacket_arrayB == null)
				cb_postPacket_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_PostPacket_arrayB);
			return cb_postPacket_arrayB;
		}

		/// <summary>
		/// Java's postPacket(byte[]) arrives here. The array is copied into managed memory, the
		/// managed PostPacket runs, and any changes are copied back to the Java array before the
		/// bool result returns.
		/// </summary>
		static bool n_PostPacket_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.PostPacket (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolOpticon']/method[@name='postPacket' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("postPacket", "([B)Z", "GetPostPacket_arrayBHandler")]
		public virtual unsafe bool PostPacket (byte[] p0)
		{
			// NewArray makes a temporary Java byte[] copy of p0 and passes its local reference to
			// postPacket; the reference is released in finally.
			IntPtr native_p0 = JNIEnv.NewArray ((Array) p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The result is kept in __ret so the finally block can still copy and release the
				// array before the value is returned.
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("postPacket.([B)Z", this, __args);
				return __ret;
			} finally {
				// The copy-back runs before DeleteLocalRef so Java's writes reach p0: a 4-byte
				// packet whose last byte Java replaces comes back with that new byte. Neither step
				// runs for a null p0.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, (Array) p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to the OpticonCommand overload of postPacket.
		/// </summary>
		static Delegate cb_postPacket_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_;
#pragma warning disable 0169
		static Delegate GetPostPacket_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_Handler ()
		{
			if (cb_postPacket_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_ == null)
				cb_postPacket_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_PostPacket_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_);
			return cb_postPacket_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_;
		}

		/// <summary>
		/// The command handle is mapped to its managed wrapper without taking ownership, since Java
		/// still owns the reference it passed.
		/// </summary>
		static bool n_PostPacket_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.PostPacket (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolOpticon']/method[@name='postPacket' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.opticon.OpticonCommand']]"
		[Register ("postPacket", "(Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;)Z", "GetPostPacket_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_Handler")]
		public virtual unsafe bool PostPacket (global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null command goes to Java as null; otherwise the cast to Java.Lang.Object
				// supplies its handle, and no temporary object is created.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("postPacket.(Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;)Z", this, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to the byte[] overload of sendPacket.
		/// </summary>
		static Delegate cb_sendPacket_arrayB;
		#pragma warning disable 0169
		static Delegate GetSendPacket_arrayBHandler ()
		{
			if (cb_sendPacket_arrayB == null)
				cb_sendPacket_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SendPacket_arrayB);
			return cb_sendPacket_arrayB;
		}

		/// <summary>
		/// Same copy-in, call and copy-back sequence as the byte[] postPacket callback, here for
		/// sendPacket.
		/// </summary>
		static bool n_SendPacket_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.SendPacket (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolOpticon']/method[@name='sendPacket' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("sendPacket", "([B)Z", "GetSendPacket_arrayBHandler")]
		public virtual unsafe bool SendPacket (byte[] p0)
		{
			// Temporary Java copy of p0 for sendPacket, owned by this method until the finally
			// block deletes it.
			IntPtr native_p0 = JNIEnv.NewArray ((Array) p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("sendPacket.([B)Z", this, __args);
				return __ret;
			} finally {
				// In finally, so Java's changes are copied into p0 and the temporary array is
				// released even if sendPacket throws; a null p0 skips both steps.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, (Array) p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to the OpticonCommand overload of sendPacket.
		/// </summary>
		static Delegate cb_sendPacket_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_;
#pragma warning disable 0169
		static Delegate GetSendPacket_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_Handler ()
		{
			if (cb_sendPacket_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_ == null)
				cb_sendPacket_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SendPacket_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_);
			return cb_sendPacket_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_;
		}

		/// <summary>
		/// Wraps the incoming command without taking ownership and returns the managed overload's
		/// bool to Java.
		/// </summary>
		static bool n_SendPacket_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SendPacket (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolOpticon']/method[@name='sendPacket' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.opticon.OpticonCommand']]"
		[Register ("sendPacket", "(Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;)Z", "GetSendPacket_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_Handler")]
		public virtual unsafe bool SendPacket (global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The command is passed by handle, or as null, so the finally block has nothing to
				// release.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("sendPacket.(Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;)Z", this, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the three-argument sendPacket(OpticonCommand, byte[],
		/// ByteArrayOutputStream) callback.
		/// </summary>
		static Delegate cb_sendPacket_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_arrayBLjava_io_ByteArrayOutputStream_;
#pragma warning disable 0169
		static Delegate GetSendPacket_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_arrayBLjava_io_ByteArrayOutputStream_Handler ()
		{
			if (cb_sendPacket_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_arrayBLjava_io_ByteArrayOutputStream_ == null)
				cb_sendPacket_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_arrayBLjava_io_ByteArrayOutputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_SendPacket_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_arrayBLjava_io_ByteArrayOutputStream_);
			return cb_sendPacket_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_arrayBLjava_io_ByteArrayOutputStream_;
		}

		/// <summary>
		/// Only the byte[] argument is copied. The command and the output stream arrive as
		/// references to the same Java objects, so bytes a managed override writes into the stream
		/// are seen by the Java caller with no copy-back.
		/// </summary>
		static bool n_SendPacket_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_arrayBLjava_io_ByteArrayOutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand> (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Java.IO.ByteArrayOutputStream p2 = global::Java.Lang.Object.GetObject<global::Java.IO.ByteArrayOutputStream> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SendPacket (p0, p1, p2);
			// Writes p1 back after the managed call so Java's array reflects changes made in
			// managed code.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolOpticon']/method[@name='sendPacket' and count(parameter)=3 and parameter[1][@type='com.draderio.lib.dev.barcode.opticon.OpticonCommand'] and parameter[2][@type='byte[]'] and parameter[3][@type='java.io.ByteArrayOutputStream']]"
		[Register ("sendPacket", "(Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;[BLjava/io/ByteArrayOutputStream;)Z", "GetSendPacket_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_arrayBLjava_io_ByteArrayOutputStream_Handler")]
		public virtual unsafe bool SendPacket (global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand p0, byte[] p1, global::Java.IO.ByteArrayOutputStream p2)
		{
			// Of the three arguments, only p1 needs a temporary Java copy; p0 and p2 are passed by
			// their existing handles.
			IntPtr native_p1 = JNIEnv.NewArray ((Array) p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// p2 wraps a Java ByteArrayOutputStream, so whatever Java writes to it can be read
				// from the same object after the call.
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("sendPacket.(Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;[BLjava/io/ByteArrayOutputStream;)Z", this, __args);
				return __ret;
			} finally {
				// Releases only the temporary array built for p1, after copying Java's changes
				// back into it; the handles of p0 and p2 belong to their wrappers and are left
				// alone.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, (Array) p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the two-argument sendPacket(OpticonCommand, ByteArrayOutputStream)
		/// callback.
		/// </summary>
		static Delegate cb_sendPacket_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_Ljava_io_ByteArrayOutputStream_;
#pragma warning disable 0169
		static Delegate GetSendPacket_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_Ljava_io_ByteArrayOutputStream_Handler ()
		{
			if (cb_sendPacket_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_Ljava_io_ByteArrayOutputStream_ == null)
				cb_sendPacket_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_Ljava_io_ByteArrayOutputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_SendPacket_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_Ljava_io_ByteArrayOutputStream_);
			return cb_sendPacket_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_Ljava_io_ByteArrayOutputStream_;
		}

		/// <summary>
		/// Both arguments are Java objects mapped to managed wrappers without taking ownership, so
		/// nothing is copied or released afterwards.
		/// </summary>
		static bool n_SendPacket_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_Ljava_io_ByteArrayOutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.ByteArrayOutputStream p1 = global::Java.Lang.Object.GetObject<global::Java.IO.ByteArrayOutputStream> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.SendPacket (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolOpticon']/method[@name='sendPacket' and count(parameter)=2 and parameter[1][@type='com.draderio.lib.dev.barcode.opticon.OpticonCommand'] and parameter[2][@type='java.io.ByteArrayOutputStream']]"
		[Register ("sendPacket", "(Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;Ljava/io/ByteArrayOutputStream;)Z", "GetSendPacket_Lcom_draderio_lib_dev_barcode_opticon_OpticonCommand_Ljava_io_ByteArrayOutputStream_Handler")]
		public virtual unsafe bool SendPacket (global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand p0, global::Java.IO.ByteArrayOutputStream p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both references are passed as handles, with null becoming a Java null; nothing
				// is allocated, so no cleanup follows the call.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("sendPacket.(Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;Ljava/io/ByteArrayOutputStream;)Z", this, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to setCharSetName(String).
		/// </summary>
		static Delegate cb_setCharSetName_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetCharSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setCharSetName_Ljava_lang_String_ == null)
				cb_setCharSetName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetCharSetName_Ljava_lang_String_);
			return cb_setCharSetName_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts Java's string to a managed one without releasing Java's reference, then returns
		/// the managed bool result to Java.
		/// </summary>
		static bool n_SetCharSetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetCharSetName (p0);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolOpticon']/method[@name='setCharSetName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCharSetName", "(Ljava/lang/String;)Z", "GetSetCharSetName_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetCharSetName (string p0)
		{
			// NewString creates a Java string copy of p0 as a local reference for the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("setCharSetName.(Ljava/lang/String;)Z", this, __args);
				return __ret;
			} finally {
				// Released in finally with no copy-back, since the callee cannot change a Java
				// string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to setDecoding(boolean).
		/// </summary>
		static Delegate cb_setDecoding_Z;
		#pragma warning disable 0169
		static Delegate GetSetDecoding_ZHandler ()
		{
			if (cb_setDecoding_Z == null)
				cb_setDecoding_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDecoding_Z);
			return cb_setDecoding_Z;
		}

		/// <summary>
		/// Java's boolean arrives as a C# bool and goes straight to the virtual SetDecoding.
		/// </summary>
		static void n_SetDecoding_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDecoding (p0);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolOpticon']/method[@name='setDecoding' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDecoding", "(Z)V", "GetSetDecoding_ZHandler")]
		public virtual unsafe void SetDecoding (bool p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// (Z)V means one boolean parameter and no result; the bool needs no reference
				// handling.
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDecoding.(Z)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to start().
		/// </summary>
		static Delegate cb_start;
		#pragma warning disable 0169
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
			return cb_start;
		}

		/// <summary>
		/// Routes Java's start() into the virtual managed Start so an override runs.
		/// </summary>
		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolOpticon']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "GetStartHandler")]
		public virtual unsafe void Start ()
		{
			try {
				// Forwards to Java start() with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("start.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to stop().
		/// </summary>
		static Delegate cb_stop;
		#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		/// <summary>
		/// Routes Java's stop() into the virtual managed Stop.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolOpticon']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			try {
				// Forwards to Java stop() with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("stop.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Creates a Java ProtocolOpticon from a device and a scan event listener; it is the one
		/// public constructor in this class.
		/// </summary>
		[Register (".ctor", "(Lcom/draderio/lib/system/comm/IDevice;Lcom/draderio/lib/dev/event/ScanOpticonEventListener;)V", "")]
		public unsafe ProtocolOpticon (IDevice p0, IScanOpticonEventListener p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, so the wrapper never gets two
			// peers.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each interface value is cast to Java.Lang.Object to reach its handle. An
				// implementation that does not derive from Java.Lang.Object throws
				// InvalidCastException here, while null goes to Java as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Unlike the nested classes, the JNI signature here is a fixed literal naming the
				// Java parameter types, and it must match the one in the Register attribute above.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/draderio/lib/system/comm/IDevice;Lcom/draderio/lib/dev/event/ScanOpticonEventListener;)V", this.GetType (), __args);
				// Binds the new Java object to this wrapper between start and finish, taking over
				// its local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/draderio/lib/system/comm/IDevice;Lcom/draderio/lib/dev/event/ScanOpticonEventListener;)V", this, __args);
			} finally {
			}
		}
		
		/// <summary>
		/// The member table pairing the Java class's JNI name with this managed type; every call in
		/// this file looks up its Java method through it by name and signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/protocol/ProtocolOpticon", typeof (ProtocolOpticon));

		/// <summary>
		/// Returns this type's table so lookups resolve against ProtocolOpticon and not the base
		/// class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
		/// binds, both taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
