/*
 * Exposes a Java barcode-scanner parameter class to managed code as a peer wrapper. Each bound
 * method or property forwards to the Java method with the matching JNI signature through the
 * shared _members table, and each static n_ method carries a call made from Java back into the
 * managed member. Outbound calls pack arguments into JNI values, invoke virtually, and turn the
 * returned local reference into a string, a wrapper or a bool. Inbound callbacks look up the
 * managed instance from its handle, convert arguments the other way, and return new local
 * references. Handler delegates are built lazily and cached in static fields, and the Register
 * attributes name those handlers so the runtime can bind them. An instance must come from one of
 * the two constructors before any member is used, because every call needs its Java handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Params
{
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/params/ATScanIT5x80Parameter", DoNotGenerateAcw=true)]
	public partial class ATScanIT5x80Parameter : global::Com.Draderio.Lib.Dev.ATScanParameter, global::Com.Draderio.Lib.Dev.Event.IScan2dEventListener {

		/// <summary>
		/// Raw JNI handle of the Java class that _members resolved. It is not a new reference, so
		/// callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding this points the inherited Java.Lang.Object machinery at this class's member
		/// table instead of the base class's. Method lookups therefore resolve against this Java
		/// class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class this wrapper declares. The runtime compares it with the object's actual
		/// class when choosing how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type this wrapper declares. For a managed subclass, the runtime type differs
		/// from this, and the invoke helpers then call the Java implementation non-virtually so
		/// that a base call does not loop back into the override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether
		/// this wrapper takes over the incoming reference or leaves it with the caller.
		/// </summary>
		protected ATScanIT5x80Parameter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object through the Java constructor that takes a listener. The
		/// managed parameter is the listener interface, and a null listener reaches Java as null.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/draderio/lib/dev/event/BarcodeEventListener;)V", "")]
		public unsafe ATScanIT5x80Parameter (global::Com.Draderio.Lib.Dev.Event.IBarcodeEventListener p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The same JNI constructor signature is needed by both the start and the finish step
			// of creation, so it is kept in one constant.
			const string __id = "(Lcom/draderio/lib/dev/event/BarcodeEventListener;)V";

			// A non-zero handle means a Java object is already attached to this instance, so no
			// second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The one-element argument buffer lives on the stack. That is enough because both
			// creation calls below read it synchronously.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Passing the runtime type rather than this class lets a managed subclass be created
			// through its own Java peer class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The returned local reference is handed over with TransferLocalRef, so SetHandle
			// keeps a long-lived reference and releases the local one. The handle must be set
			// before the finish step, which works on this instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the two-step creation with the same signature and arguments, now that the
			// Java object and this wrapper are linked.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Cached handler delegate for the getCharSetName callback. It stays null until the runtime
		/// first asks for it and is then reused for every later binding.
		/// </summary>
		static Delegate cb_getCharSetName;
#pragma warning disable 0169
		/// <summary>
		/// This is the method named in the Register attribute on CharSetName; the runtime calls it
		/// when it binds the Java method to a managed override. JNINativeWrapper.CreateDelegate
		/// wraps n_GetCharSetName so that a managed exception is handled at the JNI boundary
		/// instead of unwinding into Java frames.
		/// </summary>
		static Delegate GetGetCharSetNameHandler ()
		{
			// With lazy creation, the wrapper is built only if Java actually calls into managed
			// code for this method.
			if (cb_getCharSetName == null)
				cb_getCharSetName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCharSetName);
			return cb_getCharSetName;
		}

		/// <summary>
		/// Entry point for Java calls to getCharSetName. The managed instance is found from
		/// native__this with DoNotTransfer because that reference belongs to the JNI frame. The
		/// managed string goes back as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetCharSetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CharSetName);
		}
#pragma warning restore 0169

		protected override unsafe string CharSetName {
			// The signature ()Ljava/lang/String; must match the Java getter exactly, or the method
			// lookup fails. The third argument links this getter to GetGetCharSetNameHandler.
			[global::Android.Runtime.Register ("getCharSetName", "()Ljava/lang/String;", "GetGetCharSetNameHandler")]
			get {
				// The getter is invoked virtually with a null argument pointer, since it takes no
				// parameters. TransferLocalRef makes GetString release the returned local
				// reference after reading it.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCharSetName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for isConnected, created lazily like the char-set handler.
		/// </summary>
		static Delegate cb_isConnected;
#pragma warning disable 0169
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsConnected);
			return cb_isConnected;
		}

		/// <summary>
		/// Java booleans cross JNI as a primitive, so the managed bool is returned as is, with no
		/// reference to create or free.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}
#pragma warning restore 0169

		protected override unsafe bool IsConnected {
			[global::Android.Runtime.Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				// The boolean comes back as a plain value, so, unlike the string getters, there is
				// no local reference to release.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isConnected.()Z", this, null);
			}
		}

		/// <summary>
		/// Cached callback delegate for isDecoding.
		/// </summary>
		static Delegate cb_isDecoding;
#pragma warning disable 0169
		static Delegate GetIsDecodingHandler ()
		{
			if (cb_isDecoding == null)
				cb_isDecoding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDecoding);
			return cb_isDecoding;
		}

		/// <summary>
		/// Forwards a Java call of isDecoding to the managed property on the wrapper found for
		/// native__this.
		/// </summary>
		static bool n_IsDecoding (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDecoding;
		}
#pragma warning restore 0169

		protected override unsafe bool IsDecoding {
			[global::Android.Runtime.Register ("isDecoding", "()Z", "GetIsDecodingHandler")]
			get {
				// Reads the Java isDecoding result directly as a primitive.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isDecoding.()Z", this, null);
			}
		}

		/// <summary>
		/// Cached callback delegate for getVersion.
		/// </summary>
		static Delegate cb_getVersion;
#pragma warning disable 0169
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersion);
			return cb_getVersion;
		}

		/// <summary>
		/// Same shape as the char-set callback: look up the instance, read the managed string, and
		/// return it as a new Java string.
		/// </summary>
		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Version);
		}
#pragma warning restore 0169

		protected override unsafe string Version {
			[global::Android.Runtime.Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				// Converts the Java string result to managed and frees its local reference in the
				// same step.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getVersion.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for connect.
		/// </summary>
		static Delegate cb_connect;
#pragma warning disable 0169
		static Delegate GetConnectHandler ()
		{
			if (cb_connect == null)
				cb_connect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Connect);
			return cb_connect;
		}

		/// <summary>
		/// Runs the managed Connect for a Java-side call and returns its bool straight to Java.
		/// </summary>
		static bool n_Connect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Connect ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("connect", "()Z", "GetConnectHandler")]
		protected override unsafe bool Connect ()
		{
			// Overrides a member of the base parameter class, so code that holds the base type
			// reaches the Java connect method through here. The bool is exactly what Java
			// returned.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("connect.()Z", this, null);
		}

		/// <summary>
		/// Cached callback delegate for defaultParams.
		/// </summary>
		static Delegate cb_defaultParams;
#pragma warning disable 0169
		static Delegate GetDefaultParamsHandler ()
		{
			if (cb_defaultParams == null)
				cb_defaultParams = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DefaultParams);
			return cb_defaultParams;
		}

		/// <summary>
		/// Java calls to defaultParams come through here and reach whichever managed DefaultParams
		/// the instance's type provides.
		/// </summary>
		static bool n_DefaultParams (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DefaultParams ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike the protected overrides around it, this method is declared public virtual in this
		/// class. A managed subclass may override it, and Java calls then reach that override
		/// through n_DefaultParams.
		/// </summary>
		[global::Android.Runtime.Register ("defaultParams", "()Z", "GetDefaultParamsHandler")]
		public virtual unsafe bool DefaultParams ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("defaultParams.()Z", this, null);
		}

		/// <summary>
		/// Cached callback delegate for destroy. Because the method is void, it is an Action rather
		/// than a Func.
		/// </summary>
		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Void callback: nothing is converted back to Java after the managed Destroy runs.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("destroy", "()V", "GetDestroyHandler")]
		protected override unsafe void Destroy ()
		{
			// Calls the Java destroy method virtually with no arguments and no result to convert.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("destroy.()V", this, null);
		}
		/// <summary>
		/// Cached callback delegate for disconnect.
		/// </summary>
		static Delegate cb_disconnect;
#pragma warning disable 0169
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disconnect);
			return cb_disconnect;
		}

		/// <summary>
		/// Void callback that hands a Java disconnect call to the managed Disconnect.
		/// </summary>
		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("disconnect", "()V", "GetDisconnectHandler")]
		protected override unsafe void Disconnect ()
		{
			// Calls the Java disconnect method virtually. Any Java exception is raised from this
			// call.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("disconnect.()V", this, null);
		}

		/// <summary>
		/// Cache for the getParam callback. The long name encodes the JNI parameter type so that
		/// overloads of a Java method get separate fields.
		/// </summary>
		static Delegate cb_getParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_;
#pragma warning disable 0169
		static Delegate GetGetParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Handler ()
		{
			if (cb_getParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ == null)
				cb_getParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_);
			return cb_getParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_;
		}

		/// <summary>
		/// The name argument arrives as a raw handle and is wrapped without taking ownership.
		/// ToLocalJniHandle gives Java a new local reference to the managed result, or zero for a
		/// null result.
		/// </summary>
		static IntPtr n_GetParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetParam (p0));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getParam", "(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)Ljava/lang/Object;", "GetGetParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Handler")]
		public virtual unsafe global::Java.Lang.Object GetParam (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName p0)
		{
			// A null name is sent to Java as a null reference rather than being rejected here.
			const string __id = "getParam.(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The result is wrapped only as a general Java.Lang.Object, so callers must convert it
			// to the type they expect. TransferLocalRef lets the wrapper take over the returned
			// local reference, so no separate delete is needed.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for the getParamRange callback.
		/// </summary>
		static Delegate cb_getParamRange_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_;
#pragma warning disable 0169
		static Delegate GetGetParamRange_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Handler ()
		{
			if (cb_getParamRange_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ == null)
				cb_getParamRange_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetParamRange_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_);
			return cb_getParamRange_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_;
		}

		/// <summary>
		/// Same shape as the getParam callback, except that the managed result is a RangeIntValue.
		/// </summary>
		static IntPtr n_GetParamRange_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetParamRange (p0));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getParamRange", "(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)Lcom/draderio/lib/dev/barcode/type/RangeIntValue;", "GetGetParamRange_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Handler")]
		public virtual unsafe global::Com.Draderio.Lib.Dev.Barcode.Type.RangeIntValue GetParamRange (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName p0)
		{
			const string __id = "getParamRange.(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)Lcom/draderio/lib/dev/barcode/type/RangeIntValue;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The returned reference is wrapped as RangeIntValue, and the wrapper takes ownership
			// of the local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.RangeIntValue> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for the getParamRanges callback, whose single argument is an array of parameter
		/// names.
		/// </summary>
		static Delegate cb_getParamRanges_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_;
#pragma warning disable 0169
		static Delegate GetGetParamRanges_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Handler ()
		{
			if (cb_getParamRanges_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ == null)
				cb_getParamRanges_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetParamRanges_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_);
			return cb_getParamRanges_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_;
		}

		static IntPtr n_GetParamRanges_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed copy of the Java array, so the managed override works on
			// that copy and not on the Java array itself.
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName[] p0 = (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetParamRanges (p0));
			// After the call, CopyArray writes the copy's elements back into the Java array, so
			// element changes made by an override reach the Java caller. For example, if an
			// override replaces element 0 of a two-element array, the Java caller sees the new
			// element 0 once this returns. With no managed array, the copy-back is skipped.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getParamRanges", "([Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValueList;", "GetGetParamRanges_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Handler")]
		public virtual unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList GetParamRanges (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName[] p0)
		{
			const string __id = "getParamRanges.([Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValueList;";
			// NewArray builds a new Java array from p0's elements, so the Java method works on a
			// copy and not on p0 itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// try/finally makes sure the copy-back and the release of the array reference happen
			// even if the Java call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// When p0 is not null, the Java array's elements are copied back into p0 so that
				// changes made by the Java method show up in the caller's array. The array's local
				// reference is then deleted. When p0 is null, both steps are skipped.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cache for the getParams callback. It has the same array argument as getParamRanges.
		/// </summary>
		static Delegate cb_getParams_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_;
#pragma warning disable 0169
		static Delegate GetGetParams_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Handler ()
		{
			if (cb_getParams_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ == null)
				cb_getParams_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetParams_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_);
			return cb_getParams_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_;
		}

		static IntPtr n_GetParams_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same array round trip as the getParamRanges callback: copy in, call the managed
			// GetParams, copy the elements back to Java.
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName[] p0 = (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetParams (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getParams", "([Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValueList;", "GetGetParams_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Handler")]
		public virtual unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList GetParams (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName[] p0)
		{
			const string __id = "getParams.([Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValueList;";
			// Builds a Java copy of the names array. It is written back into p0 and released in
			// the finally block below.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					// Copy-back before delete: reading from native_p0 after DeleteLocalRef would
					// use a released reference.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cache for onDecodeEvent, the callback that comes from the scan event listener interface
		/// this class implements.
		/// </summary>
		static Delegate cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_honeywell_type_Barcode2dType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnDecodeEvent_Lcom_draderio_lib_dev_barcode_honeywell_type_Barcode2dType_Ljava_lang_String_Handler ()
		{
			if (cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_honeywell_type_Barcode2dType_Ljava_lang_String_ == null)
				cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_honeywell_type_Barcode2dType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDecodeEvent_Lcom_draderio_lib_dev_barcode_honeywell_type_Barcode2dType_Ljava_lang_String_);
			return cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_honeywell_type_Barcode2dType_Ljava_lang_String_;
		}

		/// <summary>
		/// Called when Java invokes onDecodeEvent on this object. The barcode type is wrapped
		/// without ownership, and the text is read with DoNotTransfer, which leaves both argument
		/// references to the JNI frame.
		/// </summary>
		static void n_OnDecodeEvent_Lcom_draderio_lib_dev_barcode_honeywell_type_Barcode2dType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Barcode2dType p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Barcode2dType> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnDecodeEvent (p0, p1);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onDecodeEvent", "(Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;Ljava/lang/String;)V", "GetOnDecodeEvent_Lcom_draderio_lib_dev_barcode_honeywell_type_Barcode2dType_Ljava_lang_String_Handler")]
		public virtual unsafe void OnDecodeEvent (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Barcode2dType p0, string p1)
		{
			const string __id = "onDecodeEvent.(Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;Ljava/lang/String;)V";
			// The text becomes a new Java string for this call only. The finally block deletes it
			// so that repeated events do not pile up local references.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Arguments go in Java declaration order: the type object, or null, then the text.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cache for the setCharSetName callback.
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
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is read into a managed string before the managed setter runs; its
			// bool result goes back to Java.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetCharSetName (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setCharSetName", "(Ljava/lang/String;)Z", "GetSetCharSetName_Ljava_lang_String_Handler")]
		protected override unsafe bool SetCharSetName (string p0)
		{
			const string __id = "setCharSetName.(Ljava/lang/String;)Z";
			// Same create-then-delete handling of a Java string as in OnDecodeEvent. The result is
			// the bool from the Java method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// setParam has two Java overloads. Each gets its own cache field, handler and n_ method,
		/// keyed by its full JNI signature, so a Java call reaches the matching managed overload.
		/// </summary>
		static Delegate cb_setParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Ljava_lang_Object_Handler ()
		{
			if (cb_setParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Ljava_lang_Object_ == null)
				cb_setParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_SetParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Ljava_lang_Object_);
			return cb_setParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Ljava_lang_Object_;
		}

		static bool n_SetParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The value arrives as a general Java object. GetObject turns a zero handle into null,
			// so either argument may be null when the managed SetParam runs.
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.SetParam (p0, p1);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setParam", "(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;Ljava/lang/Object;)Z", "GetSetParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Ljava_lang_Object_Handler")]
		public virtual unsafe bool SetParam (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName p0, global::Java.Lang.Object p1)
		{
			const string __id = "setParam.(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;Ljava/lang/Object;)Z";
			// Sends the name and an arbitrary Java object as the value. Either one, when null,
			// reaches Java as a null reference.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the setParam overload that takes one combined value object.
		/// </summary>
		static Delegate cb_setParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValue_;
#pragma warning disable 0169
		static Delegate GetSetParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValue_Handler ()
		{
			if (cb_setParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValue_ == null)
				cb_setParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValue_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValue_);
			return cb_setParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValue_;
		}

		static bool n_SetParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the single value argument without taking ownership and returns the managed
			// overload's result.
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValue p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValue> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetParam (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setParam", "(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValue;)Z", "GetSetParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValue_Handler")]
		public virtual unsafe bool SetParam (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValue p0)
		{
			// This overload is chosen by its own JNI signature, distinct from the two-argument
			// setParam above.
			const string __id = "setParam.(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValue;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the setParams callback, which takes a whole value list.
		/// </summary>
		static Delegate cb_setParams_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValueList_;
#pragma warning disable 0169
		static Delegate GetSetParams_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValueList_Handler ()
		{
			if (cb_setParams_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValueList_ == null)
				cb_setParams_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValueList_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetParams_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValueList_);
			return cb_setParams_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValueList_;
		}

		static bool n_SetParams_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValueList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The list is passed to the managed SetParams as a wrapper around the same Java
			// object, not as a copy.
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetParams (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setParams", "(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValueList;)Z", "GetSetParams_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValueList_Handler")]
		public virtual unsafe bool SetParams (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList p0)
		{
			// The list is sent as a single object reference. A null list reaches Java as null.
			const string __id = "setParams.(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValueList;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}
		/// <summary>
		/// Cache for the startDecode callback.
		/// </summary>
		static Delegate cb_startDecode;
#pragma warning disable 0169
		static Delegate GetStartDecodeHandler ()
		{
			if (cb_startDecode == null)
				cb_startDecode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StartDecode);
			return cb_startDecode;
		}

		static bool n_StartDecode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed StartDecode result to Java as a primitive bool.
			return __this.StartDecode ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("startDecode", "()Z", "GetStartDecodeHandler")]
		protected override unsafe bool StartDecode ()
		{
			// Starts decoding on the Java side and passes its bool result back unchanged.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("startDecode.()Z", this, null);
		}

		/// <summary>
		/// Cache for the stopDecode callback, an Action because the method is void.
		/// </summary>
		static Delegate cb_stopDecode;
#pragma warning disable 0169
		static Delegate GetStopDecodeHandler ()
		{
			if (cb_stopDecode == null)
				cb_stopDecode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopDecode);
			return cb_stopDecode;
		}

		static void n_StopDecode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanIT5x80Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Void callback that forwards Java's stopDecode to the managed StopDecode.
			__this.StopDecode ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("stopDecode", "()V", "GetStopDecodeHandler")]
		protected override unsafe void StopDecode ()
		{
			// Calls the Java stopDecode method virtually. Nothing is returned.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("stopDecode.()V", this, null);
		}

		/// <summary>
		/// Shared member table for every call in this class: it names the Java class and the
		/// managed type, and each __id string is resolved against it and cached there. Being static
		/// readonly, it gives all instances one Java class lookup.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/params/ATScanIT5x80Parameter", typeof (ATScanIT5x80Parameter));
	}
}
