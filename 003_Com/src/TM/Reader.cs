/*
 * Exposes a Java reader class and its nested types to C# through Xamarin.Android's JNI interop.
 * Calls from C# go through the shared _members table, which finds Java methods and fields by a
 * "name.signature" key and marshals arguments in stack slots. Calls from Java arrive in a static
 * n_ method, which the runtime finds through the handler name in each Register attribute; that
 * method rebuilds the managed object and its arguments, then calls the virtual or abstract member.
 * The C# events sit on top of the Add/Remove listener methods and register one Java-side
 * implementor per event kind. The nested types wrap runnables, a pin record, an enum and a
 * two-method interface the same way.
 */
using System;
using Android.Runtime;
using Java.Interop;




namespace TM
{
// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']"
[global::Android.Runtime.Register ("com/thingmagic/Reader", DoNotGenerateAcw=true)]
public abstract class Reader : global::Java.Lang.Object {
	
	/// <summary>
	/// Lookup table for the Java class named in the Register attribute. Every instance call, static
	/// call and field access in Reader resolves through it, and it caches the method and field IDs
	/// under their "name.signature" keys. A wrong key string is not caught when the code compiles;
	/// it fails only when Java cannot find the member at call time.
	/// </summary>
	internal static readonly global::Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/thingmagic/Reader", typeof (Reader));
	/// <summary>
	/// Raw JNI handle of the Java class, read from the peer table, so callers get the same class
	/// reference that the table uses for its lookups.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Overrides the base property so the Java.Lang.Object helpers use this class's table. Without
	/// it, lookups for Reader's methods and fields would go to the table of the base Java class,
	/// which does not declare them.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	/// <summary>
	/// ThresholdClass and ThresholdType tell the interop layer which Java class and managed type
	/// this wrapper binds exactly. When an instance's runtime type is a managed subclass, calls
	/// made through _members are issued non-virtually against this class. A C# override that calls
	/// base therefore runs the Java body instead of re-entering itself through Java's virtual
	/// dispatch.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java reference. The transfer value says whether the wrapper takes over
	/// that reference and later deletes it, or leaves it with the caller. Reader is abstract, so
	/// only a concrete subclass can reach this constructor, when the runtime surfaces a
	/// Java-created object in C#.
	/// </summary>
	protected Reader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	/// <summary>
	/// Cached callback delegate for addReadAuthenticationListener. It stays null until Java first
	/// needs to dispatch into a C# override, and after that it holds the same wrapper for the rest
	/// of the process.
	/// </summary>
	static Delegate cb_addReadAuthenticationListener_Lcom_thingmagic_ReadAuthenticationListener_;
#pragma warning disable 0169
	/// <summary>
	/// Found by name, because the Register attribute on AddReadAuthenticationListener names this
	/// method as its connector, so renaming it breaks dispatch from Java into C# overrides.
	/// JNINativeWrapper.CreateDelegate wraps the callback so that a managed exception is caught and
	/// raised on the Java side instead of unwinding through native frames. The null check builds
	/// that wrapper only once.
	/// </summary>
	static Delegate GetAddReadAuthenticationListener_Lcom_thingmagic_ReadAuthenticationListener_Handler ()
	{
		if (cb_addReadAuthenticationListener_Lcom_thingmagic_ReadAuthenticationListener_ == null)
			cb_addReadAuthenticationListener_Lcom_thingmagic_ReadAuthenticationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddReadAuthenticationListener_Lcom_thingmagic_ReadAuthenticationListener_);
		return cb_addReadAuthenticationListener_Lcom_thingmagic_ReadAuthenticationListener_;
	}

	/// <summary>
	/// Entry point Java uses when a C# subclass overrides addReadAuthenticationListener. The JNI
	/// environment and the receiver come first, then the listener handle. Both handles belong to
	/// the Java caller, hence DoNotTransfer, so the wrappers built here never delete them.
	/// </summary>
	static void n_AddReadAuthenticationListener_Lcom_thingmagic_ReadAuthenticationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// A zero handle yields a null listener, which is passed unchanged to the managed method,
		// so any null handling is left to that method.
		global::TM.IReadAuthenticationListener p0 = global::Java.Lang.Object.GetObject<global::TM.IReadAuthenticationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.AddReadAuthenticationListener (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='addReadAuthenticationListener' and count(parameter)=1 and parameter[1][@type='com.thingmagic.ReadAuthenticationListener']]"
	[Register ("addReadAuthenticationListener", "(Lcom/thingmagic/ReadAuthenticationListener;)V", "GetAddReadAuthenticationListener_Lcom_thingmagic_ReadAuthenticationListener_Handler")]
	public virtual unsafe void AddReadAuthenticationListener (global::TM.IReadAuthenticationListener p0)
	{
		// The key is the Java method name, a dot, then its JNI signature: one object parameter of
		// the listener type, and V for a void result. _members uses this key to find the method ID
		// and cache it.
		const string __id = "addReadAuthenticationListener.(Lcom/thingmagic/ReadAuthenticationListener;)V";
		// One argument slot allocated on the stack. It lives only for this call and needs no
		// cleanup.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// A null listener becomes IntPtr.Zero, so Java receives null. A non-null listener must be
		// a Java.Lang.Object, such as an implementor or a class derived from it; for a plain C#
		// class that only implements the interface, the cast throws InvalidCastException.
		__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		// Calls into Java. A Java exception thrown there comes back to the caller as a managed
		// Java.Lang.Throwable.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// Same lazy cache as the read-authentication callback, here for addReadExceptionListener.
	/// </summary>
	static Delegate cb_addReadExceptionListener_Lcom_thingmagic_ReadExceptionListener_;
#pragma warning disable 0169
	static Delegate GetAddReadExceptionListener_Lcom_thingmagic_ReadExceptionListener_Handler ()
	{
		if (cb_addReadExceptionListener_Lcom_thingmagic_ReadExceptionListener_ == null)
			cb_addReadExceptionListener_Lcom_thingmagic_ReadExceptionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddReadExceptionListener_Lcom_thingmagic_ReadExceptionListener_);
		return cb_addReadExceptionListener_Lcom_thingmagic_ReadExceptionListener_;
	}

	/// <summary>
	/// Java calls this only for a managed subclass that overrides AddReadExceptionListener. It
	/// resolves the existing managed peer for native__this rather than creating a second one, and
	/// it leaves both handles owned by Java.
	/// </summary>
	static void n_AddReadExceptionListener_Lcom_thingmagic_ReadExceptionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::TM.IReadExceptionListener p0 = global::Java.Lang.Object.GetObject<global::TM.IReadExceptionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.AddReadExceptionListener (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='addReadExceptionListener' and count(parameter)=1 and parameter[1][@type='com.thingmagic.ReadExceptionListener']]"
	[Register ("addReadExceptionListener", "(Lcom/thingmagic/ReadExceptionListener;)V", "GetAddReadExceptionListener_Lcom_thingmagic_ReadExceptionListener_Handler")]
	public virtual unsafe void AddReadExceptionListener (global::TM.IReadExceptionListener p0)
	{
		// JNI signature: one parameter of the exception-listener type, returning void.
		const string __id = "addReadExceptionListener.(Lcom/thingmagic/ReadExceptionListener;)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// Passes the listener's own Java handle, not a copy, so the Java side holds a reference to
		// the same object that the C# wrapper fronts.
		__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// Cached connector delegate for addReadListener, built on first use by the handler below.
	/// </summary>
	static Delegate cb_addReadListener_Lcom_thingmagic_ReadListener_;
#pragma warning disable 0169
	static Delegate GetAddReadListener_Lcom_thingmagic_ReadListener_Handler ()
	{
		if (cb_addReadListener_Lcom_thingmagic_ReadListener_ == null)
			cb_addReadListener_Lcom_thingmagic_ReadListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddReadListener_Lcom_thingmagic_ReadListener_);
		return cb_addReadListener_Lcom_thingmagic_ReadListener_;
	}

	/// <summary>
	/// Converts the raw handles back to the reader and the IReadListener, then forwards to the
	/// virtual AddReadListener, which runs a C# override if one exists.
	/// </summary>
	static void n_AddReadListener_Lcom_thingmagic_ReadListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::TM.IReadListener p0 = global::Java.Lang.Object.GetObject<global::TM.IReadListener> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.AddReadListener (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='addReadListener' and count(parameter)=1 and parameter[1][@type='com.thingmagic.ReadListener']]"
	[Register ("addReadListener", "(Lcom/thingmagic/ReadListener;)V", "GetAddReadListener_Lcom_thingmagic_ReadListener_Handler")]
	public virtual unsafe void AddReadListener (global::TM.IReadListener p0)
	{
		// Key for addReadListener taking one read-listener object and returning void.
		const string __id = "addReadListener.(Lcom/thingmagic/ReadListener;)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// As with the other listener methods, a listener that is not a Java.Lang.Object fails at
		// this cast before any Java call is made.
		__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// AddStatsListener has no body in this class, so this delegate is the only route by which a
	/// Java call to addStatsListener reaches the concrete C# implementation.
	/// </summary>
	static Delegate cb_addStatsListener_Lcom_thingmagic_StatsListener_;
#pragma warning disable 0169
	static Delegate GetAddStatsListener_Lcom_thingmagic_StatsListener_Handler ()
	{
		if (cb_addStatsListener_Lcom_thingmagic_StatsListener_ == null)
			cb_addStatsListener_Lcom_thingmagic_StatsListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddStatsListener_Lcom_thingmagic_StatsListener_);
		return cb_addStatsListener_Lcom_thingmagic_StatsListener_;
	}

	/// <summary>
	/// Bridges Java's addStatsListener to the abstract AddStatsListener. The concrete subclass
	/// decides what registering a stats listener does.
	/// </summary>
	static void n_AddStatsListener_Lcom_thingmagic_StatsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The listener may be a Java object with no managed peer yet; GetObject then creates a
		// wrapper for it through the interface's invoker type.
		global::TM.IStatsListener p0 = global::Java.Lang.Object.GetObject<global::TM.IStatsListener> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.AddStatsListener (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='addStatsListener' and count(parameter)=1 and parameter[1][@type='com.thingmagic.StatsListener']]"
	[Register ("addStatsListener", "(Lcom/thingmagic/StatsListener;)V", "GetAddStatsListener_Lcom_thingmagic_StatsListener_Handler")]
	public abstract void AddStatsListener (global::TM.IStatsListener p0);

