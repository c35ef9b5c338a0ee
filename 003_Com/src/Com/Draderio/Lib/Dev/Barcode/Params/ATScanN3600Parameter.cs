/*
 * Wraps a Java scanner-parameter object so managed code can drive it, and lets Java call back into
 * managed overrides of its members, so calls cross the JNI boundary in both directions. Each
 * managed member packs its arguments into a JNI argument array and calls the Java method by its
 * name-plus-signature key through the shared _members table. It then turns the returned local
 * reference into a managed string, bool or wrapper. Calls from Java come in through static n_
 * methods, whose delegates the Get...Handler methods named in each Register attribute build lazily
 * and cache in static cb_ fields. The public constructor must create the Java peer first, because
 * every member works through Handle.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Params
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanN3600Parameter']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/params/ATScanN3600Parameter", DoNotGenerateAcw=true)]
	public class ATScanN3600Parameter : global::Com.Draderio.Lib.Dev.ATScanParameter, global::Com.Draderio.Lib.Dev.Event.IScan2dEventListener {
		
		/// <summary>
		/// Handle of the Java class that _members resolved from the type name, for code in this
		/// assembly that needs the raw class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object machinery this class's member table, so lookups use this
		/// Java class and not the base class's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, marks this class as the point where dispatch changes: if
		/// the runtime type is a managed subclass, calls made through this class's members can
		/// target this Java class non-virtually rather than loop back into the override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered with _members, which the runtime compares with GetType() to
		/// choose virtual or non-virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Single member table shared by every instance; it caches method IDs keyed by the __id
		/// strings below, so each Java method is looked up once per class rather than per call.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/draderio/lib/dev/barcode/params/ATScanN3600Parameter", typeof (ATScanN3600Parameter));

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists; transfer says whether
		/// the wrapper takes over the incoming reference or leaves it with the caller.
		/// </summary>
		protected ATScanN3600Parameter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanN3600Parameter']/constructor[@name='ATScanN3600Parameter' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.event.BarcodeEventListener']]"
		[Register (".ctor", "(Lcom/draderio/lib/dev/event/BarcodeEventListener;)V", "")]
		public unsafe ATScanN3600Parameter (global::Com.Draderio.Lib.Dev.Event.IBarcodeEventListener p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the runtime builds this wrapper around a Java object
			// it made itself; returning here keeps a second Java instance from being created.
			if (Handle != IntPtr.Zero)
				return;

			// Name-free constructor key: the JNI signature takes one BarcodeEventListener and
			// returns void, and it must match the Java constructor exactly or lookup fails.
			const string __id = "(Lcom/draderio/lib/dev/event/BarcodeEventListener;)V";
			try {
				// One slot on the stack, so no heap allocation; a null listener becomes
				// IntPtr.Zero, which Java sees as null, while a non-null listener that does not
				// derive from Java.Lang.Object makes the cast throw InvalidCastException.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// GetType() rather than this class is passed so that a managed subclass gets an
				// instance of its own Java peer type, letting Java-side calls reach the subclass's
				// overrides.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// Takes over the local reference from creation and makes it this object's lasting
				// handle; without it Handle stays zero and every later call has no Java object to
				// target.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction after the handle is registered; for a managed subclass
				// the Java constructor runs at this step, so callbacks during construction can
				// already find this object.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Called by the runtime with the connector name from the Register attribute on
		/// CharSetName; the delegate is built on first request and reused, and JNINativeWrapper
		/// wraps n_GetCharSetName so managed exceptions go to the runtime's handling rather than
		/// unwinding through Java frames.
		/// </summary>
		static Delegate GetGetCharSetNameHandler ()
		{
			if (cb_getCharSetName == null)
				cb_getCharSetName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCharSetName);
			return cb_getCharSetName;
		}

		/// <summary>
		/// Runs when Java calls getCharSetName on an object whose managed type overrides it:
		/// GetObject finds or makes the managed peer without taking Java's reference, then the
		/// property getter runs with normal managed dispatch.
		/// </summary>
		static IntPtr n_GetCharSetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString gives Java a new local reference to the managed result, and Java's calling
			// frame owns it after return.
			return JNIEnv.NewString (__this.CharSetName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the getCharSetName callback delegate; it stays null until
		/// GetGetCharSetNameHandler is first called.
		/// </summary>
		static Delegate cb_getCharSetName;
		/// <summary>
		/// Reads the character-set name from the Java object, overriding the base member with the
		/// same protected access.
		/// </summary>
		protected override unsafe string CharSetName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanN3600Parameter']/method[@name='getCharSetName' and count(parameter)=0]"
			[Register ("getCharSetName", "()Ljava/lang/String;", "GetGetCharSetNameHandler")]
			get {
				const string __id = "getCharSetName.()Ljava/lang/String;";
			
				// No arguments, so null is passed instead of an array; the call returns the raw
				// local reference to the Java string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString converts the Java string and, because of TransferLocalRef, deletes the
				// local reference; a Java null comes back as a managed null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for n_IsConnected the first time the runtime registers
		/// isConnected callbacks.
		/// </summary>
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsConnected);
			return cb_isConnected;
		}

		/// <summary>
		/// Java-to-managed path for isConnected: resolves the managed peer and returns its possibly
		/// overridden IsConnected value as a JNI boolean.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the isConnected callback delegate.
		/// </summary>
		static Delegate cb_isConnected;
		/// <summary>
		/// Connection state as reported by the Java object; nothing is stored on the managed side.
		/// </summary>
		protected override unsafe bool IsConnected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanN3600Parameter']/method[@name='isConnected' and count(parameter)=0]"
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				const string __id = "isConnected.()Z";
			
				// A primitive boolean result, so no local reference has to be released.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the n_IsDecoding delegate that Java calls land on.
		/// </summary>
		static Delegate GetIsDecodingHandler ()
		{
			if (cb_isDecoding == null)
				cb_isDecoding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDecoding);
			return cb_isDecoding;
		}

		/// <summary>
		/// Resolves the managed peer for the Java this and reads IsDecoding through managed
		/// dispatch.
		/// </summary>
		static bool n_IsDecoding (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDecoding;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the isDecoding callback delegate.
		/// </summary>
		static Delegate cb_isDecoding;
		/// <summary>
		/// Decoding state read from the Java object on every access, with no caching.
		/// </summary>
		protected override unsafe bool IsDecoding {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanN3600Parameter']/method[@name='isDecoding' and count(parameter)=0]"
			[Register ("isDecoding", "()Z", "GetIsDecodingHandler")]
			get {
				// Key for isDecoding, which takes no arguments and returns a JNI boolean (Z).
				const string __id = "isDecoding.()Z";
			
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Builds the n_GetVersion delegate once and returns the cached one on later calls.
		/// </summary>
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersion);
			return cb_getVersion;
		}

		/// <summary>
		/// Java-to-managed path for getVersion; the managed string result is turned into a new Java
		/// string before it returns.
		/// </summary>
		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Version);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the getVersion callback delegate.
		/// </summary>
		static Delegate cb_getVersion;
		/// <summary>
		/// Version text from the Java object, converted to a managed string on each read.
		/// </summary>
		protected override unsafe string Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanN3600Parameter']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				const string __id = "getVersion.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Releases the returned local reference through TransferLocalRef; a null Java
				// result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the callback delegate for connect.
		/// </summary>
		static Delegate GetConnectHandler ()
		{
			if (cb_connect == null)
				cb_connect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Connect);
			return cb_connect;
		}

		/// <summary>
		/// Routes a Java connect call to the managed Connect, so a managed override decides the
		/// boolean result.
		/// </summary>
		static bool n_Connect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Connect ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the connect callback delegate.
		/// </summary>
		static Delegate cb_connect;
		[global::Android.Runtime.Register ("connect", "()Z", "GetConnectHandler")]
		protected override unsafe bool Connect ()
		{
			const string __id = "connect.()Z";
			
			// Returns the Java method's boolean unchanged; whatever true or false means is decided
			// on the Java side.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the callback delegate for defaultParams.
		/// </summary>
		static Delegate GetDefaultParamsHandler ()
		{
			if (cb_defaultParams == null)
				cb_defaultParams = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DefaultParams);
			return cb_defaultParams;
		}

		/// <summary>
		/// Routes a Java defaultParams call to the managed DefaultParams, which a subclass may
		/// override.
		/// </summary>
		static bool n_DefaultParams (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DefaultParams ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanN3600Parameter']/method[@name='defaultParams' and count(parameter)=0]"
		[global::Android.Runtime.Register ("defaultParams", "()Z", "GetDefaultParamsHandler")]
		public virtual unsafe bool DefaultParams ()
		{
			// Public virtual here rather than an override, so a subclass can override it and Java
			// calls reach that override through GetDefaultParamsHandler.
			const string __id = "defaultParams.()Z";
			
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		#pragma warning disable 0169
		/// <summary>
		/// Builds the n_Destroy delegate as an Action, because destroy returns void.
		/// </summary>
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Java-to-managed path for destroy; it returns nothing, so the call only runs the managed
		/// Destroy.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Register maps this member to Java's destroy with signature ()V and names
		/// GetDestroyHandler as its connector.
		/// </summary>
		[global::Android.Runtime.Register ("destroy", "()V", "GetDestroyHandler")]
		protected override unsafe void Destroy ()
		{
			const string __id = "destroy.()V";
			
			// Void call; JNI returns no value and no reference to release.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the void-returning delegate for disconnect.
		/// </summary>
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disconnect);
			return cb_disconnect;
		}

		/// <summary>
		/// Resolves the managed peer and calls Disconnect, so a managed override handles Java's
		/// call.
		/// </summary>
		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Register ties this override to Java's disconnect()V through GetDisconnectHandler.
		/// </summary>
		[global::Android.Runtime.Register ("disconnect", "()V", "GetDisconnectHandler")]
		protected override unsafe void Disconnect ()
		{
			const string __id = "disconnect.()V";
			
			// Only the Java side's behaviour takes effect; the managed wrapper holds no connection
			// state of its own.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for getParam with one HoneywellParamName argument.
		/// </summary>
		static Delegate GetGetParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Handler ()
		{
			if (cb_getParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ == null)
				cb_getParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_);
			return cb_getParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_;
		}

		/// <summary>
		/// Java-to-managed path for getParam: both this and the argument are wrapped without taking
		/// Java's references.
		/// </summary>
		static IntPtr n_GetParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java null argument gives a null managed HoneywellParamName, which is passed on to
			// GetParam unchanged.
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference for Java to own, and a null result goes
			// back as a null handle.
			return JNIEnv.ToLocalJniHandle (__this.GetParam (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanN3600Parameter']/method[@name='getParam' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.honeywell.param.HoneywellParamName']]"
		[global::Android.Runtime.Register ("getParam", "(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)Ljava/lang/Object;", "GetGetParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Handler")]
		public virtual unsafe global::Java.Lang.Object GetParam (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName p0)
		{
			// The result type is plain java.lang.Object, so callers must cast or inspect the
			// returned wrapper themselves.
			const string __id = "getParam.(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)Ljava/lang/Object;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null name is sent as a Java null; no local reference is created here because the
			// wrapper's own handle is passed.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetObject wraps the returned object as Java.Lang.Object and takes over its local
			// reference; a null handle gives null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for getParamRange.
		/// </summary>
		static Delegate GetGetParamRange_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Handler ()
		{
			if (cb_getParamRange_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ == null)
				cb_getParamRange_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetParamRange_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_);
			return cb_getParamRange_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_;
		}

		/// <summary>
		/// Resolves this and the name argument, runs GetParamRange, and hands the RangeIntValue
		/// back as a new local reference.
		/// </summary>
		static IntPtr n_GetParamRange_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetParamRange (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanN3600Parameter']/method[@name='getParamRange' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.honeywell.param.HoneywellParamName']]"
		[global::Android.Runtime.Register ("getParamRange", "(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)Lcom/draderio/lib/dev/barcode/type/RangeIntValue;", "GetGetParamRange_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Handler")]
		public virtual unsafe global::Com.Draderio.Lib.Dev.Barcode.Type.RangeIntValue GetParamRange (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName p0)
		{
			// The signature says the Java method returns a RangeIntValue, and the managed return
			// type must match it for GetObject to wrap it correctly.
			const string __id = "getParamRange.(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)Lcom/draderio/lib/dev/barcode/type/RangeIntValue;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the result as RangeIntValue and releases the returned local reference through
			// TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.RangeIntValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for getParamRanges, which takes an array of names.
		/// </summary>
		static Delegate GetGetParamRanges_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Handler ()
		{
			if (cb_getParamRanges_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ == null)
				cb_getParamRanges_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetParamRanges_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_);
			return cb_getParamRanges_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_;
		}

		/// <summary>
		/// Java-to-managed path for getParamRanges, where the Java array is copied into a managed
		/// array before the call.
		/// </summary>
		static IntPtr n_GetParamRanges_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array's elements into a new managed array, so changes to p0
			// do not reach Java until the copy back below.
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName[] p0 = (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName));
			// The result is made into a local reference before the array is copied back, so the
			// method call sees the array as Java sent it.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetParamRanges (p0));
			// Copies back any elements the managed method replaced, so the Java caller sees the
			// array as changed; a null array is skipped.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanN3600Parameter']/method[@name='getParamRanges' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.honeywell.param.HoneywellParamName[]']]"
		[global::Android.Runtime.Register ("getParamRanges", "([Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValueList;", "GetGetParamRanges_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Handler")]
		public virtual unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList GetParamRanges (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName[] p0)
		{
			// Takes an array of names and returns one HoneywellParamValueList, filled on the Java
			// side.
			const string __id = "getParamRanges.([Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValueList;";
			// Makes a Java copy of the managed array, because JNI cannot pass a managed array
			// directly.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls with the Java array copy; the managed array is unchanged until the finally
				// block.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the call throws, so the Java array's local reference is always
				// released when one was made.
				if (p0 != null) {
					// Copies back first, because the Java method may have replaced elements in the
					// array it received.
					JNIEnv.CopyArray (native_p0, p0);
					// Deleting the reference after the copy keeps a loop of calls from filling the
					// local reference table.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for getParams, with the same array signature as
		/// getParamRanges.
		/// </summary>
		static Delegate GetGetParams_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Handler ()
		{
			if (cb_getParams_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ == null)
				cb_getParams_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetParams_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_);
			return cb_getParams_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_;
		}

		/// <summary>
		/// Java-to-managed path for getParams: the array goes to managed code and back the same way
		/// as in the getParamRanges handler.
		/// </summary>
		static IntPtr n_GetParams_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the incoming Java array; a null Java array gives null.
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName[] p0 = (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetParams (p0));
			// Writes any elements the managed method changed back into the Java array, as the
			// getParamRanges handler does.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanN3600Parameter']/method[@name='getParams' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.honeywell.param.HoneywellParamName[]']]"
		[global::Android.Runtime.Register ("getParams", "([Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValueList;", "GetGetParams_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Handler")]
		public virtual unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList GetParams (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName[] p0)
		{
			// Same shape as GetParamRanges: a name array in, a HoneywellParamValueList out.
			const string __id = "getParams.([Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValueList;";
			// Java copy of the names; its local reference is deleted in the finally block once
			// changes have been copied back.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The copy-back and release happen on both success and exception paths, so the
				// managed array stays in step with Java.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the void delegate for onDecodeEvent, the callback this class implements
		/// from IScan2dEventListener.
		/// </summary>
		static Delegate GetOnDecodeEvent_Lcom_draderio_lib_dev_barcode_honeywell_type_Barcode2dType_Ljava_lang_String_Handler ()
		{
			if (cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_honeywell_type_Barcode2dType_Ljava_lang_String_ == null)
				cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_honeywell_type_Barcode2dType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDecodeEvent_Lcom_draderio_lib_dev_barcode_honeywell_type_Barcode2dType_Ljava_lang_String_);
			return cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_honeywell_type_Barcode2dType_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java delivers a decode event to this object: it wraps the barcode type, reads
		/// the text, then calls the managed OnDecodeEvent.
		/// </summary>
		static void n_OnDecodeEvent_Lcom_draderio_lib_dev_barcode_honeywell_type_Barcode2dType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The barcode type is wrapped without taking Java's reference, which stays owned by
			// the calling frame.
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Barcode2dType p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Barcode2dType> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The decoded text is copied into a managed string; DoNotTransfer leaves Java's
			// reference alone, and a null reference gives a null string.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Because OnDecodeEvent is virtual, a managed subclass can override it and receive
			// decode events directly.
			__this.OnDecodeEvent (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanN3600Parameter']/method[@name='onDecodeEvent' and count(parameter)=2 and parameter[1][@type='com.draderio.lib.dev.barcode.honeywell.type.Barcode2dType'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onDecodeEvent", "(Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;Ljava/lang/String;)V", "GetOnDecodeEvent_Lcom_draderio_lib_dev_barcode_honeywell_type_Barcode2dType_Ljava_lang_String_Handler")]
		public virtual unsafe void OnDecodeEvent (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Barcode2dType p0, string p1)
		{
			// Calling this from managed code passes the event on to the Java implementation rather
			// than handling it locally.
			const string __id = "onDecodeEvent.(Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;Ljava/lang/String;)V";
			// A Java copy of the text, released in the finally block after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null barcode type is sent as a Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Always releases the string reference, even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for setCharSetName.
		/// </summary>
		static Delegate GetSetCharSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setCharSetName_Ljava_lang_String_ == null)
				cb_setCharSetName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetCharSetName_Ljava_lang_String_);
			return cb_setCharSetName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setCharSetName: it reads the Java string and returns the
		/// managed SetCharSetName result as a JNI boolean.
		/// </summary>
		static bool n_SetCharSetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer, because the Java string belongs to the calling frame and must not be
			// deleted here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetCharSetName (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanN3600Parameter']/method[@name='setCharSetName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setCharSetName", "(Ljava/lang/String;)Z", "GetSetCharSetName_Ljava_lang_String_Handler")]
		protected override unsafe bool SetCharSetName (string p0)
		{
			// The signature takes one String and returns boolean (Z), which is passed through
			// as-is.
			const string __id = "setCharSetName.(Ljava/lang/String;)Z";
			// Java copy of the name, kept alive only for this call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Releases the temporary string whether the call succeeds or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for the two-argument setParam(name, value).
		/// </summary>
		static Delegate GetSetParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Ljava_lang_Object_Handler ()
		{
			if (cb_setParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Ljava_lang_Object_ == null)
				cb_setParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_SetParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Ljava_lang_Object_);
			return cb_setParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps both Java arguments without taking their references, then calls the managed
		/// two-argument SetParam.
		/// </summary>
		static bool n_SetParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The value arrives as plain java.lang.Object, so whatever type Java sent is kept as a
			// generic wrapper.
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.SetParam (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanN3600Parameter']/method[@name='setParam' and count(parameter)=2 and parameter[1][@type='com.draderio.lib.dev.barcode.honeywell.param.HoneywellParamName'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("setParam", "(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;Ljava/lang/Object;)Z", "GetSetParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Ljava_lang_Object_Handler")]
		public virtual unsafe bool SetParam (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName p0, global::Java.Lang.Object p1)
		{
			// This overload and the HoneywellParamValue one have different JNI signatures, so each
			// gets its own method ID and its own handler.
			const string __id = "setParam.(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;Ljava/lang/Object;)Z";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Null name becomes Java null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The value must already be a Java.Lang.Object wrapper; a null value is sent as Java
			// null.
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for the single-argument setParam taking a
		/// HoneywellParamValue.
		/// </summary>
		static Delegate GetSetParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValue_Handler ()
		{
			if (cb_setParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValue_ == null)
				cb_setParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValue_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValue_);
			return cb_setParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValue_;
		}

		/// <summary>
		/// Routes Java's setParam(HoneywellParamValue) to the matching managed overload.
		/// </summary>
		static bool n_SetParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValue p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValue> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetParam (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanN3600Parameter']/method[@name='setParam' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.honeywell.param.HoneywellParamValue']]"
		[global::Android.Runtime.Register ("setParam", "(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValue;)Z", "GetSetParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValue_Handler")]
		public virtual unsafe bool SetParam (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValue p0)
		{
			// Overload that takes one value object, where the two-argument form takes a name and a
			// value separately.
			const string __id = "setParam.(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValue;)Z";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null HoneywellParamValue is sent as Java null, with no local reference to clean
			// up.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for setParams.
		/// </summary>
		static Delegate GetSetParams_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValueList_Handler ()
		{
			if (cb_setParams_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValueList_ == null)
				cb_setParams_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValueList_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetParams_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValueList_);
			return cb_setParams_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValueList_;
		}

		/// <summary>
		/// Resolves the managed peer and the value list and returns the managed SetParams result to
		/// Java.
		/// </summary>
		static bool n_SetParams_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValueList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetParams (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanN3600Parameter']/method[@name='setParams' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.honeywell.param.HoneywellParamValueList']]"
		[global::Android.Runtime.Register ("setParams", "(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValueList;)Z", "GetSetParams_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValueList_Handler")]
		public virtual unsafe bool SetParams (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList p0)
		{
			// Applies a whole HoneywellParamValueList in one Java call, of the same type that
			// GetParams and GetParamRanges return.
			const string __id = "setParams.(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValueList;)Z";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null list is sent as Java null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for startDecode.
		/// </summary>
		static Delegate GetStartDecodeHandler ()
		{
			if (cb_startDecode == null)
				cb_startDecode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StartDecode);
			return cb_startDecode;
		}

		/// <summary>
		/// Routes Java's startDecode to the managed StartDecode, so an override decides the result.
		/// </summary>
		static bool n_StartDecode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartDecode ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Register ties this protected override to Java's startDecode()Z through
		/// GetStartDecodeHandler.
		/// </summary>
		[global::Android.Runtime.Register ("startDecode", "()Z", "GetStartDecodeHandler")]
		protected override unsafe bool StartDecode ()
		{
			const string __id = "startDecode.()Z";
			
			// Returns the boolean from Java as-is.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the void delegate for stopDecode.
		/// </summary>
		static Delegate GetStopDecodeHandler ()
		{
			if (cb_stopDecode == null)
				cb_stopDecode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopDecode);
			return cb_stopDecode;
		}

		/// <summary>
		/// Java-to-managed path for stopDecode, which has no return value.
		/// </summary>
		static void n_StopDecode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanN3600Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopDecode ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Register ties this override to Java's stopDecode()V through GetStopDecodeHandler.
		/// </summary>
		[global::Android.Runtime.Register ("stopDecode", "()V", "GetStopDecodeHandler")]
		protected override unsafe void StopDecode ()
		{
			const string __id = "stopDecode.()V";
			
			// Void call with no arguments, so nothing is allocated or released.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate caches for the rest of the callbacks; each stays null until its Get...Handler
		/// first runs, and the field names mirror the JNI argument types of the method they serve.
		/// </summary>
		static Delegate cb_defaultParams;
		static Delegate cb_destroy;
		static Delegate cb_disconnect;
		static Delegate cb_getParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_;
		static Delegate cb_getParamRange_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_;
		static Delegate cb_getParamRanges_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_;
		static Delegate cb_getParams_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_;
		static Delegate cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_honeywell_type_Barcode2dType_Ljava_lang_String_;
		static Delegate cb_setCharSetName_Ljava_lang_String_;
		static Delegate cb_setParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Ljava_lang_Object_;
		static Delegate cb_setParam_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValue_;
		static Delegate cb_setParams_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValueList_;
		static Delegate cb_startDecode;
		static Delegate cb_stopDecode;
	}
}
