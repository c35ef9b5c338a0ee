/*
 * Exposes the Java class ProtocolIT5X80 to C#. It is built from a device and a scan listener and
 * forwards start, stop, string writes, posting and sending of HoneywellCommand packets, and get
 * and set calls for a charset name, a timeout and a decoding flag. Each member is a thin JNI
 * forwarder: arguments become JNI values, string arguments get local references that are deleted
 * in finally blocks, and results come back as bool, int or converted strings. For each member, a
 * cached delegate and an n_ method carry the reverse call, so Java calling these methods on an
 * object with a managed subclass runs the C# override. No state is kept in C# beyond the handle
 * and the cached delegates.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Protocol {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolIT5X80']"
	[global::Android.Runtime.RegisterAttribute ("com/draderio/lib/dev/barcode/protocol/ProtocolIT5X80", DoNotGenerateAcw=true)]
	public partial class ProtocolIT5X80 : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of com/draderio/lib/dev/barcode/protocol/ProtocolIT5X80, the class that the
		/// nested types' constructor signatures name as their outer-object argument.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's member table, so lookups made for this object use this
		/// Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this level's Java class handle, and on the next property its managed type, to
		/// the base Java.Lang.Object, which uses them when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java ProtocolIT5X80 handle; the nested types' public constructors take
		/// such a peer as their outer object.
		/// </summary>
		protected ProtocolIT5X80 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Lcom/draderio/lib/system/comm/IDevice;Lcom/draderio/lib/dev/event/Scan2dEventListener;)V", "")]
		public unsafe ProtocolIT5X80 (global::DRADERIO.Comm.IDevice p0, global::Com.Draderio.Lib.Dev.Event.IScan2dEventListener p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A fixed signature, where the nested types build theirs at run time. The first
			// argument's Java type is com/draderio/lib/system/comm/IDevice, while the C# parameter
			// type is declared in the DRADERIO.Comm namespace.
			const string __id = "(Lcom/draderio/lib/system/comm/IDevice;Lcom/draderio/lib/dev/event/Scan2dEventListener;)V";
			// An existing handle means Java created this object and is building its managed peer,
			// so running the constructor again would make a second Java object.
			if (base.Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Interface arguments are cast through object to Java.Lang.Object to get their handle,
			// so an implementation that does not derive from Java.Lang.Object throws
			// InvalidCastException here; a null argument is sent as a null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) p1).Handle);
			// Two-step creation as in the nested types: create the Java object, bind its handle to
			// this peer, then finish construction with the same two arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Cached handler for getCharSetName, created once on first request.
		/// </summary>
		static Delegate cb_getCharSetName;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name given in the Register attribute of CharSetName, so it has no direct
		/// callers.
		/// </summary>
		static Delegate GetGetCharSetNameHandler ()
		{
			if (cb_getCharSetName == null)
				cb_getCharSetName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCharSetName);
			return cb_getCharSetName;
		}

		/// <summary>
		/// Called from Java: finds the peer, reads CharSetName and returns it as a new Java string,
		/// or as a null reference when it is null.
		/// </summary>
		static IntPtr n_GetCharSetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CharSetName);
		}
#pragma warning restore 0169

		public virtual unsafe string CharSetName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolIT5X80']/method[@name='getCharSetName' and count(parameter)=0]"
			[Register ("getCharSetName", "()Ljava/lang/String;", "GetGetCharSetNameHandler")]
			get {
				// TransferLocalRef lets GetString release the result reference after copying the
				// text.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCharSetName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field and handler names keep the Java spelling getIsDecodeing, which the JNI lookup has
		/// to match exactly.
		/// </summary>
		static Delegate cb_getIsDecodeing;
#pragma warning disable 0169
		static Delegate GetGetIsDecodeingHandler ()
		{
			if (cb_getIsDecodeing == null)
				cb_getIsDecodeing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIsDecodeing);
			return cb_getIsDecodeing;
		}

		static bool n_GetIsDecodeing (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDecodeing;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsDecodeing {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolIT5X80']/method[@name='getIsDecodeing' and count(parameter)=0]"
			[Register ("getIsDecodeing", "()Z", "GetGetIsDecodeingHandler")]
			get {
				// Nothing is cached, so each read of IsDecodeing is a new call into Java.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getIsDecodeing.()Z", this, null);
			}
		}

		/// <summary>
		/// Timeout needs two cached handlers, this one for getTimeout and the one below for
		/// setTimeout, because JNI treats them as separate methods.
		/// </summary>
		static Delegate cb_getTimeout;
#pragma warning disable 0169
		static Delegate GetGetTimeoutHandler ()
		{
			if (cb_getTimeout == null)
				cb_getTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTimeout);
			return cb_getTimeout;
		}

		static int n_GetTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Timeout;
		}
#pragma warning restore 0169

		static Delegate cb_setTimeout_I;
#pragma warning disable 0169
		static Delegate GetSetTimeout_IHandler ()
		{
			if (cb_setTimeout_I == null)
				cb_setTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTimeout_I);
			return cb_setTimeout_I;
		}

		/// <summary>
		/// p0 arrives as a plain int, so no conversion or reference handling is needed before the
		/// setter runs.
		/// </summary>
		static void n_SetTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Timeout = p0;
		}
#pragma warning restore 0169

		public virtual unsafe int Timeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolIT5X80']/method[@name='getTimeout' and count(parameter)=0]"
			[Register ("getTimeout", "()I", "GetGetTimeoutHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getTimeout.()I", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolIT5X80']/method[@name='setTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTimeout", "(I)V", "GetSetTimeout_IHandler")]
			set {
				// No range check is made here: any int, including 0 or a negative value, is sent
				// to Java as it is.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTimeout.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Handler for the one-argument postPacket; the overload that also takes a String has its
		/// own field, because JNI tells the two apart by signature.
		/// </summary>
		static Delegate cb_postPacket_Lcom_draderio_lib_dev_barcode_honeywell_HoneywellCommand_;
#pragma warning disable 0169
		static Delegate GetPostPacket_Lcom_draderio_lib_dev_barcode_honeywell_HoneywellCommand_Handler ()
		{
			if (cb_postPacket_Lcom_draderio_lib_dev_barcode_honeywell_HoneywellCommand_ == null)
				cb_postPacket_Lcom_draderio_lib_dev_barcode_honeywell_HoneywellCommand_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_PostPacket_Lcom_draderio_lib_dev_barcode_honeywell_HoneywellCommand_);
			return cb_postPacket_Lcom_draderio_lib_dev_barcode_honeywell_HoneywellCommand_;
		}

		static bool n_PostPacket_Lcom_draderio_lib_dev_barcode_honeywell_HoneywellCommand_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The HoneywellCommand argument is wrapped without taking over its reference, since
			// the JNI call still owns it.
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.HoneywellCommand p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.HoneywellCommand> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.PostPacket (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolIT5X80']/method[@name='postPacket' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.honeywell.HoneywellCommand']]"
		[Register ("postPacket", "(Lcom/draderio/lib/dev/barcode/honeywell/HoneywellCommand;)Z", "GetPostPacket_Lcom_draderio_lib_dev_barcode_honeywell_HoneywellCommand_Handler")]
		public virtual unsafe bool PostPacket (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.HoneywellCommand p0)
		{
			// Object arguments need no cleanup here, because the existing handle of p0 is passed
			// and no new reference is made.
			const string __id = "postPacket.(Lcom/draderio/lib/dev/barcode/honeywell/HoneywellCommand;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null command is sent as a null Java reference.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		static Delegate cb_postPacket_Lcom_draderio_lib_dev_barcode_honeywell_HoneywellCommand_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPostPacket_Lcom_draderio_lib_dev_barcode_honeywell_HoneywellCommand_Ljava_lang_String_Handler ()
		{
			if (cb_postPacket_Lcom_draderio_lib_dev_barcode_honeywell_HoneywellCommand_Ljava_lang_String_ == null)
				cb_postPacket_Lcom_draderio_lib_dev_barcode_honeywell_HoneywellCommand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_PostPacket_Lcom_draderio_lib_dev_barcode_honeywell_HoneywellCommand_Ljava_lang_String_);
			return cb_postPacket_Lcom_draderio_lib_dev_barcode_honeywell_HoneywellCommand_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for the two-argument postPacket: the command and the string are
		/// each converted without taking ownership, and the overload taking both is called.
		/// </summary>
		static bool n_PostPacket_Lcom_draderio_lib_dev_barcode_honeywell_HoneywellCommand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.HoneywellCommand p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.HoneywellCommand> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.PostPacket (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolIT5X80']/method[@name='postPacket' and count(parameter)=2 and parameter[1][@type='com.draderio.lib.dev.barcode.honeywell.HoneywellCommand'] and parameter[2][@type='java.lang.String']]"
		[Register ("postPacket", "(Lcom/draderio/lib/dev/barcode/honeywell/HoneywellCommand;Ljava/lang/String;)Z", "GetPostPacket_Lcom_draderio_lib_dev_barcode_honeywell_HoneywellCommand_Ljava_lang_String_Handler")]
		public virtual unsafe bool PostPacket (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.HoneywellCommand p0, string p1)
		{
			const string __id = "postPacket.(Lcom/draderio/lib/dev/barcode/honeywell/HoneywellCommand;Ljava/lang/String;)Z";
			// Only the string gets a new local reference; the command's handle belongs to its
			// peer, so only native_p1 is deleted below.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Runs after the return value has been captured, so the reference is freed on both
				// a normal return and an exception.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Handler for the sendPacket overload that takes a command, a string and a StringBuilder.
		/// </summary>
		static Delegate cb_sendPacket_Lcom_draderio_lib_dev_barcode_honeywell_HoneywellCommand_Ljava_lang_String_Ljava_lang_StringBuilder_;
#pragma warning disable 0169
		static Delegate GetSendPacket_Lcom_draderio_lib_dev_barcode_honeywell_HoneywellCommand_Ljava_lang_String_Ljava_lang_StringBuilder_Handler ()
		{
			if (cb_sendPacket_Lcom_draderio_lib_dev_barcode_honeywell_HoneywellCommand_Ljava_lang_String_Ljava_lang_StringBuilder_ == null)
				cb_sendPacket_Lcom_draderio_lib_dev_barcode_honeywell_HoneywellCommand_Ljava_lang_String_Ljava_lang_StringBuilder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_SendPacket_Lcom_draderio_lib_dev_barcode_honeywell_HoneywellCommand_Ljava_lang_String_Ljava_lang_StringBuilder_);
			return cb_sendPacket_Lcom_draderio_lib_dev_barcode_honeywell_HoneywellCommand_Ljava_lang_String_Ljava_lang_StringBuilder_;
		}

		static bool n_SendPacket_Lcom_draderio_lib_dev_barcode_honeywell_HoneywellCommand_Ljava_lang_String_Ljava_lang_StringBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.HoneywellCommand p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.HoneywellCommand> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The StringBuilder from Java is wrapped as a peer over the same Java object, so an
			// override that appends to it changes what the Java caller sees.
			global::Java.Lang.StringBuilder p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuilder> (native_p2, JniHandleOwnership.DoNotTransfer);
			return __this.SendPacket (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolIT5X80']/method[@name='sendPacket' and count(parameter)=3 and parameter[1][@type='com.draderio.lib.dev.barcode.honeywell.HoneywellCommand'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.StringBuilder']]"
		[Register ("sendPacket", "(Lcom/draderio/lib/dev/barcode/honeywell/HoneywellCommand;Ljava/lang/String;Ljava/lang/StringBuilder;)Z", "GetSendPacket_Lcom_draderio_lib_dev_barcode_honeywell_HoneywellCommand_Ljava_lang_String_Ljava_lang_StringBuilder_Handler")]
		public virtual unsafe bool SendPacket (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.HoneywellCommand p0, string p1, global::Java.Lang.StringBuilder p2)
		{
			const string __id = "sendPacket.(Lcom/draderio/lib/dev/barcode/honeywell/HoneywellCommand;Ljava/lang/String;Ljava/lang/StringBuilder;)Z";
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// p2 is passed by its handle, so the Java method works on that very StringBuilder
				// object; text it appends can be read through p2 after the call, for example with
				// ToString. A null p2 is sent as null.
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Deletes only the string reference created above; p0 and p2 keep the handles
				// owned by their peers.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// setCharSetName returns a boolean, so its handler is a Func with a bool result rather
		/// than an Action.
		/// </summary>
		static Delegate cb_setCharSetName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCharSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setCharSetName_Ljava_lang_String_ == null)
				cb_setCharSetName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetCharSetName_Ljava_lang_String_);
			return cb_setCharSetName_Ljava_lang_String_;
		}

		static bool n_SetCharSetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetCharSetName (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolIT5X80']/method[@name='setCharSetName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCharSetName", "(Ljava/lang/String;)Z", "GetSetCharSetName_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetCharSetName (string p0)
		{
			// (Ljava/lang/String;)Z means one String argument and a boolean result, which this
			// method returns unchanged.
			const string __id = "setCharSetName.(Ljava/lang/String;)Z";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Handler for setDecoding, whose single Java parameter is a boolean, written Z in the
		/// signature.
		/// </summary>
		static Delegate cb_setDecoding_Z;
#pragma warning disable 0169
		static Delegate GetSetDecoding_ZHandler ()
		{
			if (cb_setDecoding_Z == null)
				cb_setDecoding_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDecoding_Z);
			return cb_setDecoding_Z;
		}

		static void n_SetDecoding_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDecoding (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolIT5X80']/method[@name='setDecoding' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDecoding", "(Z)V", "GetSetDecoding_ZHandler")]
		public virtual unsafe void SetDecoding (bool p0)
		{
			const string __id = "setDecoding.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A bool is passed by value as a JNI boolean, so there is no reference to free.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for start; Java calls on a managed subclass reach its Start override through
		/// n_Start.
		/// </summary>
		static Delegate cb_start;
#pragma warning disable 0169
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
			return cb_start;
		}

		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolIT5X80']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "GetStartHandler")]
		public virtual unsafe void Start ()
		{
			const string __id = "start.()V";
			// Start and Stop pass no arguments and use the same virtual-call path; a Java
			// exception thrown by either one comes back as an exception in C#.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolIT5X80']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			const string __id = "stop.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// This handler is separate from DataRecvThread's write handler: this Java write returns a
		/// boolean, so the delegate is a Func with a bool result.
		/// </summary>
		static Delegate cb_write_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWrite_Ljava_lang_String_Handler ()
		{
			if (cb_write_Ljava_lang_String_ == null)
				cb_write_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Write_Ljava_lang_String_);
			return cb_write_Ljava_lang_String_;
		}

		static bool n_Write_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolIT5X80> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Write (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolIT5X80']/method[@name='write' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("write", "(Ljava/lang/String;)Z", "GetWrite_Ljava_lang_String_Handler")]
		public virtual unsafe bool Write (string p0)
		{
			// This write returns a boolean result, unlike the void write of DataRecvThread.
			const string __id = "write.(Ljava/lang/String;)Z";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Freed in finally so the local reference does not outlive the call, whether the
				// call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Member table for the outer Java class; every id above is looked up against it, and its
		/// class handle backs class_ref and ThresholdClass.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/protocol/ProtocolIT5X80", typeof (ProtocolIT5X80));
	}
}