	/// <summary>
	/// Cache for the addStatusListener connector, which serves the abstract AddStatusListener.
	/// </summary>
	static Delegate cb_addStatusListener_Lcom_thingmagic_StatusListener_;
#pragma warning disable 0169
	static Delegate GetAddStatusListener_Lcom_thingmagic_StatusListener_Handler ()
	{
		if (cb_addStatusListener_Lcom_thingmagic_StatusListener_ == null)
			cb_addStatusListener_Lcom_thingmagic_StatusListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddStatusListener_Lcom_thingmagic_StatusListener_);
		return cb_addStatusListener_Lcom_thingmagic_StatusListener_;
	}

	/// <summary>
	/// Same marshaling as the other listener callbacks: borrowed handles, and a null listener when
	/// the handle is zero.
	/// </summary>
	static void n_AddStatusListener_Lcom_thingmagic_StatusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::TM.IStatusListener p0 = global::Java.Lang.Object.GetObject<global::TM.IStatusListener> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.AddStatusListener (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='addStatusListener' and count(parameter)=1 and parameter[1][@type='com.thingmagic.StatusListener']]"
	[Register ("addStatusListener", "(Lcom/thingmagic/StatusListener;)V", "GetAddStatusListener_Lcom_thingmagic_StatusListener_Handler")]
	public abstract void AddStatusListener (global::TM.IStatusListener p0);

	/// <summary>
	/// Cache for the addTransportListener connector, which serves the abstract
	/// AddTransportListener.
	/// </summary>
	static Delegate cb_addTransportListener_Lcom_thingmagic_TransportListener_;
#pragma warning disable 0169
	static Delegate GetAddTransportListener_Lcom_thingmagic_TransportListener_Handler ()
	{
		if (cb_addTransportListener_Lcom_thingmagic_TransportListener_ == null)
			cb_addTransportListener_Lcom_thingmagic_TransportListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddTransportListener_Lcom_thingmagic_TransportListener_);
		return cb_addTransportListener_Lcom_thingmagic_TransportListener_;
	}

	/// <summary>
	/// Forwards Java's addTransportListener call to the subclass's AddTransportListener after
	/// wrapping the listener handle.
	/// </summary>
	static void n_AddTransportListener_Lcom_thingmagic_TransportListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::TM.ITransportListener p0 = global::Java.Lang.Object.GetObject<global::TM.ITransportListener> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.AddTransportListener (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='addTransportListener' and count(parameter)=1 and parameter[1][@type='com.thingmagic.TransportListener']]"
	[Register ("addTransportListener", "(Lcom/thingmagic/TransportListener;)V", "GetAddTransportListener_Lcom_thingmagic_TransportListener_Handler")]
	public abstract void AddTransportListener (global::TM.ITransportListener p0);

	/// <summary>
	/// CheckConnection has no parameters, so its delegate type carries only the environment and the
	/// receiver.
	/// </summary>
	static Delegate cb_checkConnection;
#pragma warning disable 0169
	static Delegate GetCheckConnectionHandler ()
	{
		if (cb_checkConnection == null)
			cb_checkConnection = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckConnection);
		return cb_checkConnection;
	}

	/// <summary>
	/// Lets Java-side calls to checkConnection reach a C# override of the protected
	/// CheckConnection.
	/// </summary>
	static void n_CheckConnection (IntPtr jnienv, IntPtr native__this)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.CheckConnection ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='checkConnection' and count(parameter)=0]"
	[Register ("checkConnection", "()V", "GetCheckConnectionHandler")]
	protected virtual unsafe void CheckConnection ()
	{
		// Signature ()V: no parameters and a void result. Passing null as the argument pointer
		// below is valid because there is nothing to marshal.
		const string __id = "checkConnection.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Cache for the connect connector. Connect is abstract here, so Java reaches the concrete
	/// implementation only through this delegate.
	/// </summary>
	static Delegate cb_connect;
#pragma warning disable 0169
	static Delegate GetConnectHandler ()
	{
		if (cb_connect == null)
			cb_connect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Connect);
		return cb_connect;
	}

	/// <summary>
	/// Runs the subclass's Connect on the thread that Java used to make the call; no thread switch
	/// happens here.
	/// </summary>
	static void n_Connect (IntPtr jnienv, IntPtr native__this)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.Connect ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='connect' and count(parameter)=0]"
	[Register ("connect", "()V", "GetConnectHandler")]
	public abstract void Connect ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("create", "(Ljava/lang/String;)Lcom/thingmagic/Reader;", "")]
	public static unsafe global::TM.Reader Create (string p0)
	{
		// Makes a Java string local reference from p0. That reference must be freed after the
		// call, and the finally block frees it even when the Java factory throws.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			// A static call, so no receiver is passed and the class in _members is the target. The
			// returned local reference is given to GetObject below with TransferLocalRef, so the
			// wrapper adopts it and it is neither leaked nor deleted twice.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/lang/String;)Lcom/thingmagic/Reader;", __args);
			// GetObject reuses the managed peer already registered for the returned Java object,
			// if there is one, and otherwise builds a wrapper; a zero handle gives null.
			return global::Java.Lang.Object.GetObject<global::TM.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Cache for the destroy connector, used to reach the abstract Destroy from Java.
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
	/// Routes Java's destroy call to the C# implementation. Releasing the wrapper's own JNI handle
	/// is a separate matter, handled by Dispose.
	/// </summary>
	static void n_Destroy (IntPtr jnienv, IntPtr native__this)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.Destroy ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='destroy' and count(parameter)=0]"
	[Register ("destroy", "()V", "GetDestroyHandler")]
	public abstract void Destroy ();

	/// <summary>
	/// The delegate type ends in IntPtr because executeTagOp returns an object, which travels back
	/// to Java as a handle.
	/// </summary>
	static Delegate cb_executeTagOp_Lcom_thingmagic_TagOp_Lcom_thingmagic_TagFilter_;
#pragma warning disable 0169
	static Delegate GetExecuteTagOp_Lcom_thingmagic_TagOp_Lcom_thingmagic_TagFilter_Handler ()
	{
		if (cb_executeTagOp_Lcom_thingmagic_TagOp_Lcom_thingmagic_TagFilter_ == null)
			cb_executeTagOp_Lcom_thingmagic_TagOp_Lcom_thingmagic_TagFilter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ExecuteTagOp_Lcom_thingmagic_TagOp_Lcom_thingmagic_TagFilter_);
		return cb_executeTagOp_Lcom_thingmagic_TagOp_Lcom_thingmagic_TagFilter_;
	}

	/// <summary>
	/// Returns a handle to Java: ToLocalJniHandle makes a fresh local reference to the result's
	/// Java object, or zero for a null result, and the Java caller receives that reference.
	/// </summary>
	static IntPtr n_ExecuteTagOp_Lcom_thingmagic_TagOp_Lcom_thingmagic_TagFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The tag operation and the filter are wrapped separately, each with its handle still
		// owned by the Java caller.
		global::TM.TagOp p0 = global::Java.Lang.Object.GetObject<global::TM.TagOp> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::TM.ITagFilter p1 = global::Java.Lang.Object.GetObject<global::TM.ITagFilter> (native_p1, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ExecuteTagOp (p0, p1));
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='executeTagOp' and count(parameter)=2 and parameter[1][@type='com.thingmagic.TagOp'] and parameter[2][@type='com.thingmagic.TagFilter']]"
	[Register ("executeTagOp", "(Lcom/thingmagic/TagOp;Lcom/thingmagic/TagFilter;)Ljava/lang/Object;", "GetExecuteTagOp_Lcom_thingmagic_TagOp_Lcom_thingmagic_TagFilter_Handler")]
	public abstract global::Java.Lang.Object ExecuteTagOp (global::TM.TagOp p0, global::TM.ITagFilter p1);

	/// <summary>
	/// Cache for the one-argument firmwareLoad connector. The cache field name carries the
	/// parameter type because firmwareLoad has a second overload below.
	/// </summary>
	static Delegate cb_firmwareLoad_Ljava_io_InputStream_;
#pragma warning disable 0169
	static Delegate GetFirmwareLoad_Ljava_io_InputStream_Handler ()
	{
		if (cb_firmwareLoad_Ljava_io_InputStream_ == null)
			cb_firmwareLoad_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FirmwareLoad_Ljava_io_InputStream_);
		return cb_firmwareLoad_Ljava_io_InputStream_;
	}

	/// <summary>
	/// Java's InputStream becomes a System.IO.Stream through InputStreamInvoker, so the C#
	/// implementation reads it like any stream. The handle stays owned by Java (DoNotTransfer), so
	/// the managed stream does not close the underlying reference when it is collected.
	/// </summary>
	static void n_FirmwareLoad_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.FirmwareLoad (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='firmwareLoad' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
	[Register ("firmwareLoad", "(Ljava/io/InputStream;)V", "GetFirmwareLoad_Ljava_io_InputStream_Handler")]
	public abstract void FirmwareLoad (global::System.IO.Stream p0);

	/// <summary>
	/// Separate cache for the two-argument firmwareLoad. Both overloads share one Java name, so
	/// only the parameter list in the names keeps their delegates apart.
	/// </summary>
	static Delegate cb_firmwareLoad_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_;
#pragma warning disable 0169
	static Delegate GetFirmwareLoad_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_Handler ()
	{
		if (cb_firmwareLoad_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_ == null)
			cb_firmwareLoad_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FirmwareLoad_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_);
		return cb_firmwareLoad_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_;
	}

	/// <summary>
	/// Marshals the stream as in the one-argument version, plus the options object, whose handle is
	/// also borrowed.
	/// </summary>
	static void n_FirmwareLoad_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
		global::TM.FirmwareLoadOptions p1 = global::Java.Lang.Object.GetObject<global::TM.FirmwareLoadOptions> (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.FirmwareLoad (p0, p1);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='firmwareLoad' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='com.thingmagic.FirmwareLoadOptions']]"
	[Register ("firmwareLoad", "(Ljava/io/InputStream;Lcom/thingmagic/FirmwareLoadOptions;)V", "GetFirmwareLoad_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_Handler")]
	public abstract void FirmwareLoad (global::System.IO.Stream p0, global::TM.FirmwareLoadOptions p1);

	/// <summary>
	/// The delegate returns an IntPtr because gpiGet's array result must go back to Java as a JNI
	/// array handle.
	/// </summary>
	static Delegate cb_gpiGet;
#pragma warning disable 0169
	static Delegate GetGpiGetHandler ()
	{
		if (cb_gpiGet == null)
			cb_gpiGet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GpiGet);
		return cb_gpiGet;
	}

	/// <summary>
	/// Converts the managed GpioPin[] into a new Java array with JNIEnv.NewArray. Its elements are
	/// the Java objects behind the GpioPin wrappers, so Java sees the same pin objects.
	/// </summary>
	static IntPtr n_GpiGet (IntPtr jnienv, IntPtr native__this)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.NewArray (__this.GpiGet ());
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='gpiGet' and count(parameter)=0]"
	[Register ("gpiGet", "()[Lcom/thingmagic/Reader$GpioPin;", "GetGpiGetHandler")]
	public abstract global::TM.Reader.GpioPin[] GpiGet ();

	/// <summary>
	/// Cache for the gpoSet connector, whose one parameter is an array of the nested pin type.
	/// </summary>
	static Delegate cb_gpoSet_arrayLcom_thingmagic_Reader_GpioPin_;
