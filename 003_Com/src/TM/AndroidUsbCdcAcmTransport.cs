/*
 * Wraps a Java serial-transport class so managed code can use it as an ISerialTransport, and lets
 * Java calls reach managed overrides. Each public member packs its arguments into JNI values and
 * invokes the Java method through the shared _members table, keyed by method name plus JNI type
 * descriptor, then converts the result back. In the other direction, each Register attribute names
 * a static handler that lazily builds a delegate around a static n_ method, which finds the
 * managed object for the Java one and calls the matching virtual member. Array arguments are
 * copied into Java arrays for each call and copied back afterwards, in both directions. The nested
 * DeviceType class exposes Java enum constants by reading static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM {
    /// <summary>
    /// <para>Android Usb serial transport. </para>
    /// </summary>
    /// <java-name>com/thingmagic/AndroidUsbCdcAcmTransport</java-name>
    [global::Android.Runtime.Register ("com/thingmagic/AndroidUsbCdcAcmTransport", DoNotGenerateAcw=true)]
    public class AndroidUsbCdcAcmTransport : global::Java.Lang.Object, global::TM.ISerialTransport {

        /// <summary>
        /// Holds no managed state: every get and set goes through JNI to the Java instance field,
        /// so the value seen here is always the Java object's current field value.
        /// </summary>
        [global::Android.Runtime.Register ("mReadBufferLock")]
        protected global::Java.Lang.Object MReadBufferLock {
            // The key "name.descriptor" must match the Java field exactly or the lookup fails at
            // run time. TransferLocalRef hands the local reference from the field read to the
            // returned wrapper, which then owns and releases it.
            get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("mReadBufferLock.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef); }
            set {
                // Creates a temporary local reference for the value so it can be passed as a
                // JniObjectReference. The Java field keeps its own reference once the value is
                // stored.
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("mReadBufferLock.Ljava/lang/Object;", this, new JniObjectReference (local_value));
                } finally {
                    // Runs in finally so the temporary local reference is released even if
                    // SetValue throws; otherwise the thread's local reference table would keep
                    // growing.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }
        }

        /// <summary>
        /// Same field-access pattern as MReadBufferLock, targeting the Java field mWriteBufferLock.
        /// </summary>
        [global::Android.Runtime.Register ("mWriteBufferLock")]
        protected global::Java.Lang.Object MWriteBufferLock {
            get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("mWriteBufferLock.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef); }
            set {
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("mWriteBufferLock.Ljava/lang/Object;", this, new JniObjectReference (local_value));
                } finally {
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }
        }

        /// <summary>
        /// Shared lookup table for the Java class named in the Register attribute. Every field and
        /// method access in this class resolves through it using "name.descriptor" keys, for
        /// example "performRead.([BIII)I" for a method taking byte[], int, int, int and returning
        /// int.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/AndroidUsbCdcAcmTransport", typeof (AndroidUsbCdcAcmTransport));

        /// <summary>
        /// Raw JNI class handle of the Java peer type, read from the same member table.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Points the runtime at this class's own member table rather than the base
        /// Java.Lang.Object one.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports this class's Java class handle and managed type; these are the values the
        /// runtime compares against when deciding how to dispatch calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java object; transfer says whether this wrapper
        /// takes over the handle or only borrows it.
        /// </summary>
        protected AndroidUsbCdcAcmTransport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed getBaudRate callback. It stays null until the
        /// handler first runs.
        /// </summary>
        static Delegate cb_getBaudRate;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on the BaudRate getter. Builds the delegate on first use
        /// and returns the cached one afterwards; the null check and assignment are not locked.
        /// </summary>
        static Delegate GetGetBaudRateHandler ()
        {
            if (cb_getBaudRate == null)
                cb_getBaudRate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBaudRate);
            return cb_getBaudRate;
        }

        /// <summary>
        /// Entry point when Java calls getBaudRate on an object backed by a managed subclass.
        /// DoNotTransfer is used because the JNI caller still owns native__this. Reading the
        /// virtual BaudRate lets a managed override supply the value.
        /// </summary>
        static int n_GetBaudRate (IntPtr jnienv, IntPtr native__this)
        {
            global::TM.AndroidUsbCdcAcmTransport __this = global::Java.Lang.Object.GetObject<global::TM.AndroidUsbCdcAcmTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.BaudRate;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setBaudRate(int) callback, created on first request by the
        /// handler below.
        /// </summary>
        static Delegate cb_setBaudRate_I;
#pragma warning disable 0169
        static Delegate GetSetBaudRate_IHandler ()
        {
            if (cb_setBaudRate_I == null)
                cb_setBaudRate_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBaudRate_I);
            return cb_setBaudRate_I;
        }

        /// <summary>
        /// Forwards the Java int argument unchanged to the virtual BaudRate setter, so a managed
        /// override sees the value Java passed.
        /// </summary>
        static void n_SetBaudRate_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::TM.AndroidUsbCdcAcmTransport __this = global::Java.Lang.Object.GetObject<global::TM.AndroidUsbCdcAcmTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.BaudRate = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// No managed backing field: the getter calls Java getBaudRate and the setter calls
        /// setBaudRate each time, so the value always comes from the Java side.
        /// </summary>
        public virtual unsafe int BaudRate {
            [global::Android.Runtime.Register ("getBaudRate", "()I", "GetGetBaudRateHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getBaudRate.()I", this, null);
            }
            [global::Android.Runtime.Register ("setBaudRate", "(I)V", "GetSetBaudRate_IHandler")]
            set {
                // One stack slot for the single int argument, matching the "(I)V" descriptor. The
                // slot lives only for this call and needs no cleanup.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setBaudRate.(I)V", this, __args);
            }
        }

        /// <summary>
        /// Cached delegate for the checkForCorruptedData(int, int, byte[]) callback.
        /// </summary>
        static Delegate cb_checkForCorruptedData_IIarrayB;
#pragma warning disable 0169
        static Delegate GetCheckForCorruptedData_IIarrayBHandler ()
        {
            if (cb_checkForCorruptedData_IIarrayB == null)
                cb_checkForCorruptedData_IIarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_CheckForCorruptedData_IIarrayB);
            return cb_checkForCorruptedData_IIarrayB;
        }

        static IntPtr n_CheckForCorruptedData_IIarrayB (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
        {
            global::TM.AndroidUsbCdcAcmTransport __this = global::Java.Lang.Object.GetObject<global::TM.AndroidUsbCdcAcmTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Makes a managed copy of the Java array so the managed method can work on it.
            byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // Runs the managed method, then wraps its result in a new Java array whose local
            // handle is returned to the JVM.
            IntPtr __ret = JNIEnv.NewArray (__this.CheckForCorruptedData (p0, p1, p2));
            // Writes the managed copy back into the caller's Java array so edits made by a managed
            // override are visible to Java. A null array skips this step.
            if (p2 != null)
                JNIEnv.CopyArray (p2, native_p2);
            return __ret;
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("checkForCorruptedData", "(II[B)[B", "GetCheckForCorruptedData_IIarrayBHandler")]
        public virtual unsafe byte[] CheckForCorruptedData (int p0, int p1, byte[] p2)
        {
            // Creates a Java copy of p2 for the call. Changes made by Java reach p2 only through
            // the copy-back in finally.
            IntPtr native_p2 = JNIEnv.NewArray (p2);
            try {
                // Three slots in descriptor order "(II[B)": two ints, then the Java array handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (native_p2);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("checkForCorruptedData.(II[B)[B", this, __args);
                // The returned Java array becomes a new managed byte[]. TransferLocalRef frees the
                // returned local reference once it has been read.
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p2 != null) {
                    // Copy-back runs before DeleteLocalRef because the handle is invalid
                    // afterwards. Both steps run even when the Java call throws; when p2 is null,
                    // neither runs.
                    JNIEnv.CopyArray (native_p2, p2);
                    JNIEnv.DeleteLocalRef (native_p2);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the copyRequestedData(int, byte[], int) callback.
        /// </summary>
        static Delegate cb_copyRequestedData_IarrayBI;
#pragma warning disable 0169
        static Delegate GetCopyRequestedData_IarrayBIHandler ()
        {
            if (cb_copyRequestedData_IarrayBI == null)
                cb_copyRequestedData_IarrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int, IntPtr>) n_CopyRequestedData_IarrayBI);
            return cb_copyRequestedData_IarrayBI;
        }

        static IntPtr n_CopyRequestedData_IarrayBI (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2)
        {
            global::TM.AndroidUsbCdcAcmTransport __this = global::Java.Lang.Object.GetObject<global::TM.AndroidUsbCdcAcmTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same round trip as in the other array callbacks: the Java array is copied to
            // managed, passed to the virtual method, and copied back after the call.
            byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
            IntPtr __ret = JNIEnv.NewArray (__this.CopyRequestedData (p0, p1, p2));
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
            return __ret;
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("copyRequestedData", "(I[BI)[B", "GetCopyRequestedData_IarrayBIHandler")]
        public virtual unsafe byte[] CopyRequestedData (int p0, byte[] p1, int p2)
        {
            // Temporary Java copy of p1. Descriptor "(I[BI)[B" places it in the middle slot,
            // between the two ints.
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue (p2);
                // The result is a separate array from p1; the caller gets both the returned array
                // and any changes Java made to p1.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("copyRequestedData.(I[BI)[B", this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p1 != null) {
                    JNIEnv.CopyArray (native_p1, p1);
                    JNIEnv.DeleteLocalRef (native_p1);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the createSerialReader(String) callback.
        /// </summary>
        static Delegate cb_createSerialReader_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetCreateSerialReader_Ljava_lang_String_Handler ()
        {
            if (cb_createSerialReader_Ljava_lang_String_ == null)
                cb_createSerialReader_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateSerialReader_Ljava_lang_String_);
            return cb_createSerialReader_Ljava_lang_String_;
        }

        static IntPtr n_CreateSerialReader_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::TM.AndroidUsbCdcAcmTransport __this = global::Java.Lang.Object.GetObject<global::TM.AndroidUsbCdcAcmTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Builds a managed string from the Java one; DoNotTransfer leaves the caller's
            // reference alone.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Hands the JVM a new local reference to the Java object behind the returned
            // SerialReader.
            return JNIEnv.ToLocalJniHandle (__this.CreateSerialReader (p0));
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("createSerialReader", "(Ljava/lang/String;)Lcom/thingmagic/SerialReader;", "GetCreateSerialReader_Ljava_lang_String_Handler")]
        public virtual unsafe global::TM.SerialReader CreateSerialReader (string p0)
        {
            // Temporary Java string for p0, released unconditionally in finally.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createSerialReader.(Ljava/lang/String;)Lcom/thingmagic/SerialReader;", this, __args);
                // Resolves the returned Java object to a SerialReader wrapper and takes ownership
                // of its local reference.
                return global::Java.Lang.Object.GetObject<global::TM.SerialReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Cached delegate for the no-argument flush callback.
        /// </summary>
        static Delegate cb_flush;
#pragma warning disable 0169
        static Delegate GetFlushHandler ()
        {
            if (cb_flush == null)
                cb_flush = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Flush);
            return cb_flush;
        }

        static void n_Flush (IntPtr jnienv, IntPtr native__this)
        {
            global::TM.AndroidUsbCdcAcmTransport __this = global::Java.Lang.Object.GetObject<global::TM.AndroidUsbCdcAcmTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Flush ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Takes no arguments and returns nothing, so it passes a null argument pointer straight to
        /// the Java flush method.
        /// </summary>
        [global::Android.Runtime.Register ("flush", "()V", "GetFlushHandler")]
        public virtual unsafe void Flush ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod ("flush.()V", this, null);
        }

        /// <summary>
        /// Cached delegate for the no-argument open callback.
        /// </summary>
        static Delegate cb_open;
#pragma warning disable 0169
        static Delegate GetOpenHandler ()
        {
            if (cb_open == null)
                cb_open = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Open);
            return cb_open;
        }

        static void n_Open (IntPtr jnienv, IntPtr native__this)
        {
            global::TM.AndroidUsbCdcAcmTransport __this = global::Java.Lang.Object.GetObject<global::TM.AndroidUsbCdcAcmTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Open ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Invokes the Java open method directly; no managed state changes here.
        /// </summary>
        [global::Android.Runtime.Register ("open", "()V", "GetOpenHandler")]
        public virtual unsafe void Open ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod ("open.()V", this, null);
        }

        /// <summary>
        /// Cached delegate for the performRead(byte[], int, int, int) callback, which returns an
        /// int.
        /// </summary>
        static Delegate cb_performRead_arrayBIII;
#pragma warning disable 0169
        static Delegate GetPerformRead_arrayBIIIHandler ()
        {
            if (cb_performRead_arrayBIII == null)
                cb_performRead_arrayBIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int, int>) n_PerformRead_arrayBIII);
            return cb_performRead_arrayBIII;
        }

        static int n_PerformRead_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
        {
            global::TM.AndroidUsbCdcAcmTransport __this = global::Java.Lang.Object.GetObject<global::TM.AndroidUsbCdcAcmTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // Calls the virtual managed PerformRead; its int result goes to Java unchanged after
            // the array is copied back.
            int __ret = __this.PerformRead (p0, p1, p2, p3);
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
            return __ret;
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("performRead", "([BIII)I", "GetPerformRead_arrayBIIIHandler")]
        public virtual unsafe int PerformRead (byte[] p0, int p1, int p2, int p3)
        {
            // Bytes Java writes into this temporary array reach p0 only through the copy-back in
            // finally.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                // Four slots in descriptor order "([BIII)": the array handle first, then three
                // ints.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (p3);
                // The int comes straight from Java. The finally block still runs before it reaches
                // the caller, so p0 is already updated.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("performRead.([BIII)I", this, __args);
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the receiveBytes(int, byte[], int, int) callback.
        /// </summary>
        static Delegate cb_receiveBytes_IarrayBII;
#pragma warning disable 0169
        static Delegate GetReceiveBytes_IarrayBIIHandler ()
        {
            if (cb_receiveBytes_IarrayBII == null)
                cb_receiveBytes_IarrayBII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int, int, IntPtr>) n_ReceiveBytes_IarrayBII);
            return cb_receiveBytes_IarrayBII;
        }

        static IntPtr n_ReceiveBytes_IarrayBII (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, int p3)
        {
            global::TM.AndroidUsbCdcAcmTransport __this = global::Java.Lang.Object.GetObject<global::TM.AndroidUsbCdcAcmTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // Wraps the managed method's byte[] result in a new Java array for the JVM.
            IntPtr __ret = JNIEnv.NewArray (__this.ReceiveBytes (p0, p1, p2, p3));
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
            return __ret;
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("receiveBytes", "(I[BII)[B", "GetReceiveBytes_IarrayBIIHandler")]
        public virtual unsafe byte[] ReceiveBytes (int p0, byte[] p1, int p2, int p3)
        {
            // Temporary Java copy of p1. Descriptor "(I[BII)[B" puts it second, after the leading
            // int.
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (p3);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("receiveBytes.(I[BII)[B", this, __args);
                // Converts the returned Java array into a fresh managed byte[] and frees its local
                // reference.
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p1 != null) {
                    // Copies Java-side changes back into the caller's p1, even though the result
                    // is returned separately.
                    JNIEnv.CopyArray (native_p1, p1);
                    JNIEnv.DeleteLocalRef (native_p1);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the sendBytes(int, byte[], int, int) callback, which returns void.
        /// </summary>
        static Delegate cb_sendBytes_IarrayBII;
#pragma warning disable 0169
        static Delegate GetSendBytes_IarrayBIIHandler ()
        {
            if (cb_sendBytes_IarrayBII == null)
                cb_sendBytes_IarrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int, int>) n_SendBytes_IarrayBII);
            return cb_sendBytes_IarrayBII;
        }

        static void n_SendBytes_IarrayBII (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, int p3)
        {
            global::TM.AndroidUsbCdcAcmTransport __this = global::Java.Lang.Object.GetObject<global::TM.AndroidUsbCdcAcmTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.SendBytes (p0, p1, p2, p3);
            // Copies the array back even though nothing is returned, so a managed override that
            // edits p1 still updates the Java array.
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("sendBytes", "(I[BII)V", "GetSendBytes_IarrayBIIHandler")]
        public virtual unsafe void SendBytes (int p0, byte[] p1, int p2, int p3)
        {
            // Temporary Java copy of p1, passed in the second slot of "(I[BII)V".
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (p3);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("sendBytes.(I[BII)V", this, __args);
            } finally {
                if (p1 != null) {
                    // The copy-back also runs for this void call, so p1 holds whatever the Java
                    // method left in the array.
                    JNIEnv.CopyArray (native_p1, p1);
                    JNIEnv.DeleteLocalRef (native_p1);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the no-argument shutdown callback.
        /// </summary>
        static Delegate cb_shutdown;
#pragma warning disable 0169
        static Delegate GetShutdownHandler ()
        {
            if (cb_shutdown == null)
                cb_shutdown = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Shutdown);
            return cb_shutdown;
        }

        static void n_Shutdown (IntPtr jnienv, IntPtr native__this)
        {
            global::TM.AndroidUsbCdcAcmTransport __this = global::Java.Lang.Object.GetObject<global::TM.AndroidUsbCdcAcmTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Shutdown ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Invokes the Java shutdown method; no managed fields are cleared here.
        /// </summary>
        [global::Android.Runtime.Register ("shutdown", "()V", "GetShutdownHandler")]
        public virtual unsafe void Shutdown ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod ("shutdown.()V", this, null);
        }

        /// <summary>
        /// <para>Android Usb device type. </para>
        /// </summary>
        /// <java-name>com/thingmagic/AndroidUsbCdcAcmTransport$DeviceType</java-name>
        [global::Android.Runtime.Register ("com/thingmagic/AndroidUsbCdcAcmTransport$DeviceType", DoNotGenerateAcw=true)]
        public sealed class DeviceType : global::Java.Lang.Enum {

            /// <summary>
            /// <para>FT2232C device type. </para>
            /// </summary>
            /// <java-name>TYPE_2232C</java-name>
            [global::Android.Runtime.Register ("TYPE_2232C")]
            public static global::TM.AndroidUsbCdcAcmTransport.DeviceType Type2232c {
                // Reads the Java static field on every access instead of caching the constant on
                // the managed side.
                get {
                    // Takes ownership of the local reference from the static-field read and
                    // resolves it to a DeviceType wrapper.
                    return global::Java.Lang.Object.GetObject<global::TM.AndroidUsbCdcAcmTransport.DeviceType> (_members.StaticFields.GetObjectValue ("TYPE_2232C.Lcom/thingmagic/AndroidUsbCdcAcmTransport$DeviceType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// <para>FT2232H device type. </para>
            /// </summary>
            /// <java-name>TYPE_2232H</java-name>
            [global::Android.Runtime.Register ("TYPE_2232H")]
            public static global::TM.AndroidUsbCdcAcmTransport.DeviceType Type2232h {
                get {
                    // Same static-field read as Type2232c, keyed to the TYPE_2232H constant.
                    return global::Java.Lang.Object.GetObject<global::TM.AndroidUsbCdcAcmTransport.DeviceType> (_members.StaticFields.GetObjectValue ("TYPE_2232H.Lcom/thingmagic/AndroidUsbCdcAcmTransport$DeviceType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// <para>FT4232H device type. </para>
            /// </summary>
            /// <java-name>TYPE_4232H</java-name>
            [global::Android.Runtime.Register ("TYPE_4232H")]
            public static global::TM.AndroidUsbCdcAcmTransport.DeviceType Type4232h {
                get {
                    // Same static-field read pattern, keyed to the TYPE_4232H constant.
                    return global::Java.Lang.Object.GetObject<global::TM.AndroidUsbCdcAcmTransport.DeviceType> (_members.StaticFields.GetObjectValue ("TYPE_4232H.Lcom/thingmagic/AndroidUsbCdcAcmTransport$DeviceType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// <para>AM device type. </para>
            /// </summary>
            /// <java-name>TYPE_AM</java-name>
            [global::Android.Runtime.Register ("TYPE_AM")]
            public static global::TM.AndroidUsbCdcAcmTransport.DeviceType TypeAm {
                get {
                    // Same static-field read pattern, keyed to the TYPE_AM constant.
                    return global::Java.Lang.Object.GetObject<global::TM.AndroidUsbCdcAcmTransport.DeviceType> (_members.StaticFields.GetObjectValue ("TYPE_AM.Lcom/thingmagic/AndroidUsbCdcAcmTransport$DeviceType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// <para>FT232R device type. </para>
            /// </summary>
            /// <java-name>TYPE_R</java-name>
            [global::Android.Runtime.Register ("TYPE_R")]
            public static global::TM.AndroidUsbCdcAcmTransport.DeviceType TypeR {
                get {
                    // Same static-field read pattern, keyed to the TYPE_R constant.
                    return global::Java.Lang.Object.GetObject<global::TM.AndroidUsbCdcAcmTransport.DeviceType> (_members.StaticFields.GetObjectValue ("TYPE_R.Lcom/thingmagic/AndroidUsbCdcAcmTransport$DeviceType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Member table for the nested Java enum class, separate from the outer class's table.
            /// All five constant getters resolve through it.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/AndroidUsbCdcAcmTransport$DeviceType", typeof (global::TM.AndroidUsbCdcAcmTransport.DeviceType));

            /// <summary>
            /// JNI class handle of the nested enum type.
            /// </summary>
            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Internal, so outside code cannot create instances and gets values only through the
            /// static constant properties. The runtime uses it to wrap an existing Java enum
            /// object.
            /// </summary>
            internal DeviceType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }
        }
    }
}
