/*
 * Exposes a Java reader class and its nested types to C# through JNI, so managed code can read and
 * write Java fields, call Java methods and receive calls back from Java. Each type keeps a static
 * _members table that resolves Java fields and methods by a key made of a name and a JNI
 * signature, and every property or method crosses into Java through that table. Array arguments
 * are turned into Java arrays for the call, and their contents are copied back into the caller's
 * array afterwards. Each static n_ method is the entry point Java uses to reach a managed
 * override, and its Get...Handler method creates and caches the delegate for it. Java listener
 * registration is presented as C# events.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM
{
    public partial class SerialReader : Reader
    {
        /// <summary>
        /// Managed wrapper for a Java object with four public instance fields; each property reads
        /// or writes the Java field directly through JNI on every access, so nothing is cached on
        /// the managed side and Java-side changes show up at once.
        /// </summary>
        [Register("com/thingmagic/SerialReader$AntennaPort", DoNotGenerateAcw=true)]
        public class AntennaPort : Java.Lang.Object
        {
            [Register("numPorts")]
            public int NumPorts {
                get {
                    return _members.InstanceFields.GetInt32Value ("numPorts.I", this);
                }
                set {
                    _members.InstanceFields.SetValue ("numPorts.I", this, value);
                }
            }

            [Register("portTerminatedList")]
            public System.Collections.Generic.IList<int> PortTerminatedList {
                get {
                    // The returned list wraps the Java array and takes ownership of the local
                    // reference from the field read, so the caller does not release it.
                    return Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("portTerminatedList.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // A new local reference to a Java int array is built from the managed list and
                    // stored into the field.
                    var native_value = Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue ("portTerminatedList.[I", this, new JniObjectReference (native_value));
                    } finally {
                        // Releasing the local reference in finally runs whether or not SetValue
                        // throws; the Java field keeps its own reference, so the stored array
                        // stays reachable after this reference is deleted.
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            [Register("rxAntenna")]
            public int RxAntenna {
                get {
                    return _members.InstanceFields.GetInt32Value ("rxAntenna.I", this);
                }
                set {
                    _members.InstanceFields.SetValue ("rxAntenna.I", this, value);
                }
            }

            [Register("txAntenna")]
            public int TxAntenna {
                get {
                    return _members.InstanceFields.GetInt32Value ("txAntenna.I", this);
                }
                set {
                    _members.InstanceFields.SetValue ("txAntenna.I", this, value);
                }
            }

            /// <summary>
            /// Looks up and caches this Java class by its JNI name and pairs it with the managed
            /// type; every field access, constructor and method call in AntennaPort goes through
            /// it.
            /// </summary>
            internal static  readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/SerialReader$AntennaPort", typeof (AntennaPort));

            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            /// <summary>
            /// The Java class and managed type reported here tell the runtime where this binding
            /// sits in the hierarchy, so a call made on a managed subclass instance can reach the
            /// Java implementation instead of looping back into a managed override.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            protected override Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Used by the runtime to wrap an existing Java object: it adopts the given handle
            /// according to transfer and does not create a new Java instance.
            /// </summary>
            protected AntennaPort (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            [Register (".ctor", "()V", "")]
            public unsafe AntennaPort () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A handle is already set when the Java object exists before this constructor
                // runs, and creating a second Java instance would leave this wrapper holding the
                // wrong object.
                if (Handle != IntPtr.Zero)
                    return;

                const string __id = "()V";
                // Construction happens in two phases: the Java object is created for the runtime
                // type (a managed subclass gets its own Java counterpart), the handle is attached
                // to this wrapper, and only then does the Java ()V constructor finish, so any
                // callback raised during Java construction already finds this managed instance.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType(), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            }
        }

        /// <summary>
        /// Wrapper for a Java enum; each constant is fetched from the enum's static field, and the
        /// constructor is internal, so managed code gets instances only from these properties,
        /// ValueOf, Values or the runtime.
        /// </summary>
        [Register("com/thingmagic/SerialReader$AntennaSelection", DoNotGenerateAcw=true)]
        public sealed class AntennaSelection : Java.Lang.Enum
        {


            /// <summary>
            /// Every read performs a JNI static field lookup and maps the result to its managed
            /// wrapper; the key names the constant and its type signature, which is the enum class
            /// itself.
            /// </summary>
            [Register("ANTENNA_1_THEN_2")]
            public static AntennaSelection Antenna1Then2 {
                get {
                    return GetObject<AntennaSelection> (_members.StaticFields.GetObjectValue ("ANTENNA_1_THEN_2.Lcom/thingmagic/SerialReader$AntennaSelection;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("ANTENNA_2_THEN_1")]
            public static AntennaSelection Antenna2Then1 {
                get {
                    return GetObject<AntennaSelection> (_members.StaticFields.GetObjectValue ("ANTENNA_2_THEN_1.Lcom/thingmagic/SerialReader$AntennaSelection;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("CONFIGURED_ANTENNA")]
            public static AntennaSelection ConfiguredAntenna {
                get {
                    return GetObject<AntennaSelection> (_members.StaticFields.GetObjectValue ("CONFIGURED_ANTENNA.Lcom/thingmagic/SerialReader$AntennaSelection;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("CONFIGURED_LIST")]
            public static AntennaSelection ConfiguredList {
                get {
                    return GetObject<AntennaSelection> (_members.StaticFields.GetObjectValue ("CONFIGURED_LIST.Lcom/thingmagic/SerialReader$AntennaSelection;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("LARGE_TAG_POPULATION_SUPPORT")]
            public static AntennaSelection LargeTagPopulationSupport {
                get {
                    return GetObject<AntennaSelection> (_members.StaticFields.GetObjectValue ("LARGE_TAG_POPULATION_SUPPORT.Lcom/thingmagic/SerialReader$AntennaSelection;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("READ_MULTIPLE_SEARCH_FLAGS_EMBEDDED_OP")]
            public static AntennaSelection ReadMultipleSearchFlagsEmbeddedOp {
                get {
                    return GetObject<AntennaSelection> (_members.StaticFields.GetObjectValue ("READ_MULTIPLE_SEARCH_FLAGS_EMBEDDED_OP.Lcom/thingmagic/SerialReader$AntennaSelection;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("READ_MULTIPLE_SEARCH_FLAGS_TAG_STREAMING")]
            public static AntennaSelection ReadMultipleSearchFlagsTagStreaming {
                get {
                    return GetObject<AntennaSelection> (_members.StaticFields.GetObjectValue ("READ_MULTIPLE_SEARCH_FLAGS_TAG_STREAMING.Lcom/thingmagic/SerialReader$AntennaSelection;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// Static member table for the enum class, used by the constant properties and by
            /// ValueOf and Values.
            /// </summary>
            internal static  readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/SerialReader$AntennaSelection", typeof (AntennaSelection));

            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            protected override IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            protected override Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Only wraps an existing Java enum constant; there is no public way to create a new
            /// constant.
            /// </summary>
            internal AntennaSelection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


            [Register ("valueOf", "(Ljava/lang/String;)Lcom/thingmagic/SerialReader$AntennaSelection;", "")]
            public static unsafe SerialReader.AntennaSelection ValueOf (string p0)
            {
                // The name is passed to Java as a Java string, whose local reference is deleted in
                // finally even if the lookup throws; a name matching no constant makes the Java
                // valueOf call fail, and that failure is raised in managed code.
                var native_p0 = JNIEnv.NewString (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/thingmagic/SerialReader$AntennaSelection;", __args);
                    return GetObject<SerialReader.AntennaSelection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            [Register ("values", "()[Lcom/thingmagic/SerialReader$AntennaSelection;", "")]
            public static unsafe SerialReader.AntennaSelection[] Values ()
            {
                 // Each call asks Java for the constant array and converts it to a managed array
                 // of wrappers, taking ownership of the returned local reference; the managed
                 // array is new each time, so changing it does not affect the enum.
                 return (SerialReader.AntennaSelection[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/thingmagic/SerialReader$AntennaSelection;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (SerialReader.AntennaSelection));
            }
        }

        /// <summary>
        /// Status report subtype whose Antenna property can be overridden by a managed subclass and
        /// still be called from Java.
        /// </summary>
        [Register("com/thingmagic/SerialReader$AntennaStatusReport", DoNotGenerateAcw=true)]
        public class AntennaStatusReport : SerialReader.StatusReport
        {
            internal static  readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/SerialReader$AntennaStatusReport", typeof (AntennaStatusReport));

            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            protected override IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            protected override Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            protected AntennaStatusReport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            [Register (".ctor", "()V", "")]
            public unsafe AntennaStatusReport () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                const string __id = "()V";
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType(), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            }

            /// <summary>
            /// Caches the delegate Java uses to call getAntenna on a managed subclass; it is built
            /// on first request and reused after that.
            /// </summary>
            static Delegate cb_getAntenna;
#pragma warning disable 0169
            /// <summary>
            /// Found by name from the connector string in the Register attribute on Antenna, which
            /// is why it is never called directly from C#.
            /// </summary>
            static Delegate GetGetAntennaHandler ()
            {
                if (cb_getAntenna == null)
                    cb_getAntenna = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAntenna);
                return cb_getAntenna;
            }

            static int n_GetAntenna (IntPtr jnienv, IntPtr native__this)
            {
                // The this reference belongs to the JNI call frame, so the wrapper is fetched with
                // DoNotTransfer; the call then goes through the virtual Antenna property, so a
                // managed override is what answers Java.
                var __this = GetObject<SerialReader.AntennaStatusReport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.Antenna;
            }
#pragma warning restore 0169

            /// <summary>
            /// Calls the Java getAntenna method through a virtual JNI call; the Register attribute
            /// on the getter lets managed subclasses override it and be reached from Java.
            /// </summary>
            public virtual unsafe int Antenna {
                [Register ("getAntenna", "()I", "GetGetAntennaHandler")]
                get {
                    const string __id = "getAntenna.()I";
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                }
            }
        }

        [Register("com/thingmagic/SerialReader$BackgroundParser", DoNotGenerateAcw=true)]
        public partial class BackgroundParser : Java.Lang.Object, Java.Lang.IRunnable
        {
            /// <summary>
            /// Delegate cache for the Java run callback, filled lazily in the same way as the other
            /// cb_ fields.
            /// </summary>
            static Delegate cb_run;

            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            protected override IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            protected override Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

        }
        /// <summary>
        /// Member table for the outer Java reader class; every SerialReader instance method, static
        /// method and callback registration below looks up its Java member through this table.
        /// </summary>
        internal static  readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/SerialReader", typeof (SerialReader));

        /// <summary>
        /// The first handler added creates one listener object and registers it with Java through
        /// AddStatsListener; later handlers are only chained onto that listener's Handler, and the
        /// listener is tracked through the weak reference field passed by ref.
        /// </summary>
        public event EventHandler<StatsEventArgs> Stats {
            add { global::Java.Interop.EventHelper.AddEventHandler<IStatsListener, IStatsListenerImplementor>(ref weak_implementor_AddStatsListener, __CreateIStatsListenerImplementor, AddStatsListener, __h => __h.Handler += value); }
            // Removing a handler unchains it, and once the listener has no handlers left it is
            // unregistered from Java with RemoveStatsListener.
            remove { global::Java.Interop.EventHelper.RemoveEventHandler<IStatsListener, IStatsListenerImplementor>(ref weak_implementor_AddStatsListener, __v => IStatsListenerImplementor.__IsEmpty (__v), __v => RemoveStatsListener (__v), __h => __h.Handler -= value); }
        }

        /// <summary>
        /// Factory handed to EventHelper so that a listener bound to this reader is created only
        /// when the first handler is added.
        /// </summary>
        IStatsListenerImplementor __CreateIStatsListenerImplementor ()
        {
            return new IStatsListenerImplementor (this);
        }

        /// <summary>
        /// Works the same way as Stats, using the status listener methods and their own weak
        /// reference field.
        /// </summary>
        public event EventHandler<StatusEventArgs> Status {
            add { global::Java.Interop.EventHelper.AddEventHandler<IStatusListener, IStatusListenerImplementor>(ref weak_implementor_AddStatusListener, __CreateIStatusListenerImplementor, AddStatusListener, __h => __h.Handler += value); }
            remove { global::Java.Interop.EventHelper.RemoveEventHandler<IStatusListener, IStatusListenerImplementor>(ref weak_implementor_AddStatusListener, __v => IStatusListenerImplementor.__IsEmpty (__v), __v => RemoveStatusListener (__v), __h => __h.Handler -= value); }
        }

        IStatusListenerImplementor __CreateIStatusListenerImplementor ()
        {
            return new IStatusListenerImplementor (this);
        }

        /// <summary>
        /// Works the same way as Stats, using the transport listener methods and their own weak
        /// reference field.
        /// </summary>
        public event EventHandler<TransportEventArgs> Transport {
            add { global::Java.Interop.EventHelper.AddEventHandler<ITransportListener, ITransportListenerImplementor>(ref weak_implementor_AddTransportListener, __CreateITransportListenerImplementor, AddTransportListener, __h => __h.Handler += value); }
            remove { global::Java.Interop.EventHelper.RemoveEventHandler<ITransportListener, ITransportListenerImplementor>(ref weak_implementor_AddTransportListener, __v => ITransportListenerImplementor.__IsEmpty (__v), __v => RemoveTransportListener (__v), __h => __h.Handler -= value); }
        }

        ITransportListenerImplementor __CreateITransportListenerImplementor ()
        {
            return new ITransportListenerImplementor (this);
        }

        [Register ("setGPIODirection", "(Z[I)V", "GetSetGPIODirection_ZarrayIHandler")]
        public virtual unsafe void SetGPIODirection (bool p0, int[] p1)
        {
            // The managed int array is turned into a Java array for the call; the bool and the
            // array are passed to Java unchanged.
            var native_p1 = JNIEnv.NewArray (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (native_p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setGPIODirection.(Z[I)V", this, __args);
            } finally {
                // When a caller array was given, its contents are refreshed from the Java array
                // even if the Java call threw, so changes Java made to the array are visible to
                // the caller, and the local reference is then released.
                if (p1 != null) {
                    JNIEnv.CopyArray (native_p1, p1);
                    JNIEnv.DeleteLocalRef (native_p1);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Builds and caches the delegate Java uses to call setProtocol on a managed override; it
        /// is resolved by name from the Register attribute on SetProtocol.
        /// </summary>
        static Delegate GetSetProtocol_Lcom_thingmagic_TagProtocol_Handler ()
        {
            if (cb_setProtocol_Lcom_thingmagic_TagProtocol_ == null)
                cb_setProtocol_Lcom_thingmagic_TagProtocol_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProtocol_Lcom_thingmagic_TagProtocol_);
            return cb_setProtocol_Lcom_thingmagic_TagProtocol_;
        }

        /// <summary>
        /// Both references are owned by the JNI call frame, so they are wrapped with DoNotTransfer
        /// and not released here.
        /// </summary>
        static void n_SetProtocol_Lcom_thingmagic_TagProtocol_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<TM.TagProtocol> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetProtocol (p0);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        static Delegate GetSetSearchAntennaList_arrayIHandler ()
        {
            if (cb_setSearchAntennaList_arrayI == null)
                cb_setSearchAntennaList_arrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSearchAntennaList_arrayI);
            return cb_setSearchAntennaList_arrayI;
        }

        /// <summary>
        /// The Java array is read into a managed int array before the virtual SetSearchAntennaList
        /// call, so a managed override receives an ordinary array.
        /// </summary>
        static void n_SetSearchAntennaList_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = GetObject<SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = (int[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
            __this.SetSearchAntennaList (p0);
            // Writing the managed array back into the Java array makes any changes made by the
            // override visible to the Java caller; a null Java array skips this step.
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        static Delegate GetSetSerialBaudRate_IHandler ()
        {
            if (cb_setSerialBaudRate_I == null)
                cb_setSerialBaudRate_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSerialBaudRate_I);
            return cb_setSerialBaudRate_I;
        }

        /// <summary>
        /// The int argument arrives as a plain value, so only the this reference needs wrapping
        /// before the virtual call.
        /// </summary>
        static void n_SetSerialBaudRate_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = GetObject<SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetSerialBaudRate (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Invokes the Java setSerialBaudRate through a virtual JNI call, passing the int
        /// unchanged.
        /// </summary>
        [Register ("setSerialBaudRate", "(I)V", "GetSetSerialBaudRate_IHandler")]
        public virtual unsafe void SetSerialBaudRate (int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setSerialBaudRate.(I)V", this, __args);
        }

#pragma warning disable 0169
        static Delegate GetStartReadingHandler ()
        {
            if (cb_startReading == null)
                cb_startReading = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartReading);
            return cb_startReading;
        }

        /// <summary>
        /// Lets Java start reading on a managed subclass by routing into the virtual StartReading.
        /// </summary>
        static void n_StartReading (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StartReading ();
        }
#pragma warning restore 0169

#pragma warning disable 0169
        static Delegate GetStopReadingHandler ()
        {
            if (cb_stopReading == null)
                cb_stopReading = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StopReading);
            return cb_stopReading;
        }

        /// <summary>
        /// Returns the managed result to Java as its boolean return value.
        /// </summary>
        static bool n_StopReading (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.StopReading ();
        }
#pragma warning restore 0169

#pragma warning disable 0169
        static Delegate GetWriteTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagData_Handler ()
        {
            if (cb_writeTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagData_ == null)
                cb_writeTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagData_);
            return cb_writeTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagData_;
        }

        /// <summary>
        /// Wraps the filter and tag data references from Java with DoNotTransfer and passes them to
        /// the virtual WriteTag.
        /// </summary>
        static void n_WriteTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = GetObject<SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<TM.ITagFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = GetObject<TM.TagData> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.WriteTag (p0, p1);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        static Delegate GetWriteTagMemBytes_Lcom_thingmagic_TagFilter_IIarrayBHandler ()
        {
            if (cb_writeTagMemBytes_Lcom_thingmagic_TagFilter_IIarrayB == null)
                cb_writeTagMemBytes_Lcom_thingmagic_TagFilter_IIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_WriteTagMemBytes_Lcom_thingmagic_TagFilter_IIarrayB);
            return cb_writeTagMemBytes_Lcom_thingmagic_TagFilter_IIarrayB;
        }

        /// <summary>
        /// The two int arguments pass through unchanged; the Java byte array is read into a managed
        /// array for the override and written back afterwards.
        /// </summary>
        static void n_WriteTagMemBytes_Lcom_thingmagic_TagFilter_IIarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
        {
            var __this = GetObject<SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<TM.ITagFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
            var p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.WriteTagMemBytes (p0, p1, p2, p3);
            // Copies the managed bytes back so changes made by an override reach the Java caller's
            // array.
            if (p3 != null)
                JNIEnv.CopyArray (p3, native_p3);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        static Delegate GetWriteTagMemWords_Lcom_thingmagic_TagFilter_IIarraySHandler ()
        {
            if (cb_writeTagMemWords_Lcom_thingmagic_TagFilter_IIarrayS == null)
                cb_writeTagMemWords_Lcom_thingmagic_TagFilter_IIarrayS = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_WriteTagMemWords_Lcom_thingmagic_TagFilter_IIarrayS);
            return cb_writeTagMemWords_Lcom_thingmagic_TagFilter_IIarrayS;
        }

        /// <summary>
        /// Same pattern as the byte version, using a short array for the data argument.
        /// </summary>
        static void n_WriteTagMemWords_Lcom_thingmagic_TagFilter_IIarrayS (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
        {
            var __this = GetObject<SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<TM.ITagFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
            var p3 = (short[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (short));
            __this.WriteTagMemWords (p0, p1, p2, p3);
            if (p3 != null)
                JNIEnv.CopyArray (p3, native_p3);
        }
#pragma warning restore 0169

        /// <summary>
        /// Protected so that only subclasses can change the protocol; overrides are reachable from
        /// Java through the handler named in the attribute.
        /// </summary>
        [Register ("setProtocol", "(Lcom/thingmagic/TagProtocol;)V", "GetSetProtocol_Lcom_thingmagic_TagProtocol_Handler")]
        protected virtual unsafe void SetProtocol (TM.TagProtocol p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null protocol is sent to Java as a zero handle, which Java receives as null.
            __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setProtocol.(Lcom/thingmagic/TagProtocol;)V", this, __args);
        }

        /// <summary>
        /// Protected; the antenna array goes to Java as a Java int array and its contents are
        /// written back to the caller's array when the call returns.
        /// </summary>
        [Register ("setSearchAntennaList", "([I)V", "GetSetSearchAntennaList_arrayIHandler")]
        protected virtual unsafe void SetSearchAntennaList (int[] p0)
        {
            var native_p0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setSearchAntennaList.([I)V", this, __args);
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

        /// <summary>
        /// Overrides the base reader method and forwards to the Java startReading through a virtual
        /// JNI call.
        /// </summary>
        [Register ("startReading", "()V", "GetStartReadingHandler")]
        public override unsafe void StartReading ()
        {
            const string __id = "startReading.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Returns whatever boolean the Java stopReading method produces.
        /// </summary>
        [Register ("stopReading", "()Z", "GetStopReadingHandler")]
        public override unsafe bool StopReading ()
        {
            const string __id = "stopReading.()Z";
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            return __rm;
        }

        /// <summary>
        /// Static, so it calls through StaticMethods with no instance; a null calendar is passed to
        /// Java as null, and the Java int result is returned unchanged.
        /// </summary>
        [Register ("toSL900aTime", "(Ljava/util/Calendar;)I", "")]
        public static unsafe int ToSL900aTime (Java.Util.Calendar p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            var __rm = _members.StaticMethods.InvokeInt32Method ("toSL900aTime.(Ljava/util/Calendar;)I", __args);
            return __rm;
        }

        /// <summary>
        /// Each argument is sent as its Java handle, or as a zero handle (Java null) when it is
        /// null.
        /// </summary>
        [Register ("writeTag", "(Lcom/thingmagic/TagFilter;Lcom/thingmagic/TagData;)V", "GetWriteTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagData_Handler")]
        public override unsafe void WriteTag (TM.ITagFilter p0, TM.TagData p1)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("writeTag.(Lcom/thingmagic/TagFilter;Lcom/thingmagic/TagData;)V", this, __args);
        }

        /// <summary>
        /// The offset-style int arguments are passed unchanged; the byte data becomes a Java byte
        /// array for the duration of the call.
        /// </summary>
        [Register ("writeTagMemBytes", "(Lcom/thingmagic/TagFilter;II[B)V", "GetWriteTagMemBytes_Lcom_thingmagic_TagFilter_IIarrayBHandler")]
        public override unsafe void WriteTagMemBytes (TM.ITagFilter p0, int p1, int p2, byte[] p3)
        {
            var native_p3 = JNIEnv.NewArray (p3);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (native_p3);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("writeTagMemBytes.(Lcom/thingmagic/TagFilter;II[B)V", this, __args);
            } finally {
                // The caller's byte array is refreshed from the Java array before the local
                // reference is released, and this happens even when the Java call throws.
                if (p3 != null) {
                    JNIEnv.CopyArray (native_p3, p3);
                    JNIEnv.DeleteLocalRef (native_p3);
                }
            }
        }

        /// <summary>
        /// Mirrors WriteTagMemBytes with a short array; the same copy-back and release steps run in
        /// the finally block.
        /// </summary>
        [Register ("writeTagMemWords", "(Lcom/thingmagic/TagFilter;II[S)V", "GetWriteTagMemWords_Lcom_thingmagic_TagFilter_IIarraySHandler")]
        public override unsafe void WriteTagMemWords (TM.ITagFilter p0, int p1, int p2, short[] p3)
        {
            var native_p3 = JNIEnv.NewArray (p3);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (native_p3);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("writeTagMemWords.(Lcom/thingmagic/TagFilter;II[S)V", this, __args);
            } finally {
                if (p3 != null) {
                    JNIEnv.CopyArray (native_p3, p3);
                    JNIEnv.DeleteLocalRef (native_p3);
                }
            }
        }
    }
}