#pragma warning disable 0169
	static Delegate GetGpoSet_arrayLcom_thingmagic_Reader_GpioPin_Handler ()
	{
		if (cb_gpoSet_arrayLcom_thingmagic_Reader_GpioPin_ == null)
			cb_gpoSet_arrayLcom_thingmagic_Reader_GpioPin_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GpoSet_arrayLcom_thingmagic_Reader_GpioPin_);
		return cb_gpoSet_arrayLcom_thingmagic_Reader_GpioPin_;
	}

	/// <summary>
	/// GetArray builds a managed GpioPin[] from the Java array. The implementation works on that
	/// managed array, not on the Java array itself.
	/// </summary>
	static void n_GpoSet_arrayLcom_thingmagic_Reader_GpioPin_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::TM.Reader.GpioPin[] p0 = (global::TM.Reader.GpioPin[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::TM.Reader.GpioPin));
		__this.GpoSet (p0);
		// After the implementation returns, the managed elements are copied back into the Java
		// array, so element replacements become visible to the Java caller; a null array skips the
		// copy.
		if (p0 != null)
			JNIEnv.CopyArray (p0, native_p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='gpoSet' and count(parameter)=1 and parameter[1][@type='com.thingmagic.Reader.GpioPin[]']]"
	[Register ("gpoSet", "([Lcom/thingmagic/Reader$GpioPin;)V", "GetGpoSet_arrayLcom_thingmagic_Reader_GpioPin_Handler")]
	public abstract void GpoSet (global::TM.Reader.GpioPin[] p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='isLLRPReader' and count(parameter)=1 and parameter[1][@type='com.thingmagic.LLRPReader']]"
	[Register ("isLLRPReader", "(Lcom/thingmagic/LLRPReader;)Z", "")]
	protected static unsafe bool IsLLRPReader (global::TM.LLRPReader p0)
	{
		// A static method has no connector, because Java cannot dispatch a static call to an
		// override. The argument is the given reader's handle, or zero for null.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		// Boolean result read straight from Java (Z in the signature), with no object conversion.
		return _members.StaticMethods.InvokeBooleanMethod ("isLLRPReader.(Lcom/thingmagic/LLRPReader;)Z", __args);
	}

	/// <summary>
	/// Cache for the killTag connector, which takes a filter and an authentication object.
	/// </summary>
	static Delegate cb_killTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagAuthentication_;
#pragma warning disable 0169
	static Delegate GetKillTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagAuthentication_Handler ()
	{
		if (cb_killTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagAuthentication_ == null)
			cb_killTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagAuthentication_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_KillTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagAuthentication_);
		return cb_killTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagAuthentication_;
	}

	/// <summary>
	/// Wraps the filter and the authentication object before calling the abstract KillTag; either
	/// wrapper is null when Java passes null.
	/// </summary>
	static void n_KillTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagAuthentication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::TM.ITagFilter p0 = global::Java.Lang.Object.GetObject<global::TM.ITagFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::TM.TagAuthentication p1 = global::Java.Lang.Object.GetObject<global::TM.TagAuthentication> (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.KillTag (p0, p1);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='killTag' and count(parameter)=2 and parameter[1][@type='com.thingmagic.TagFilter'] and parameter[2][@type='com.thingmagic.TagAuthentication']]"
	[Register ("killTag", "(Lcom/thingmagic/TagFilter;Lcom/thingmagic/TagAuthentication;)V", "GetKillTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagAuthentication_Handler")]
	public abstract void KillTag (global::TM.ITagFilter p0, global::TM.TagAuthentication p1);

	/// <summary>
	/// Cache for the loadConfig connector, which takes one string.
	/// </summary>
	static Delegate cb_loadConfig_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetLoadConfig_Ljava_lang_String_Handler ()
	{
		if (cb_loadConfig_Ljava_lang_String_ == null)
			cb_loadConfig_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadConfig_Ljava_lang_String_);
		return cb_loadConfig_Ljava_lang_String_;
	}

	/// <summary>
	/// Java passes a string handle, and GetString below reads its contents into a managed string.
	/// </summary>
	static void n_LoadConfig_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// DoNotTransfer leaves the Java string reference alive for the caller; only the managed
		// text is kept here.
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.LoadConfig (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='loadConfig' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("loadConfig", "(Ljava/lang/String;)V", "GetLoadConfig_Ljava_lang_String_Handler")]
	public virtual unsafe void LoadConfig (string p0)
	{
		const string __id = "loadConfig.(Ljava/lang/String;)V";
		// Creates a Java string for p0, which the finally block deletes after the call whether it
		// succeeds or throws.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			// The call is made while the local string reference is still valid; deleting it before
			// this line would pass Java a dangling reference.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Cache for the lockTag connector, which takes a filter and a lock action.
	/// </summary>
	static Delegate cb_lockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_;
#pragma warning disable 0169
	static Delegate GetLockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_Handler ()
	{
		if (cb_lockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_ == null)
			cb_lockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_);
		return cb_lockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_;
	}

	/// <summary>
	/// Wraps the filter and the lock action, then forwards them to the abstract LockTag.
	/// </summary>
	static void n_LockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::TM.ITagFilter p0 = global::Java.Lang.Object.GetObject<global::TM.ITagFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::TM.TagLockAction p1 = global::Java.Lang.Object.GetObject<global::TM.TagLockAction> (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.LockTag (p0, p1);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='lockTag' and count(parameter)=2 and parameter[1][@type='com.thingmagic.TagFilter'] and parameter[2][@type='com.thingmagic.TagLockAction']]"
	[Register ("lockTag", "(Lcom/thingmagic/TagFilter;Lcom/thingmagic/TagLockAction;)V", "GetLockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_Handler")]
	public abstract void LockTag (global::TM.ITagFilter p0, global::TM.TagLockAction p1);

	/// <summary>
	/// The delegate returns IntPtr because paramGet returns an arbitrary Java object.
	/// </summary>
	static Delegate cb_paramGet_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetParamGet_Ljava_lang_String_Handler ()
	{
		if (cb_paramGet_Ljava_lang_String_ == null)
			cb_paramGet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParamGet_Ljava_lang_String_);
		return cb_paramGet_Ljava_lang_String_;
	}

	/// <summary>
	/// Reads the parameter name as a managed string, calls the virtual ParamGet, and returns its
	/// result to Java as a fresh local reference.
	/// </summary>
	static IntPtr n_ParamGet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParamGet (p0));
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='paramGet' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("paramGet", "(Ljava/lang/String;)Ljava/lang/Object;", "GetParamGet_Ljava_lang_String_Handler")]
	public virtual unsafe global::Java.Lang.Object ParamGet (string p0)
	{
		const string __id = "paramGet.(Ljava/lang/String;)Ljava/lang/Object;";
		// The name goes to Java as a local string reference that lives only for the duration of
		// this call.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			// InvokeVirtualObjectMethod returns the result as a local reference, which is adopted
			// on the next line.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result is typed only as Java.Lang.Object. Callers needing a specific type must
			// convert it themselves, for example with JavaCast.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Cache for the paramList connector, which has no parameters and returns a string array.
	/// </summary>
	static Delegate cb_paramList;
#pragma warning disable 0169
	static Delegate GetParamListHandler ()
	{
		if (cb_paramList == null)
			cb_paramList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ParamList);
		return cb_paramList;
	}

	/// <summary>
	/// Converts the override's string[] into a new Java String[] and returns its handle to the Java
	/// caller.
	/// </summary>
	static IntPtr n_ParamList (IntPtr jnienv, IntPtr native__this)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.NewArray (__this.ParamList ());
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='paramList' and count(parameter)=0]"
	[Register ("paramList", "()[Ljava/lang/String;", "GetParamListHandler")]
	public virtual unsafe string[] ParamList ()
	{
		const string __id = "paramList.()[Ljava/lang/String;";
		// The Java String[] reference from the call is given to GetArray with TransferLocalRef,
		// which copies it into a managed string[] and releases the reference.
		return (string[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
	}

	/// <summary>
	/// Cache for the paramSet connector, which takes a name and a value object.
	/// </summary>
	static Delegate cb_paramSet_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
	static Delegate GetParamSet_Ljava_lang_String_Ljava_lang_Object_Handler ()
	{
		if (cb_paramSet_Ljava_lang_String_Ljava_lang_Object_ == null)
			cb_paramSet_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParamSet_Ljava_lang_String_Ljava_lang_Object_);
		return cb_paramSet_Ljava_lang_String_Ljava_lang_Object_;
	}

	/// <summary>
	/// Wraps the name and the value separately; the value arrives as a general Java object with no
	/// further conversion.
	/// </summary>
	static void n_ParamSet_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.ParamSet (p0, p1);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='paramSet' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
	[Register ("paramSet", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetParamSet_Ljava_lang_String_Ljava_lang_Object_Handler")]
	public virtual unsafe void ParamSet (string p0, global::Java.Lang.Object p1)
	{
		const string __id = "paramSet.(Ljava/lang/String;Ljava/lang/Object;)V";
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			// Two argument slots: the name as a new Java string, and the value's existing handle,
			// or zero for null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			// Only the name's local reference is created in this method, so only that reference is
			// deleted in finally. The value's handle stays owned by its wrapper.
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// J is the JNI code for long, so the delegate takes a plain long rather than a handle.
	/// </summary>
	static Delegate cb_read_J;
#pragma warning disable 0169
	static Delegate GetRead_JHandler ()
	{
		if (cb_read_J == null)
			cb_read_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_Read_J);
		return cb_read_J;
	}

	/// <summary>
	/// The long argument crosses as a primitive. The TagReadData[] result becomes a new Java array
	/// returned to the caller.
	/// </summary>
	static IntPtr n_Read_J (IntPtr jnienv, IntPtr native__this, long p0)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.NewArray (__this.Read (p0));
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='read' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("read", "(J)[Lcom/thingmagic/TagReadData;", "GetRead_JHandler")]
	public abstract global::TM.TagReadData[] Read (long p0);

	/// <summary>
	/// The III suffix stands for the three int parameters in readTagMemBytes's JNI signature.
	/// </summary>
	static Delegate cb_readTagMemBytes_Lcom_thingmagic_TagFilter_III;
#pragma warning disable 0169
	static Delegate GetReadTagMemBytes_Lcom_thingmagic_TagFilter_IIIHandler ()
	{
		if (cb_readTagMemBytes_Lcom_thingmagic_TagFilter_III == null)
			cb_readTagMemBytes_Lcom_thingmagic_TagFilter_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int, IntPtr>) n_ReadTagMemBytes_Lcom_thingmagic_TagFilter_III);
		return cb_readTagMemBytes_Lcom_thingmagic_TagFilter_III;
	}

	/// <summary>
	/// The three ints pass by value with no conversion; only the filter handle is wrapped.
	/// </summary>
	static IntPtr n_ReadTagMemBytes_Lcom_thingmagic_TagFilter_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::TM.ITagFilter p0 = global::Java.Lang.Object.GetObject<global::TM.ITagFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
		// Converts the managed byte[] result into a Java byte array, [B in the signature.
		IntPtr __ret = JNIEnv.NewArray (__this.ReadTagMemBytes (p0, p1, p2, p3));
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='readTagMemBytes' and count(parameter)=4 and parameter[1][@type='com.thingmagic.TagFilter'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
	[Register ("readTagMemBytes", "(Lcom/thingmagic/TagFilter;III)[B", "GetReadTagMemBytes_Lcom_thingmagic_TagFilter_IIIHandler")]
	public abstract byte[] ReadTagMemBytes (global::TM.ITagFilter p0, int p1, int p2, int p3);

	/// <summary>
	/// Cache for readTagMemWords, whose result is a short array ([S) rather than bytes.
	/// </summary>
	static Delegate cb_readTagMemWords_Lcom_thingmagic_TagFilter_III;
#pragma warning disable 0169
	static Delegate GetReadTagMemWords_Lcom_thingmagic_TagFilter_IIIHandler ()
	{
		if (cb_readTagMemWords_Lcom_thingmagic_TagFilter_III == null)
			cb_readTagMemWords_Lcom_thingmagic_TagFilter_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int, IntPtr>) n_ReadTagMemWords_Lcom_thingmagic_TagFilter_III);
		return cb_readTagMemWords_Lcom_thingmagic_TagFilter_III;
	}

	static IntPtr n_ReadTagMemWords_Lcom_thingmagic_TagFilter_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::TM.ITagFilter p0 = global::Java.Lang.Object.GetObject<global::TM.ITagFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
		// The short[] result is converted into a new Java short array for the caller.
		IntPtr __ret = JNIEnv.NewArray (__this.ReadTagMemWords (p0, p1, p2, p3));
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='readTagMemWords' and count(parameter)=4 and parameter[1][@type='com.thingmagic.TagFilter'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
	[Register ("readTagMemWords", "(Lcom/thingmagic/TagFilter;III)[S", "GetReadTagMemWords_Lcom_thingmagic_TagFilter_IIIHandler")]
	public abstract short[] ReadTagMemWords (global::TM.ITagFilter p0, int p1, int p2, int p3);

	/// <summary>
	/// Cache for the reboot connector, which takes no arguments.
	/// </summary>
	static Delegate cb_reboot;
#pragma warning disable 0169
	static Delegate GetRebootHandler ()
	{
		if (cb_reboot == null)
			cb_reboot = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reboot);
		return cb_reboot;
	}

	/// <summary>
	/// Forwards Java's reboot call to the abstract Reboot on the resolved peer.
	/// </summary>
	static void n_Reboot (IntPtr jnienv, IntPtr native__this)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.Reboot ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='reboot' and count(parameter)=0]"
	[Register ("reboot", "()V", "GetRebootHandler")]
	public abstract void Reboot ();

	/// <summary>
	/// Cache for the receiveAutonomousReading connector, which takes no arguments.
	/// </summary>
	static Delegate cb_receiveAutonomousReading;
