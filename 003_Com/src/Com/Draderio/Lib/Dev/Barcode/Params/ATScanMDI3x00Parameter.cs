/*
 * Exposes a Java scanner-parameter class to managed code through JNI, and lets Java calls reach
 * managed overrides. Each Java method is bound in two directions. A managed member invokes the
 * Java virtual method through the shared _members table. A static n_ callback, reached through a
 * lazily cached delegate named in the Register attribute, turns a Java-side call into a call on
 * the managed object. Strings and arrays become JNI local references before each outgoing call and
 * are released or copied back afterward. Every member passes this instance's handle, so the
 * constructor must create the Java peer first.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Params
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanMDI3x00Parameter']"
	[Register ("com/draderio/lib/dev/barcode/params/ATScanMDI3x00Parameter", DoNotGenerateAcw=true)]
	public class ATScanMDI3x00Parameter : global::Com.Draderio.Lib.Dev.ATScanParameter, global::Com.Draderio.Lib.Dev.Event.IScanOpticonEventListener
	{
		/// <summary>
		/// Returns the JNI class handle resolved by _members; ThresholdClass below returns the same
		/// value.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared static table so that member lookups from the base class resolve
		/// against this Java class and not a parent class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class to the Java.Lang.Object base; ThresholdType gives the
		/// matching managed type from the same table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One table is shared by every instance. The class name string must match the Register
		/// attribute on the class, or method IDs would be looked up on a different Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/draderio/lib/dev/barcode/params/ATScanMDI3x00Parameter", typeof (ATScanMDI3x00Parameter));

		/// <summary>
		/// Used when the runtime wraps an existing Java object; it creates no new Java object and
		/// takes ownership of the reference as the transfer argument says.
		/// </summary>
		protected ATScanMDI3x00Parameter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanMDI3x00Parameter']/constructor[@name='ATScanMDI3x00Parameter' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.event.BarcodeEventListener']]"
		[Register (".ctor", "(Lcom/draderio/lib/dev/event/BarcodeEventListener;)V", "")]
		public unsafe ATScanMDI3x00Parameter (global::Com.Draderio.Lib.Dev.Event.IBarcodeEventListener p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java peer already exists; returning here keeps a second
			// Java object from being created and left unreferenced.
			if (Handle != IntPtr.Zero)
				return;

			// One-slot argument buffer on the stack. A null listener is passed to Java as null; a
			// non-null one is cast to Java.Lang.Object, so it must be a Java-bound object or the
			// cast throws.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The signature string must match the Java constructor exactly. The handle is set
			// before FinishCreateInstance because that step runs against this object;
			// TransferLocalRef hands the local reference over to this instance.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/draderio/lib/dev/event/BarcodeEventListener;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/draderio/lib/dev/event/BarcodeEventListener;)V", this, __args);
		}

		/// <summary>
		/// Caches the delegate Java uses to call CharSetName; it stays null until the runtime first
		/// asks the handler for it.
		/// </summary>
		static Delegate cb_getCharSetName;
#pragma warning disable 0169
		/// <summary>
		/// Named as the handler in the Register attribute on CharSetName; it creates the delegate
		/// once and returns the cached one on later calls.
		/// </summary>
		static Delegate GetGetCharSetNameHandler ()
		{
			if (cb_getCharSetName == null)
				cb_getCharSetName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCharSetName);
			return cb_getCharSetName;
		}

		/// <summary>
		/// Looks up the managed object for the Java this without taking ownership, reads its
		/// possibly overridden CharSetName, and returns it as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetCharSetName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanMDI3x00Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CharSetName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java getCharSetName virtually. The returned local reference is handed to
		/// GetString with TransferLocalRef, so converting it also releases it.
		/// </summary>
		protected override unsafe string CharSetName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanMDI3x00Parameter']/method[@name='getCharSetName' and count(parameter)=0]"
			[Register ("getCharSetName", "()Ljava/lang/String;", "GetGetCharSetNameHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCharSetName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for IsConnected, built on first request by the handler below.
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
		/// Java-to-managed path for isConnected; the managed IsConnected value goes back to Java as
		/// a JNI boolean.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanMDI3x00Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsConnected;
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks the Java object for its connection state through a virtual boolean call with no
		/// arguments.
		/// </summary>
		protected override unsafe bool IsConnected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanMDI3x00Parameter']/method[@name='isConnected' and count(parameter)=0]"
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isConnected.()Z", this, null);
			}
		}

		/// <summary>
		/// Cached callback delegate for IsDecoding, created lazily like the others.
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
		/// Lets a Java call to isDecoding reach a managed override of IsDecoding on the wrapped
		/// object.
		/// </summary>
		static bool n_IsDecoding (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanMDI3x00Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsDecoding;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the decoding state from the Java object; the value is not cached, so each read
		/// makes a JNI call.
		/// </summary>
		protected override unsafe bool IsDecoding {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanMDI3x00Parameter']/method[@name='isDecoding' and count(parameter)=0]"
			[Register ("isDecoding", "()Z", "GetIsDecodingHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isDecoding.()Z", this, null);
			}
		}

		/// <summary>
		/// Cached callback delegate for Version.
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
		/// Returns the managed Version as a fresh Java string; Java receives a new local reference
		/// on each call.
		/// </summary>
		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanMDI3x00Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Version);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same string round trip as CharSetName: the local reference returned by getVersion is
		/// converted and released in one step.
		/// </summary>
		protected override unsafe string Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanMDI3x00Parameter']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getVersion.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for Connect.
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
		/// Java calls to connect are routed to the managed Connect, and its boolean result is
		/// returned to Java.
		/// </summary>
		static bool n_Connect (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanMDI3x00Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Connect ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanMDI3x00Parameter']/method[@name='connect' and count(parameter)=0]"
		[Register ("connect", "()Z", "GetConnectHandler")]
		protected override unsafe bool Connect ()
		{
			// Calls the Java connect virtually, so a Java subclass override runs; the boolean
			// comes straight from Java.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("connect.()Z", this, null);
		}

		/// <summary>
		/// Cached callback delegate for Destroy.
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
		/// Forwards a Java destroy call to the managed Destroy; nothing is returned.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanMDI3x00Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Destroy ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanMDI3x00Parameter']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		protected override unsafe void Destroy ()
		{
			// Calls the Java destroy with no arguments; this only invokes the Java method and does
			// not dispose the managed wrapper.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("destroy.()V", this, null);
		}

		/// <summary>
		/// Cached callback delegate for Disconnect.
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
		/// Forwards a Java disconnect call to the managed Disconnect on the wrapped instance.
		/// </summary>
		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanMDI3x00Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Disconnect ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanMDI3x00Parameter']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		protected override unsafe void Disconnect ()
		{
			// Calls the Java disconnect through a virtual void invocation.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("disconnect.()V", this, null);
		}

		/// <summary>
		/// Cached callback delegate for GetParams; the long name encodes the Java array parameter
		/// type.
		/// </summary>
		static Delegate cb_getParams_arrayLcom_draderio_lib_dev_barcode_opticon_param_OpticonParamName_;
#pragma warning disable 0169
		static Delegate GetGetParams_arrayLcom_draderio_lib_dev_barcode_opticon_param_OpticonParamName_Handler ()
		{
			if (cb_getParams_arrayLcom_draderio_lib_dev_barcode_opticon_param_OpticonParamName_ == null)
				cb_getParams_arrayLcom_draderio_lib_dev_barcode_opticon_param_OpticonParamName_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetParams_arrayLcom_draderio_lib_dev_barcode_opticon_param_OpticonParamName_);
			return cb_getParams_arrayLcom_draderio_lib_dev_barcode_opticon_param_OpticonParamName_;
		}

		/// <summary>
		/// Handles a Java call to getParams: the Java array is copied into a managed array, the
		/// managed GetParams runs, and its result becomes a local handle for Java.
		/// </summary>
		static IntPtr n_GetParams_arrayLcom_draderio_lib_dev_barcode_opticon_param_OpticonParamName_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanMDI3x00Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanMDI3x00Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamName[] p0 = (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamName[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamName));
			// The result is converted before the copy-back, so the returned list does not depend
			// on the copy below.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetParams (p0));
			// Writes the managed array back into the Java array. If an override replaced elements,
			// the Java caller sees them; with a null array nothing is copied.
			if (p0 != null)
				JNIEnv.CopyArray<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamName> (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanMDI3x00Parameter']/method[@name='getParams' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.opticon.param.OpticonParamName[]']]"
		[Register ("getParams", "([Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;)Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamValueList;", "GetGetParams_arrayLcom_draderio_lib_dev_barcode_opticon_param_OpticonParamName_Handler")]
		public virtual unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValueList GetParams (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamName[] p0)
		{
			// Builds a Java array from p0. For two names, the Java array has two slots filled from
			// p0[0] and p0[1].
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Virtual call to the Java getParams with the array as its single argument.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getParams.([Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;)Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamValueList;", this, __args);
				// Wraps the returned list and takes over its local reference with
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValueList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the call throws. Element changes made by the Java side are copied
				// back into p0: if Java set slot 1, p0[1] now refers to that object. The local
				// array reference is then freed.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for OnDecodeEvent.
		/// </summary>
		static Delegate cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_CLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnDecodeEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_CLjava_lang_String_Handler ()
		{
			if (cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_CLjava_lang_String_ == null)
				cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_CLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, char, IntPtr>) n_OnDecodeEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_CLjava_lang_String_);
			return cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_CLjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for onDecodeEvent. The barcode type is wrapped without taking
		/// ownership, the char passes unchanged, and the string is copied into managed memory
		/// before the managed method runs.
		/// </summary>
		static void n_OnDecodeEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_CLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, IntPtr native_p2)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanMDI3x00Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanMDI3x00Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnDecodeEvent (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanMDI3x00Parameter']/method[@name='onDecodeEvent' and count(parameter)=3 and parameter[1][@type='com.draderio.lib.dev.barcode.opticon.type.OpticonBarcodeType'] and parameter[2][@type='char'] and parameter[3][@type='java.lang.String']]"
		[Register ("onDecodeEvent", "(Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;CLjava/lang/String;)V", "GetOnDecodeEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_CLjava_lang_String_Handler")]
		public virtual unsafe void OnDecodeEvent (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType p0, char p1, string p2)
		{
			// Creates a Java string for p2; the finally block deletes this local reference whether
			// or not the call throws.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Three argument slots in Java parameter order: barcode type object, char, string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null barcode type is sent to Java as null; otherwise its existing handle is
				// passed, with no new reference created.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The C# char and the Java char are both 16-bit UTF-16 units, so the value passes
				// unchanged.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onDecodeEvent.(Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;CLjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached callback delegate for OnScannerEvent.
		/// </summary>
		static Delegate cb_onScannerEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonEventType_;
#pragma warning disable 0169
		static Delegate GetOnScannerEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonEventType_Handler ()
		{
			if (cb_onScannerEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonEventType_ == null)
				cb_onScannerEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonEventType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnScannerEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonEventType_);
			return cb_onScannerEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonEventType_;
		}

		/// <summary>
		/// Wraps the Java event type object without taking ownership and hands it to the managed
		/// OnScannerEvent.
		/// </summary>
		static void n_OnScannerEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonEventType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanMDI3x00Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanMDI3x00Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonEventType p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonEventType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnScannerEvent (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanMDI3x00Parameter']/method[@name='onScannerEvent' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.opticon.type.OpticonEventType']]"
		[Register ("onScannerEvent", "(Lcom/draderio/lib/dev/barcode/opticon/type/OpticonEventType;)V", "GetOnScannerEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonEventType_Handler")]
		public virtual unsafe void OnScannerEvent (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonEventType p0)
		{
			// Single-argument buffer. The event object's existing handle is used, so no local
			// reference needs freeing afterward; null becomes Java null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onScannerEvent.(Lcom/draderio/lib/dev/barcode/opticon/type/OpticonEventType;)V", this, __args);
		}

		/// <summary>
		/// Cached callback delegate for SetCharSetName.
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
		/// Copies the Java string argument into a managed string, then returns the managed
		/// SetCharSetName result to Java.
		/// </summary>
		static bool n_SetCharSetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanMDI3x00Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanMDI3x00Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetCharSetName (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanMDI3x00Parameter']/method[@name='setCharSetName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCharSetName", "(Ljava/lang/String;)Z", "GetSetCharSetName_Ljava_lang_String_Handler")]
		protected override unsafe bool SetCharSetName (string p0)
		{
			// The Java string exists only for this call and is deleted in the finally block after
			// the boolean result is read.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The result is whatever the Java setCharSetName returns; this wrapper makes no
				// check of its own.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("setCharSetName.(Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for SetParams.
		/// </summary>
		static Delegate cb_setParams_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamValueList_;
#pragma warning disable 0169
		static Delegate GetSetParams_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamValueList_Handler ()
		{
			if (cb_setParams_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamValueList_ == null)
				cb_setParams_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamValueList_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetParams_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamValueList_);
			return cb_setParams_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamValueList_;
		}

		/// <summary>
		/// Wraps the Java value list without taking ownership and forwards it to the managed
		/// SetParams.
		/// </summary>
		static bool n_SetParams_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamValueList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanMDI3x00Parameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanMDI3x00Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValueList p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValueList> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetParams (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanMDI3x00Parameter']/method[@name='setParams' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.opticon.param.OpticonParamValueList']]"
		[Register ("setParams", "(Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamValueList;)Z", "GetSetParams_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamValueList_Handler")]
		public virtual unsafe bool SetParams (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValueList p0)
		{
			// The list is already a Java object, so its handle is passed directly and no
			// try/finally cleanup is needed; null becomes Java null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("setParams.(Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamValueList;)Z", this, __args);
		}

		/// <summary>
		/// Cached callback delegate for StartDecode.
		/// </summary>
		static Delegate cb_startDecode;
#pragma warning disable 0169
		static Delegate GetStartDecodeHandler ()
		{
			if (cb_startDecode == null)
				cb_startDecode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StartDecode);
			return cb_startDecode;
		}

		/// <summary>
		/// Routes a Java startDecode call to the managed StartDecode and returns its boolean.
		/// </summary>
		static bool n_StartDecode (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanMDI3x00Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StartDecode ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanMDI3x00Parameter']/method[@name='startDecode' and count(parameter)=0]"
		[Register ("startDecode", "()Z", "GetStartDecodeHandler")]
		protected override unsafe bool StartDecode ()
		{
			// Calls the Java startDecode virtually and returns its boolean.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("startDecode.()Z", this, null);
		}

		/// <summary>
		/// Cached callback delegate for StopDecode.
		/// </summary>
		static Delegate cb_stopDecode;
#pragma warning disable 0169
		static Delegate GetStopDecodeHandler ()
		{
			if (cb_stopDecode == null)
				cb_stopDecode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopDecode);
			return cb_stopDecode;
		}

		/// <summary>
		/// Routes a Java stopDecode call to the managed StopDecode.
		/// </summary>
		static void n_StopDecode (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Params.ATScanMDI3x00Parameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StopDecode ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.params']/class[@name='ATScanMDI3x00Parameter']/method[@name='stopDecode' and count(parameter)=0]"
		[Register ("stopDecode", "()V", "GetStopDecodeHandler")]
		protected override unsafe void StopDecode ()
		{
			// Calls the Java stopDecode with no arguments; it returns no status, so a caller that
			// needs to know whether decoding stopped can read IsDecoding afterward.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("stopDecode.()V", this, null);
		}

	}
}
