/*
 * Wraps the Java class com/draderio/lib/dev/barcode/params/ATScanSE955Parameter so that .NET code
 * can drive it: every method and property forwards across JNI to the Java method named in its
 * Register attribute. Calls also flow the other way: each Java-callable method has a static n_
 * function, reached through a cached delegate from a Get...Handler method. The n_ function looks
 * up the managed peer and calls the matching virtual member, so a managed subclass's override runs
 * when Java invokes that method. The shared static _members table holds the Java class lookup and
 * the method IDs that every wrapper uses.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Params {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this type, because the
	/// named Java class already exists in the bound library; the attribute only maps this managed
	/// type to that Java class name.
	/// </summary>
	[Android.Runtime.Register ("com/draderio/lib/dev/barcode/params/ATScanSE955Parameter", DoNotGenerateAcw=true)]
	public class ATScanSE955Parameter : Com.Draderio.Lib.Dev.ATScanParameter, Com.Draderio.Lib.Dev.Event.IScanSSIEventListener {

		/// <summary>
		/// Shared by every member of this class: it resolves the Java class once and caches the
		/// method IDs that the InstanceMethods.Invoke* calls look up by their "name.signature"
		/// strings. It hides the base class's _members so that calls bind to this Java class, not
		/// the parent's.
		/// </summary>
		internal new static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/draderio/lib/dev/barcode/params/ATScanSE955Parameter", typeof (ATScanSE955Parameter));

		/// <summary>
		/// Raw JNI handle of the Java class object, taken from the shared _members table rather
		/// than resolved again on each access.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning this class's own table is what makes the inherited wrapper machinery resolve
		/// methods against ATScanSE955Parameter instead of the base Java class.
		/// </summary>
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used by the runtime together with ThresholdType to tell whether the object is exactly
		/// this bound type or a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// When the runtime type differs from this type, the InvokeVirtual* calls dispatch
		/// non-virtually to the Java implementation, so an override that calls base does not loop
		/// back into itself through Java.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists; transfer says whether
		/// the new wrapper takes over the given JNI reference.
		/// </summary>
		protected ATScanSE955Parameter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds one delegate per Java-callable method so the same instance is reused on every
		/// registration and is not collected while native code may still call it.
		/// </summary>
		static Delegate cb_getCharSetName;
		/// <summary>
		/// The runtime finds this getter through the third argument of the Register attribute on
		/// CharSetName. It builds the delegate lazily on the first request, and later requests get
		/// back the cached one.
		/// </summary>
		static Delegate GetGetCharSetNameHandler ()
		{
			if (cb_getCharSetName == null)
				cb_getCharSetName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCharSetName);
			return cb_getCharSetName;
		}

		/// <summary>
		/// Entry point when Java calls getCharSetName on an object whose class overrides it in
		/// managed code. DoNotTransfer leaves ownership of native__this with the caller, and
		/// GetObject returns the existing managed peer.
		/// </summary>
		static IntPtr n_GetCharSetName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanSE955Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a fresh JNI local reference that is handed back to Java as the
			// return value; a null CharSetName becomes a null Java string.
			return JNIEnv.NewString (__this.CharSetName);
		}

		/// <summary>
		/// Overrides the base parameter type's property. The getter calls Java getCharSetName, or
		/// its non-virtual form when the object is a managed subclass.
		/// </summary>
		protected override unsafe string CharSetName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanSE955Parameter']/method[@name='getCharSetName' and count(parameter)=0]"
			[Register ("getCharSetName", "()Ljava/lang/String;", "GetGetCharSetNameHandler")]
			get {
				// TransferLocalRef makes GetString free the local reference returned by the call
				// once the Java string has been copied into a .NET string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCharSetName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isConnected;
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsConnected);
			return cb_isConnected;
		}

		/// <summary>
		/// Bridges Java isConnected to the managed IsConnected property, so a subclass override of
		/// the property answers Java callers.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanSE955Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}

		protected override unsafe bool IsConnected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanSE955Parameter']/method[@name='isConnected' and count(parameter)=0]"
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				// The "()Z" descriptor is a JNI method signature meaning no arguments and a
				// boolean result, which is why the boolean invoke variant is used here.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isConnected.()Z", this, null);
			}
		}

		static Delegate cb_isDecoding;
		static Delegate GetIsDecodingHandler ()
		{
			if (cb_isDecoding == null)
				cb_isDecoding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDecoding);
			return cb_isDecoding;
		}

		/// <summary>
		/// Same bridge shape as n_IsConnected, here routed to the IsDecoding property.
		/// </summary>
		static bool n_IsDecoding (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanSE955Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDecoding;
		}

		protected override unsafe bool IsDecoding {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanSE955Parameter']/method[@name='isDecoding' and count(parameter)=0]"
			[Register ("isDecoding", "()Z", "GetIsDecodingHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isDecoding.()Z", this, null);
			}
		}

		static Delegate cb_getVersion;
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersion);
			return cb_getVersion;
		}

		/// <summary>
		/// Bridges Java getVersion to the managed Version property; the string goes back to Java as
		/// a new local reference.
		/// </summary>
		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanSE955Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Version);
		}

		protected override unsafe string Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanSE955Parameter']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				// The returned local reference is converted and then released by GetString under
				// TransferLocalRef, so no JNI reference is left behind.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getVersion.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanSE955Parameter']"
		[global::Android.Runtime.Register (".ctor", "(Lcom/draderio/lib/dev/event/BarcodeEventListener;)V", "")]
		public unsafe ATScanSE955Parameter (global::Com.Draderio.Lib.Dev.Event.IBarcodeEventListener p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a subclass or the activation path has already bound a Java object to this
			// wrapper, no second Java instance is created.
			if (Handle != global::System.IntPtr.Zero)
				return;

		 	// One JNI argument slot for the listener; stack memory suffices because it is only
		 	// read during the constructor calls below.
		 	JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener is passed to the Java constructor as a null reference; otherwise the
			// listener must be a Java.Lang.Object so that it has a JNI handle.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Passing GetType() lets the new Java object be an instance of a managed subclass's
			// Java class when this constructor runs for a subclass, not only of the bound class.
			var __id = _members.InstanceMethods.StartCreateInstance ("(Lcom/draderio/lib/dev/event/BarcodeEventListener;)V", GetType (), __args);
			// The handle is bound to this wrapper before the Java constructor body runs, so any
			// callback the constructor makes into overridden methods can find the managed peer.
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the same signature and argument, completing the
			// object that StartCreateInstance allocated.
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/draderio/lib/dev/event/BarcodeEventListener;)V", this, __args);
		}

		static Delegate cb_connect;
		static Delegate GetConnectHandler ()
		{
			if (cb_connect == null)
				cb_connect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Connect);
			return cb_connect;
		}

		/// <summary>
		/// Bridges Java connect to the managed Connect override; the boolean result is returned
		/// unchanged.
		/// </summary>
		static bool n_Connect (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanSE955Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Connect ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanSE955Parameter']/method[@name='connect' and count(parameter)=0]"
		[Register ("connect", "()Z", "GetConnectHandler")]
		protected override unsafe bool Connect ()
		{
			// Calls Java connect(); the boolean result comes straight from the Java method.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("connect.()Z", this, null);
		}

		static Delegate cb_controlAim_Z;
		static Delegate GetControlAim_ZHandler ()
		{
			if (cb_controlAim_Z == null)
				cb_controlAim_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_ControlAim_Z);
			return cb_controlAim_Z;
		}

		static bool n_ControlAim_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanSE955Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The boolean argument arrives as a JNI boolean and is handed to ControlAim unchanged.
			return __this.ControlAim (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanSE955Parameter']/method[@name='controlAim' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("controlAim", "(Z)Z", "GetControlAim_ZHandler")]
		public virtual unsafe bool ControlAim (bool p0)
		{
			// The single boolean argument is packed into a JNI argument slot before the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The "(Z)Z" signature takes one boolean and returns one boolean; this result is what
			// the method returns.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("controlAim.(Z)Z", this, __args);
		}

		static Delegate cb_controlLed_Z;
		static Delegate GetControlLed_ZHandler ()
		{
			if (cb_controlLed_Z == null)
				cb_controlLed_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_ControlLed_Z);
			return cb_controlLed_Z;
		}

		static bool n_ControlLed_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanSE955Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes Java controlLed to the virtual ControlLed, so a managed override handles the
			// call.
			return __this.ControlLed (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanSE955Parameter']/method[@name='controlLed' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("controlLed", "(Z)Z", "GetControlLed_ZHandler")]
		public virtual unsafe bool ControlLed (bool p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Packs the flag into a JNI argument and returns the boolean result of Java
			// controlLed.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("controlLed.(Z)Z", this, __args);
		}

		static Delegate cb_defaultParams;
		static Delegate GetDefaultParamsHandler ()
		{
			if (cb_defaultParams == null)
				cb_defaultParams = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DefaultParams);
			return cb_defaultParams;
		}

		static bool n_DefaultParams (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanSE955Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes Java defaultParams to the virtual DefaultParams.
			return __this.DefaultParams ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanSE955Parameter']/method[@name='defaultParams' and count(parameter)=0]"
		[Register ("defaultParams", "()Z", "GetDefaultParamsHandler")]
		public virtual unsafe bool DefaultParams ()
		{
			// No arguments are passed, so null stands in for the argument array.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("defaultParams.()Z", this, null);
		}

		static Delegate cb_destroy;
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Destroy returns nothing, so the delegate type is Action rather than Func.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanSE955Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanSE955Parameter']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		protected override unsafe void Destroy ()
		{
			// Calls Java destroy(); no result is returned and any Java exception propagates
			// through the invoke call.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("destroy.()V", this, null);
		}

		static Delegate cb_disconnect;
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disconnect);
			return cb_disconnect;
		}

		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanSE955Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes Java disconnect to the managed Disconnect override.
			__this.Disconnect ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanSE955Parameter']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		protected override unsafe void Disconnect ()
		{
			// Calls Java disconnect() with no arguments and no result.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("disconnect.()V", this, null);
		}

		static Delegate cb_enableScan_Z;
		static Delegate GetEnableScan_ZHandler ()
		{
			if (cb_enableScan_Z == null)
				cb_enableScan_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_EnableScan_Z);
			return cb_enableScan_Z;
		}

		static bool n_EnableScan_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanSE955Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes Java enableScan with its boolean flag to the virtual EnableScan.
			return __this.EnableScan (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanSE955Parameter']/method[@name='enableScan' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableScan", "(Z)Z", "GetEnableScan_ZHandler")]
		public virtual unsafe bool EnableScan (bool p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Returns the boolean result of Java enableScan for the given flag.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("enableScan.(Z)Z", this, __args);
		}

		static Delegate cb_getParams_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_;
		static Delegate GetGetParams_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_Handler ()
		{
			if (cb_getParams_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_ == null)
				cb_getParams_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetParams_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_);
			return cb_getParams_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_;
		}

		/// <summary>
		/// Java hands over its SSIParamName array as a JNI reference; it is converted to a managed
		/// array before the managed GetParams runs.
		/// </summary>
		static IntPtr n_GetParams_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanSE955Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed array is a copy of the Java array's elements; a null Java array gives a
			// null p0.
			var p0 = (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName));
			// The result is returned to Java as a new local reference; a null result becomes a
			// null Java reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetParams (p0));
			// Writes the managed array's elements back into the Java array, so changes made by a
			// managed override are seen by the Java caller.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanSE955Parameter']/method[@name='getParams' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.motorola.param.SSIParamName[]']]"
		[Register ("getParams", "([Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;)Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamValueList;", "GetGetParams_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_Handler")]
		public virtual unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList GetParams (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName[] p0)
		{
			// Builds a Java array holding the managed elements; the call receives this array, not
			// the managed one.
			var __p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				// The Java method returns an SSIParamValueList reference, which is wrapped as a
				// managed object, taking over the local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getParams.([Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;)Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamValueList;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only for a non-null input array: element changes made by the Java side are
				// copied back into the caller's array, and then the temporary Java array's local
				// reference is released.
				if (p0 != null) {
					JNIEnv.CopyArray (__p0, p0);
					JNIEnv.DeleteLocalRef (__p0);
				}
			}
		}

		static Delegate cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_;
		static Delegate GetOnDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_Handler ()
		{
			if (cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_ == null)
				cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, char, IntPtr>) n_OnDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_);
			return cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_;
		}

		/// <summary>
		/// Java passes the barcode type as an object reference, the second value as a JNI char and
		/// the text as a Java string reference.
		/// </summary>
		static void n_OnDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanSE955Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The barcode type reference stays owned by Java; GetObject wraps it without taking
			// ownership.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a .NET string; DoNotTransfer leaves the JNI reference
			// for the caller to free.
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnDecodeEvent (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanSE955Parameter']/method[@name='onDecodeEvent' and count(parameter)=3 and parameter[1][@type='com.draderio.lib.dev.barcode.motorola.type.SSIBarcodeType'] and parameter[2][@type='char'] and parameter[3][@type='java.lang.String']]"
		[Register ("onDecodeEvent", "(Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;CLjava/lang/String;)V", "GetOnDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_Handler")]
		public virtual unsafe void OnDecodeEvent (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType p0, char p1, string p2)
		{
			// Creates a temporary Java string for the text argument; it is released in the finally
			// block even when the Java call throws.
			var native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The barcode type goes across as its JNI handle, or as a null reference when p0
				// is null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The char is passed as a JNI char in the middle slot, matching the C in the
				// method signature.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onDecodeEvent.(Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;CLjava/lang/String;)V", this, __args);
			} finally {
				// Deletes the temporary string's local reference so repeated decode events do not
				// use up the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate cb_onScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_;
		static Delegate GetOnScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_Handler ()
		{
			if (cb_onScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_ == null)
				cb_onScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_);
			return cb_onScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_;
		}

		static void n_OnScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanSE955Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the event type reference from Java without taking ownership and passes it to
			// the virtual OnScannerEvent.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnScannerEvent (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanSE955Parameter']/method[@name='onScannerEvent' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.motorola.type.SSIEventType']]"
		[Register ("onScannerEvent", "(Lcom/draderio/lib/dev/barcode/motorola/type/SSIEventType;)V", "GetOnScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_Handler")]
		public virtual unsafe void OnScannerEvent (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null event type is sent to Java as a null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onScannerEvent.(Lcom/draderio/lib/dev/barcode/motorola/type/SSIEventType;)V", this, __args);
		}

		static Delegate cb_setCharSetName_Ljava_lang_String_;
		static Delegate GetSetCharSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setCharSetName_Ljava_lang_String_ == null)
				cb_setCharSetName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetCharSetName_Ljava_lang_String_);
			return cb_setCharSetName_Ljava_lang_String_;
		}

		static bool n_SetCharSetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanSE955Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a .NET string, and a null Java string becomes null,
			// before SetCharSetName is called.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetCharSetName (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanSE955Parameter']/method[@name='setCharSetName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCharSetName", "(Ljava/lang/String;)Z", "GetSetCharSetName_Ljava_lang_String_Handler")]
		protected override unsafe bool SetCharSetName (string p0)
		{
			// Temporary Java string for the name; its local reference is freed in finally whatever
			// the call returns or throws.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Returns the boolean result of Java setCharSetName for the given name.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("setCharSetName.(Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setParams_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValueList_;
		static Delegate GetSetParams_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValueList_Handler ()
		{
			if (cb_setParams_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValueList_ == null)
				cb_setParams_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValueList_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetParams_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValueList_);
			return cb_setParams_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValueList_;
		}

		static bool n_SetParams_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValueList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanSE955Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming SSIParamValueList reference without owning it and passes it to
			// the virtual SetParams.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetParams (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanSE955Parameter']/method[@name='setParams' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.motorola.param.SSIParamValueList']]"
		[Register ("setParams", "(Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamValueList;)Z", "GetSetParams_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValueList_Handler")]
		public virtual unsafe bool SetParams (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// SSIParamValueList exposes Handle directly, so no cast is needed; null becomes a null
			// JNI reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("setParams.(Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamValueList;)Z", this, __args);
		}

		static Delegate cb_sleep;
		static Delegate GetSleepHandler ()
		{
			if (cb_sleep == null)
				cb_sleep = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Sleep);
			return cb_sleep;
		}

		static bool n_Sleep (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanSE955Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes Java sleep to the virtual Sleep and returns its boolean result.
			return __this.Sleep ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanSE955Parameter']/method[@name='sleep' and count(parameter)=0]"
		[Register ("sleep", "()Z", "GetSleepHandler")]
		public virtual unsafe bool Sleep ()
		{
			// Calls Java sleep() and returns its boolean result.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("sleep.()Z", this, null);
		}

		static Delegate cb_startDecode;
		static Delegate GetStartDecodeHandler ()
		{
			if (cb_startDecode == null)
				cb_startDecode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StartDecode);
			return cb_startDecode;
		}

		static bool n_StartDecode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanSE955Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes Java startDecode to the managed StartDecode override.
			return __this.StartDecode ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanSE955Parameter']/method[@name='startDecode' and count(parameter)=0]"
		[Register ("startDecode", "()Z", "GetStartDecodeHandler")]
		protected override unsafe bool StartDecode ()
		{
			// Calls Java startDecode() and returns its boolean result.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("startDecode.()Z", this, null);
		}

		static Delegate cb_stopDecode;
		static Delegate GetStopDecodeHandler ()
		{
			if (cb_stopDecode == null)
				cb_stopDecode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopDecode);
			return cb_stopDecode;
		}

		static void n_StopDecode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanSE955Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes Java stopDecode to the managed StopDecode override.
			__this.StopDecode ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanSE955Parameter']/method[@name='stopDecode' and count(parameter)=0]"
		[Register ("stopDecode", "()V", "GetStopDecodeHandler")]
		protected override unsafe void StopDecode ()
		{
			// Calls Java stopDecode(); there is no result, unlike StartDecode.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("stopDecode.()V", this, null);
		}

		static Delegate cb_wakeUp;
		static Delegate GetWakeUpHandler ()
		{
			if (cb_wakeUp == null)
				cb_wakeUp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_WakeUp);
			return cb_wakeUp;
		}

		static bool n_WakeUp (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanSE955Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes Java wakeUp to the virtual WakeUp and returns its result.
			return __this.WakeUp ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanSE955Parameter']/method[@name='wakeUp' and count(parameter)=0]"
		[Register ("wakeUp", "()Z", "GetWakeUpHandler")]
		public virtual unsafe bool WakeUp ()
		{
			// Calls Java wakeUp() and returns its boolean result.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("wakeUp.()Z", this, null);
		}

	}
}
