/*
 * Exposes a Java abstract class to managed code through JNI, and works in both directions. Managed
 * subclasses override the abstract members. Java reaches those overrides through static n_*
 * callbacks, each built lazily by the Get*Handler method named in its Register attribute. Each
 * callback finds the managed peer for the Java this pointer and converts strings to and from JNI
 * handles. When Java hands over an instance that has no managed subclass, ATScanParameterInvoker
 * wraps it and forwards each abstract member to the Java implementation. The Java fields TAG and
 * listener are read and written directly through the shared _members lookup table.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Draderio.Lib.Dev
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanParameter']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/ATScanParameter", DoNotGenerateAcw=true)]
	public abstract partial class ATScanParameter : global::Java.Lang.Object {
		/// <summary>
		/// Caches JNI lookups for the Java class. Every constructor call, field access and callback
		/// in this class goes through it, keyed by "name.signature" strings that must match the
		/// Java declarations exactly, or the lookup fails at run time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/ATScanParameter", typeof (ATScanParameter));

		/// <summary>
		/// Raw JNI class handle, taken from the peer type that _members resolved.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared table makes the runtime resolve fields and methods of this instance
		/// against the Java ATScanParameter class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this Java class to the runtime base class, which compares it with the instance's
		/// actual class when dispatching.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, giving the managed type registered for this Java
		/// class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument decides whether this peer takes
		/// over the reference it is given or leaves it with the caller.
		/// </summary>
		protected ATScanParameter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanParameter']/constructor[@name='ATScanParameter' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.event.BarcodeEventListener']]"
		[Register (".ctor", "(Lcom/draderio/lib/dev/event/BarcodeEventListener;)V", "")]
		protected unsafe ATScanParameter (global::Com.Draderio.Lib.Dev.Event.IBarcodeEventListener p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object already backs this peer, so no
			// second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// One-slot argument array on the stack. A null listener is passed as a zero handle,
			// which Java sees as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);

			// Creates the Java object for the runtime type from GetType(), so a managed subclass
			// gets its own Java class rather than the abstract base.
			var __ret = _members.InstanceMethods.StartCreateInstance ("(Lcom/draderio/lib/dev/event/BarcodeEventListener;)V", GetType (), __args);
				// The new local reference is attached to this peer between the start and finish
				// calls, so the peer is bound to the Java object before the constructor with the
				// listener completes.
				SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/draderio/lib/dev/event/BarcodeEventListener;)V", this, __args);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanParameter']/field[@name='TAG']"
		[Register ("TAG")]
		protected String Tag {
			get {
				// Reads the Java String field as a local reference. TransferLocalRef lets the
				// conversion release that reference once the managed string is built.
				var __v = _members.InstanceFields.GetObjectValue ("TAG.Ljava/lang/String;", this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Creates a Java string as a local reference and stores it in the field. The
				// finally block deletes only the local reference, after the field assignment has
				// finished with it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The Invalid reference type marks the wrapper as not owning native_value, so
					// the finally block alone is responsible for freeing it.
					_members.InstanceFields.SetValue ("TAG.Ljava/lang/String;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanParameter']/field[@name='listener']"
		[Register ("listener")]
		protected global::Com.Draderio.Lib.Dev.Event.IBarcodeEventListener Listener {
			get {
				// Fetches the listener as a local reference and returns the managed wrapper for
				// that Java object, transferring the reference to the wrapper.
				var __v = _members.InstanceFields.GetObjectValue ("listener.Lcom/draderio/lib/dev/event/BarcodeEventListener;", this);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Event.IBarcodeEventListener> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Obtains a local JNI reference for the managed listener. It is deleted in finally
				// whether or not SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("listener.Lcom/draderio/lib/dev/event/BarcodeEventListener;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java calls to getCharSetName reach the managed override through GetGetCharSetNameHandler
		/// and n_GetCharSetName. The other abstract members below are wired the same way through
		/// their own handler names.
		/// </summary>
		protected abstract string CharSetName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanParameter']/method[@name='getCharSetName' and count(parameter)=0]"
			[Register ("getCharSetName", "()Ljava/lang/String;", "GetGetCharSetNameHandler")]
			get;
		}

		/// <summary>
		/// Maps Java's boolean isConnected()Z. As with IsDecoding, the value crosses JNI as a plain
		/// bool with no conversion.
		/// </summary>
		protected abstract bool IsConnected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanParameter']/method[@name='isConnected' and count(parameter)=0]"
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get;
		}

		protected abstract bool IsDecoding {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanParameter']/method[@name='isDecoding' and count(parameter)=0]"
			[Register ("isDecoding", "()Z", "GetIsDecodingHandler")]
			get;
		}

		/// <summary>
		/// Read-only on the Java side. Only getVersion is declared, with no setter.
		/// </summary>
		protected abstract string Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanParameter']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanParameter']/method[@name='connect' and count(parameter)=0]"
		[Register ("connect", "()Z", "GetConnectHandler")]
		protected abstract bool Connect ();


		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanParameter']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		protected abstract void Destroy ();


		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanParameter']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		protected abstract void Disconnect ();


		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanParameter']/method[@name='setCharSetName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCharSetName", "(Ljava/lang/String;)Z", "GetSetCharSetName_Ljava_lang_String_Handler")]
		protected abstract bool SetCharSetName (string p0);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanParameter']/method[@name='startDecode' and count(parameter)=0]"
		[Register ("startDecode", "()Z", "GetStartDecodeHandler")]
		protected abstract bool StartDecode ();


		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev']/class[@name='ATScanParameter']/method[@name='stopDecode' and count(parameter)=0]"
		[Register ("stopDecode", "()V", "GetStopDecodeHandler")]
		protected abstract void StopDecode ();

		/// <summary>
		/// Caches the delegate so JNINativeWrapper.CreateDelegate runs only the first time the
		/// handler is asked for. The other cb_* fields do the same for their methods.
		/// </summary>
		static Delegate cb_getCharSetName;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that the runtime binds to the Java native method named in the
		/// Register attribute on CharSetName.
		/// </summary>
		static Delegate GetGetCharSetNameHandler ()
		{
			if (cb_getCharSetName == null)
				cb_getCharSetName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCharSetName);
			return cb_getCharSetName;
		}

		/// <summary>
		/// Resolves the managed peer with DoNotTransfer because the JNI caller still owns
		/// native__this. It then reads the override and returns a new Java string reference as the
		/// method's result.
		/// </summary>
		static IntPtr n_GetCharSetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.ATScanParameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.ATScanParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CharSetName);
		}
#pragma warning restore 0169

		static Delegate cb_isConnected;
#pragma warning disable 0169
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsConnected);
			return cb_isConnected;
		}

		/// <summary>
		/// Looks up the peer and passes the override's bool straight back to Java.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.ATScanParameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.ATScanParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}
#pragma warning restore 0169

		static Delegate cb_isDecoding;
#pragma warning disable 0169
		static Delegate GetIsDecodingHandler ()
		{
			if (cb_isDecoding == null)
				cb_isDecoding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDecoding);
			return cb_isDecoding;
		}

		/// <summary>
		/// Looks up the peer and passes the override's bool straight back to Java.
		/// </summary>
		static bool n_IsDecoding (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.ATScanParameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.ATScanParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDecoding;
		}
#pragma warning restore 0169

		static Delegate cb_getVersion;
#pragma warning disable 0169
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersion);
			return cb_getVersion;
		}

		/// <summary>
		/// Same path as n_GetCharSetName: it looks up the peer, reads the Version override and
		/// returns it as a new Java string.
		/// </summary>
		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.ATScanParameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.ATScanParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Version);
		}
#pragma warning restore 0169

		static Delegate cb_connect;
#pragma warning disable 0169
		static Delegate GetConnectHandler ()
		{
			if (cb_connect == null)
				cb_connect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Connect);
			return cb_connect;
		}

		/// <summary>
		/// Java's connect() lands here. Its true or false result comes from the managed Connect
		/// override without change.
		/// </summary>
		static bool n_Connect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.ATScanParameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.ATScanParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Connect ();
		}
#pragma warning restore 0169

		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Forwards Java's destroy() to the override. No value is returned.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.ATScanParameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.ATScanParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		static Delegate cb_disconnect;
#pragma warning disable 0169
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disconnect);
			return cb_disconnect;
		}

		/// <summary>
		/// Forwards Java's disconnect() to the managed override.
		/// </summary>
		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.ATScanParameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.ATScanParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect ();
		}
#pragma warning restore 0169

		static Delegate cb_setCharSetName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCharSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setCharSetName_Ljava_lang_String_ == null)
				cb_setCharSetName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetCharSetName_Ljava_lang_String_);
			return cb_setCharSetName_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string without taking ownership, since the caller's reference
		/// stays valid for the whole call, then returns the override's result.
		/// </summary>
		static bool n_SetCharSetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.ATScanParameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.ATScanParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetCharSetName (p0);
		}
#pragma warning restore 0169

		static Delegate cb_startDecode;
#pragma warning disable 0169
		static Delegate GetStartDecodeHandler ()
		{
			if (cb_startDecode == null)
				cb_startDecode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StartDecode);
			return cb_startDecode;
		}

		/// <summary>
		/// Forwards startDecode() and returns its boolean result to Java.
		/// </summary>
		static bool n_StartDecode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.ATScanParameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.ATScanParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartDecode ();
		}
#pragma warning restore 0169

		static Delegate cb_stopDecode;
#pragma warning disable 0169
		static Delegate GetStopDecodeHandler ()
		{
			if (cb_stopDecode == null)
				cb_stopDecode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopDecode);
			return cb_stopDecode;
		}

		/// <summary>
		/// Forwards stopDecode() to the override.
		/// </summary>
		static void n_StopDecode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.ATScanParameter __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.ATScanParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopDecode ();
		}
#pragma warning restore 0169
	}

	/// <summary>
	/// Registered under the same Java class name. It serves as the concrete managed type when a
	/// Java object of this abstract class has no managed subclass to wrap it.
	/// </summary>
	[global::Android.Runtime.Register ("com/draderio/lib/dev/ATScanParameter", DoNotGenerateAcw=true)]
	internal class ATScanParameterInvoker : ATScanParameter {

		/// <summary>
		/// Only wraps existing Java objects. It never creates a Java instance itself.
		/// </summary>
		public ATScanParameterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Hides the base table with one keyed to the invoker type. The InvokeAbstract* calls below
		/// therefore resolve against this Java class with the invoker as the managed peer type.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/draderio/lib/dev/ATScanParameter", typeof (ATScanParameterInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Calls Java getCharSetName virtually. The returned local reference is converted to a
		/// managed string and released through TransferLocalRef.
		/// </summary>
		protected override unsafe string CharSetName {
			[Register ("getCharSetName", "()Ljava/lang/String;", "GetGetCharSetNameHandler")] get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getCharSetName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Invokes Java isConnected with no arguments, which is why the argument pointer is null.
		/// </summary>
		protected override unsafe bool IsConnected {
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")] get {
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isConnected.()Z", this, null);
			}
		}

		protected override unsafe bool IsDecoding {
			[Register ("isDecoding", "()Z", "GetIsDecodingHandler")] get {
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isDecoding.()Z", this, null);
			}
		}

		/// <summary>
		/// Same conversion path as CharSetName, applied to Java getVersion.
		/// </summary>
		protected override unsafe string Version {
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")] get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getVersion.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("connect", "()Z", "GetConnectHandler")]
		protected override unsafe bool Connect ()
		{
			// Runs the Java connect implementation and returns its result unchanged.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("connect.()Z", this, null);
		}

		[Register ("destroy", "()V", "GetDestroyHandler")]
		protected override unsafe void Destroy ()
		{
			// Calls Java destroy on the wrapped object.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("destroy.()V", this, null);
		}

		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		protected override unsafe void Disconnect ()
		{
			// Calls Java disconnect on the wrapped object.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("disconnect.()V", this, null);
		}

		[Register ("setCharSetName", "(Ljava/lang/String;)Z", "GetSetCharSetName_Ljava_lang_String_Handler")]
		protected override unsafe bool SetCharSetName (string p0)
		{
			// The Java string argument lives only for this call. The finally block deletes its
			// local reference even if the Java method throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("setCharSetName.(Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("startDecode", "()Z", "GetStartDecodeHandler")]
		protected override unsafe bool StartDecode ()
		{
			// Runs Java startDecode and returns its boolean.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("startDecode.()Z", this, null);
		}

		[Register ("stopDecode", "()V", "GetStopDecodeHandler")]
		protected override unsafe void StopDecode ()
		{
			// Calls Java stopDecode on the wrapped object.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("stopDecode.()V", this, null);
		}

	}
}
