/*
 * Exposes a Java scanner-parameter class to managed code through JNI, and lets Java call back into
 * managed overrides of the same members. Each Java method has two parts. A managed member looks up
 * the Java method through the shared static _members by a "name.signature" id and invokes it. A
 * static n_ callback, returned by a cached delegate getter that the Register attribute names, lets
 * Java reach a managed subclass override. Objects and strings cross as JNI references: those
 * created for a call are deleted afterwards, and array contents are copied back in both
 * directions.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Params {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is produced for this type; the Java class
	/// named here must already exist at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/params/ATScanSE4710Parameter", DoNotGenerateAcw=true)]
	public class ATScanSE4710Parameter : global::Com.Draderio.Lib.Dev.ATScanParameter, global::Com.Draderio.Lib.Dev.Event.IScanSSIEventListener {
		/// <summary>
		/// The JNI class handle of the bound Java class. It comes from the shared _members, and
		/// `new` hides the base class's member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overridden so that members inherited from the base class resolve Java methods against
		/// this class's peer information and not the base's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this binding stands for to the base runtime, which compares it
		/// with the actual instance when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass. A managed subclass of this type will have a
		/// different GetType() than this value.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. transfer tells whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected ATScanSE4710Parameter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object and passes the listener to its constructor. The base call gets
		/// IntPtr.Zero, so no Java object exists until the steps below run.
		/// </summary>
		[Register (".ctor", "(Lcom/draderio/lib/dev/event/BarcodeEventListener;)V", "")]
		public unsafe ATScanSE4710Parameter (global::Com.Draderio.Lib.Dev.Event.IBarcodeEventListener p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, for example when the Java side is activating this
			// managed peer, returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/draderio/lib/dev/event/BarcodeEventListener;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener becomes a null Java reference. Any other listener must derive from
			// Java.Lang.Object, or the cast throws InvalidCastException.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Passing GetType() lets a managed subclass be created as its own Java type rather
			// than as this exact class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// The handle must be attached before FinishCreateInstance runs the constructor, so
			// that Java callbacks made during construction can find this managed peer. Ownership
			// of the local reference moves to the wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Cache for the callback delegate. It is null until the getter below first runs, and then
		/// the same instance is reused.
		/// </summary>
		static Delegate cb_getCharSetName;
		#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this getter by the name given in the Register attribute when it binds
		/// Java natives for a managed subclass. JNINativeWrapper wraps n_GetCharSetName so
		/// exceptions are handled at the JNI boundary.
		/// </summary>
		static Delegate GetGetCharSetNameHandler ()
		{
			if (cb_getCharSetName == null)
				cb_getCharSetName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCharSetName);
			return cb_getCharSetName;
		}

		/// <summary>
		/// Java entry point. It finds the managed peer for native__this without taking its
		/// reference, reads the overridden property, and returns the result as a new Java string
		/// local reference.
		/// </summary>
		static IntPtr n_GetCharSetName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanSE4710Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CharSetName);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Reads the Java getCharSetName result. If a managed subclass overrides this property,
		/// Java calls reach it through n_GetCharSetName.
		/// </summary>
		protected override unsafe string CharSetName {
			[Register ("getCharSetName", "()Ljava/lang/String;", "GetGetCharSetNameHandler")] get {
				// The id combines the Java method name and its JNI signature; _members uses it to
				// look up the method ID and cache it.
				const string __id = "getCharSetName.()Ljava/lang/String;";
				
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef converts the returned Java string and frees its local
					// reference. A null Java result gives a null string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_isConnected;
		#pragma warning disable 0169
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsConnected);
			return cb_isConnected;
		}

		/// <summary>
		/// Java entry point for isConnected; it returns the managed override's value, which JNI
		/// passes back as a Java boolean.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanSE4710Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsConnected;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Asks the Java object whether it is connected; no arguments are passed, so null is given
		/// in place of an argument array.
		/// </summary>
		protected override unsafe bool IsConnected {
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")] get {
				const string __id = "isConnected.()Z";
				
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_isDecoding;
		#pragma warning disable 0169
		static Delegate GetIsDecodingHandler ()
		{
			if (cb_isDecoding == null)
				cb_isDecoding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDecoding);
			return cb_isDecoding;
		}

		static bool n_IsDecoding (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanSE4710Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsDecoding;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java isDecoding with no arguments and returns its boolean result.
		/// </summary>
		protected override unsafe bool IsDecoding {
			[Register ("isDecoding", "()Z", "GetIsDecodingHandler")] get {
				const string __id = "isDecoding.()Z";
				
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_getVersion;
		#pragma warning disable 0169
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersion);
			return cb_getVersion;
		}

		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanSE4710Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Version);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Reads the Java getVersion string. The local reference is released by the same
		/// TransferLocalRef conversion used for CharSetName.
		/// </summary>
		protected override unsafe string Version {
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")] get {
				const string __id = "getVersion.()Ljava/lang/String;";
				
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_connect;
		#pragma warning disable 0169
		static Delegate GetConnectHandler ()
		{
			if (cb_connect == null)
				cb_connect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Connect);
			return cb_connect;
		}

		/// <summary>
		/// Java entry point for connect. The result of the managed Connect override goes back to
		/// Java as its return value.
		/// </summary>
		static bool n_Connect (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanSE4710Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Connect ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Calls Java connect and returns its boolean result unchanged; this wrapper adds no retry
		/// or state of its own.
		/// </summary>
		[Register ("connect", "()Z", "GetConnectHandler")]
		protected override unsafe bool Connect ()
		{
			const string __id = "connect.()Z";
				
			try {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_controlAim_Z;
		#pragma warning disable 0169
		static Delegate GetControlAim_ZHandler ()
		{
			if (cb_controlAim_Z == null)
				cb_controlAim_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_ControlAim_Z);
			return cb_controlAim_Z;
		}

		/// <summary>
		/// Java passes its boolean argument straight through as a managed bool, so no conversion or
		/// cleanup is needed.
		/// </summary>
		static bool n_ControlAim_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			return Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanSE4710Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ControlAim (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// The single boolean argument is placed in stack memory that lives only for this call,
		/// which is enough because the invoke completes before the method returns.
		/// </summary>
		[Register ("controlAim", "(Z)Z", "GetControlAim_ZHandler")]
		public virtual unsafe bool ControlAim (bool p0)
		{
			const string __id = "controlAim.(Z)Z";
				
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_controlLed_Z;
		#pragma warning disable 0169
		static Delegate GetControlLed_ZHandler ()
		{
			if (cb_controlLed_Z == null)
				cb_controlLed_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_ControlLed_Z);
			return cb_controlLed_Z;
		}

		static bool n_ControlLed_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			return Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanSE4710Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ControlLed (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Same shape as ControlAim: one boolean goes to Java controlLed and its boolean result is
		/// returned.
		/// </summary>
		[Register ("controlLed", "(Z)Z", "GetControlLed_ZHandler")]
		public virtual unsafe bool ControlLed (bool p0)
		{
			const string __id = "controlLed.(Z)Z";
				
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_defaultParams;
		#pragma warning disable 0169
		static Delegate GetDefaultParamsHandler ()
		{
			if (cb_defaultParams == null)
				cb_defaultParams = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DefaultParams);
			return cb_defaultParams;
		}

		static bool n_DefaultParams (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanSE4710Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DefaultParams ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Calls Java defaultParams with no arguments and returns its boolean result.
		/// </summary>
		[Register ("defaultParams", "()Z", "GetDefaultParamsHandler")]
		public virtual unsafe bool DefaultParams ()
		{
			const string __id = "defaultParams.()Z";
				
			try {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_destroy;
		#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanSE4710Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Destroy ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Invokes Java destroy, which returns nothing. This does not dispose the managed wrapper
		/// or release its handle.
		/// </summary>
		[Register ("destroy", "()V", "GetDestroyHandler")]
		protected override unsafe void Destroy ()
		{
			const string __id = "destroy.()V";
				
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_disconnect;
		#pragma warning disable 0169
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disconnect);
			return cb_disconnect;
		}

		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanSE4710Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Disconnect ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Invokes Java disconnect. Like Destroy, there is no result to report success or failure.
		/// </summary>
		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		protected override unsafe void Disconnect ()
		{
			const string __id = "disconnect.()V";
				
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_enableScan_Z;
		#pragma warning disable 0169
		static Delegate GetEnableScan_ZHandler ()
		{
			if (cb_enableScan_Z == null)
				cb_enableScan_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_EnableScan_Z);
			return cb_enableScan_Z;
		}

		static bool n_EnableScan_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			return Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanSE4710Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).EnableScan (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Forwards the boolean to Java enableScan and returns whatever Java returns.
		/// </summary>
		[Register ("enableScan", "(Z)Z", "GetEnableScan_ZHandler")]
		public virtual unsafe bool EnableScan (bool p0)
		{
			const string __id = "enableScan.(Z)Z";
				
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_getParams_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_;
		#pragma warning disable 0169
		static Delegate GetGetParams_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_Handler ()
		{
			if (cb_getParams_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_ == null)
				cb_getParams_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetParams_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_);
			return cb_getParams_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_;
		}

		/// <summary>
		/// Java entry point for getParams. The Java array is first copied into a managed array so
		/// the override can work on plain managed values.
		/// </summary>
		static IntPtr n_GetParams_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanSE4710Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanSE4710Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName[] p0 = (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName));
			// ToLocalJniHandle turns the managed result into a local reference that JNI hands back
			// to the Java caller.
			var __ret = JNIEnv.ToLocalJniHandle (__this.GetParams (p0));
			// Copies the managed array back into the Java array, so elements an override replaced
			// are visible to the Java caller. A null array skips this.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Sends an array of parameter names to Java getParams and wraps the returned
		/// SSIParamValueList.
		/// </summary>
		[Register ("getParams", "([Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;)Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamValueList;", "GetGetParams_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_Handler")]
		public virtual unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList GetParams (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName[] p0)
		{
			const string __id = "getParams.([Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;)Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamValueList;";
			// Builds a Java array from the managed one. The finally block touches native_p0 only
			// when p0 is not null.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets the wrapper take over the returned local reference, so
				// nothing else needs to delete it.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					// Any elements Java changed are copied back into p0 first, and only then is
					// the local reference deleted. Reversing these steps would read a deleted
					// reference.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetOnDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_Handler ()
		{
			if (cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_ == null)
				cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, char, IntPtr>) n_OnDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_);
			return cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_;
		}

		/// <summary>
		/// Java entry point for the decode listener callback. Both object arguments belong to the
		/// JNI caller, so they are read with DoNotTransfer and not deleted here.
		/// </summary>
		static void n_OnDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, IntPtr native_p2)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanSE4710Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanSE4710Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnDecodeEvent (p0, p1, p2);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Listener method from IScanSSIEventListener. Calling it from managed code forwards the
		/// event to Java onDecodeEvent; a managed override instead receives events that Java
		/// raises.
		/// </summary>
		[Register ("onDecodeEvent", "(Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;CLjava/lang/String;)V", "GetOnDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_Handler")]
		public virtual unsafe void OnDecodeEvent (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType p0, char p1, string p2)
		{
			const string __id = "onDecodeEvent.(Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;CLjava/lang/String;)V";
			// The string becomes a new Java local reference and is deleted in the finally block,
			// even if the Java call throws.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A C# char and a Java char are both 16-bit UTF-16 code units, so p1 passes
				// through without conversion.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate cb_onScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_;
		#pragma warning disable 0169
		static Delegate GetOnScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_Handler ()
		{
			if (cb_onScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_ == null)
				cb_onScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_);
			return cb_onScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_;
		}

		/// <summary>
		/// Java entry point for scanner events. The event object is wrapped without taking its
		/// reference and handed to the managed override.
		/// </summary>
		static void n_OnScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanSE4710Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanSE4710Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnScannerEvent (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// The other IScanSSIEventListener callback. A null event type is sent to Java as a null
		/// reference.
		/// </summary>
		[Register ("onScannerEvent", "(Lcom/draderio/lib/dev/barcode/motorola/type/SSIEventType;)V", "GetOnScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_Handler")]
		public virtual unsafe void OnScannerEvent (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType p0)
		{
			const string __id = "onScannerEvent.(Lcom/draderio/lib/dev/barcode/motorola/type/SSIEventType;)V";
				
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setCharSetName_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetCharSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setCharSetName_Ljava_lang_String_ == null)
				cb_setCharSetName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetCharSetName_Ljava_lang_String_);
			return cb_setCharSetName_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string argument is converted to a managed string without freeing its reference,
		/// which still belongs to the caller.
		/// </summary>
		static bool n_SetCharSetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanSE4710Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanSE4710Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetCharSetName (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Sends the name to Java setCharSetName. The temporary Java string is deleted in finally
		/// whether or not the call succeeds.
		/// </summary>
		[Register ("setCharSetName", "(Ljava/lang/String;)Z", "GetSetCharSetName_Ljava_lang_String_Handler")]
		protected override unsafe bool SetCharSetName (string p0)
		{
			const string __id = "setCharSetName.(Ljava/lang/String;)Z";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setParams_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValueList_;
		#pragma warning disable 0169
		static Delegate GetSetParams_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValueList_Handler ()
		{
			if (cb_setParams_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValueList_ == null)
				cb_setParams_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValueList_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetParams_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValueList_);
			return cb_setParams_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValueList_;
		}

		/// <summary>
		/// Wraps the incoming value list without taking ownership and returns the override's
		/// boolean result to Java.
		/// </summary>
		static bool n_SetParams_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValueList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanSE4710Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanSE4710Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetParams (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Passes an existing Java object's handle, so no temporary reference is created and
		/// nothing needs cleanup. A null list becomes a null Java reference.
		/// </summary>
		[Register ("setParams", "(Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamValueList;)Z", "GetSetParams_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValueList_Handler")]
		public virtual unsafe bool SetParams (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList p0)
		{
			const string __id = "setParams.(Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamValueList;)Z";
				
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_sleep;
		#pragma warning disable 0169
		static Delegate GetSleepHandler ()
		{
			if (cb_sleep == null)
				cb_sleep = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Sleep);
			return cb_sleep;
		}

		/// <summary>
		/// Java entry point for sleep; it returns the managed override's boolean result.
		/// </summary>
		static bool n_Sleep (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanSE4710Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Sleep ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Calls Java sleep with no arguments and returns its boolean result; WakeUp below is the
		/// matching call.
		/// </summary>
		[Register ("sleep", "()Z", "GetSleepHandler")]
		public virtual unsafe bool Sleep ()
		{
			const string __id = "sleep.()Z";
				
			try {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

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
			return Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanSE4710Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StartDecode ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Calls Java startDecode and returns its boolean result. StopDecode below returns nothing.
		/// </summary>
		[Register ("startDecode", "()Z", "GetStartDecodeHandler")]
		protected override unsafe bool StartDecode ()
		{
			const string __id = "startDecode.()Z";
				
			try {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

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
			Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanSE4710Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StopDecode ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Invokes Java stopDecode with no arguments and ignores nothing, since Java returns void.
		/// </summary>
		[Register ("stopDecode", "()V", "GetStopDecodeHandler")]
		protected override unsafe void StopDecode ()
		{
			const string __id = "stopDecode.()V";
				
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_wakeUp;
		#pragma warning disable 0169
		static Delegate GetWakeUpHandler ()
		{
			if (cb_wakeUp == null)
				cb_wakeUp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_WakeUp);
			return cb_wakeUp;
		}

		static bool n_WakeUp (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanSE4710Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).WakeUp ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Calls Java wakeUp and returns its boolean result.
		/// </summary>
		[Register ("wakeUp", "()Z", "GetWakeUpHandler")]
		public virtual unsafe bool WakeUp ()
		{
			const string __id = "wakeUp.()Z";
				
			try {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Shared by every instance and by all the members above. It is built once, when the class
		/// is initialised, from the Java class name and this managed type, and it looks up and
		/// caches the method IDs that each "name.signature" id refers to.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/params/ATScanSE4710Parameter", typeof (ATScanSE4710Parameter));
	}

}
