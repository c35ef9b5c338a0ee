/*
 * Exposes a Java device-configuration object to managed code as a wrapper. Each property getter
 * and setter, and Load and Save, forwards to the matching Java method through JNI using the static
 * member table _members. An instance comes from the static Instance property, which calls Java's
 * getInstance. Each overridable member also has a reverse path: a lazily built static delegate,
 * named in the member's Register attribute, lets Java call an n_ method that finds the managed
 * object and runs the managed member, so managed subclasses can override it. Property values are
 * Java-backed objects from the Type namespace, and a null value reaches Java as a null reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DRADERIO.Device {
	/// <summary>
	/// The Register name binds this type to the Java class of that exact JNI name. DoNotGenerateAcw
	/// stops the build from emitting a Java wrapper class for this type itself, because the Java
	/// class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/draderio/lib/system/device/DeviceConfigManager", DoNotGenerateAcw=true)]
	public class DeviceConfigManager : global::Java.Lang.Object {

		/// <summary>
		/// Nothing is cached on the managed side, so every get is a fresh JNI call that reflects
		/// the Java object's state at that moment.
		/// </summary>
		public virtual unsafe global::DRADERIO.Device.Type.BarcodeModuleType BarcodeType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device']/class[@name='DeviceConfigManager']/method[@name='getBarcodeType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBarcodeType", "()Lcom/draderio/lib/system/device/type/BarcodeModuleType;", "GetGetBarcodeTypeHandler")]
			get {
				// The JNI call returns a local reference. TransferLocalRef makes the returned
				// wrapper own and release it, so it does not build up in the local reference
				// table. A null Java result has a zero handle, and GetObject then returns null.
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.BarcodeModuleType> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBarcodeType.()Lcom/draderio/lib/system/device/type/BarcodeModuleType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device']/class[@name='DeviceConfigManager']/method[@name='setBarcodeType' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.system.device.type.BarcodeModuleType']]"
			[global::Android.Runtime.Register ("setBarcodeType", "(Lcom/draderio/lib/system/device/type/BarcodeModuleType;)V", "GetSetBarcodeType_Lcom_draderio_lib_system_device_type_BarcodeModuleType_Handler")]
			set {
				// The id is the Java method name and its JNI signature joined by a dot, and
				// _members looks the method up by it. It must match the Java declaration character
				// for character; changing the parameter type changes the descriptor and the lookup
				// fails.
				const string __id = "setBarcodeType.(Lcom/draderio/lib/system/device/type/BarcodeModuleType;)V";
				// A one-slot argument buffer on the stack, matching the single parameter in the
				// signature. It lives only for this call, which is why the accessor is marked
				// unsafe.
				JniArgumentValue* __sendval = stackalloc JniArgumentValue [1];
				// A null value becomes IntPtr.Zero, so Java receives null instead of the setter
				// failing on a missing Handle.
				__sendval [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// The call is virtual, so a Java override runs. When this object is a managed
				// subclass, the Java.Interop invoker calls the declared Java method non-virtually,
				// which keeps a base call from an override from looping back through
				// n_SetBarcodeType.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __sendval);
			}
		}

		/// <summary>
		/// Holds the Java-to-managed getter callback. It stays null until the runtime first asks
		/// for the handler.
		/// </summary>
		static Delegate cb_getBarcodeType;
		#pragma warning disable 0169
		/// <summary>
		/// Found only through the connector name in the getter's Register attribute when the
		/// runtime registers native methods for a managed subclass. Nothing calls it by name, hence
		/// the unused-member warning suppression around it.
		/// </summary>
		static Delegate GetGetBarcodeTypeHandler ()
		{
			// Lazy creation without a lock: two first calls at once may each build a delegate, and
			// the last assignment wins. Both delegates wrap the same method, so either works.
			if (cb_getBarcodeType == null)
				cb_getBarcodeType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBarcodeType);
			return cb_getBarcodeType;
		}

		/// <summary>
		/// Runs when Java calls getBarcodeType on an object backed by a managed subclass. It
		/// returns a JNI handle, not a managed object.
		/// </summary>
		static IntPtr n_GetBarcodeType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI caller still owns native__this; the lookup finds the
			// existing managed object without taking over the reference.
			global::DRADERIO.Device.DeviceConfigManager __this = global::Java.Lang.Object.GetObject<global::DRADERIO.Device.DeviceConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java takes ownership of the returned value, so the managed result is turned into a
			// new local handle. A null property value becomes a zero handle, which Java sees as
			// null.
			return JNIEnv.ToLocalJniHandle (__this.BarcodeType);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cache for the setter callback delegate, filled lazily in the same way as
		/// cb_getBarcodeType.
		/// </summary>
		static Delegate cb_setBarcodeType_Lcom_draderio_lib_system_device_type_BarcodeModuleType_;
		#pragma warning disable 0169
		static Delegate GetSetBarcodeType_Lcom_draderio_lib_system_device_type_BarcodeModuleType_Handler ()
		{
			if (cb_setBarcodeType_Lcom_draderio_lib_system_device_type_BarcodeModuleType_ == null)
				cb_setBarcodeType_Lcom_draderio_lib_system_device_type_BarcodeModuleType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBarcodeType_Lcom_draderio_lib_system_device_type_BarcodeModuleType_);
			return cb_setBarcodeType_Lcom_draderio_lib_system_device_type_BarcodeModuleType_;
		}

		/// <summary>
		/// Java-to-managed setter path. Both incoming handles are borrowed from the JNI caller, so
		/// each is wrapped with DoNotTransfer before the managed setter, possibly an override,
		/// runs.
		/// </summary>
		static void n_SetBarcodeType_Lcom_draderio_lib_system_device_type_BarcodeModuleType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DRADERIO.Device.DeviceConfigManager __this = global::Java.Lang.Object.GetObject<global::DRADERIO.Device.DeviceConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero native_p0 gives null here, so a null passed from Java arrives as a null
			// property value.
			global::DRADERIO.Device.Type.BarcodeModuleType p0 = global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.BarcodeModuleType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BarcodeType = p0;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Same get/set shape as BarcodeType, bound to getGpsState and setGpsState; the value type
		/// is GpsModuleStateType.
		/// </summary>
		public virtual unsafe global::DRADERIO.Device.Type.GpsModuleStateType GpsState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device']/class[@name='DeviceConfigManager']/method[@name='getGpsState' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getGpsState", "()Lcom/draderio/lib/system/device/type/GpsModuleStateType;", "GetGetGpsStateHandler")]
			get {
				// The returned local reference is handed to the wrapper, and a null Java result
				// comes back as null.
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.GpsModuleStateType> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getGpsState.()Lcom/draderio/lib/system/device/type/GpsModuleStateType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device']/class[@name='DeviceConfigManager']/method[@name='setGpsState' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.system.device.type.GpsModuleStateType']]"
			[global::Android.Runtime.Register ("setGpsState", "(Lcom/draderio/lib/system/device/type/GpsModuleStateType;)V", "GetSetGpsState_Lcom_draderio_lib_system_device_type_GpsModuleStateType_Handler")]
			set {
				const string __id = "setGpsState.(Lcom/draderio/lib/system/device/type/GpsModuleStateType;)V";
				JniArgumentValue* __sendval = stackalloc JniArgumentValue [1];
				// IntPtr.Zero for a null value lets callers clear the state on the Java side.
				__sendval [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __sendval);
			}
		}

		/// <summary>
		/// Lazily filled callback cache for the Java-side getGpsState override path.
		/// </summary>
		static Delegate cb_getGpsState;
		#pragma warning disable 0169
		static Delegate GetGetGpsStateHandler ()
		{
			if (cb_getGpsState == null)
				cb_getGpsState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGpsState);
			return cb_getGpsState;
		}

		/// <summary>
		/// Java calls this for getGpsState when the object's managed type overrides GpsState. The
		/// managed value goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetGpsState (IntPtr jnienv, IntPtr native__this)
		{
			global::DRADERIO.Device.DeviceConfigManager __this = global::Java.Lang.Object.GetObject<global::DRADERIO.Device.DeviceConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GpsState);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache for setGpsState; the delegate type takes the env, receiver and
		/// argument handles.
		/// </summary>
		static Delegate cb_setGpsState_Lcom_draderio_lib_system_device_type_GpsModuleStateType_;
		#pragma warning disable 0169
		static Delegate GetSetGpsState_Lcom_draderio_lib_system_device_type_GpsModuleStateType_Handler ()
		{
			if (cb_setGpsState_Lcom_draderio_lib_system_device_type_GpsModuleStateType_ == null)
				cb_setGpsState_Lcom_draderio_lib_system_device_type_GpsModuleStateType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGpsState_Lcom_draderio_lib_system_device_type_GpsModuleStateType_);
			return cb_setGpsState_Lcom_draderio_lib_system_device_type_GpsModuleStateType_;
		}

		/// <summary>
		/// Wraps the borrowed receiver and argument handles, then assigns through the possibly
		/// overridden GpsState setter.
		/// </summary>
		static void n_SetGpsState_Lcom_draderio_lib_system_device_type_GpsModuleStateType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DRADERIO.Device.DeviceConfigManager __this = global::Java.Lang.Object.GetObject<global::DRADERIO.Device.DeviceConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DRADERIO.Device.Type.GpsModuleStateType p0 = global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.GpsModuleStateType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GpsState = p0;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Static, so it goes through StaticMethods and has no receiver. Every read calls
		/// getInstance again instead of keeping a wrapper here.
		/// </summary>
		public static unsafe global::DRADERIO.Device.DeviceConfigManager Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device']/class[@name='DeviceConfigManager']/method[@name='getInstance' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInstance", "()Lcom/draderio/lib/system/device/DeviceConfigManager;", "GetGetInstanceHandler")]
			get {
				// The null argument pointer matches the empty parameter list in the descriptor. A
				// null from getInstance yields null rather than an exception.
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.DeviceConfigManager> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/draderio/lib/system/device/DeviceConfigManager;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// NFC state property, using the same JNI get and set pattern as the others, with
		/// NfcModuleStateType values.
		/// </summary>
		public virtual unsafe global::DRADERIO.Device.Type.NfcModuleStateType NfcState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device']/class[@name='DeviceConfigManager']/method[@name='getNfcState' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNfcState", "()Lcom/draderio/lib/system/device/type/NfcModuleStateType;", "GetGetNfcStateHandler")]
			get {
				// Returns null when the Java getter returns null.
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.NfcModuleStateType> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getNfcState.()Lcom/draderio/lib/system/device/type/NfcModuleStateType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device']/class[@name='DeviceConfigManager']/method[@name='setNfcState' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.system.device.type.NfcModuleStateType']]"
			[global::Android.Runtime.Register ("setNfcState", "(Lcom/draderio/lib/system/device/type/NfcModuleStateType;)V", "GetSetNfcState_Lcom_draderio_lib_system_device_type_NfcModuleStateType_Handler")]
			set {
				const string __id = "setNfcState.(Lcom/draderio/lib/system/device/type/NfcModuleStateType;)V";
				JniArgumentValue* __sendval = stackalloc JniArgumentValue [1];
				// Null values become a zero handle before the virtual call.
				__sendval [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __sendval);
			}
		}

		/// <summary>
		/// Callback cache for Java calls to getNfcState on managed subclasses.
		/// </summary>
		static Delegate cb_getNfcState;
		#pragma warning disable 0169
		static Delegate GetGetNfcStateHandler ()
		{
			if (cb_getNfcState == null)
				cb_getNfcState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNfcState);
			return cb_getNfcState;
		}

		/// <summary>
		/// Looks up the existing managed object for the receiver and returns its NfcState as a
		/// fresh local reference for Java to own.
		/// </summary>
		static IntPtr n_GetNfcState (IntPtr jnienv, IntPtr native__this)
		{
			global::DRADERIO.Device.DeviceConfigManager __this = global::Java.Lang.Object.GetObject<global::DRADERIO.Device.DeviceConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NfcState);
		}
		#pragma warning restore 0169

		static Delegate cb_setNfcState_Lcom_draderio_lib_system_device_type_NfcModuleStateType_;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for setNfcState; it builds the setter delegate on first request and reuses it
		/// afterward.
		/// </summary>
		static Delegate GetSetNfcState_Lcom_draderio_lib_system_device_type_NfcModuleStateType_Handler ()
		{
			if (cb_setNfcState_Lcom_draderio_lib_system_device_type_NfcModuleStateType_ == null)
				cb_setNfcState_Lcom_draderio_lib_system_device_type_NfcModuleStateType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNfcState_Lcom_draderio_lib_system_device_type_NfcModuleStateType_);
			return cb_setNfcState_Lcom_draderio_lib_system_device_type_NfcModuleStateType_;
		}

		/// <summary>
		/// Bridges a Java setNfcState call into the managed setter, converting the argument handle
		/// without taking ownership.
		/// </summary>
		static void n_SetNfcState_Lcom_draderio_lib_system_device_type_NfcModuleStateType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DRADERIO.Device.DeviceConfigManager __this = global::Java.Lang.Object.GetObject<global::DRADERIO.Device.DeviceConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DRADERIO.Device.Type.NfcModuleStateType p0 = global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.NfcModuleStateType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NfcState = p0;
		}
		#pragma warning restore 0169

		/// <summary>
		/// RFID module type property; the Java methods are getRfidType and setRfidType with
		/// RfidModuleType values.
		/// </summary>
		public virtual unsafe global::DRADERIO.Device.Type.RfidModuleType RfidType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device']/class[@name='DeviceConfigManager']/method[@name='getRfidType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRfidType", "()Lcom/draderio/lib/system/device/type/RfidModuleType;", "GetGetRfidTypeHandler")]
			get {
				// TransferLocalRef hands the returned local reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.RfidModuleType> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRfidType.()Lcom/draderio/lib/system/device/type/RfidModuleType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device']/class[@name='DeviceConfigManager']/method[@name='setRfidType' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.system.device.type.RfidModuleType']]"
			[global::Android.Runtime.Register ("setRfidType", "(Lcom/draderio/lib/system/device/type/RfidModuleType;)V", "GetSetRfidType_Lcom_draderio_lib_system_device_type_RfidModuleType_Handler")]
			set {
				const string __id = "setRfidType.(Lcom/draderio/lib/system/device/type/RfidModuleType;)V";
				JniArgumentValue* __sendval = stackalloc JniArgumentValue [1];
				// A null value passes Java a null reference.
				__sendval [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __sendval);
			}
		}

		/// <summary>
		/// Cached getter delegate for the RFID callback path.
		/// </summary>
		static Delegate cb_getRfidType;
		#pragma warning disable 0169
		static Delegate GetGetRfidTypeHandler ()
		{
			if (cb_getRfidType == null)
				cb_getRfidType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRfidType);
			return cb_getRfidType;
		}

		/// <summary>
		/// Called from Java for getRfidType overrides and returns the managed value as a new local
		/// handle.
		/// </summary>
		static IntPtr n_GetRfidType (IntPtr jnienv, IntPtr native__this)
		{
			global::DRADERIO.Device.DeviceConfigManager __this = global::Java.Lang.Object.GetObject<global::DRADERIO.Device.DeviceConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RfidType);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached setter delegate for the setRfidType callback.
		/// </summary>
		static Delegate cb_setRfidType_Lcom_draderio_lib_system_device_type_RfidModuleType_;
		#pragma warning disable 0169
		static Delegate GetSetRfidType_Lcom_draderio_lib_system_device_type_RfidModuleType_Handler ()
		{
			if (cb_setRfidType_Lcom_draderio_lib_system_device_type_RfidModuleType_ == null)
				cb_setRfidType_Lcom_draderio_lib_system_device_type_RfidModuleType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRfidType_Lcom_draderio_lib_system_device_type_RfidModuleType_);
			return cb_setRfidType_Lcom_draderio_lib_system_device_type_RfidModuleType_;
		}

		/// <summary>
		/// Converts the borrowed handles to managed objects and runs the managed RfidType setter.
		/// </summary>
		static void n_SetRfidType_Lcom_draderio_lib_system_device_type_RfidModuleType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DRADERIO.Device.DeviceConfigManager __this = global::Java.Lang.Object.GetObject<global::DRADERIO.Device.DeviceConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DRADERIO.Device.Type.RfidModuleType p0 = global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.RfidModuleType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RfidType = p0;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Sleep setting property backed by getSleepType and setSleepType. The property shares its
		/// name with its type, so the type is written fully qualified throughout.
		/// </summary>
		public virtual unsafe global::DRADERIO.Device.Type.SleepType SleepType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device']/class[@name='DeviceConfigManager']/method[@name='getSleepType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSleepType", "()Lcom/draderio/lib/system/device/type/SleepType;", "GetGetSleepTypeHandler")]
			get {
				// A null Java result maps to a null SleepType.
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.SleepType> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSleepType.()Lcom/draderio/lib/system/device/type/SleepType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device']/class[@name='DeviceConfigManager']/method[@name='setSleepType' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.system.device.type.SleepType']]"
			[global::Android.Runtime.Register ("setSleepType", "(Lcom/draderio/lib/system/device/type/SleepType;)V", "GetSetSleepType_Lcom_draderio_lib_system_device_type_SleepType_Handler")]
			set {
				const string __id = "setSleepType.(Lcom/draderio/lib/system/device/type/SleepType;)V";
				JniArgumentValue* __sendval = stackalloc JniArgumentValue [1];
				// A zero handle stands for null in the single argument slot.
				__sendval [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __sendval);
			}
		}

		/// <summary>
		/// Getter callback cache for the SleepType override path.
		/// </summary>
		static Delegate cb_getSleepType;
		#pragma warning disable 0169
		static Delegate GetGetSleepTypeHandler ()
		{
			if (cb_getSleepType == null)
				cb_getSleepType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSleepType);
			return cb_getSleepType;
		}

		/// <summary>
		/// Converts the receiver and returns its SleepType to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetSleepType (IntPtr jnienv, IntPtr native__this)
		{
			global::DRADERIO.Device.DeviceConfigManager __this = global::Java.Lang.Object.GetObject<global::DRADERIO.Device.DeviceConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SleepType);
		}
		#pragma warning restore 0169

		static Delegate cb_setSleepType_Lcom_draderio_lib_system_device_type_SleepType_;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the setSleepType callback delegate on the first request.
		/// </summary>
		static Delegate GetSetSleepType_Lcom_draderio_lib_system_device_type_SleepType_Handler ()
		{
			if (cb_setSleepType_Lcom_draderio_lib_system_device_type_SleepType_ == null)
				cb_setSleepType_Lcom_draderio_lib_system_device_type_SleepType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSleepType_Lcom_draderio_lib_system_device_type_SleepType_);
			return cb_setSleepType_Lcom_draderio_lib_system_device_type_SleepType_;
		}

		/// <summary>
		/// Runs the managed SleepType setter on behalf of a Java call, borrowing both handles.
		/// </summary>
		static void n_SetSleepType_Lcom_draderio_lib_system_device_type_SleepType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DRADERIO.Device.DeviceConfigManager __this = global::Java.Lang.Object.GetObject<global::DRADERIO.Device.DeviceConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DRADERIO.Device.Type.SleepType p0 = global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.SleepType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SleepType = p0;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device']/class[@name='DeviceConfigManager']/method[@name='load' and count(parameter)=0]"
		[global::Android.Runtime.Register ("load", "()V", "GetLoadHandler")]
		public virtual unsafe void Load ()
		{
			// No parameters, so the ()V descriptor and the null argument pointer passed below must
			// agree.
			const string __id = "load.()V";
			try {
				// Dispatches virtually to Java's load. From a managed subclass, the Java
				// implementation is called directly so an override does not recurse.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed load callback; its delegate type has no argument
		/// handle because load takes none.
		/// </summary>
		static Delegate cb_load;
		#pragma warning disable 0169
		static Delegate GetLoadHandler ()
		{
			if (cb_load == null)
				cb_load = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Load);
			return cb_load;
		}

		/// <summary>
		/// Runs the managed Load, possibly an override, when Java calls load on a managed-backed
		/// object.
		/// </summary>
		static void n_Load (IntPtr jnienv, IntPtr native__this)
		{
			global::DRADERIO.Device.DeviceConfigManager __this = global::Java.Lang.Object.GetObject<global::DRADERIO.Device.DeviceConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Load ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device']/class[@name='DeviceConfigManager']/method[@name='save' and count(parameter)=0]"
		[global::Android.Runtime.Register ("save", "()V", "GetSaveHandler")]
		public virtual unsafe void Save ()
		{
			// The id for the parameterless save method; like load, it passes no arguments.
			const string __id = "save.()V";
			try {
				// Virtual call to Java's save, with the same non-virtual handling for managed
				// subclasses as Load.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the save callback, created on first request from the runtime.
		/// </summary>
		static Delegate cb_save;
		#pragma warning disable 0169
		static Delegate GetSaveHandler ()
		{
			if (cb_save == null)
				cb_save = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Save);
			return cb_save;
		}

		/// <summary>
		/// Bridges a Java save call to the managed Save method.
		/// </summary>
		static void n_Save (IntPtr jnienv, IntPtr native__this)
		{
			global::DRADERIO.Device.DeviceConfigManager __this = global::Java.Lang.Object.GetObject<global::DRADERIO.Device.DeviceConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Save ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// The Java class handle held by _members. It is marked new so code in this type gets this
		/// class rather than the base class's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base class's JNI helpers at this type's member table, so its lookups resolve
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and managed type mark
		/// where this binding ends and subclasses begin, for choosing between virtual and
		/// non-virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object, with transfer saying whether the
		/// wrapper takes over the reference. There is no public constructor, so instances come from
		/// Instance or from Java.
		/// </summary>
		protected DeviceConfigManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Keyed by the JNI class name, which must match the Register attribute or every member
		/// lookup fails. It is static readonly, so it is built once and shared by all calls,
		/// including the static Instance getter.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/system/device/DeviceConfigManager", typeof (DeviceConfigManager));
	}
}
