/*
 * Exposes a Java scanner object to managed code through JNI. Each managed property or method looks
 * up its Java member by a name-and-signature string in the shared `_members` table, calls it
 * virtually on the Java peer, and converts strings and objects between managed values and JNI
 * references. In the other direction, each static `n_` method is handed to Java through its
 * `Get...Handler` factory. It turns the raw JNI pointers back into managed peers and calls the
 * matching virtual managed member, so a managed override runs when Java invokes that method. The
 * `DecodeEvent` and `StateChanged` events share one listener implementor, which is held weakly and
 * attached to the Java object with `SetEventListener`. The nested `DecodeEventArgs` wraps a Java
 * object that carries a barcode string and its `BarcodeType`.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanner']"
	[Register ("com/draderio/lib/dev/ATScanner", DoNotGenerateAcw=true)]
	public class ATScanner : global::Java.Lang.Object, global::Android.OS.Handler.ICallback {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanner.DecodeEventArgs']"
		[Register ("com/draderio/lib/dev/ATScanner$DecodeEventArgs", DoNotGenerateAcw=true)]
		protected internal class DecodeEventArgs : global::Java.Lang.Object {

			/// <summary>
			/// Member table for the nested Java class, keyed by its JNI name. Every field, method
			/// and constructor lookup in DecodeEventArgs goes through it, and the class handle and
			/// threshold properties below read from it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/ATScanner$DecodeEventArgs", typeof (DecodeEventArgs));

			/// <summary>
			/// Raw JNI handle of the nested Java class, taken from the peer type in `_members`.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Points the base Java.Lang.Object at this class's member table instead of the base
			/// one, so virtual invocations resolve against the nested class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the Java class this wrapper is bound to, for the runtime's peer bookkeeping.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports the managed type paired with the Java class in `_members`.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object; `transfer` says whether this wrapper takes over the
			/// given reference or leaves it with the caller.
			/// </summary>
			protected DecodeEventArgs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "(Lcom/draderio/lib/dev/ATScanner;Lcom/draderio/lib/dev/barcode/type/BarcodeType;Ljava/lang/String;)V", "")]
			protected unsafe DecodeEventArgs (global::Com.Draderio.Lib.Dev.ATScanner __self, global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The signature is built at run time from the declaring type's JNI name because a
				// Java inner class constructor takes its outer instance as a leading hidden
				// parameter. The string therefore reads "(L", then the outer class name, then the
				// BarcodeType and String parameters, then ")V".
				string __id = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/draderio/lib/dev/barcode/type/BarcodeType;Ljava/lang/String;)V";

				// A non-zero handle means a Java object is already bound, for example when the
				// runtime builds this wrapper for an object Java created, so no second instance is
				// made.
				if (Handle != IntPtr.Zero)
					return;

				// The managed string becomes a new JNI local reference; the finally block deletes
				// it whether construction succeeds or throws.
				IntPtr native_p2 = JNIEnv.NewString (p2);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// A null argument is passed as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : __self.Handle);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					__args [2] = new JniArgumentValue (native_p2);
					// Start creates the Java instance, SetHandle binds it to this wrapper and
					// takes over the local reference, and Finish completes construction with the
					// same arguments; the handle is bound before Finish so the wrapper already
					// owns the object at that point.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Only the temporary string reference is released; the new object's reference
					// was handed to SetHandle.
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}

			/// <summary>
			/// Cached delegate for the getBarcode callback, built on first request and reused
			/// afterwards.
			/// </summary>
			static Delegate cb_getBarcode;
#pragma warning disable 0169
			static Delegate GetGetBarcodeHandler ()
			{
				if (cb_getBarcode == null) {
					cb_getBarcode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>)n_GetBarcode);
				}
				return cb_getBarcode;
			}

			/// <summary>
			/// Entry point when Java calls getBarcode: the JNI `this` is wrapped without taking
			/// ownership because the reference belongs to the caller, and the result goes back as a
			/// fresh local string reference.
			/// </summary>
			static IntPtr n_GetBarcode (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.ATScanner.DecodeEventArgs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Barcode);
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls getBarcode virtually on the Java object; TransferLocalRef lets GetString
			/// release the returned reference after copying it into a managed string.
			/// </summary>
			protected virtual unsafe string Barcode {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanner.DecodeEventArgs']/method[@name='getBarcode' and count(parameter)=0]"
				[Register ("getBarcode", "()Ljava/lang/String;", "GetGetBarcodeHandler")]
				get {
					const string __id = "getBarcode.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached delegate for the getType callback, created once on first use.
			/// </summary>
			static Delegate cb_getType;
#pragma warning disable 0169
			static Delegate GetGetTypeHandler ()
			{
				if (cb_getType == null) {
					cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>)n_GetType);
				}
				return cb_getType;
			}

			/// <summary>
			/// Java-to-managed path for getType: finds the managed peer and returns its Type as a
			/// new local reference for the Java caller.
			/// </summary>
			static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.ATScanner.DecodeEventArgs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Type);
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls getType on the Java object and wraps the result as a BarcodeType peer, taking
			/// ownership of the returned local reference.
			/// </summary>
			protected virtual unsafe global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType Type {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanner.DecodeEventArgs']/method[@name='getType' and count(parameter)=0]"
				[Register ("getType", "()Lcom/draderio/lib/dev/barcode/type/BarcodeType;", "GetGetTypeHandler")]
				get {
					const string __id = "getType.()Lcom/draderio/lib/dev/barcode/type/BarcodeType;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanner']/field[@name='TAG']"
		[Register ("TAG")]
		protected string Tag {
			// Reads the TAG field from this Java instance and copies it into a managed string,
			// releasing the local reference afterwards.
			get {
				const string __id = "TAG.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Stores a new string in the Java TAG field; the field keeps the value on the Java
			// side, so the temporary local reference is deleted in finally even if the set throws.
			set {
				const string __id = "TAG.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// Raw JNI handle of the outer Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Directs the base Java.Lang.Object to this class's member table for every lookup.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class this scanner wrapper is tied to, read from `_members`.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered with `_members` for this Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java scanner reference, with ownership decided by `transfer`.
		/// </summary>
		protected ATScanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanner']/constructor[@name='ATScanner' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.system.device.type.BarcodeModuleType']]"
		[Register (".ctor", "(Lcom/draderio/lib/system/device/type/BarcodeModuleType;)V", "")]
		protected unsafe ATScanner (global::DRADERIO.Device.Type.BarcodeModuleType p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, so constructing a managed
			// peer for a Java-created scanner does not make a second one.
			if (Handle != IntPtr.Zero)
				return;

			// One argument slot for the module type; null becomes a zero handle.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The signature is a literal here because this top-level class has no enclosing
			// instance to prepend; the handle is bound between Start and Finish, as in the nested
			// constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/draderio/lib/system/device/type/BarcodeModuleType;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/draderio/lib/system/device/type/BarcodeModuleType;)V", this, __args);
		}

		/// <summary>
		/// Lazily created delegate for the getCharSetName callback.
		/// </summary>
		static Delegate cb_getCharSetName;
#pragma warning disable 0169
		static Delegate GetGetCharSetNameHandler ()
		{
			if (cb_getCharSetName == null) {
				cb_getCharSetName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>)n_GetCharSetName);
			}
			return cb_getCharSetName;
		}

		/// <summary>
		/// Java calling getCharSetName on a managed subclass lands here and gets back a new local
		/// string reference.
		/// </summary>
		static IntPtr n_GetCharSetName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CharSetName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls getCharSetName virtually and copies the Java string, freeing the returned
		/// reference.
		/// </summary>
		public virtual unsafe string CharSetName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanner']/method[@name='getCharSetName' and count(parameter)=0]"
			[Register ("getCharSetName", "()Ljava/lang/String;", "GetGetCharSetNameHandler")]
			get {
				const string __id = "getCharSetName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for isDecoding, built on first request.
		/// </summary>
		static Delegate cb_isDecoding;
#pragma warning disable 0169
		static Delegate GetIsDecodingHandler ()
		{
			if (cb_isDecoding == null) {
				cb_isDecoding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>)n_IsDecoding);
			}
			return cb_isDecoding;
		}

		/// <summary>
		/// Returns the managed IsDecoding value directly, since a boolean crosses JNI without a
		/// reference to manage.
		/// </summary>
		static bool n_IsDecoding (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDecoding;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java boolean from isDecoding as is; no reference needs to be released.
		/// </summary>
		public virtual unsafe bool IsDecoding {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanner']/method[@name='isDecoding' and count(parameter)=0]"
			[Register ("isDecoding", "()Z", "GetIsDecodingHandler")]
			get {
				const string __id = "isDecoding.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Lazily built delegate for getParameter callbacks.
		/// </summary>
		static Delegate cb_getParameter;
#pragma warning disable 0169
		static Delegate GetGetParameterHandler ()
		{
			if (cb_getParameter == null) {
				cb_getParameter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>)n_GetParameter);
			}
			return cb_getParameter;
		}

		/// <summary>
		/// Converts the managed Parameter back into a local JNI reference for the Java caller.
		/// </summary>
		static IntPtr n_GetParameter (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Parameter);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls getParameter and wraps the returned object as an ATScanParameter, owning the local
		/// reference.
		/// </summary>
		public virtual unsafe global::Com.Draderio.Lib.Dev.ATScanParameter Parameter {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanner']/method[@name='getParameter' and count(parameter)=0]"
			[Register ("getParameter", "()Lcom/draderio/lib/dev/ATScanParameter;", "GetGetParameterHandler")]
			get {
				const string __id = "getParameter.()Lcom/draderio/lib/dev/ATScanParameter;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.ATScanParameter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getScannerType.
		/// </summary>
		static Delegate cb_getScannerType;
#pragma warning disable 0169
		static Delegate GetGetScannerTypeHandler ()
		{
			if (cb_getScannerType == null) {
				cb_getScannerType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>)n_GetScannerType);
			}
			return cb_getScannerType;
		}

		/// <summary>
		/// Java-side getScannerType calls reach the managed property here; the result is returned
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetScannerType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ScannerType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls getScannerType and wraps the result as the module type passed to the constructor's
		/// Java counterpart.
		/// </summary>
		public virtual unsafe global::DRADERIO.Device.Type.BarcodeModuleType ScannerType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanner']/method[@name='getScannerType' and count(parameter)=0]"
			[Register ("getScannerType", "()Lcom/draderio/lib/system/device/type/BarcodeModuleType;", "GetGetScannerTypeHandler")]
			get {
				const string __id = "getScannerType.()Lcom/draderio/lib/system/device/type/BarcodeModuleType;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.BarcodeModuleType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazily created delegate for getState.
		/// </summary>
		static Delegate cb_getState;
#pragma warning disable 0169
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null) {
				cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>)n_GetState);
			}
			return cb_getState;
		}

		/// <summary>
		/// Hands the managed State value back to Java as a local reference.
		/// </summary>
		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.State);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls getState on the Java object; the result is wrapped as an EventType peer.
		/// </summary>
		public virtual unsafe global::Com.Draderio.Lib.Dev.Barcode.Type.EventType State {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanner']/method[@name='getState' and count(parameter)=0]"
			[Register ("getState", "()Lcom/draderio/lib/dev/barcode/type/EventType;", "GetGetStateHandler")]
			get {
				const string __id = "getState.()Lcom/draderio/lib/dev/barcode/type/EventType;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.EventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getVersion callbacks.
		/// </summary>
		static Delegate cb_getVersion;
#pragma warning disable 0169
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null) {
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>)n_GetVersion);
			}
			return cb_getVersion;
		}

		/// <summary>
		/// Returns the managed Version string to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Version);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls getVersion and copies the Java string into a managed one, freeing the local
		/// reference.
		/// </summary>
		public virtual unsafe string Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanner']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				const string __id = "getVersion.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for connect, built once and cached.
		/// </summary>
		static Delegate cb_connect;
#pragma warning disable 0169
		static Delegate GetConnectHandler ()
		{
			if (cb_connect == null) {
				cb_connect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>)n_Connect);
			}
			return cb_connect;
		}

		/// <summary>
		/// Forwards a Java connect call to the managed Connect and returns its boolean unchanged.
		/// </summary>
		static bool n_Connect (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Connect ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanner']/method[@name='connect' and count(parameter)=0]"
		[Register ("connect", "()Z", "GetConnectHandler")]
		public virtual unsafe bool Connect ()
		{
			// Returns the boolean that the Java connect method produces; no arguments are passed.
			const string __id = "connect.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for destroy.
		/// </summary>
		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null) {
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>)n_Destroy);
			}
			return cb_destroy;
		}

		/// <summary>
		/// Java-originated destroy calls reach the managed Destroy through here.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanner']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			// Invokes destroy on the Java object; the managed wrapper itself is not disposed by
			// this call.
			const string __id = "destroy.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Lazily created delegate for disconnect.
		/// </summary>
		static Delegate cb_disconnect;
#pragma warning disable 0169
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null) {
				cb_disconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>)n_Disconnect);
			}
			return cb_disconnect;
		}

		/// <summary>
		/// Forwards a Java disconnect call to the managed Disconnect.
		/// </summary>
		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanner']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		public virtual unsafe void Disconnect ()
		{
			// Invokes disconnect on the Java object with no arguments.
			const string __id = "disconnect.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the Handler.ICallback method handleMessage.
		/// </summary>
		static Delegate cb_handleMessage_Landroid_os_Message_;
#pragma warning disable 0169
		static Delegate GetHandleMessage_Landroid_os_Message_Handler ()
		{
			if (cb_handleMessage_Landroid_os_Message_ == null) {
				cb_handleMessage_Landroid_os_Message_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>)n_HandleMessage_Landroid_os_Message_);
			}
			return cb_handleMessage_Landroid_os_Message_;
		}

		/// <summary>
		/// Both the receiver and the Message are wrapped without ownership, because the references
		/// belong to the Java caller for the duration of the call.
		/// </summary>
		static bool n_HandleMessage_Landroid_os_Message_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Message> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.HandleMessage (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanner']/method[@name='handleMessage' and count(parameter)=1 and parameter[1][@type='android.os.Message']]"
		[Register ("handleMessage", "(Landroid/os/Message;)Z", "GetHandleMessage_Landroid_os_Message_Handler")]
		public virtual unsafe bool HandleMessage (global::Android.OS.Message p0)
		{
			// Returns Java's result; under the Android Handler.Callback contract, true means the
			// message was handled and the Handler's own handleMessage is skipped.
			const string __id = "handleMessage.(Landroid/os/Message;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// Lazily built delegate for removeEvnetListener.
		/// </summary>
		static Delegate cb_removeEvnetListener_Lcom_draderio_lib_dev_event_BarcodeEventListener_;
#pragma warning disable 0169
		static Delegate GetRemoveEvnetListener_Lcom_draderio_lib_dev_event_BarcodeEventListener_Handler ()
		{
			if (cb_removeEvnetListener_Lcom_draderio_lib_dev_event_BarcodeEventListener_ == null) {
				cb_removeEvnetListener_Lcom_draderio_lib_dev_event_BarcodeEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>)n_RemoveEvnetListener_Lcom_draderio_lib_dev_event_BarcodeEventListener_);
			}
			return cb_removeEvnetListener_Lcom_draderio_lib_dev_event_BarcodeEventListener_;
		}

		/// <summary>
		/// Wraps the incoming listener as an IBarcodeEventListener without taking ownership and
		/// passes it to the managed RemoveEvnetListener.
		/// </summary>
		static void n_RemoveEvnetListener_Lcom_draderio_lib_dev_event_BarcodeEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Event.IBarcodeEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveEvnetListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanner']/method[@name='removeEvnetListener' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.event.BarcodeEventListener']]"
		[Register ("removeEvnetListener", "(Lcom/draderio/lib/dev/event/BarcodeEventListener;)V", "GetRemoveEvnetListener_Lcom_draderio_lib_dev_event_BarcodeEventListener_Handler")]
		public virtual unsafe void RemoveEvnetListener (global::Com.Draderio.Lib.Dev.Event.IBarcodeEventListener p0)
		{
			// Passes the listener's handle, or zero for null, to removeEvnetListener on the Java
			// object.
			const string __id = "removeEvnetListener.(Lcom/draderio/lib/dev/event/BarcodeEventListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for setCharSetName.
		/// </summary>
		static Delegate cb_setCharSetName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCharSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setCharSetName_Ljava_lang_String_ == null) {
				cb_setCharSetName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>)n_SetCharSetName_Ljava_lang_String_);
			}
			return cb_setCharSetName_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument without taking ownership and returns the managed result
		/// to Java.
		/// </summary>
		static bool n_SetCharSetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetCharSetName (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanner']/method[@name='setCharSetName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCharSetName", "(Ljava/lang/String;)Z", "GetSetCharSetName_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetCharSetName (string p0)
		{
			// The name becomes a temporary JNI string that is deleted in finally; the boolean from
			// the Java setCharSetName is returned unchanged.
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

		/// <summary>
		/// Lazily created delegate for setEventListener.
		/// </summary>
		static Delegate cb_setEventListener_Lcom_draderio_lib_dev_event_BarcodeEventListener_;
#pragma warning disable 0169
		static Delegate GetSetEventListener_Lcom_draderio_lib_dev_event_BarcodeEventListener_Handler ()
		{
			if (cb_setEventListener_Lcom_draderio_lib_dev_event_BarcodeEventListener_ == null) {
				cb_setEventListener_Lcom_draderio_lib_dev_event_BarcodeEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>)n_SetEventListener_Lcom_draderio_lib_dev_event_BarcodeEventListener_);
			}
			return cb_setEventListener_Lcom_draderio_lib_dev_event_BarcodeEventListener_;
		}

		/// <summary>
		/// Wraps the Java listener argument and forwards it to the managed SetEventListener.
		/// </summary>
		static void n_SetEventListener_Lcom_draderio_lib_dev_event_BarcodeEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Event.IBarcodeEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEventListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanner']/method[@name='setEventListener' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.event.BarcodeEventListener']]"
		[Register ("setEventListener", "(Lcom/draderio/lib/dev/event/BarcodeEventListener;)V", "GetSetEventListener_Lcom_draderio_lib_dev_event_BarcodeEventListener_Handler")]
		public virtual unsafe void SetEventListener (global::Com.Draderio.Lib.Dev.Event.IBarcodeEventListener p0)
		{
			// Passes the listener handle, or zero for null, to setEventListener; the events below
			// use this same call both to attach their shared implementor and to clear it.
			const string __id = "setEventListener.(Lcom/draderio/lib/dev/event/BarcodeEventListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for sleep.
		/// </summary>
		static Delegate cb_sleep;
#pragma warning disable 0169
		static Delegate GetSleepHandler ()
		{
			if (cb_sleep == null) {
				cb_sleep = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>)n_Sleep);
			}
			return cb_sleep;
		}

		/// <summary>
		/// Java-originated sleep calls reach the managed Sleep here.
		/// </summary>
		static void n_Sleep (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Sleep ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanner']/method[@name='sleep' and count(parameter)=0]"
		[Register ("sleep", "()V", "GetSleepHandler")]
		public virtual unsafe void Sleep ()
		{
			// Invokes sleep on the Java object with no arguments.
			const string __id = "sleep.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Lazily created delegate for startDecode.
		/// </summary>
		static Delegate cb_startDecode;
#pragma warning disable 0169
		static Delegate GetStartDecodeHandler ()
		{
			if (cb_startDecode == null) {
				cb_startDecode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>)n_StartDecode);
			}
			return cb_startDecode;
		}

		/// <summary>
		/// Forwards startDecode from Java and returns the managed boolean.
		/// </summary>
		static bool n_StartDecode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartDecode ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanner']/method[@name='startDecode' and count(parameter)=0]"
		[Register ("startDecode", "()Z", "GetStartDecodeHandler")]
		public virtual unsafe bool StartDecode ()
		{
			// Returns the boolean from the Java startDecode unchanged.
			const string __id = "startDecode.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for stopDecode.
		/// </summary>
		static Delegate cb_stopDecode;
#pragma warning disable 0169
		static Delegate GetStopDecodeHandler ()
		{
			if (cb_stopDecode == null) {
				cb_stopDecode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>)n_StopDecode);
			}
			return cb_stopDecode;
		}

		/// <summary>
		/// Routes a Java stopDecode call to the managed StopDecode.
		/// </summary>
		static void n_StopDecode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopDecode ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanner']/method[@name='stopDecode' and count(parameter)=0]"
		[Register ("stopDecode", "()V", "GetStopDecodeHandler")]
		public virtual unsafe void StopDecode ()
		{
			// Invokes stopDecode on the Java object.
			const string __id = "stopDecode.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Lazily built delegate for wakeUp.
		/// </summary>
		static Delegate cb_wakeUp;
#pragma warning disable 0169
		static Delegate GetWakeUpHandler ()
		{
			if (cb_wakeUp == null) {
				cb_wakeUp = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>)n_WakeUp);
			}
			return cb_wakeUp;
		}

		/// <summary>
		/// Forwards a Java wakeUp call to the managed WakeUp.
		/// </summary>
		static void n_WakeUp (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ATScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WakeUp ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanner']/method[@name='wakeUp' and count(parameter)=0]"
		[Register ("wakeUp", "()V", "GetWakeUpHandler")]
		public virtual unsafe void WakeUp ()
		{
			// Invokes wakeUp on the Java object with no arguments.
			const string __id = "wakeUp.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Weak reference to the one listener implementor that DecodeEvent and StateChanged share.
		/// Both events read and update this field, so subscribing to the second event reuses the
		/// implementor already registered through SetEventListener instead of replacing it.
		/// </summary>
		WeakReference weak_implementor_SetEventListener;

		// Metadata.xml XPath event reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanner']/event[@name='setEventListener' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.event.BarcodeEventListener']]"
		public event EventHandler<global::Com.Draderio.Lib.Dev.Event.DecodeEventEventArgs> DecodeEvent {
			// EventHelper reuses the live implementor from the weak reference, or creates one with
			// the factory below and registers it through SetEventListener. It then appends the
			// handler to the implementor's decode delegate.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Draderio.Lib.Dev.Event.IBarcodeEventListener, global::Com.Draderio.Lib.Dev.Event.IBarcodeEventListenerImplementor>(
						ref weak_implementor_SetEventListener,
						__CreateIBarcodeEventListenerImplementor,
						SetEventListener,
						(global::Com.Draderio.Lib.Dev.Event.IBarcodeEventListenerImplementor __h) => __h.OnDecodeEventHandler += value);
			}
			// Removes the handler from the implementor. Once __IsEmpty reports no handlers left
			// for either event, SetEventListener(null) detaches the listener from the Java object.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Draderio.Lib.Dev.Event.IBarcodeEventListener, global::Com.Draderio.Lib.Dev.Event.IBarcodeEventListenerImplementor>(
						ref weak_implementor_SetEventListener,
						global::Com.Draderio.Lib.Dev.Event.IBarcodeEventListenerImplementor.__IsEmpty,
						__v => SetEventListener (null),
						(global::Com.Draderio.Lib.Dev.Event.IBarcodeEventListenerImplementor __h) => __h.OnDecodeEventHandler -= value);
			}
		}
		
		/// <summary>
		/// Shares the implementor with DecodeEvent, so a listener registered by either event serves
		/// both.
		/// </summary>
		public event EventHandler<global::Com.Draderio.Lib.Dev.Event.StateChangedEventArgs> StateChanged {
			// Adds to the implementor's state-changed delegate, creating and registering the
			// implementor first if none is alive.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Draderio.Lib.Dev.Event.IBarcodeEventListener, global::Com.Draderio.Lib.Dev.Event.IBarcodeEventListenerImplementor>(
						ref weak_implementor_SetEventListener,
						__CreateIBarcodeEventListenerImplementor,
						SetEventListener,
						(global::Com.Draderio.Lib.Dev.Event.IBarcodeEventListenerImplementor __h) => __h.OnStateChangedHandler += value);
			}
			// Detaching happens only when both events' delegates on the implementor are empty;
			// removing a StateChanged handler while DecodeEvent handlers remain keeps the listener
			// attached.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Draderio.Lib.Dev.Event.IBarcodeEventListener, global::Com.Draderio.Lib.Dev.Event.IBarcodeEventListenerImplementor>(
						ref weak_implementor_SetEventListener,
						global::Com.Draderio.Lib.Dev.Event.IBarcodeEventListenerImplementor.__IsEmpty,
						__v => SetEventListener (null),
						(global::Com.Draderio.Lib.Dev.Event.IBarcodeEventListenerImplementor __h) => __h.OnStateChangedHandler -= value);
			}
		}
		
		/// <summary>
		/// Factory passed to EventHelper; the implementor receives this scanner, so it can pass it
		/// as the sender of the raised events.
		/// </summary>
		global::Com.Draderio.Lib.Dev.Event.IBarcodeEventListenerImplementor __CreateIBarcodeEventListenerImplementor ()
		{
			return new global::Com.Draderio.Lib.Dev.Event.IBarcodeEventListenerImplementor (this);
		}
		
		/// <summary>
		/// Member table for the outer Java class; as a static field initializer it is set before
		/// any instance or static member above reads it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/ATScanner", typeof (ATScanner));
	}
}