#pragma warning disable 0169
	static Delegate GetReceiveAutonomousReadingHandler ()
	{
		if (cb_receiveAutonomousReading == null)
			cb_receiveAutonomousReading = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReceiveAutonomousReading);
		return cb_receiveAutonomousReading;
	}

	/// <summary>
	/// Forwards to the abstract ReceiveAutonomousReading; what it does depends entirely on the
	/// concrete subclass.
	/// </summary>
	static void n_ReceiveAutonomousReading (IntPtr jnienv, IntPtr native__this)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.ReceiveAutonomousReading ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='receiveAutonomousReading' and count(parameter)=0]"
	[Register ("receiveAutonomousReading", "()V", "GetReceiveAutonomousReadingHandler")]
	public abstract void ReceiveAutonomousReading ();

	/// <summary>
	/// Cache for the removeReadAuthenticationListener connector, counterpart of the add connector
	/// above.
	/// </summary>
	static Delegate cb_removeReadAuthenticationListener_Lcom_thingmagic_ReadAuthenticationListener_;
#pragma warning disable 0169
	static Delegate GetRemoveReadAuthenticationListener_Lcom_thingmagic_ReadAuthenticationListener_Handler ()
	{
		if (cb_removeReadAuthenticationListener_Lcom_thingmagic_ReadAuthenticationListener_ == null)
			cb_removeReadAuthenticationListener_Lcom_thingmagic_ReadAuthenticationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveReadAuthenticationListener_Lcom_thingmagic_ReadAuthenticationListener_);
		return cb_removeReadAuthenticationListener_Lcom_thingmagic_ReadAuthenticationListener_;
	}

	/// <summary>
	/// Lets a C# override of RemoveReadAuthenticationListener receive calls made from Java.
	/// </summary>
	static void n_RemoveReadAuthenticationListener_Lcom_thingmagic_ReadAuthenticationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::TM.IReadAuthenticationListener p0 = global::Java.Lang.Object.GetObject<global::TM.IReadAuthenticationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.RemoveReadAuthenticationListener (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='removeReadAuthenticationListener' and count(parameter)=1 and parameter[1][@type='com.thingmagic.ReadAuthenticationListener']]"
	[Register ("removeReadAuthenticationListener", "(Lcom/thingmagic/ReadAuthenticationListener;)V", "GetRemoveReadAuthenticationListener_Lcom_thingmagic_ReadAuthenticationListener_Handler")]
	public virtual unsafe void RemoveReadAuthenticationListener (global::TM.IReadAuthenticationListener p0)
	{
		const string __id = "removeReadAuthenticationListener.(Lcom/thingmagic/ReadAuthenticationListener;)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// Sends the same Handle that AddReadAuthenticationListener sent for this managed listener,
		// so pairing add and remove on one object gives Java the identical reference.
		__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// Cache for the removeReadExceptionListener connector.
	/// </summary>
	static Delegate cb_removeReadExceptionListener_Lcom_thingmagic_ReadExceptionListener_;
#pragma warning disable 0169
	static Delegate GetRemoveReadExceptionListener_Lcom_thingmagic_ReadExceptionListener_Handler ()
	{
		if (cb_removeReadExceptionListener_Lcom_thingmagic_ReadExceptionListener_ == null)
			cb_removeReadExceptionListener_Lcom_thingmagic_ReadExceptionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveReadExceptionListener_Lcom_thingmagic_ReadExceptionListener_);
		return cb_removeReadExceptionListener_Lcom_thingmagic_ReadExceptionListener_;
	}

	static void n_RemoveReadExceptionListener_Lcom_thingmagic_ReadExceptionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		// Resolves the reader and the listener from borrowed handles, then calls the virtual
		// remove method.
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::TM.IReadExceptionListener p0 = global::Java.Lang.Object.GetObject<global::TM.IReadExceptionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.RemoveReadExceptionListener (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='removeReadExceptionListener' and count(parameter)=1 and parameter[1][@type='com.thingmagic.ReadExceptionListener']]"
	[Register ("removeReadExceptionListener", "(Lcom/thingmagic/ReadExceptionListener;)V", "GetRemoveReadExceptionListener_Lcom_thingmagic_ReadExceptionListener_Handler")]
	public virtual unsafe void RemoveReadExceptionListener (global::TM.IReadExceptionListener p0)
	{
		const string __id = "removeReadExceptionListener.(Lcom/thingmagic/ReadExceptionListener;)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// Null becomes a Java null, which the Java removeReadExceptionListener receives as is.
		__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// Cache for the removeReadListener connector.
	/// </summary>
	static Delegate cb_removeReadListener_Lcom_thingmagic_ReadListener_;
#pragma warning disable 0169
	static Delegate GetRemoveReadListener_Lcom_thingmagic_ReadListener_Handler ()
	{
		if (cb_removeReadListener_Lcom_thingmagic_ReadListener_ == null)
			cb_removeReadListener_Lcom_thingmagic_ReadListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveReadListener_Lcom_thingmagic_ReadListener_);
		return cb_removeReadListener_Lcom_thingmagic_ReadListener_;
	}

	static void n_RemoveReadListener_Lcom_thingmagic_ReadListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		// Marshaling mirrors n_AddReadListener, so add and remove calls from Java reach the C#
		// side in the same way.
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::TM.IReadListener p0 = global::Java.Lang.Object.GetObject<global::TM.IReadListener> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.RemoveReadListener (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='removeReadListener' and count(parameter)=1 and parameter[1][@type='com.thingmagic.ReadListener']]"
	[Register ("removeReadListener", "(Lcom/thingmagic/ReadListener;)V", "GetRemoveReadListener_Lcom_thingmagic_ReadListener_Handler")]
	public virtual unsafe void RemoveReadListener (global::TM.IReadListener p0)
	{
		const string __id = "removeReadListener.(Lcom/thingmagic/ReadListener;)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// The listener is cast to Java.Lang.Object for its handle, so the cast fails here too for
		// objects that do not derive from it.
		__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// RemoveStatsListener is abstract, so this connector is how Java reaches its concrete
	/// implementation.
	/// </summary>
	static Delegate cb_removeStatsListener_Lcom_thingmagic_StatsListener_;
#pragma warning disable 0169
	static Delegate GetRemoveStatsListener_Lcom_thingmagic_StatsListener_Handler ()
	{
		if (cb_removeStatsListener_Lcom_thingmagic_StatsListener_ == null)
			cb_removeStatsListener_Lcom_thingmagic_StatsListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveStatsListener_Lcom_thingmagic_StatsListener_);
		return cb_removeStatsListener_Lcom_thingmagic_StatsListener_;
	}

	static void n_RemoveStatsListener_Lcom_thingmagic_StatsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		// Forwards Java's removeStatsListener to the subclass.
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::TM.IStatsListener p0 = global::Java.Lang.Object.GetObject<global::TM.IStatsListener> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.RemoveStatsListener (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='removeStatsListener' and count(parameter)=1 and parameter[1][@type='com.thingmagic.StatsListener']]"
	[Register ("removeStatsListener", "(Lcom/thingmagic/StatsListener;)V", "GetRemoveStatsListener_Lcom_thingmagic_StatsListener_Handler")]
	public abstract void RemoveStatsListener (global::TM.IStatsListener p0);

	/// <summary>
	/// Cache for the removeStatusListener connector, which serves the abstract
	/// RemoveStatusListener.
	/// </summary>
	static Delegate cb_removeStatusListener_Lcom_thingmagic_StatusListener_;
#pragma warning disable 0169
	static Delegate GetRemoveStatusListener_Lcom_thingmagic_StatusListener_Handler ()
	{
		if (cb_removeStatusListener_Lcom_thingmagic_StatusListener_ == null)
			cb_removeStatusListener_Lcom_thingmagic_StatusListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveStatusListener_Lcom_thingmagic_StatusListener_);
		return cb_removeStatusListener_Lcom_thingmagic_StatusListener_;
	}

	static void n_RemoveStatusListener_Lcom_thingmagic_StatusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		// Same borrowed-handle marshaling as the other listener callbacks.
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::TM.IStatusListener p0 = global::Java.Lang.Object.GetObject<global::TM.IStatusListener> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.RemoveStatusListener (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='removeStatusListener' and count(parameter)=1 and parameter[1][@type='com.thingmagic.StatusListener']]"
	[Register ("removeStatusListener", "(Lcom/thingmagic/StatusListener;)V", "GetRemoveStatusListener_Lcom_thingmagic_StatusListener_Handler")]
	public abstract void RemoveStatusListener (global::TM.IStatusListener p0);

	/// <summary>
	/// Cache for the removeTransportListener connector, which serves the abstract
	/// RemoveTransportListener.
	/// </summary>
	static Delegate cb_removeTransportListener_Lcom_thingmagic_TransportListener_;
