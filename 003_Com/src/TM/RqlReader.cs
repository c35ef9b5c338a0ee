/*
 * Exposes a Java reader class to C# as a managed peer. Each public method packs its arguments into
 * JNI values and calls the Java method with the same name on the wrapped object. Each static n_
 * method carries calls from Java back into a managed override. The Register attributes tie Java
 * method names and signatures to Get...Handler methods, which build each callback delegate once
 * and cache it in the matching cb_ field. Strings, arrays and streams become temporary Java local
 * references that are deleted after the call, and arrays are copied back so changes on either side
 * reach the caller. The Stats, Status and Transport events turn C# handlers into listener objects
 * registered through the Add/Remove listener methods, and the nested types wrap two Java enums and
 * a transport listener class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM
{
    /// <summary>
    /// DoNotGenerateAcw tells the build not to create a Java callable wrapper, because the Java
    /// class already exists. The class name string must match the Java class exactly, because
    /// _members resolves methods and fields against it.
    /// </summary>
    [Register("com/thingmagic/RqlReader", DoNotGenerateAcw = true)]
    public class RqlReader : Reader
    {
        /// <summary>
        /// Shared by every member of the outer class. It resolves the Java class by its JNI name
        /// and looks up members through the "name.signature" strings used below, so each of those
        /// strings must match the Java declaration character for character.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/thingmagic/RqlReader", typeof(RqlReader));

        /// <summary>
        /// One callback delegate per overridable Java method. Each field is filled lazily by its
        /// Get...Handler method on first request and reused after that; null means it has not been
        /// requested yet.
        /// </summary>
        static Delegate cb_addStatsListener_Lcom_thingmagic_StatsListener_;
        static Delegate cb_addStatusListener_Lcom_thingmagic_StatusListener_;
        static Delegate cb_addTransportListener_Lcom_thingmagic_TransportListener_;
        static Delegate cb_cmdGetParam_Ljava_lang_String_;
        static Delegate cb_cmdSetParam_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_connect;
        static Delegate cb_destroy;
        static Delegate cb_executeTagOp_Lcom_thingmagic_TagOp_Lcom_thingmagic_TagFilter_;
        static Delegate cb_firmwareLoad_Ljava_io_InputStream_;
        static Delegate cb_firmwareLoad_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_;
        static Delegate cb_gpiGet;
        static Delegate cb_gpoSet_arrayLcom_thingmagic_Reader_GpioPin_;
        static Delegate cb_killTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagAuthentication_;
        static Delegate cb_lockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_;
        static Delegate cb_read_J;
        static Delegate cb_readTagMemBytes_Lcom_thingmagic_TagFilter_III;
        static Delegate cb_readTagMemWords_Lcom_thingmagic_TagFilter_III;
        static Delegate cb_reboot;
        static Delegate cb_receiveAutonomousReading;
        static Delegate cb_removeStatsListener_Lcom_thingmagic_StatsListener_;
        static Delegate cb_removeStatusListener_Lcom_thingmagic_StatusListener_;
        static Delegate cb_removeTransportListener_Lcom_thingmagic_TransportListener_;
        static Delegate cb_startReading;
        static Delegate cb_stopReading;
        static Delegate cb_webRequest_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_;
        static Delegate cb_writeTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagData_;
        static Delegate cb_writeTagMemBytes_Lcom_thingmagic_TagFilter_IIarrayB;
        static Delegate cb_writeTagMemWords_Lcom_thingmagic_TagFilter_IIarrayS;

        /// <summary>
        /// Each field weakly holds the listener implementor created for one of the three events, so
        /// that later add and remove calls reach the same object. EventHelper creates a new
        /// implementor when the field is null or its target has been collected.
        /// </summary>
        WeakReference weak_implementor_AddStatsListener;
        WeakReference weak_implementor_AddStatusListener;
        WeakReference weak_implementor_AddTransportListener;

        /// <summary>
        /// Handle of the Java class reference held by _members. That reference is owned by
        /// _members, so callers must not delete it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object machinery this class's member table, so lookups resolve
        /// against this Java class rather than against Reader's.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this class's Java class handle and managed type.
        /// The runtime compares them with the instance's actual type to tell a plain wrapper from a
        /// managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object instead of creating one. transfer says whether this
        /// wrapper takes over the given reference and later deletes it, or must leave it with the
        /// caller.
        /// </summary>
        protected RqlReader(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The runtime finds this method through the name in the Register attribute when it binds a
        /// managed override of addStatsListener to Java. The cast to Action gives the method group
        /// the delegate type that CreateDelegate needs.
        /// </summary>
        static Delegate GetAddStatsListener_Lcom_thingmagic_StatsListener_Handler()
        {
            if (cb_addStatsListener_Lcom_thingmagic_StatsListener_ == null)
                cb_addStatsListener_Lcom_thingmagic_StatsListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddStatsListener_Lcom_thingmagic_StatsListener_);
            return cb_addStatsListener_Lcom_thingmagic_StatsListener_;
        }

        /// <summary>
        /// Entry point from Java. It turns the raw receiver and listener handles into managed
        /// wrappers without taking ownership, because those local references belong to the calling
        /// Java frame. It then dispatches to AddStatsListener, which may be an override.
        /// </summary>
        static void n_AddStatsListener_Lcom_thingmagic_StatsListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RqlReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<IStatsListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddStatsListener(p0);
        }

        /// <summary>
        /// The signature says the Java method takes one listener and returns void. Both it and the
        /// handler name must match the Java declaration and the Get...Handler method above.
        /// </summary>
        [Register("addStatsListener", "(Lcom/thingmagic/StatsListener;)V", "GetAddStatsListener_Lcom_thingmagic_StatsListener_Handler")]
        public override unsafe void AddStatsListener(IStatsListener p0)
        {
            // The argument block lives on the stack only for the duration of the call, so the
            // single listener handle needs no allocation or cleanup.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null listener is passed as a null Java reference. A non-null one must be a
            // Java.Lang.Object, or the cast throws InvalidCastException.
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            // Looks up the method by name and signature and calls it on the Java object. When this
            // instance is a managed subclass, the call is made non-virtually, so it reaches the
            // Java implementation instead of re-entering the managed override.
            _members.InstanceMethods.InvokeVirtualVoidMethod("addStatsListener.(Lcom/thingmagic/StatsListener;)V", this, __args);
        }

        /// <summary>
        /// The delegate stays in a static field so that it remains reachable for as long as Java
        /// may call through it. A collected delegate would leave Java holding a dead entry point.
        /// </summary>
        static Delegate GetAddStatusListener_Lcom_thingmagic_StatusListener_Handler()
        {
            if (cb_addStatusListener_Lcom_thingmagic_StatusListener_ == null)
                cb_addStatusListener_Lcom_thingmagic_StatusListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddStatusListener_Lcom_thingmagic_StatusListener_);
            return cb_addStatusListener_Lcom_thingmagic_StatusListener_;
        }

        /// <summary>
        /// Both handles are looked up with DoNotTransfer. Taking ownership here would delete
        /// references that the Java caller still owns.
        /// </summary>
        static void n_AddStatusListener_Lcom_thingmagic_StatusListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RqlReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<IStatusListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddStatusListener(p0);
        }

        [Register("addStatusListener", "(Lcom/thingmagic/StatusListener;)V", "GetAddStatusListener_Lcom_thingmagic_StatusListener_Handler")]
        public override unsafe void AddStatusListener(IStatusListener p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("addStatusListener.(Lcom/thingmagic/StatusListener;)V", this, __args);
        }

        /// <summary>
        /// The delegate shape (environment, receiver, listener) follows the JNI native calling
        /// convention, in which the environment pointer and the receiver always come first.
        /// </summary>
        static Delegate GetAddTransportListener_Lcom_thingmagic_TransportListener_Handler()
        {
            if (cb_addTransportListener_Lcom_thingmagic_TransportListener_ == null)
                cb_addTransportListener_Lcom_thingmagic_TransportListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddTransportListener_Lcom_thingmagic_TransportListener_);
            return cb_addTransportListener_Lcom_thingmagic_TransportListener_;
        }

        /// <summary>
        /// Runs on the Java thread that made the call. The wrapper that JNINativeWrapper built in
        /// the handler above deals with exceptions thrown here, rather than letting them unwind
        /// through the Java frames.
        /// </summary>
        static void n_AddTransportListener_Lcom_thingmagic_TransportListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RqlReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<ITransportListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddTransportListener(p0);
        }

        [Register("addTransportListener", "(Lcom/thingmagic/TransportListener;)V", "GetAddTransportListener_Lcom_thingmagic_TransportListener_Handler")]
        public override unsafe void AddTransportListener(ITransportListener p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("addTransportListener.(Lcom/thingmagic/TransportListener;)V", this, __args);
        }

        /// <summary>
        /// Func rather than Action, because the Java method returns a string, which the callback
        /// hands back as a raw handle.
        /// </summary>
        static Delegate GetCmdGetParam_Ljava_lang_String_Handler()
        {
            if (cb_cmdGetParam_Ljava_lang_String_ == null)
                cb_cmdGetParam_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_CmdGetParam_Ljava_lang_String_);
            return cb_cmdGetParam_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the Java string argument to a managed string (a null handle gives null) and
        /// calls the override. It returns a new Java string built from the result as a local
        /// reference, which the Java caller then owns.
        /// </summary>
        static IntPtr n_CmdGetParam_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RqlReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.CmdGetParam(p0));
        }

        /// <summary>
        /// Declared virtual rather than override, so this method is introduced at this class and
        /// not inherited from Reader.
        /// </summary>
        [Register("cmdGetParam", "(Ljava/lang/String;)Ljava/lang/String;", "GetCmdGetParam_Ljava_lang_String_Handler")]
        public virtual unsafe string CmdGetParam(string p0)
        {
            // Creates a Java string copy of the argument as a local reference. A null argument
            // gives a null handle.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // The Java string result comes back as a local reference inside __rm.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("cmdGetParam.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
                // TransferLocalRef lets GetString delete that reference after copying the text, so
                // nothing is left behind. A null Java result gives null.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The finally block runs even when the Java method throws, so the argument's local
                // reference is always released. Local reference slots are limited, and repeated
                // calls would otherwise use them up.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static Delegate GetCmdSetParam_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_cmdSetParam_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_cmdSetParam_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_CmdSetParam_Ljava_lang_String_Ljava_lang_String_);
            return cb_cmdSetParam_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts both Java strings. Either one may be null, and it then arrives as a null
        /// managed string.
        /// </summary>
        static void n_CmdSetParam_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<RqlReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.CmdSetParam(p0, p1);
        }

        [Register("cmdSetParam", "(Ljava/lang/String;Ljava/lang/String;)V", "GetCmdSetParam_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void CmdSetParam(string p0, string p1)
        {
            // Each argument gets its own Java string, and both are released together in the
            // finally block after the call.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try {
                // The order in the block must follow the signature: p0 first, then p1.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(native_p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod("cmdSetParam.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        /// <summary>
        /// Action&lt;IntPtr, IntPtr&gt; fits a Java method with no arguments, so only the
        /// environment and receiver are passed.
        /// </summary>
        static Delegate GetConnectHandler()
        {
            if (cb_connect == null)
                cb_connect = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Connect);
            return cb_connect;
        }

        static void n_Connect(IntPtr jnienv, IntPtr native__this)
        {
            // The receiver is the only handle to convert, and it is wrapped without taking
            // ownership.
            var __this = Java.Lang.Object.GetObject<RqlReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Connect();
        }

        [Register("connect", "()V", "GetConnectHandler")]
        public override unsafe void Connect()
        {
            // There are no arguments, so null is passed in place of an argument block.
            _members.InstanceMethods.InvokeVirtualVoidMethod("connect.()V", this, null);
        }

        static Delegate GetDestroyHandler()
        {
            if (cb_destroy == null)
                cb_destroy = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Destroy);
            return cb_destroy;
        }

        static void n_Destroy(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<RqlReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Destroy();
        }

        [Register("destroy", "()V", "GetDestroyHandler")]
        public override unsafe void Destroy()
        {
            // Only invokes the Java destroy method. The wrapper's own Java reference stays held
            // until the wrapper is disposed or collected.
            _members.InstanceMethods.InvokeVirtualVoidMethod("destroy.()V", this, null);
        }

        static Delegate GetExecuteTagOp_Lcom_thingmagic_TagOp_Lcom_thingmagic_TagFilter_Handler()
        {
            if (cb_executeTagOp_Lcom_thingmagic_TagOp_Lcom_thingmagic_TagFilter_ == null)
                cb_executeTagOp_Lcom_thingmagic_TagOp_Lcom_thingmagic_TagFilter_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_ExecuteTagOp_Lcom_thingmagic_TagOp_Lcom_thingmagic_TagFilter_);
            return cb_executeTagOp_Lcom_thingmagic_TagOp_Lcom_thingmagic_TagFilter_;
        }

        /// <summary>
        /// Wraps the operation and the filter, calls the override, and converts the returned object
        /// to a local JNI handle for Java. A null result becomes a null handle.
        /// </summary>
        static IntPtr n_ExecuteTagOp_Lcom_thingmagic_TagOp_Lcom_thingmagic_TagFilter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<RqlReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<TagOp>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<ITagFilter>(native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.ExecuteTagOp(p0, p1));
        }

        /// <summary>
        /// Returns Java.Lang.Object because the Java method returns a plain Object, so callers must
        /// cast or JavaCast the result to the type they expect.
        /// </summary>
        [Register("executeTagOp", "(Lcom/thingmagic/TagOp;Lcom/thingmagic/TagFilter;)Ljava/lang/Object;", "GetExecuteTagOp_Lcom_thingmagic_TagOp_Lcom_thingmagic_TagFilter_Handler")]
        public override unsafe Java.Lang.Object ExecuteTagOp(TagOp p0, ITagFilter p1)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            // TagOp is a class, so its Handle is read directly. The filter is an interface and
            // goes through Java.Lang.Object first.
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("executeTagOp.(Lcom/thingmagic/TagOp;Lcom/thingmagic/TagFilter;)Ljava/lang/Object;", this, __args);
            // TransferLocalRef hands the returned local reference to the peer lookup, which either
            // wraps it or finds an existing peer for that object. In both cases the local
            // reference is not leaked.
            return Java.Lang.Object.GetObject<Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetFirmwareLoad_Ljava_io_InputStream_Handler()
        {
            if (cb_firmwareLoad_Ljava_io_InputStream_ == null)
                cb_firmwareLoad_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_FirmwareLoad_Ljava_io_InputStream_);
            return cb_firmwareLoad_Ljava_io_InputStream_;
        }

        /// <summary>
        /// Wraps the Java InputStream as a System.IO.Stream that reads from it through JNI. The
        /// wrapper does not own the reference; the Java caller does.
        /// </summary>
        static void n_FirmwareLoad_Ljava_io_InputStream_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RqlReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = InputStreamInvoker.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.FirmwareLoad(p0);
        }

        /// <summary>
        /// There are two Java overloads of firmwareLoad, and this signature string selects the
        /// one-argument overload.
        /// </summary>
        [Register("firmwareLoad", "(Ljava/io/InputStream;)V", "GetFirmwareLoad_Ljava_io_InputStream_Handler")]
        public override unsafe void FirmwareLoad(System.IO.Stream p0)
        {
            // Adapts the managed stream into a Java InputStream object whose reads pull from p0.
            // The local reference to that adapter is deleted after the call.
            IntPtr native_p0 = InputStreamAdapter.ToLocalJniHandle(p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod("firmwareLoad.(Ljava/io/InputStream;)V", this, __args);
            } finally {
                // Deletes only the local reference to the adapter. Nothing here disposes p0, so
                // the stream remains the caller's to manage.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static Delegate GetFirmwareLoad_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_Handler()
        {
            if (cb_firmwareLoad_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_ == null)
                cb_firmwareLoad_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_FirmwareLoad_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_);
            return cb_firmwareLoad_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_;
        }

        /// <summary>
        /// Works like the one-argument entry point above, plus the options object, which may arrive
        /// as null.
        /// </summary>
        static void n_FirmwareLoad_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<RqlReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = InputStreamInvoker.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<FirmwareLoadOptions>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.FirmwareLoad(p0, p1);
        }

        [Register("firmwareLoad", "(Ljava/io/InputStream;Lcom/thingmagic/FirmwareLoadOptions;)V", "GetFirmwareLoad_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_Handler")]
        public override unsafe void FirmwareLoad(System.IO.Stream p0, FirmwareLoadOptions p1)
        {
            // Only the stream needs a temporary Java object. The options already have a Java peer
            // whose Handle is passed unchanged, so just one reference is freed below.
            IntPtr native_p0 = InputStreamAdapter.ToLocalJniHandle(p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("firmwareLoad.(Ljava/io/InputStream;Lcom/thingmagic/FirmwareLoadOptions;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static Delegate GetGpiGetHandler()
        {
            if (cb_gpiGet == null)
                cb_gpiGet = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GpiGet);
            return cb_gpiGet;
        }

        /// <summary>
        /// Copies the override's array into a new Java array and returns that local reference for
        /// Java to own. A null result becomes a null array.
        /// </summary>
        static IntPtr n_GpiGet(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<RqlReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(__this.GpiGet());
        }

        [Register("gpiGet", "()[Lcom/thingmagic/Reader$GpioPin;", "GetGpiGetHandler")]
        public override unsafe Reader.GpioPin[] GpiGet()
        {
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("gpiGet.()[Lcom/thingmagic/Reader$GpioPin;", this, null);
            // GetArray copies the Java array into a new managed array of GpioPin wrappers and
            // deletes the returned reference. Later changes to that managed array do not reach
            // Java.
            return (Reader.GpioPin[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(Reader.GpioPin));
        }

        static Delegate GetGpoSet_arrayLcom_thingmagic_Reader_GpioPin_Handler()
        {
            if (cb_gpoSet_arrayLcom_thingmagic_Reader_GpioPin_ == null)
                cb_gpoSet_arrayLcom_thingmagic_Reader_GpioPin_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_GpoSet_arrayLcom_thingmagic_Reader_GpioPin_);
            return cb_gpoSet_arrayLcom_thingmagic_Reader_GpioPin_;
        }

        static void n_GpoSet_arrayLcom_thingmagic_Reader_GpioPin_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RqlReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed array is a copy of the Java one, so the copy-back after the override is
            // what makes changes to its elements visible to the Java caller.
            var p0 = (Reader.GpioPin[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(Reader.GpioPin));
            __this.GpoSet(p0);
            // A null Java array yields a null managed array, and there is then nothing to copy
            // back.
            if (p0 != null)
                JNIEnv.CopyArray(p0, native_p0);
        }

        [Register("gpoSet", "([Lcom/thingmagic/Reader$GpioPin;)V", "GetGpoSet_arrayLcom_thingmagic_Reader_GpioPin_Handler")]
        public override unsafe void GpoSet(Reader.GpioPin[] p0)
        {
            // Java receives a fresh copy of p0, not p0 itself. A null array becomes a null handle.
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod("gpoSet.([Lcom/thingmagic/Reader$GpioPin;)V", this, __args);
            } finally {
                // After the call, the Java array is copied back into p0, so element changes made
                // by the Java method appear in the caller's array. The delete sits inside the null
                // check because a null p0 produced no reference to free.
                if (p0 != null) {
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

        static Delegate GetKillTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagAuthentication_Handler()
        {
            if (cb_killTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagAuthentication_ == null)
                cb_killTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagAuthentication_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_KillTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagAuthentication_);
            return cb_killTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagAuthentication_;
        }

        /// <summary>
        /// The filter and authentication handles are wrapped for the override; either may be null.
        /// </summary>
        static void n_KillTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagAuthentication_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<RqlReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<ITagFilter>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<TagAuthentication>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.KillTag(p0, p1);
        }

        [Register("killTag", "(Lcom/thingmagic/TagFilter;Lcom/thingmagic/TagAuthentication;)V", "GetKillTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagAuthentication_Handler")]
        public override unsafe void KillTag(ITagFilter p0, TagAuthentication p1)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            // TagAuthentication is a class, so its Handle is read directly, and a null value is
            // sent as a null reference.
            __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("killTag.(Lcom/thingmagic/TagFilter;Lcom/thingmagic/TagAuthentication;)V", this, __args);
        }

        static Delegate GetLockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_Handler()
        {
            if (cb_lockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_ == null)
                cb_lockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_LockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_);
            return cb_lockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_;
        }

        static void n_LockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // Same unwrapping as killTag, with a lock action in place of the authentication
            // object.
            var __this = Java.Lang.Object.GetObject<RqlReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<ITagFilter>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<TagLockAction>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.LockTag(p0, p1);
        }

        [Register("lockTag", "(Lcom/thingmagic/TagFilter;Lcom/thingmagic/TagLockAction;)V", "GetLockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_Handler")]
        public override unsafe void LockTag(ITagFilter p0, TagLockAction p1)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
            // A void call, so failure can only show as a Java exception, which surfaces in C# as a
            // thrown exception.
            _members.InstanceMethods.InvokeVirtualVoidMethod("lockTag.(Lcom/thingmagic/TagFilter;Lcom/thingmagic/TagLockAction;)V", this, __args);
        }

        static Delegate GetRead_JHandler()
        {
            // The Java long argument maps to a C# long, and the array result returns to Java as a
            // raw handle.
            if (cb_read_J == null)
                cb_read_J = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long, IntPtr>)n_Read_J);
            return cb_read_J;
        }

        /// <summary>
        /// Copies the override's TagReadData array into a new Java array, with each element passed
        /// by its Java handle.
        /// </summary>
        static IntPtr n_Read_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = Java.Lang.Object.GetObject<RqlReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(__this.Read(p0));
        }

        /// <summary>
        /// J in the signature is the JNI code for a 64-bit long, and the result is an array of
        /// TagReadData.
        /// </summary>
        [Register("read", "(J)[Lcom/thingmagic/TagReadData;", "GetRead_JHandler")]
        public override unsafe TagReadData[] Read(long p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("read.(J)[Lcom/thingmagic/TagReadData;", this, __args);
            // Copied into a new managed array of TagReadData wrappers. A null Java array yields
            // null.
            return (TagReadData[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(TagReadData));
        }

        static Delegate GetReadTagMemBytes_Lcom_thingmagic_TagFilter_IIIHandler()
        {
            if (cb_readTagMemBytes_Lcom_thingmagic_TagFilter_III == null)
                cb_readTagMemBytes_Lcom_thingmagic_TagFilter_III = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int, int, int, IntPtr>)n_ReadTagMemBytes_Lcom_thingmagic_TagFilter_III);
            return cb_readTagMemBytes_Lcom_thingmagic_TagFilter_III;
        }

        /// <summary>
        /// The three int arguments pass through as plain values; only the filter needs wrapping.
        /// The returned byte[] is copied into a new Java byte array.
        /// </summary>
        static IntPtr n_ReadTagMemBytes_Lcom_thingmagic_TagFilter_III(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
        {
            var __this = Java.Lang.Object.GetObject<RqlReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<ITagFilter>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(__this.ReadTagMemBytes(p0, p1, p2, p3));
        }

        /// <summary>
        /// III stands for three ints and [B for a byte array, matching the C# parameters and return
        /// type.
        /// </summary>
        [Register("readTagMemBytes", "(Lcom/thingmagic/TagFilter;III)[B", "GetReadTagMemBytes_Lcom_thingmagic_TagFilter_IIIHandler")]
        public override unsafe byte[] ReadTagMemBytes(ITagFilter p0, int p1, int p2, int p3)
        {
            // Four arguments in signature order: the filter first, then the three ints unchanged.
            JniArgumentValue* __args = stackalloc JniArgumentValue[4];
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            __args[1] = new JniArgumentValue(p1);
            __args[2] = new JniArgumentValue(p2);
            __args[3] = new JniArgumentValue(p3);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("readTagMemBytes.(Lcom/thingmagic/TagFilter;III)[B", this, __args);
            // Bytes are copied out of the Java array into a new byte[]. Java bytes are signed but
            // the bits are kept, so a Java -1 reads here as 255.
            return (byte[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        static Delegate GetReadTagMemWords_Lcom_thingmagic_TagFilter_IIIHandler()
        {
            if (cb_readTagMemWords_Lcom_thingmagic_TagFilter_III == null)
                cb_readTagMemWords_Lcom_thingmagic_TagFilter_III = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int, int, int, IntPtr>)n_ReadTagMemWords_Lcom_thingmagic_TagFilter_III);
            return cb_readTagMemWords_Lcom_thingmagic_TagFilter_III;
        }

        /// <summary>
        /// The same path as the byte version, except that the override returns short[] and is
        /// copied into a Java short array.
        /// </summary>
        static IntPtr n_ReadTagMemWords_Lcom_thingmagic_TagFilter_III(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
        {
            var __this = Java.Lang.Object.GetObject<RqlReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<ITagFilter>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(__this.ReadTagMemWords(p0, p1, p2, p3));
        }

        /// <summary>
        /// [S marks a Java short array. Each 16-bit word comes back as a signed short, so a word of
        /// 0xFFFF reads as -1.
        /// </summary>
        [Register("readTagMemWords", "(Lcom/thingmagic/TagFilter;III)[S", "GetReadTagMemWords_Lcom_thingmagic_TagFilter_IIIHandler")]
        public override unsafe short[] ReadTagMemWords(ITagFilter p0, int p1, int p2, int p3)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[4];
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            __args[1] = new JniArgumentValue(p1);
            __args[2] = new JniArgumentValue(p2);
            __args[3] = new JniArgumentValue(p3);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("readTagMemWords.(Lcom/thingmagic/TagFilter;III)[S", this, __args);
            // The short values are copied into a new managed array, and the Java reference is
            // released by TransferLocalRef.
            return (short[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(short));
        }

        static Delegate GetRebootHandler()
        {
            if (cb_reboot == null)
                cb_reboot = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Reboot);
            return cb_reboot;
        }

        static void n_Reboot(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<RqlReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Reboot();
        }

        [Register("reboot", "()V", "GetRebootHandler")]
        public override unsafe void Reboot()
        {
            // Only the Java reboot call is made here. The managed wrapper and its event
            // registrations are left as they were.
            _members.InstanceMethods.InvokeVirtualVoidMethod("reboot.()V", this, null);
        }

        static Delegate GetReceiveAutonomousReadingHandler()
        {
            if (cb_receiveAutonomousReading == null)
                cb_receiveAutonomousReading = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ReceiveAutonomousReading);
            return cb_receiveAutonomousReading;
        }

        static void n_ReceiveAutonomousReading(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<RqlReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards to ReceiveAutonomousReading, which may be a managed override; the call has
            // no arguments and returns nothing.
            __this.ReceiveAutonomousReading();
        }

        [Register("receiveAutonomousReading", "()V", "GetReceiveAutonomousReadingHandler")]
        public override unsafe void ReceiveAutonomousReading()
        {
            // Takes no arguments and returns nothing, so any problem shows up only as a thrown
            // Java exception.
            _members.InstanceMethods.InvokeVirtualVoidMethod("receiveAutonomousReading.()V", this, null);
        }

        static Delegate GetRemoveStatsListener_Lcom_thingmagic_StatsListener_Handler()
        {
            if (cb_removeStatsListener_Lcom_thingmagic_StatsListener_ == null)
                cb_removeStatsListener_Lcom_thingmagic_StatsListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RemoveStatsListener_Lcom_thingmagic_StatsListener_);
            return cb_removeStatsListener_Lcom_thingmagic_StatsListener_;
        }

        static void n_RemoveStatsListener_Lcom_thingmagic_StatsListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RqlReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the listener handle to be removed without taking ownership of it.
            var p0 = Java.Lang.Object.GetObject<IStatsListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RemoveStatsListener(p0);
        }

        [Register("removeStatsListener", "(Lcom/thingmagic/StatsListener;)V", "GetRemoveStatsListener_Lcom_thingmagic_StatsListener_Handler")]
        public override unsafe void RemoveStatsListener(IStatsListener p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            // The Stats event's remove accessor calls this once its implementor has no handlers
            // left.
            _members.InstanceMethods.InvokeVirtualVoidMethod("removeStatsListener.(Lcom/thingmagic/StatsListener;)V", this, __args);
        }

        static Delegate GetRemoveStatusListener_Lcom_thingmagic_StatusListener_Handler()
        {
            if (cb_removeStatusListener_Lcom_thingmagic_StatusListener_ == null)
                cb_removeStatusListener_Lcom_thingmagic_StatusListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RemoveStatusListener_Lcom_thingmagic_StatusListener_);
            return cb_removeStatusListener_Lcom_thingmagic_StatusListener_;
        }

        static void n_RemoveStatusListener_Lcom_thingmagic_StatusListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RqlReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<IStatusListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RemoveStatusListener(p0);
        }

        [Register("removeStatusListener", "(Lcom/thingmagic/StatusListener;)V", "GetRemoveStatusListener_Lcom_thingmagic_StatusListener_Handler")]
        public override unsafe void RemoveStatusListener(IStatusListener p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            // Called from the Status event's remove accessor when the last handler goes.
            _members.InstanceMethods.InvokeVirtualVoidMethod("removeStatusListener.(Lcom/thingmagic/StatusListener;)V", this, __args);
        }

        static Delegate GetRemoveTransportListener_Lcom_thingmagic_TransportListener_Handler()
        {
            if (cb_removeTransportListener_Lcom_thingmagic_TransportListener_ == null)
                cb_removeTransportListener_Lcom_thingmagic_TransportListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RemoveTransportListener_Lcom_thingmagic_TransportListener_);
            return cb_removeTransportListener_Lcom_thingmagic_TransportListener_;
        }

        static void n_RemoveTransportListener_Lcom_thingmagic_TransportListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RqlReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<ITransportListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RemoveTransportListener(p0);
        }

        [Register("removeTransportListener", "(Lcom/thingmagic/TransportListener;)V", "GetRemoveTransportListener_Lcom_thingmagic_TransportListener_Handler")]
        public override unsafe void RemoveTransportListener(ITransportListener p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            // Called from the Transport event's remove accessor when the implementor becomes
            // empty; a null listener is sent as a null reference.
            _members.InstanceMethods.InvokeVirtualVoidMethod("removeTransportListener.(Lcom/thingmagic/TransportListener;)V", this, __args);
        }

        static Delegate GetStartReadingHandler()
        {
            if (cb_startReading == null)
                cb_startReading = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_StartReading);
            return cb_startReading;
        }

        static void n_StartReading(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<RqlReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StartReading();
        }

        [Register("startReading", "()V", "GetStartReadingHandler")]
        public override unsafe void StartReading()
        {
            // Pairs with StopReading below. This class keeps no flag of its own, so whether
            // reading is active is known only to the Java object.
            _members.InstanceMethods.InvokeVirtualVoidMethod("startReading.()V", this, null);
        }

        static Delegate GetStopReadingHandler()
        {
            // Func<IntPtr, IntPtr, bool> because stopReading returns a Java boolean, which JNI
            // passes as a C# bool.
            if (cb_stopReading == null)
                cb_stopReading = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_StopReading);
            return cb_stopReading;
        }

        static bool n_StopReading(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<RqlReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the override's bool straight back to Java.
            return __this.StopReading();
        }

        [Register("stopReading", "()Z", "GetStopReadingHandler")]
        public override unsafe bool StopReading()
        {
            // Z in the signature is the JNI boolean, and its value is returned as is.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("stopReading.()Z", this, null);
        }

        static Delegate GetWebRequest_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_Handler()
        {
            if (cb_webRequest_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_ == null)
                cb_webRequest_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_WebRequest_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_);
            return cb_webRequest_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_;
        }

        /// <summary>
        /// Rebuilds the stream and the options from their Java handles without taking ownership of
        /// either.
        /// </summary>
        static void n_WebRequest_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<RqlReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = InputStreamInvoker.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<FirmwareLoadOptions>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.WebRequest(p0, p1);
        }

        [Register("webRequest", "(Ljava/io/InputStream;Lcom/thingmagic/FirmwareLoadOptions;)V", "GetWebRequest_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_Handler")]
        public virtual unsafe void WebRequest(System.IO.Stream p0, FirmwareLoadOptions p1)
        {
            IntPtr native_p0 = InputStreamAdapter.ToLocalJniHandle(p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("webRequest.(Ljava/io/InputStream;Lcom/thingmagic/FirmwareLoadOptions;)V", this, __args);
            } finally {
                // Only the stream adapter's local reference needs freeing; the options handle
                // belongs to its managed wrapper.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static Delegate GetWriteTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagData_Handler()
        {
            if (cb_writeTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagData_ == null)
                cb_writeTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagData_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_WriteTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagData_);
            return cb_writeTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagData_;
        }

        static void n_WriteTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagData_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<RqlReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Both arguments are wrapped without ownership, and a null handle gives null.
            var p0 = Java.Lang.Object.GetObject<ITagFilter>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<TagData>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.WriteTag(p0, p1);
        }

        [Register("writeTag", "(Lcom/thingmagic/TagFilter;Lcom/thingmagic/TagData;)V", "GetWriteTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagData_Handler")]
        public override unsafe void WriteTag(ITagFilter p0, TagData p1)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            // TagData is a class, so its Handle is used directly; the filter interface goes
            // through Java.Lang.Object.
            __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("writeTag.(Lcom/thingmagic/TagFilter;Lcom/thingmagic/TagData;)V", this, __args);
        }

        static Delegate GetWriteTagMemBytes_Lcom_thingmagic_TagFilter_IIarrayBHandler()
        {
            if (cb_writeTagMemBytes_Lcom_thingmagic_TagFilter_IIarrayB == null)
                cb_writeTagMemBytes_Lcom_thingmagic_TagFilter_IIarrayB = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>)n_WriteTagMemBytes_Lcom_thingmagic_TagFilter_IIarrayB);
            return cb_writeTagMemBytes_Lcom_thingmagic_TagFilter_IIarrayB;
        }

        /// <summary>
        /// After the override runs, the managed bytes are copied back into the Java array, so
        /// writes to p3 inside the override reach the Java caller. p1 and p2 pass through as plain
        /// ints.
        /// </summary>
        static void n_WriteTagMemBytes_Lcom_thingmagic_TagFilter_IIarrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
        {
            var __this = Java.Lang.Object.GetObject<RqlReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<ITagFilter>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p3 = (byte[])JNIEnv.GetArray(native_p3, JniHandleOwnership.DoNotTransfer, typeof(byte));
            __this.WriteTagMemBytes(p0, p1, p2, p3);
            if (p3 != null)
                JNIEnv.CopyArray(p3, native_p3);
        }

        /// <summary>
        /// II stands for two ints, followed by [B, a byte array, and the method returns void.
        /// </summary>
        [Register("writeTagMemBytes", "(Lcom/thingmagic/TagFilter;II[B)V", "GetWriteTagMemBytes_Lcom_thingmagic_TagFilter_IIarrayBHandler")]
        public override unsafe void WriteTagMemBytes(ITagFilter p0, int p1, int p2, byte[] p3)
        {
            // Makes a copy of p3 as a Java byte array. Each byte keeps its bits, so 255 arrives in
            // Java as -1.
            IntPtr native_p3 = JNIEnv.NewArray(p3);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(p1);
                __args[2] = new JniArgumentValue(p2);
                __args[3] = new JniArgumentValue(native_p3);
                _members.InstanceMethods.InvokeVirtualVoidMethod("writeTagMemBytes.(Lcom/thingmagic/TagFilter;II[B)V", this, __args);
            } finally {
                // Copying back after the call means any change the Java method made to its array
                // ends up in p3. With a null p3 there is no array and nothing to free.
                if (p3 != null) {
                    JNIEnv.CopyArray(native_p3, p3);
                    JNIEnv.DeleteLocalRef(native_p3);
                }
            }
        }

        static Delegate GetWriteTagMemWords_Lcom_thingmagic_TagFilter_IIarraySHandler()
        {
            if (cb_writeTagMemWords_Lcom_thingmagic_TagFilter_IIarrayS == null)
                cb_writeTagMemWords_Lcom_thingmagic_TagFilter_IIarrayS = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>)n_WriteTagMemWords_Lcom_thingmagic_TagFilter_IIarrayS);
            return cb_writeTagMemWords_Lcom_thingmagic_TagFilter_IIarrayS;
        }

        static void n_WriteTagMemWords_Lcom_thingmagic_TagFilter_IIarrayS(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
        {
            var __this = Java.Lang.Object.GetObject<RqlReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<ITagFilter>(native_p0, JniHandleOwnership.DoNotTransfer);
            // A null Java array gives a null managed array, which skips the copy-back below.
            var p3 = (short[])JNIEnv.GetArray(native_p3, JniHandleOwnership.DoNotTransfer, typeof(short));
            __this.WriteTagMemWords(p0, p1, p2, p3);
            if (p3 != null)
                JNIEnv.CopyArray(p3, native_p3);
        }

        [Register("writeTagMemWords", "(Lcom/thingmagic/TagFilter;II[S)V", "GetWriteTagMemWords_Lcom_thingmagic_TagFilter_IIarraySHandler")]
        public override unsafe void WriteTagMemWords(ITagFilter p0, int p1, int p2, short[] p3)
        {
            // Each short is copied into a Java short array unchanged, keeping its 16 bits.
            IntPtr native_p3 = JNIEnv.NewArray(p3);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(p1);
                __args[2] = new JniArgumentValue(p2);
                __args[3] = new JniArgumentValue(native_p3);
                _members.InstanceMethods.InvokeVirtualVoidMethod("writeTagMemWords.(Lcom/thingmagic/TagFilter;II[S)V", this, __args);
            } finally {
                // Copies the Java array back into p3 before deleting the reference, because the
                // handle is no longer usable once it has been deleted.
                if (p3 != null) {
                    JNIEnv.CopyArray(native_p3, p3);
                    JNIEnv.DeleteLocalRef(native_p3);
                }
            }
        }

        /// <summary>
        /// The first handler added creates one implementor, registers it through AddStatsListener
        /// and keeps it in weak_implementor_AddStatsListener. Later handlers join that same
        /// implementor without registering again.
        /// </summary>
        public event EventHandler<StatsEventArgs> Stats
        {
            add {
                EventHelper.AddEventHandler<IStatsListener, IStatsListenerImplementor>(
                    ref weak_implementor_AddStatsListener,
                    __CreateIStatsListenerImplementor,
                    AddStatsListener,
                    __h => __h.Handler += value);
            }
            // Removes the handler from the implementor. Once __IsEmpty reports that no handlers
            // remain, it unregisters the implementor through RemoveStatsListener and clears the
            // stored reference, so the next add starts over.
            remove {
                EventHelper.RemoveEventHandler<IStatsListener, IStatsListenerImplementor>(
                    ref weak_implementor_AddStatsListener,
                    IStatsListenerImplementor.__IsEmpty,
                    __v => RemoveStatsListener(__v),
                    __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Factory that EventHelper calls only when no live implementor is stored; the new
        /// implementor is given this reader.
        /// </summary>
        IStatsListenerImplementor __CreateIStatsListenerImplementor()
        {
            return new IStatsListenerImplementor(this);
        }

        /// <summary>
        /// Works like Stats but with its own weak field and listener methods, so the three events
        /// register and unregister independently of each other.
        /// </summary>
        public event EventHandler<StatusEventArgs> Status
        {
            add {
                EventHelper.AddEventHandler<IStatusListener, IStatusListenerImplementor>(
                    ref weak_implementor_AddStatusListener,
                    __CreateIStatusListenerImplementor,
                    AddStatusListener,
                    __h => __h.Handler += value);
            }
            remove {
                EventHelper.RemoveEventHandler<IStatusListener, IStatusListenerImplementor>(
                    ref weak_implementor_AddStatusListener,
                    IStatusListenerImplementor.__IsEmpty,
                    __v => RemoveStatusListener(__v),
                    __h => __h.Handler -= value);
            }
        }

        IStatusListenerImplementor __CreateIStatusListenerImplementor()
        {
            return new IStatusListenerImplementor(this);
        }

        /// <summary>
        /// Same pattern again, with the implementor registered through AddTransportListener.
        /// </summary>
        public event EventHandler<TransportEventArgs> Transport
        {
            add {
                EventHelper.AddEventHandler<ITransportListener, ITransportListenerImplementor>(
                    ref weak_implementor_AddTransportListener,
                    __CreateITransportListenerImplementor,
                    AddTransportListener,
                    __h => __h.Handler += value);
            }
            remove {
                EventHelper.RemoveEventHandler<ITransportListener, ITransportListenerImplementor>(
                    ref weak_implementor_AddTransportListener,
                    ITransportListenerImplementor.__IsEmpty,
                    __v => RemoveTransportListener(__v),
                    __h => __h.Handler -= value);
            }
        }

        ITransportListenerImplementor __CreateITransportListenerImplementor()
        {
            return new ITransportListenerImplementor(this);
        }

        /// <summary>
        /// Managed view of a Java enum nested in RqlReader. The class is sealed and its constructor
        /// internal, so its values come only from the static properties, Values and ValueOf.
        /// </summary>
        [Register("com/thingmagic/RqlReader$AntennaMode", DoNotGenerateAcw = true)]
        public sealed class AntennaMode : Java.Lang.Enum
        {
            /// <summary>
            /// A separate member table for the enum class, used for its static field and static
            /// method lookups.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/thingmagic/RqlReader$AntennaMode", typeof(AntennaMode));

            /// <summary>
            /// Each property reads the Java static field on every access and returns a managed peer
            /// for it. Java enum constants are single objects, so repeated reads refer to the same
            /// Java object.
            /// </summary>
            [Register("BISTATIC")]
            public static AntennaMode Bistatic
            {
                get {
                    var __v = _members.StaticFields.GetObjectValue("BISTATIC.Lcom/thingmagic/RqlReader$AntennaMode;");
                    return Java.Lang.Object.GetObject<AntennaMode>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("INVALID")]
            public static AntennaMode Invalid
            {
                get {
                    var __v = _members.StaticFields.GetObjectValue("INVALID.Lcom/thingmagic/RqlReader$AntennaMode;");
                    return Java.Lang.Object.GetObject<AntennaMode>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("MONOSTATIC")]
            public static AntennaMode Monostatic
            {
                get {
                    var __v = _members.StaticFields.GetObjectValue("MONOSTATIC.Lcom/thingmagic/RqlReader$AntennaMode;");
                    return Java.Lang.Object.GetObject<AntennaMode>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Internal, because only the runtime creates these wrappers, from handles of existing
            /// constants.
            /// </summary>
            internal AntennaMode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// The connector is empty because Java cannot override a static method, so no callback
            /// handler exists.
            /// </summary>
            [Register("valueOf", "(Ljava/lang/String;)Lcom/thingmagic/RqlReader$AntennaMode;", "")]
            public static unsafe AntennaMode ValueOf(string p0)
            {
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    // valueOf follows the Java Enum rules: the name must match a constant exactly,
                    // such as "MONOSTATIC", or Java throws IllegalArgumentException, which reaches
                    // C# as a thrown exception.
                    var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/thingmagic/RqlReader$AntennaMode;", __args);
                    return Java.Lang.Object.GetObject<AntennaMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            [Register("values", "()[Lcom/thingmagic/RqlReader$AntennaMode;", "")]
            public static unsafe AntennaMode[] Values()
            {
                // Java returns a new array on each call, ordered as the constants are declared.
                var __rm = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/thingmagic/RqlReader$AntennaMode;", null);
                return (AntennaMode[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(AntennaMode));
            }
        }

        /// <summary>
        /// Same enum wrapper pattern, here with six constants including INVALID.
        /// </summary>
        [Register("com/thingmagic/RqlReader$PowerMode", DoNotGenerateAcw = true)]
        public sealed class PowerMode : Java.Lang.Enum
        {
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/thingmagic/RqlReader$PowerMode", typeof(PowerMode));

            [Register("FULL")]
            public static PowerMode Full
            {
                get {
                    // Read fresh on each access, like the AntennaMode properties above.
                    var __v = _members.StaticFields.GetObjectValue("FULL.Lcom/thingmagic/RqlReader$PowerMode;");
                    return Java.Lang.Object.GetObject<PowerMode>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("INVALID")]
            public static PowerMode Invalid
            {
                get {
                    var __v = _members.StaticFields.GetObjectValue("INVALID.Lcom/thingmagic/RqlReader$PowerMode;");
                    return Java.Lang.Object.GetObject<PowerMode>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("MAXSAVE")]
            public static PowerMode Maxsave
            {
                get {
                    var __v = _members.StaticFields.GetObjectValue("MAXSAVE.Lcom/thingmagic/RqlReader$PowerMode;");
                    return Java.Lang.Object.GetObject<PowerMode>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("MEDSAVE")]
            public static PowerMode Medsave
            {
                get {
                    var __v = _members.StaticFields.GetObjectValue("MEDSAVE.Lcom/thingmagic/RqlReader$PowerMode;");
                    return Java.Lang.Object.GetObject<PowerMode>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("MINSAVE")]
            public static PowerMode Minsave
            {
                get {
                    var __v = _members.StaticFields.GetObjectValue("MINSAVE.Lcom/thingmagic/RqlReader$PowerMode;");
                    return Java.Lang.Object.GetObject<PowerMode>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("SLEEP")]
            public static PowerMode Sleep
            {
                get {
                    var __v = _members.StaticFields.GetObjectValue("SLEEP.Lcom/thingmagic/RqlReader$PowerMode;");
                    return Java.Lang.Object.GetObject<PowerMode>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            internal PowerMode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register("valueOf", "(Ljava/lang/String;)Lcom/thingmagic/RqlReader$PowerMode;", "")]
            public static unsafe PowerMode ValueOf(string p0)
            {
                // The name string is copied to Java and freed in the finally block, whether or not
                // valueOf throws.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/thingmagic/RqlReader$PowerMode;", __args);
                    return Java.Lang.Object.GetObject<PowerMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            [Register("values", "()[Lcom/thingmagic/RqlReader$PowerMode;", "")]
            public static unsafe PowerMode[] Values()
            {
                // Each call yields a new managed array copied from a new Java array.
                var __rm = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/thingmagic/RqlReader$PowerMode;", null);
                return (PowerMode[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(PowerMode));
            }
        }

        /// <summary>
        /// Managed peer of a Java listener class that implements the transport listener interface.
        /// Its virtual Message, together with the connector on it, lets a managed subclass's
        /// override receive calls from Java.
        /// </summary>
        [Register("com/thingmagic/RqlReader$SimpleTransportListener", DoNotGenerateAcw = true)]
        public class SimpleTransportListener : Java.Lang.Object, ITransportListener
        {
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/thingmagic/RqlReader$SimpleTransportListener", typeof(SimpleTransportListener));

            /// <summary>
            /// Cached delegate for message, filled on first request like those of the outer class.
            /// </summary>
            static Delegate cb_message_ZarrayBI;

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            protected SimpleTransportListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            static Delegate GetMessage_ZarrayBIHandler()
            {
                if (cb_message_ZarrayBI == null)
                    cb_message_ZarrayBI = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool, IntPtr, int>)n_Message_ZarrayBI);
                return cb_message_ZarrayBI;
            }

            /// <summary>
            /// Converts the Java byte array to a managed copy and calls Message, which may be an
            /// override. It then copies the managed bytes back so Java sees any changes; the bool
            /// and the int pass through unchanged.
            /// </summary>
            static void n_Message_ZarrayBI(IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1, int p2)
            {
                var __this = Java.Lang.Object.GetObject<SimpleTransportListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p1 = (byte[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(byte));
                __this.Message(p0, p1, p2);
                if (p1 != null)
                    JNIEnv.CopyArray(p1, native_p1);
            }

            [Register("message", "(Z[BI)V", "GetMessage_ZarrayBIHandler")]
            public virtual unsafe void Message(bool p0, byte[] p1, int p2)
            {
                // Java gets a copy of p1 as a new byte array, and a null array stays null.
                IntPtr native_p1 = JNIEnv.NewArray(p1);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                    __args[0] = new JniArgumentValue(p0);
                    __args[1] = new JniArgumentValue(native_p1);
                    __args[2] = new JniArgumentValue(p2);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("message.(Z[BI)V", this, __args);
                } finally {
                    // Copies any changes the Java method made back into p1 before deleting the
                    // local reference. The copy must come first because the handle cannot be used
                    // once it has been deleted.
                    if (p1 != null) {
                        JNIEnv.CopyArray(native_p1, p1);
                        JNIEnv.DeleteLocalRef(native_p1);
                    }
                }
            }
        }
    }
}