#pragma warning disable 0169
	static Delegate GetRemoveTransportListener_Lcom_thingmagic_TransportListener_Handler ()
	{
		if (cb_removeTransportListener_Lcom_thingmagic_TransportListener_ == null)
			cb_removeTransportListener_Lcom_thingmagic_TransportListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveTransportListener_Lcom_thingmagic_TransportListener_);
		return cb_removeTransportListener_Lcom_thingmagic_TransportListener_;
	}

	static void n_RemoveTransportListener_Lcom_thingmagic_TransportListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		// Wraps the transport listener before calling the abstract remove.
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::TM.ITransportListener p0 = global::Java.Lang.Object.GetObject<global::TM.ITransportListener> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.RemoveTransportListener (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='removeTransportListener' and count(parameter)=1 and parameter[1][@type='com.thingmagic.TransportListener']]"
	[Register ("removeTransportListener", "(Lcom/thingmagic/TransportListener;)V", "GetRemoveTransportListener_Lcom_thingmagic_TransportListener_Handler")]
	public abstract void RemoveTransportListener (global::TM.ITransportListener p0);

	/// <summary>
	/// Cache for the saveConfig connector, which takes one string.
	/// </summary>
	static Delegate cb_saveConfig_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSaveConfig_Ljava_lang_String_Handler ()
	{
		if (cb_saveConfig_Ljava_lang_String_ == null)
			cb_saveConfig_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SaveConfig_Ljava_lang_String_);
		return cb_saveConfig_Ljava_lang_String_;
	}

	/// <summary>
	/// Copies the Java string argument into managed text and calls the virtual SaveConfig.
	/// </summary>
	static void n_SaveConfig_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.SaveConfig (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='saveConfig' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("saveConfig", "(Ljava/lang/String;)V", "GetSaveConfig_Ljava_lang_String_Handler")]
	public virtual unsafe void SaveConfig (string p0)
	{
		const string __id = "saveConfig.(Ljava/lang/String;)V";
		// Local string reference for p0, freed in finally so repeated calls do not use up JNI
		// local reference slots.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Z is the JNI code for boolean, so the delegate takes a C# bool directly.
	/// </summary>
	static Delegate cb_setReaderType_Z;
#pragma warning disable 0169
	static Delegate GetSetReaderType_ZHandler ()
	{
		if (cb_setReaderType_Z == null)
			cb_setReaderType_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetReaderType_Z);
		return cb_setReaderType_Z;
	}

	/// <summary>
	/// The boolean crosses as a primitive, so there is no wrapper and no ownership to handle.
	/// </summary>
	static void n_SetReaderType_Z (IntPtr jnienv, IntPtr native__this, bool p0)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.SetReaderType (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='setReaderType' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[Register ("setReaderType", "(Z)V", "GetSetReaderType_ZHandler")]
	protected virtual unsafe void SetReaderType (bool p0)
	{
		const string __id = "setReaderType.(Z)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// Booleans fit in a JniArgumentValue slot with no conversion step.
		__args [0] = new JniArgumentValue (p0);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='setSerialTransport' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.thingmagic.ReaderFactory']]"
	[Register ("setSerialTransport", "(Ljava/lang/String;Lcom/thingmagic/ReaderFactory;)V", "")]
	public static unsafe void SetSerialTransport (string p0, global::TM.IReaderFactory p1)
	{
		// A static Java method, so there is no connector. The string gets a local reference that
		// is freed in finally, and the factory's handle is passed as is, or zero for null.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Static void call on the class held in _members; no instance is involved.
			_members.StaticMethods.InvokeVoidMethod ("setSerialTransport.(Ljava/lang/String;Lcom/thingmagic/ReaderFactory;)V", __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Cache for the startReading connector, used to reach the abstract StartReading.
	/// </summary>
	static Delegate cb_startReading;
#pragma warning disable 0169
	static Delegate GetStartReadingHandler ()
	{
		if (cb_startReading == null)
			cb_startReading = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartReading);
		return cb_startReading;
	}

	/// <summary>
	/// Runs the subclass's StartReading when Java calls startReading on an instance backed by C#.
	/// </summary>
	static void n_StartReading (IntPtr jnienv, IntPtr native__this)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.StartReading ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='startReading' and count(parameter)=0]"
	[Register ("startReading", "()V", "GetStartReadingHandler")]
	public abstract void StartReading ();

	/// <summary>
	/// Cache for startReadingGivenRead, whose one boolean parameter crosses JNI as a primitive.
	/// </summary>
	static Delegate cb_startReadingGivenRead_Z;
#pragma warning disable 0169
	static Delegate GetStartReadingGivenRead_ZHandler ()
	{
		if (cb_startReadingGivenRead_Z == null)
			cb_startReadingGivenRead_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_StartReadingGivenRead_Z);
		return cb_startReadingGivenRead_Z;
	}

	/// <summary>
	/// Forwards the boolean unchanged to the protected virtual StartReadingGivenRead.
	/// </summary>
	static void n_StartReadingGivenRead_Z (IntPtr jnienv, IntPtr native__this, bool p0)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.StartReadingGivenRead (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='startReadingGivenRead' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[Register ("startReadingGivenRead", "(Z)V", "GetStartReadingGivenRead_ZHandler")]
	protected virtual unsafe void StartReadingGivenRead (bool p0)
	{
		const string __id = "startReadingGivenRead.(Z)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// Single boolean slot for the (Z)V signature.
		__args [0] = new JniArgumentValue (p0);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// The delegate returns bool because stopReading's JNI signature ends in Z.
	/// </summary>
	static Delegate cb_stopReading;
#pragma warning disable 0169
	static Delegate GetStopReadingHandler ()
	{
		if (cb_stopReading == null)
			cb_stopReading = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StopReading);
		return cb_stopReading;
	}

	/// <summary>
	/// Returns the C# result to Java as a primitive boolean; no handle is created.
	/// </summary>
	static bool n_StopReading (IntPtr jnienv, IntPtr native__this)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.StopReading ();
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='stopReading' and count(parameter)=0]"
	[Register ("stopReading", "()Z", "GetStopReadingHandler")]
	public abstract bool StopReading ();

	/// <summary>
	/// Cache for the stopReadingGivenRead connector, which takes no arguments.
	/// </summary>
	static Delegate cb_stopReadingGivenRead;
#pragma warning disable 0169
	static Delegate GetStopReadingGivenReadHandler ()
	{
		if (cb_stopReadingGivenRead == null)
			cb_stopReadingGivenRead = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopReadingGivenRead);
		return cb_stopReadingGivenRead;
	}

	/// <summary>
	/// Forwards to the protected virtual StopReadingGivenRead.
	/// </summary>
	static void n_StopReadingGivenRead (IntPtr jnienv, IntPtr native__this)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.StopReadingGivenRead ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='stopReadingGivenRead' and count(parameter)=0]"
	[Register ("stopReadingGivenRead", "()V", "GetStopReadingGivenReadHandler")]
	protected virtual unsafe void StopReadingGivenRead ()
	{
		const string __id = "stopReadingGivenRead.()V";
		// No arguments, so the argument pointer is null.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Cache for the writeTag connector, which takes a filter and tag data.
	/// </summary>
	static Delegate cb_writeTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagData_;
#pragma warning disable 0169
	static Delegate GetWriteTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagData_Handler ()
	{
		if (cb_writeTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagData_ == null)
			cb_writeTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagData_);
		return cb_writeTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagData_;
	}

	/// <summary>
	/// Wraps the filter and the tag data from borrowed handles, then calls the abstract WriteTag.
	/// </summary>
	static void n_WriteTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::TM.ITagFilter p0 = global::Java.Lang.Object.GetObject<global::TM.ITagFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::TM.TagData p1 = global::Java.Lang.Object.GetObject<global::TM.TagData> (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.WriteTag (p0, p1);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='writeTag' and count(parameter)=2 and parameter[1][@type='com.thingmagic.TagFilter'] and parameter[2][@type='com.thingmagic.TagData']]"
	[Register ("writeTag", "(Lcom/thingmagic/TagFilter;Lcom/thingmagic/TagData;)V", "GetWriteTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagData_Handler")]
	public abstract void WriteTag (global::TM.ITagFilter p0, global::TM.TagData p1);

	/// <summary>
	/// Cache for writeTagMemBytes: a filter, two ints and a byte array, as the IIarrayB suffix
	/// records.
	/// </summary>
	static Delegate cb_writeTagMemBytes_Lcom_thingmagic_TagFilter_IIarrayB;
#pragma warning disable 0169
	static Delegate GetWriteTagMemBytes_Lcom_thingmagic_TagFilter_IIarrayBHandler ()
	{
		if (cb_writeTagMemBytes_Lcom_thingmagic_TagFilter_IIarrayB == null)
			cb_writeTagMemBytes_Lcom_thingmagic_TagFilter_IIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_WriteTagMemBytes_Lcom_thingmagic_TagFilter_IIarrayB);
		return cb_writeTagMemBytes_Lcom_thingmagic_TagFilter_IIarrayB;
	}

	static void n_WriteTagMemBytes_Lcom_thingmagic_TagFilter_IIarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::TM.ITagFilter p0 = global::Java.Lang.Object.GetObject<global::TM.ITagFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
		// Copies the Java byte[] into a managed array for the implementation.
		byte[] p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.WriteTagMemBytes (p0, p1, p2, p3);
		// Writes the managed bytes back into the Java array after the call, so changes made by the
		// implementation reach the Java caller; this is skipped when the array is null.
		if (p3 != null)
			JNIEnv.CopyArray (p3, native_p3);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='writeTagMemBytes' and count(parameter)=4 and parameter[1][@type='com.thingmagic.TagFilter'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]']]"
	[Register ("writeTagMemBytes", "(Lcom/thingmagic/TagFilter;II[B)V", "GetWriteTagMemBytes_Lcom_thingmagic_TagFilter_IIarrayBHandler")]
	public abstract void WriteTagMemBytes (global::TM.ITagFilter p0, int p1, int p2, byte[] p3);

	/// <summary>
	/// Cache for writeTagMemWords, the short-array form of writeTagMemBytes.
	/// </summary>
	static Delegate cb_writeTagMemWords_Lcom_thingmagic_TagFilter_IIarrayS;
#pragma warning disable 0169
	static Delegate GetWriteTagMemWords_Lcom_thingmagic_TagFilter_IIarraySHandler ()
	{
		if (cb_writeTagMemWords_Lcom_thingmagic_TagFilter_IIarrayS == null)
			cb_writeTagMemWords_Lcom_thingmagic_TagFilter_IIarrayS = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_WriteTagMemWords_Lcom_thingmagic_TagFilter_IIarrayS);
		return cb_writeTagMemWords_Lcom_thingmagic_TagFilter_IIarrayS;
	}

	static void n_WriteTagMemWords_Lcom_thingmagic_TagFilter_IIarrayS (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
	{
		global::TM.Reader __this = global::Java.Lang.Object.GetObject<global::TM.Reader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::TM.ITagFilter p0 = global::Java.Lang.Object.GetObject<global::TM.ITagFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
		// The words arrive as a managed short[] built from the Java array.
		short[] p3 = (short[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (short));
		__this.WriteTagMemWords (p0, p1, p2, p3);
		// Copy-back of the short array, as for the byte variant; a null array is skipped.
		if (p3 != null)
			JNIEnv.CopyArray (p3, native_p3);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/method[@name='writeTagMemWords' and count(parameter)=4 and parameter[1][@type='com.thingmagic.TagFilter'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='short[]']]"
	[Register ("writeTagMemWords", "(Lcom/thingmagic/TagFilter;II[S)V", "GetWriteTagMemWords_Lcom_thingmagic_TagFilter_IIarraySHandler")]
	public abstract void WriteTagMemWords (global::TM.ITagFilter p0, int p1, int p2, short[] p3);
	/// <summary>
	/// Weak handle on the implementor created for the ReadAuthentication event. EventHelper reads
	/// and replaces it through ref, and because it is weak, this field alone does not keep the
	/// implementor alive.
	/// </summary>
	WeakReference weak_implementor_AddReadAuthenticationListener;

	/// <summary>
	/// C# event over the read-authentication listener methods, so callers can subscribe with +=
	/// instead of passing listener objects.
	/// </summary>
	public event EventHandler<global::TM.ReadAuthenticationEventArgs> ReadAuthentication {
		add {
			// On add: if no live implementor is held, EventHelper creates one with the factory
			// below, stores it in the weak field and registers it with Java through
			// AddReadAuthenticationListener, then appends the handler to its Handler. Later
			// subscriptions reuse that implementor, so Java sees one listener however many C#
			// handlers are attached.
			global::Java.Interop.EventHelper.AddEventHandler<global::TM.IReadAuthenticationListener, global::TM.IReadAuthenticationListenerImplementor> (
					ref weak_implementor_AddReadAuthenticationListener,
					__CreateIReadAuthenticationListenerImplementor,
					AddReadAuthenticationListener,
					__h => __h.Handler += value);
		}
		remove {
			// On remove: the handler is taken off Handler. When __IsEmpty reports that no handlers
			// remain, the implementor is unregistered with RemoveReadAuthenticationListener and
			// the weak field is cleared, so the next add starts a new registration.
			global::Java.Interop.EventHelper.RemoveEventHandler<global::TM.IReadAuthenticationListener, global::TM.IReadAuthenticationListenerImplementor> (
					ref weak_implementor_AddReadAuthenticationListener,
					global::TM.IReadAuthenticationListenerImplementor.__IsEmpty,
					v => RemoveReadAuthenticationListener (v),
					__h => __h.Handler -= value);
		}
	}

	/// <summary>
	/// Factory given to EventHelper. The implementor receives this reader, which ties the events it
	/// raises back to this instance.
	/// </summary>
	global::TM.IReadAuthenticationListenerImplementor __CreateIReadAuthenticationListenerImplementor ()
	{
		return new global::TM.IReadAuthenticationListenerImplementor (this);
	}
	/// <summary>
	/// Weak holder of the implementor behind the ReadException event.
	/// </summary>
	WeakReference weak_implementor_AddReadExceptionListener;

	public event EventHandler<global::TM.ReadExceptionEventArgs> ReadException {
		add {
			// First subscriber creates and registers the implementor, and later subscribers only
			// add to its Handler.
			global::Java.Interop.EventHelper.AddEventHandler<global::TM.IReadExceptionListener, global::TM.IReadExceptionListenerImplementor> (
					ref weak_implementor_AddReadExceptionListener,
					__CreateIReadExceptionListenerImplementor,
					AddReadExceptionListener,
					__h => __h.Handler += value);
		}
		remove {
			// The implementor is unregistered from Java only after its last handler is removed.
			global::Java.Interop.EventHelper.RemoveEventHandler<global::TM.IReadExceptionListener, global::TM.IReadExceptionListenerImplementor> (
					ref weak_implementor_AddReadExceptionListener,
					global::TM.IReadExceptionListenerImplementor.__IsEmpty,
					v => RemoveReadExceptionListener (v),
					__h => __h.Handler -= value);
		}
	}

	global::TM.IReadExceptionListenerImplementor __CreateIReadExceptionListenerImplementor ()
	{
		return new global::TM.IReadExceptionListenerImplementor (this);
	}
	/// <summary>
	/// Weak holder of the implementor behind the ReadEvent event.
	/// </summary>
	WeakReference weak_implementor_AddReadListener;

	public event EventHandler<global::TM.ReadEventArgs> ReadEvent {
		add {
			// Registers through AddReadListener on the first subscription only; further handlers
			// attach to the existing implementor.
			global::Java.Interop.EventHelper.AddEventHandler<global::TM.IReadListener, global::TM.IReadListenerImplementor> (
					ref weak_implementor_AddReadListener,
					__CreateIReadListenerImplementor,
					AddReadListener,
					__h => __h.Handler += value);
		}
		remove {
			// Unregisters through RemoveReadListener once no handlers remain.
			global::Java.Interop.EventHelper.RemoveEventHandler<global::TM.IReadListener, global::TM.IReadListenerImplementor> (
					ref weak_implementor_AddReadListener,
					global::TM.IReadListenerImplementor.__IsEmpty,
					v => RemoveReadListener (v),
					__h => __h.Handler -= value);
		}
	}

	global::TM.IReadListenerImplementor __CreateIReadListenerImplementor ()
	{
		return new global::TM.IReadListenerImplementor (this);
	}
	/// <summary>
	/// Weak holder of the implementor behind the Stats event.
	/// </summary>
	WeakReference weak_implementor_AddStatsListener;

	public event EventHandler<global::TM.StatsEventArgs> Stats {
		add {
			// Stats, Status and Transport register through abstract Add methods, so whether a
			// subscription reaches Java depends on how the concrete subclass implements
			// AddStatsListener and its siblings.
			global::Java.Interop.EventHelper.AddEventHandler<global::TM.IStatsListener, global::TM.IStatsListenerImplementor> (
					ref weak_implementor_AddStatsListener,
					__CreateIStatsListenerImplementor,
					AddStatsListener,
					__h => __h.Handler += value);
		}
		remove {
			// Removal goes through the abstract RemoveStatsListener after the last handler is
			// gone.
			global::Java.Interop.EventHelper.RemoveEventHandler<global::TM.IStatsListener, global::TM.IStatsListenerImplementor> (
					ref weak_implementor_AddStatsListener,
					global::TM.IStatsListenerImplementor.__IsEmpty,
					v => RemoveStatsListener (v),
					__h => __h.Handler -= value);
		}
	}

	global::TM.IStatsListenerImplementor __CreateIStatsListenerImplementor ()
	{
		return new global::TM.IStatsListenerImplementor (this);
	}
	/// <summary>
	/// Weak holder of the implementor behind the Status event.
	/// </summary>
	WeakReference weak_implementor_AddStatusListener;

	public event EventHandler<global::TM.StatusEventArgs> Status {
		add {
			// Same create-once, register-once flow, here through AddStatusListener.
			global::Java.Interop.EventHelper.AddEventHandler<global::TM.IStatusListener, global::TM.IStatusListenerImplementor> (
					ref weak_implementor_AddStatusListener,
					__CreateIStatusListenerImplementor,
					AddStatusListener,
					__h => __h.Handler += value);
		}
		remove {
			global::Java.Interop.EventHelper.RemoveEventHandler<global::TM.IStatusListener, global::TM.IStatusListenerImplementor> (
					ref weak_implementor_AddStatusListener,
					global::TM.IStatusListenerImplementor.__IsEmpty,
					v => RemoveStatusListener (v),
					__h => __h.Handler -= value);
		}
	}

	global::TM.IStatusListenerImplementor __CreateIStatusListenerImplementor ()
	{
		return new global::TM.IStatusListenerImplementor (this);
	}
	/// <summary>
	/// Weak holder of the implementor behind the Transport event.
	/// </summary>
	WeakReference weak_implementor_AddTransportListener;

	public event EventHandler<global::TM.TransportEventArgs> Transport {
		add {
			// Creates the transport implementor on the first subscription and registers it through
			// the abstract AddTransportListener.
			global::Java.Interop.EventHelper.AddEventHandler<global::TM.ITransportListener, global::TM.ITransportListenerImplementor> (
					ref weak_implementor_AddTransportListener,
					__CreateITransportListenerImplementor,
					AddTransportListener,
					__h => __h.Handler += value);
		}
		remove {
			global::Java.Interop.EventHelper.RemoveEventHandler<global::TM.ITransportListener, global::TM.ITransportListenerImplementor> (
					ref weak_implementor_AddTransportListener,
					global::TM.ITransportListenerImplementor.__IsEmpty,
					v => RemoveTransportListener (v),
					__h => __h.Handler -= value);
		}
	}

	global::TM.ITransportListenerImplementor __CreateITransportListenerImplementor ()
	{
		return new global::TM.ITransportListenerImplementor (this);
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/field[@name='readAuthenticationListener']"
	[Register ("readAuthenticationListener")]
	protected global::System.Collections.IList ReadAuthenticationListener {
		// Each read fetches the Java field anew and wraps the java.util.List it holds in a
		// JavaList that adopts the local reference. Changes made through the returned IList act on
		// the Java list itself.
		get {
			return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("readAuthenticationListener.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			// ToLocalJniHandle gives a local reference to a Java list for the assigned IList. The
			// Java field keeps the object, so the local reference is deleted in finally.
			IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("readAuthenticationListener.Ljava/util/List;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/field[@name='readExceptionListeners']"
	[Register ("readExceptionListeners")]
	protected global::System.Collections.IList ReadExceptionListeners {
		get {
			// Protected accessor over the Java field readExceptionListeners; every read asks Java
			// again rather than keeping a managed copy.
			return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("readExceptionListeners.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			// Converts the assigned list to a Java list reference, stores it in the field, and
			// frees the local reference even if the store throws.
			IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("readExceptionListeners.Ljava/util/List;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/field[@name='readListeners']"
	[Register ("readListeners")]
	protected global::System.Collections.IList ReadListeners {
		get {
			// Reads the Java readListeners field and wraps the result; a subclass can inspect or
			// edit the registered read listeners through it.
			return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("readListeners.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("readListeners.Ljava/util/List;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/field[@name='simpleTransportListener']"
	[Register ("simpleTransportListener")]
	public static global::TM.ITransportListener SimpleTransportListener {
		get {
			 // A static field, so no instance is passed. Each read returns a wrapper for whatever
			 // object the field holds at that moment.
			 return global::Java.Lang.Object.GetObject<global::TM.ITransportListener> (_members.StaticFields.GetObjectValue ("simpleTransportListener.Lcom/thingmagic/TransportListener;").Handle, JniHandleOwnership.TransferLocalRef); 
		}
		set {
			// Converts the assigned listener to a local reference, or zero for null, which Java
			// stores in the static field before the local reference is deleted.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				 _members.StaticFields.SetValue ("simpleTransportListener.Lcom/thingmagic/TransportListener;", new JniObjectReference (native_value)); 
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/field[@name='statsListeners']"
	[Register ("statsListeners")]
	protected global::System.Collections.IList StatsListeners {
		get {
			// Wraps the Java statsListeners field. Because each read is a fresh JNI call, holding
			// on to the returned IList is cheaper than reading the property in a loop.
			return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("statsListeners.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("statsListeners.Ljava/util/List;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader']/field[@name='statusListeners']"
	[Register ("statusListeners")]
	protected global::System.Collections.IList StatusListeners {
		get {
			// Same field-backed list access for statusListeners.
			return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("statusListeners.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("statusListeners.Ljava/util/List;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Wrapper for a nested Java class that implements Runnable. It has only a protected handle
	/// constructor, so C# code receives instances from Java rather than creating them.
	/// </summary>
	[Register ("com/thingmagic/Reader$BackgroundNotifier", DoNotGenerateAcw=true)]
	public class BackgroundNotifier : global::Java.Lang.Object, global::Java.Lang.IRunnable {
		/// <summary>
		/// Cache for the run connector, which lets a C# subclass override Run.
		/// </summary>
		static Delegate cb_run;
		/// <summary>
		/// new hides Reader.class_ref, so this nested type reports its own Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BackgroundNotifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		/// <summary>
		/// Entry for Java's call to run on an instance backed by a C# subclass.
		/// </summary>
		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			global::TM.Reader.BackgroundNotifier __this = global::Java.Lang.Object.GetObject<global::TM.Reader.BackgroundNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader.BackgroundNotifier']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			const string __id = "run.()V";
			// run takes no arguments and returns nothing; the Java body runs on the calling
			// thread, not on a new one.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		/// <summary>
		/// Declared after its users, which is fine: static initialization runs before any of them
		/// can use it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/thingmagic/Reader$BackgroundNotifier", typeof (BackgroundNotifier));

	}

	/// <summary>
	/// Another nested Runnable wrapper, built the same way as BackgroundNotifier, with its own peer
	/// table.
	/// </summary>
	[Register ("com/thingmagic/Reader$BackgroundReader", DoNotGenerateAcw=true)]
	public class BackgroundReader : global::Java.Lang.Object, global::Java.Lang.IRunnable {
		static Delegate cb_run;
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BackgroundReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the BackgroundReader peer and calls its Run.
			global::TM.Reader.BackgroundReader __this = global::Java.Lang.Object.GetObject<global::TM.Reader.BackgroundReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader.BackgroundReader']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			const string __id = "run.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		/// <summary>
		/// Peer table for the BackgroundReader Java class, separate from Reader's table.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/thingmagic/Reader$BackgroundReader", typeof (BackgroundReader));

	}

	/// <summary>
	/// Nested Runnable wrapper that also exposes the Java enabled field.
	/// </summary>
	[Register ("com/thingmagic/Reader$ContinuousReader", DoNotGenerateAcw=true)]
	public class ContinuousReader : global::Java.Lang.Object, global::Java.Lang.IRunnable {
		static Delegate cb_run;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader.ContinuousReader']/field[@name='enabled']"
		[Register ("enabled")]
		public bool Enabled {
			get {
				// Reads the Java boolean field directly on each access. There is no managed copy,
				// so the result is whatever the Java field holds at the time of the call.
				return _members.InstanceFields.GetBooleanValue ("enabled.Z", this);
			}
			set {
				// Writes straight into the Java field, so the Java object sees the change on its
				// next read of enabled.
				_members.InstanceFields.SetValue ("enabled.Z", this, value);
			}
		}

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ContinuousReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the ContinuousReader peer and calls its Run.
			global::TM.Reader.ContinuousReader __this = global::Java.Lang.Object.GetObject<global::TM.Reader.ContinuousReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader.ContinuousReader']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			const string __id = "run.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		internal static readonly global::Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/thingmagic/Reader$ContinuousReader", typeof (ContinuousReader));

	}

	/// <summary>
	/// Nested Runnable wrapper built the same way as the other runnables, with no extra members.
	/// </summary>
	[Register ("com/thingmagic/Reader$ExceptionNotifier", DoNotGenerateAcw=true)]
	public class ExceptionNotifier : global::Java.Lang.Object, global::Java.Lang.IRunnable {
		static Delegate cb_run;
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ExceptionNotifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the ExceptionNotifier peer and calls its Run.
			global::TM.Reader.ExceptionNotifier __this = global::Java.Lang.Object.GetObject<global::TM.Reader.ExceptionNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader.ExceptionNotifier']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			const string __id = "run.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		internal static readonly global::Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/thingmagic/Reader$ExceptionNotifier", typeof (ExceptionNotifier));

	}

	/// <summary>
	/// Managed view of a Java pin object. Its three public fields are read and written through JNI
	/// on every access, with nothing cached on the C# side.
	/// </summary>
	[Register ("com/thingmagic/Reader$GpioPin", DoNotGenerateAcw=true)]
	public class GpioPin : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader.GpioPin']/field[@name='high']"
		[Register ("high")]
		public bool High {
			get {
				// Boolean field high of the Java pin.
				return _members.InstanceFields.GetBooleanValue ("high.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("high.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader.GpioPin']/field[@name='id']"
		[Register ("id")]
		public int Id {
			get {
				// Key id.I: the int field named id.
				return _members.InstanceFields.GetInt32Value ("id.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("id.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader.GpioPin']/field[@name='output']"
		[Register ("output")]
		public bool Output {
			get {
				// Boolean field output, read through the same field-ID cache as the others.
				return _members.InstanceFields.GetBooleanValue ("output.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("output.Z", this, value);
			}
		}

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected GpioPin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader.GpioPin']/constructor[@name='Reader.GpioPin' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(IZ)V", "")]
		public unsafe GpioPin (int p0, bool p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handles the case where the object is already bound to a Java object, as when Java
			// creates an instance of a managed subclass and the runtime activates its C# peer.
			// Returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// StartCreateInstance allocates the Java object for the runtime type, which may be a
			// managed subclass. SetHandle binds it to this wrapper before FinishCreateInstance
			// runs the Java (int, boolean) constructor, so the new peer can already be found if
			// that constructor calls back into managed code.
			var __r = _members.InstanceMethods.StartCreateInstance ("(IZ)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(IZ)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader.GpioPin']/constructor[@name='Reader.GpioPin' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(IZZ)V", "")]
		public unsafe GpioPin (int p0, bool p1, bool p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard for the three-argument constructor.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			// Three-argument form (IZZ): an int and two booleans, with the same create, bind and
			// finish order.
			var __r = _members.InstanceMethods.StartCreateInstance ("(IZZ)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(IZZ)V", this, __args);
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/thingmagic/Reader$GpioPin", typeof (GpioPin));

	}

	/// <summary>
	/// Concrete class the runtime can instantiate when a Java ReadOnlyAction must appear in C#,
	/// since the managed ReadOnlyAction is abstract.
	/// </summary>
	[Register ("com/thingmagic/Reader$ReadOnlyAction", DoNotGenerateAcw=true)]
	internal class ReadOnlyActionInvoker : global::TM.Reader.ReadOnlyAction {

		/// <summary>
		/// Public handle constructor that passes straight to ReadOnlyAction's protected one.
		/// </summary>
		public ReadOnlyActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Plain JniPeerMembers for the same Java class, separate from ReadOnlyAction's table, so
		/// its ManagedPeerType is this class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/thingmagic/Reader$ReadOnlyAction", typeof (ReadOnlyActionInvoker));
	}

	/// <summary>
	/// Abstract wrapper of a Java class that implements the SettingAction interface. Get and Set
	/// are virtual and forward to Java unless a subclass overrides them.
	/// </summary>
	[global::Android.Runtime.Register ("com/thingmagic/Reader$ReadOnlyAction", DoNotGenerateAcw=true)]
	public abstract class ReadOnlyAction : global::Java.Lang.Object, global::TM.Reader.ISettingAction {
		/// <summary>
		/// Cache for the get connector, which lets a C# subclass's Get be called from Java.
		/// </summary>
		static Delegate cb_get_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGet_Ljava_lang_Object_Handler ()
		{
			if (cb_get_Ljava_lang_Object_ == null)
				cb_get_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Ljava_lang_Object_);
			return cb_get_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps the argument as a plain Java.Lang.Object, calls Get, and returns its result as a
		/// fresh local reference, or zero for null.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TM.Reader.ReadOnlyAction __this = global::Java.Lang.Object.GetObject<global::TM.Reader.ReadOnlyAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader.ReadOnlyAction']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("get", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetGet_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Java.Lang.Object Get (global::Java.Lang.Object p0)
		{
			const string __id = "get.(Ljava/lang/Object;)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The argument's own handle, or zero for null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Adopts the returned local reference. The result is typed only as Java.Lang.Object.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for the set connector.
		/// </summary>
		static Delegate cb_set_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSet_Ljava_lang_Object_Handler ()
		{
			if (cb_set_Ljava_lang_Object_ == null)
				cb_set_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_Ljava_lang_Object_);
			return cb_set_Ljava_lang_Object_;
		}

		/// <summary>
		/// Same marshaling as n_Get_Ljava_lang_Object_, routed to Set.
		/// </summary>
		static IntPtr n_Set_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TM.Reader.ReadOnlyAction __this = global::Java.Lang.Object.GetObject<global::TM.Reader.ReadOnlyAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Set (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader.ReadOnlyAction']/method[@name='set' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("set", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetSet_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Java.Lang.Object Set (global::Java.Lang.Object p0)
		{
			const string __id = "set.(Ljava/lang/Object;)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Set also returns an object, so its result comes back as a local reference that
			// GetObject adopts.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected handle constructor, used by subclasses and by ReadOnlyActionInvoker.
		/// </summary>
		protected ReadOnlyAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/thingmagic/Reader$ReadOnlyAction", typeof (ReadOnlyAction));

	}

	/// <summary>
	/// Wrapper for a Java enum. Each constant is read from its static field on access, and no
	/// managed cache of the constants is kept.
	/// </summary>
	[Register ("com/thingmagic/Reader$Region", DoNotGenerateAcw=true)]
	public sealed class Region : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader.Region']/field[@name='AU']"
		[Register ("AU")]
		public static global::TM.Reader.Region Au {
			get {
				// TransferLocalRef hands the field's local reference to GetObject, which reuses
				// the peer already registered for that constant if one exists.
				return global::Java.Lang.Object.GetObject<global::TM.Reader.Region> (_members.StaticFields.GetObjectValue ("AU.Lcom/thingmagic/Reader$Region;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader.Region']/field[@name='EU']"
		[Register ("EU")]
		public static global::TM.Reader.Region Eu {
			get {
				return global::Java.Lang.Object.GetObject<global::TM.Reader.Region> (_members.StaticFields.GetObjectValue ("EU.Lcom/thingmagic/Reader$Region;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader.Region']/field[@name='EU2']"
		[Register ("EU2")]
		public static global::TM.Reader.Region Eu2 {
			get {
				return global::Java.Lang.Object.GetObject<global::TM.Reader.Region> (_members.StaticFields.GetObjectValue ("EU2.Lcom/thingmagic/Reader$Region;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader.Region']/field[@name='EU3']"
		[Register ("EU3")]
		public static global::TM.Reader.Region Eu3 {
			get {
				return global::Java.Lang.Object.GetObject<global::TM.Reader.Region> (_members.StaticFields.GetObjectValue ("EU3.Lcom/thingmagic/Reader$Region;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader.Region']/field[@name='IN']"
		[Register ("IN")]
		public static global::TM.Reader.Region In {
			get {
				return global::Java.Lang.Object.GetObject<global::TM.Reader.Region> (_members.StaticFields.GetObjectValue ("IN.Lcom/thingmagic/Reader$Region;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader.Region']/field[@name='JP']"
		[Register ("JP")]
		public static global::TM.Reader.Region Jp {
			get {
				return global::Java.Lang.Object.GetObject<global::TM.Reader.Region> (_members.StaticFields.GetObjectValue ("JP.Lcom/thingmagic/Reader$Region;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader.Region']/field[@name='KR']"
		[Register ("KR")]
		public static global::TM.Reader.Region Kr {
			get {
				return global::Java.Lang.Object.GetObject<global::TM.Reader.Region> (_members.StaticFields.GetObjectValue ("KR.Lcom/thingmagic/Reader$Region;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader.Region']/field[@name='KR2']"
		[Register ("KR2")]
		public static global::TM.Reader.Region Kr2 {
			get {
				return global::Java.Lang.Object.GetObject<global::TM.Reader.Region> (_members.StaticFields.GetObjectValue ("KR2.Lcom/thingmagic/Reader$Region;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader.Region']/field[@name='MANUFACTURING']"
		[Register ("MANUFACTURING")]
		public static global::TM.Reader.Region Manufacturing {
			get {
				return global::Java.Lang.Object.GetObject<global::TM.Reader.Region> (_members.StaticFields.GetObjectValue ("MANUFACTURING.Lcom/thingmagic/Reader$Region;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader.Region']/field[@name='NA']"
		[Register ("NA")]
		public static global::TM.Reader.Region Na {
			get {
				// Read through the same static-field path as the other constants.
				return global::Java.Lang.Object.GetObject<global::TM.Reader.Region> (_members.StaticFields.GetObjectValue ("NA.Lcom/thingmagic/Reader$Region;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader.Region']/field[@name='NA2']"
		[Register ("NA2")]
		public static global::TM.Reader.Region Na2 {
			get {
				return global::Java.Lang.Object.GetObject<global::TM.Reader.Region> (_members.StaticFields.GetObjectValue ("NA2.Lcom/thingmagic/Reader$Region;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader.Region']/field[@name='NZ']"
		[Register ("NZ")]
		public static global::TM.Reader.Region Nz {
			get {
				return global::Java.Lang.Object.GetObject<global::TM.Reader.Region> (_members.StaticFields.GetObjectValue ("NZ.Lcom/thingmagic/Reader$Region;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader.Region']/field[@name='OPEN']"
		[Register ("OPEN")]
		public static global::TM.Reader.Region Open {
			get {
				return global::Java.Lang.Object.GetObject<global::TM.Reader.Region> (_members.StaticFields.GetObjectValue ("OPEN.Lcom/thingmagic/Reader$Region;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader.Region']/field[@name='PRC']"
		[Register ("PRC")]
		public static global::TM.Reader.Region Prc {
			get {
				return global::Java.Lang.Object.GetObject<global::TM.Reader.Region> (_members.StaticFields.GetObjectValue ("PRC.Lcom/thingmagic/Reader$Region;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader.Region']/field[@name='PRC2']"
		[Register ("PRC2")]
		public static global::TM.Reader.Region Prc2 {
			get {
				return global::Java.Lang.Object.GetObject<global::TM.Reader.Region> (_members.StaticFields.GetObjectValue ("PRC2.Lcom/thingmagic/Reader$Region;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader.Region']/field[@name='UNSPEC']"
		[Register ("UNSPEC")]
		public static global::TM.Reader.Region Unspec {
			get {
				return global::Java.Lang.Object.GetObject<global::TM.Reader.Region> (_members.StaticFields.GetObjectValue ("UNSPEC.Lcom/thingmagic/Reader$Region;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// internal, so code outside the assembly cannot construct a Region; instances come only
		/// from the static fields, ValueOf and Values.
		/// </summary>
		internal Region (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader.Region']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/thingmagic/Reader$Region;", "")]
		public static unsafe global::TM.Reader.Region ValueOf (string p0)
		{
			// Looks up a constant by its exact Java name through valueOf. An unknown name makes
			// Java throw IllegalArgumentException, which reaches C# as a Java exception. The
			// finally block frees the name string either way.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/thingmagic/Reader$Region;", __args);
				return global::Java.Lang.Object.GetObject<global::TM.Reader.Region> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Reader.Region']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/thingmagic/Reader$Region;", "")]
		public static unsafe global::TM.Reader.Region[] Values ()
		{
			const string __id = "values.()[Lcom/thingmagic/Reader$Region;";
			// Java returns a new array of every constant in declaration order. GetArray converts
			// it to Region[] and releases the local reference.
			return (global::TM.Reader.Region[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TM.Reader.Region));
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/thingmagic/Reader$Region", typeof (Region));

	}

	/// <summary>
	/// Wrapper for the nested Java Setting class, with no bound members beyond the peer plumbing.
	/// Only the handle constructor exists, so instances come from Java.
	/// </summary>
	[Register ("com/thingmagic/Reader$Setting", DoNotGenerateAcw=true)]
	public class Setting : global::Java.Lang.Object {
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Setting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/thingmagic/Reader$Setting", typeof (Setting));

	}

	/// <summary>
	/// Concrete class the runtime instantiates when a Java object implementing SettingAction must
	/// be exposed as ISettingAction. It calls Java through raw method IDs looked up on the object's
	/// own class.
	/// </summary>
	[Register ("com/thingmagic/Reader$SettingAction", DoNotGenerateAcw=true)]
	internal class ISettingActionInvoker : global::Java.Lang.Object, global::TM.Reader.ISettingAction {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object. It is set in the
		/// constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Gets the registered peer for the handle, or wraps it as ISettingAction.
		/// </summary>
		public static global::TM.Reader.ISettingAction GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::TM.Reader.ISettingAction> (handle, transfer);
		}

		/// <summary>
		/// Evaluated as the base constructor's argument, so a handle of the wrong class is rejected
		/// before the wrapper is built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The instance-of check is against the interface's class, so any Java class
			// implementing SettingAction passes.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.thingmagic.Reader.SettingAction"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once and zeroes the field, so a second Dispose does
		/// not delete it again. The base then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISettingActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global reference,
			// which stays valid across JNI calls and threads, and the local one is deleted at
			// once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		static Delegate cb_get_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGet_Ljava_lang_Object_Handler ()
		{
			if (cb_get_Ljava_lang_Object_ == null)
				cb_get_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Ljava_lang_Object_);
			return cb_get_Ljava_lang_Object_;
		}

		static IntPtr n_Get_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Called from Java when a C# class implements ISettingAction. The runtime resolves the
			// interface peer for native__this and dispatches to its Get.
			global::TM.Reader.ISettingAction __this = global::Java.Lang.Object.GetObject<global::TM.Reader.ISettingAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for get, looked up on the first call and kept per instance, so later calls
		/// skip the lookup.
		/// </summary>
		IntPtr id_get_Ljava_lang_Object_;
		public unsafe global::Java.Lang.Object Get (global::Java.Lang.Object p0)
		{
			if (id_get_Ljava_lang_Object_ == IntPtr.Zero)
				id_get_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/Object;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			// JValue built from the wrapper so that its Java handle is passed.
			__args [0] = new JValue (p0);
			// CallObjectMethod dispatches virtually on the Java object. The local reference it
			// returns is adopted by GetObject on the next line.
			var __rm = JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_get_Ljava_lang_Object_, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm, JniHandleOwnership.TransferLocalRef);
		}
		
		static Delegate cb_set_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSet_Ljava_lang_Object_Handler ()
		{
			if (cb_set_Ljava_lang_Object_ == null)
				cb_set_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_Ljava_lang_Object_);
			return cb_set_Ljava_lang_Object_;
		}

		static IntPtr n_Set_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Same routing for set: the interface peer is resolved, then its Set is called.
			global::TM.Reader.ISettingAction __this = global::Java.Lang.Object.GetObject<global::TM.Reader.ISettingAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Set (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the set method ID, filled on the first call to Set.
		/// </summary>
		IntPtr id_set_Ljava_lang_Object_;
		public unsafe global::Java.Lang.Object Set (global::Java.Lang.Object p0)
		{
			if (id_set_Ljava_lang_Object_ == IntPtr.Zero)
				id_set_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "set", "(Ljava/lang/Object;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual JNI call on the wrapped object with the single prepared argument.
			var __rm = JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_set_Ljava_lang_Object_, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Class handle of the SettingAction interface itself, used by Validate's instance-of
		/// check. It is distinct from the per-instance class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the wrapped object's concrete class rather than the interface's class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Peer table for the interface, with this class as the managed peer type.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/thingmagic/Reader$SettingAction", typeof (global::TM.Reader.ISettingActionInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}

	/// <summary>
	/// C# form of the nested Java SettingAction interface, with get and set methods that take and
	/// return objects. The Register attribute names ISettingActionInvoker as the type used to wrap
	/// Java instances, and each method's Register points Java's dispatch at the matching handler in
	/// that class.
	/// </summary>
	[global::Android.Runtime.Register ("com/thingmagic/Reader$SettingAction", "", "TM.Reader/ISettingActionInvoker")]
	public interface ISettingAction : IJavaObject, IDisposable {
		
		/// <summary>
		/// The connector string names the handler together with its type and assembly, so moving or
		/// renaming ISettingActionInvoker breaks Java-to-C# dispatch for implementations of this
		/// interface.
		/// </summary>
		[global::Android.Runtime.Register ("get", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetGet_Ljava_lang_Object_Handler:TM.Reader/ISettingActionInvoker, CytaVan")]
		global::Java.Lang.Object Get (global::Java.Lang.Object p0);
		
		/// <summary>
		/// Same connector form for set. A C# class implementing this interface must also derive
		/// from Java.Lang.Object to be passed to Java.
		/// </summary>
		[global::Android.Runtime.Register ("set", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetSet_Ljava_lang_Object_Handler:TM.Reader/ISettingActionInvoker, CytaVan")]
		global::Java.Lang.Object Set (global::Java.Lang.Object p0);
		
	}
}
}
