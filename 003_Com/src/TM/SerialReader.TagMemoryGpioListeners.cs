/*
 * Lets Java code and managed code call each other's SerialReader methods for GPIO pins, tag memory
 * reads, tag lock and kill, reads, reboot, antenna selection and listener removal. Going out to
 * Java, each managed method builds a "name.signature" key, packs its arguments into a
 * stack-allocated JNI argument block and invokes the Java method virtually through _members,
 * converting any returned Java array into a managed array. Coming in from Java, each Get…Handler
 * lazily wraps a static n_… method in a delegate and caches it in a static cb_… field; the
 * RegisterAttribute on the matching managed method names that handler as its connector. The n_…
 * methods find the managed SerialReader for the Java object, convert the arguments, call the
 * virtual managed method so that any managed override runs, and turn an array result into a new
 * Java array. Array parameters are copied back after the call on both paths, so element changes
 * made by the callee reach the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM {
    public partial class SerialReader : global::TM.Reader {
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the RegisterAttribute on GetGPIODirection; it is found by that name
        /// rather than by a direct call, and it hands the runtime a delegate over
        /// n_GetGPIODirection_Z whose parameter types mirror the JNI signature "(Z)[I" (JNI env,
        /// receiver, boolean, array result as a handle).
        /// </summary>
        static Delegate GetGetGPIODirection_ZHandler ()
        {
            // The delegate is created only on the first request and stored in the static field;
            // later requests return the same instance, so a handler is wrapped once per process
            // rather than once per call.
            if (cb_getGPIODirection_Z == null)
                cb_getGPIODirection_Z = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, bool, IntPtr>) n_GetGPIODirection_Z);
            return cb_getGPIODirection_Z;
        }

        /// <summary>
        /// Entry point for Java calls to getGPIODirection(boolean). GetObject with DoNotTransfer
        /// resolves the managed SerialReader for the Java receiver while leaving ownership of the
        /// incoming JNI reference with the caller.
        /// </summary>
        static IntPtr n_GetGPIODirection_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            // The managed GetGPIODirection result is an int[]; NewArray copies it into a fresh
            // Java int array and its handle is what Java receives as the return value.
            return global::Android.Runtime.JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetGPIODirection (p0));
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for gpiGet: the delegate type takes only the JNI env and receiver and returns
        /// a handle, matching the no-argument signature "()[Lcom/…/Reader$GpioPin;".
        /// </summary>
        static Delegate GetGpiGetHandler ()
        {
            if (cb_gpiGet == null)
                cb_gpiGet = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GpiGet);
            return cb_gpiGet;
        }

        /// <summary>
        /// Resolves the managed receiver, calls GpiGet and converts the returned GpioPin[] into a
        /// Java object array through NewArray.
        /// </summary>
        static IntPtr n_GpiGet (IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GpiGet ());
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for gpoSet; an Action delegate is used because the Java method returns void,
        /// and its single IntPtr argument carries the Java GpioPin array.
        /// </summary>
        static Delegate GetGpoSet_arrayLcom_thingmagic_Reader_GpioPin_Handler ()
        {
            if (cb_gpoSet_arrayLcom_thingmagic_Reader_GpioPin_ == null)
                cb_gpoSet_arrayLcom_thingmagic_Reader_GpioPin_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_GpoSet_arrayLcom_thingmagic_Reader_GpioPin_);
            return cb_gpoSet_arrayLcom_thingmagic_Reader_GpioPin_;
        }

        /// <summary>
        /// Java passes the pin array as a JNI handle, so the managed method cannot work on the Java
        /// array directly and a managed copy is made first.
        /// </summary>
        static void n_GpoSet_arrayLcom_thingmagic_Reader_GpioPin_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray copies the Java array into a new managed GpioPin[] with element type
            // GpioPin; DoNotTransfer keeps the handle owned by the Java caller, which is why the
            // same handle can be written to afterwards.
            global::TM.Reader.GpioPin[] p0 = (global::TM.Reader.GpioPin[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::TM.Reader.GpioPin));
            // GpoSet is virtual, so a managed subclass override receives the copied array here.
            __this.GpoSet (p0);
            // Copies the managed array back into the Java array so that any element replaced by
            // the managed method is seen by the Java caller; skipped when there is no array to
            // write back.
            if (p0 != null)
                global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for killTag(TagFilter, TagAuthentication); both object arguments arrive as
        /// handles, hence the four IntPtr delegate parameters.
        /// </summary>
        static Delegate GetKillTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagAuthentication_Handler ()
        {
            if (cb_killTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagAuthentication_ == null)
                cb_killTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagAuthentication_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_KillTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagAuthentication_);
            return cb_killTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagAuthentication_;
        }

        /// <summary>
        /// Each object handle is turned into its managed peer separately: the filter as the
        /// ITagFilter interface and the authentication as a TagAuthentication, then both are handed
        /// to KillTag in Java's order.
        /// </summary>
        static void n_KillTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagAuthentication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::TM.ITagFilter p0 = global::Java.Lang.Object.GetObject<global::TM.ITagFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::TM.TagAuthentication p1 = global::Java.Lang.Object.GetObject<global::TM.TagAuthentication> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.KillTag (p0, p1);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for the two-argument lockTag overload. Java overloads share one name, so the
        /// field and handler names carry the parameter types to keep each overload's delegate
        /// apart.
        /// </summary>
        static Delegate GetLockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_Handler ()
        {
            if (cb_lockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_ == null)
                cb_lockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_);
            return cb_lockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_;
        }

        /// <summary>
        /// Converts the filter and lock action handles to managed peers and calls the two-argument
        /// LockTag.
        /// </summary>
        static void n_LockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::TM.ITagFilter p0 = global::Java.Lang.Object.GetObject<global::TM.ITagFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::TM.TagLockAction p1 = global::Java.Lang.Object.GetObject<global::TM.TagLockAction> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.LockTag (p0, p1);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        static Delegate GetLockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_IHandler ()
        {
            if (cb_lockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_I == null)
                cb_lockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_I = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_LockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_I);
            return cb_lockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_I;
        }

        /// <summary>
        /// The int argument is a JNI primitive and is passed to LockTag unchanged; only the two
        /// object handles need lookup.
        /// </summary>
        static void n_LockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
        {
            global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::TM.ITagFilter p0 = global::Java.Lang.Object.GetObject<global::TM.ITagFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::TM.TagLockAction p1 = global::Java.Lang.Object.GetObject<global::TM.TagLockAction> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.LockTag (p0, p1, p2);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for msgSetupReadTagSingle; the delegate carries three object handles and a
        /// short (JNI "S") and returns the handle of a Java byte array.
        /// </summary>
        static Delegate GetMsgSetupReadTagSingle_Lcom_thingmagic_TagReadData_TagMetadataFlag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagProtocol_SHandler ()
        {
            if (cb_msgSetupReadTagSingle_Lcom_thingmagic_TagReadData_TagMetadataFlag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagProtocol_S == null)
                cb_msgSetupReadTagSingle_Lcom_thingmagic_TagReadData_TagMetadataFlag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagProtocol_S = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, short, IntPtr>) n_MsgSetupReadTagSingle_Lcom_thingmagic_TagReadData_TagMetadataFlag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagProtocol_S);
            return cb_msgSetupReadTagSingle_Lcom_thingmagic_TagReadData_TagMetadataFlag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagProtocol_S;
        }

        /// <summary>
        /// Resolves the metadata flag, filter and protocol peers, passes the short through as is,
        /// and converts the managed byte[] result into a new Java byte array.
        /// </summary>
        static IntPtr n_MsgSetupReadTagSingle_Lcom_thingmagic_TagReadData_TagMetadataFlag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagProtocol_S (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, short p3)
        {
            global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::TM.TagReadData.TagMetadataFlag p0 = global::Java.Lang.Object.GetObject<global::TM.TagReadData.TagMetadataFlag> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::TM.ITagFilter p1 = global::Java.Lang.Object.GetObject<global::TM.ITagFilter> (native_p1, JniHandleOwnership.DoNotTransfer);
            global::TM.TagProtocol p2 = global::Java.Lang.Object.GetObject<global::TM.TagProtocol> (native_p2, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.NewArray (__this.MsgSetupReadTagSingle (p0, p1, p2, p3));
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for read(long); the J suffix follows the JNI code for a 64-bit long, which
        /// maps to the C# long in the delegate.
        /// </summary>
        static Delegate GetRead_JHandler ()
        {
            if (cb_read_J == null)
                cb_read_J = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, long, IntPtr>) n_Read_J);
            return cb_read_J;
        }

        /// <summary>
        /// Calls the managed Read and converts the returned TagReadData[] into a Java object array
        /// for the caller.
        /// </summary>
        static IntPtr n_Read_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            return global::Android.Runtime.JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Read (p0));
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for readTagMemBytes(TagFilter, int, int, int), returning the handle of a Java
        /// byte array.
        /// </summary>
        static Delegate GetReadTagMemBytes_Lcom_thingmagic_TagFilter_IIIHandler ()
        {
            if (cb_readTagMemBytes_Lcom_thingmagic_TagFilter_III == null)
                cb_readTagMemBytes_Lcom_thingmagic_TagFilter_III = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr, int, int, int, IntPtr>) n_ReadTagMemBytes_Lcom_thingmagic_TagFilter_III);
            return cb_readTagMemBytes_Lcom_thingmagic_TagFilter_III;
        }

        /// <summary>
        /// Only the filter needs a peer lookup; the three ints go straight to ReadTagMemBytes in
        /// their original order.
        /// </summary>
        static IntPtr n_ReadTagMemBytes_Lcom_thingmagic_TagFilter_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
        {
            global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::TM.ITagFilter p0 = global::Java.Lang.Object.GetObject<global::TM.ITagFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.NewArray (__this.ReadTagMemBytes (p0, p1, p2, p3));
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for readTagMemWords; same argument shape as readTagMemBytes but the Java
        /// result is a short array.
        /// </summary>
        static Delegate GetReadTagMemWords_Lcom_thingmagic_TagFilter_IIIHandler ()
        {
            if (cb_readTagMemWords_Lcom_thingmagic_TagFilter_III == null)
                cb_readTagMemWords_Lcom_thingmagic_TagFilter_III = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr, int, int, int, IntPtr>) n_ReadTagMemWords_Lcom_thingmagic_TagFilter_III);
            return cb_readTagMemWords_Lcom_thingmagic_TagFilter_III;
        }

        /// <summary>
        /// The managed short[] from ReadTagMemWords becomes a Java short array ("[S") through
        /// NewArray.
        /// </summary>
        static IntPtr n_ReadTagMemWords_Lcom_thingmagic_TagFilter_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
        {
            global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::TM.ITagFilter p0 = global::Java.Lang.Object.GetObject<global::TM.ITagFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.NewArray (__this.ReadTagMemWords (p0, p1, p2, p3));
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for reboot, which takes no arguments and returns nothing.
        /// </summary>
        static Delegate GetRebootHandler ()
        {
            if (cb_reboot == null)
                cb_reboot = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr>) n_Reboot);
            return cb_reboot;
        }

        /// <summary>
        /// Looks up the managed receiver and calls its Reboot; nothing is converted in either
        /// direction.
        /// </summary>
        static void n_Reboot (IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Reboot ();
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for receiveAutonomousReading, a void method without parameters.
        /// </summary>
        static Delegate GetReceiveAutonomousReadingHandler ()
        {
            if (cb_receiveAutonomousReading == null)
                cb_receiveAutonomousReading = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr>) n_ReceiveAutonomousReading);
            return cb_receiveAutonomousReading;
        }

        /// <summary>
        /// Forwards the Java call to the managed ReceiveAutonomousReading on the resolved receiver.
        /// </summary>
        static void n_ReceiveAutonomousReading (IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReceiveAutonomousReading ();
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for removeStatsListener; the listener arrives as one object handle.
        /// </summary>
        static Delegate GetRemoveStatsListener_Lcom_thingmagic_StatsListener_Handler ()
        {
            if (cb_removeStatsListener_Lcom_thingmagic_StatsListener_ == null)
                cb_removeStatsListener_Lcom_thingmagic_StatsListener_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_RemoveStatsListener_Lcom_thingmagic_StatsListener_);
            return cb_removeStatsListener_Lcom_thingmagic_StatsListener_;
        }

        /// <summary>
        /// The listener handle is resolved to the managed IStatsListener it stands for, so the
        /// managed method gets the same listener object Java passed.
        /// </summary>
        static void n_RemoveStatsListener_Lcom_thingmagic_StatsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::TM.IStatsListener p0 = global::Java.Lang.Object.GetObject<global::TM.IStatsListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RemoveStatsListener (p0);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for removeStatusListener with a single listener handle.
        /// </summary>
        static Delegate GetRemoveStatusListener_Lcom_thingmagic_StatusListener_Handler ()
        {
            if (cb_removeStatusListener_Lcom_thingmagic_StatusListener_ == null)
                cb_removeStatusListener_Lcom_thingmagic_StatusListener_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_RemoveStatusListener_Lcom_thingmagic_StatusListener_);
            return cb_removeStatusListener_Lcom_thingmagic_StatusListener_;
        }

        /// <summary>
        /// Resolves the IStatusListener peer and passes it to RemoveStatusListener.
        /// </summary>
        static void n_RemoveStatusListener_Lcom_thingmagic_StatusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::TM.IStatusListener p0 = global::Java.Lang.Object.GetObject<global::TM.IStatusListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RemoveStatusListener (p0);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for removeTransportListener with a single listener handle.
        /// </summary>
        static Delegate GetRemoveTransportListener_Lcom_thingmagic_TransportListener_Handler ()
        {
            if (cb_removeTransportListener_Lcom_thingmagic_TransportListener_ == null)
                cb_removeTransportListener_Lcom_thingmagic_TransportListener_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_RemoveTransportListener_Lcom_thingmagic_TransportListener_);
            return cb_removeTransportListener_Lcom_thingmagic_TransportListener_;
        }

        /// <summary>
        /// Resolves the ITransportListener peer and passes it to RemoveTransportListener.
        /// </summary>
        static void n_RemoveTransportListener_Lcom_thingmagic_TransportListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::TM.ITransportListener p0 = global::Java.Lang.Object.GetObject<global::TM.ITransportListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RemoveTransportListener (p0);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for setCurrentAntenna(int); through it Java can reach the managed
        /// SetCurrentAntenna even though that method is protected.
        /// </summary>
        static Delegate GetSetCurrentAntenna_IHandler ()
        {
            if (cb_setCurrentAntenna_I == null)
                cb_setCurrentAntenna_I = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, int>) n_SetCurrentAntenna_I);
            return cb_setCurrentAntenna_I;
        }

        /// <summary>
        /// The antenna number is a JNI int and is forwarded unchanged.
        /// </summary>
        static void n_SetCurrentAntenna_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetCurrentAntenna (p0);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for setGPIODirection(boolean, int[]); the Z marks the JNI boolean and arrayI
        /// the int array handle.
        /// </summary>
        static Delegate GetSetGPIODirection_ZarrayIHandler ()
        {
            if (cb_setGPIODirection_ZarrayI == null)
                cb_setGPIODirection_ZarrayI = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, bool, IntPtr>) n_SetGPIODirection_ZarrayI);
            return cb_setGPIODirection_ZarrayI;
        }

        /// <summary>
        /// Copies the int array in, calls SetGPIODirection, and copies the array back so Java sees
        /// any element changes.
        /// </summary>
        static void n_SetGPIODirection_ZarrayI (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
        {
            global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray with element type int builds a managed int[] copy of the Java array without
            // taking ownership of its handle.
            int[] p1 = (int[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
            __this.SetGPIODirection (p0, p1);
            // Write-back happens only when an array was passed; with no array there is nothing to
            // copy into.
            if (p1 != null)
                global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='getAntennaReturnLoss' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute ("getAntennaReturnLoss", "()[[I", "GetGetAntennaReturnLossHandler")]
        public virtual unsafe int[][] GetAntennaReturnLoss ()
        {
            // The key joins the Java method name and its JNI signature; "()[[I" means no
            // parameters and an array of int arrays as the result, and the key selects the Java
            // method to call.
            const string __id = "getAntennaReturnLoss.()[[I";

            try {
                // No arguments, so null is passed instead of an argument block; the call is
                // virtual, so a Java subclass override is the one that runs.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // With element type int[], GetArray builds a jagged int[][] whose rows are copies
                // of the inner Java arrays; TransferLocalRef hands the returned local reference to
                // the conversion, which releases it.
                return (int[][]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int[]));
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='getGPIODirection' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.RegisterAttribute ("getGPIODirection", "(Z)[I", "GetGetGPIODirection_ZHandler")]
        public virtual unsafe int[] GetGPIODirection (bool p0)
        {
            // Key for getGPIODirection, "(Z)[I": one boolean parameter, int array result.
            const string __id = "getGPIODirection.(Z)[I";

            try {
                // A one-slot argument block on the stack; it lives only for this call, so nothing
                // needs freeing afterwards.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The bool is packed as a JNI boolean value.
                __args [0] = new JniArgumentValue (p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Converts the returned Java int array into a managed int[] and releases the local
                // reference.
                return (int[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='gpiGet' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute ("gpiGet", "()[Lcom/thingmagic/Reader$GpioPin;", "GetGpiGetHandler")]
        public override unsafe global::TM.Reader.GpioPin[] GpiGet ()
        {
            // Key for gpiGet with no parameters and a GpioPin array result; this overrides the
            // base Reader member.
            const string __id = "gpiGet.()[Lcom/thingmagic/Reader$GpioPin;";

            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Each element of the Java result is converted into a managed GpioPin in a new
                // managed array.
                return (global::TM.Reader.GpioPin[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TM.Reader.GpioPin));
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='gpoSet' and count(parameter)=1 and parameter[1][@type='com.thingmagic.Reader.GpioPin[]']]"
        [global::Android.Runtime.RegisterAttribute ("gpoSet", "([Lcom/thingmagic/Reader$GpioPin;)V", "GetGpoSet_arrayLcom_thingmagic_Reader_GpioPin_Handler")]
        public override unsafe void GpoSet (global::TM.Reader.GpioPin[] p0)
        {
            // Key for gpoSet, which takes a GpioPin array and returns void.
            const string __id = "gpoSet.([Lcom/thingmagic/Reader$GpioPin;)V";

            // The managed pins are copied into a new Java array before the try, so the handle
            // exists for the call and for the cleanup in the finally block.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The Java array handle is passed as the single object argument.
                __args [0] = new JniArgumentValue (native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Cleanup runs only when an array was given; for a null p0 there is no Java array
                // to copy from or release.
                if (p0 != null) {
                    // Copies the Java array back into p0 after the call, even when the Java method
                    // threw, so element changes made on the Java side reach the managed caller.
                    global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
                    // The Java array was created here, so its local reference is deleted here;
                    // without this, repeated calls on the same thread would pile up local
                    // references.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='killTag' and count(parameter)=2 and parameter[1][@type='com.thingmagic.TagFilter'] and parameter[2][@type='com.thingmagic.TagAuthentication']]"
        [global::Android.Runtime.RegisterAttribute ("killTag", "(Lcom/thingmagic/TagFilter;Lcom/thingmagic/TagAuthentication;)V", "GetKillTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagAuthentication_Handler")]
        public override unsafe void KillTag (global::TM.ITagFilter p0, global::TM.TagAuthentication p1)
        {
            // Key for killTag(TagFilter, TagAuthentication) with a void result.
            const string __id = "killTag.(Lcom/thingmagic/TagFilter;Lcom/thingmagic/TagAuthentication;)V";

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null filter is passed as a zero handle, which Java receives as null; otherwise
                // the peer's JNI handle is used, reached through a cast to Java.Lang.Object.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps both managed peers reachable until the Java call has returned, so
                // collection cannot release their handles while Java is still using them.
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='lockTag' and count(parameter)=2 and parameter[1][@type='com.thingmagic.TagFilter'] and parameter[2][@type='com.thingmagic.TagLockAction']]"
        [global::Android.Runtime.RegisterAttribute ("lockTag", "(Lcom/thingmagic/TagFilter;Lcom/thingmagic/TagLockAction;)V", "GetLockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_Handler")]
        public override unsafe void LockTag (global::TM.ITagFilter p0, global::TM.TagLockAction p1)
        {
            // Key for the two-argument lockTag, which overrides the base Reader member.
            const string __id = "lockTag.(Lcom/thingmagic/TagFilter;Lcom/thingmagic/TagLockAction;)V";

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Both handles were taken from live peers just above and stay valid because of the
                // KeepAlive calls in the finally block.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='lockTag' and count(parameter)=3 and parameter[1][@type='com.thingmagic.TagFilter'] and parameter[2][@type='com.thingmagic.TagLockAction'] and parameter[3][@type='int']]"
        [global::Android.Runtime.RegisterAttribute ("lockTag", "(Lcom/thingmagic/TagFilter;Lcom/thingmagic/TagLockAction;I)V", "GetLockTag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagLockAction_IHandler")]
        public virtual unsafe void LockTag (global::TM.ITagFilter p0, global::TM.TagLockAction p1, int p2)
        {
            // Key for the three-argument lockTag; unlike the two-argument form this is declared
            // virtual here, not as an override.
            const string __id = "lockTag.(Lcom/thingmagic/TagFilter;Lcom/thingmagic/TagLockAction;I)V";

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // The int is packed directly as a JNI int after the two object handles, matching
                // the "…;I)V" order.
                __args [2] = new JniArgumentValue (p2);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='msgSetupReadTagSingle' and count(parameter)=4 and parameter[1][@type='com.thingmagic.TagReadData.TagMetadataFlag'] and parameter[2][@type='com.thingmagic.TagFilter'] and parameter[3][@type='com.thingmagic.TagProtocol'] and parameter[4][@type='short']]"
        [global::Android.Runtime.RegisterAttribute ("msgSetupReadTagSingle", "(Lcom/thingmagic/TagReadData$TagMetadataFlag;Lcom/thingmagic/TagFilter;Lcom/thingmagic/TagProtocol;S)[B", "GetMsgSetupReadTagSingle_Lcom_thingmagic_TagReadData_TagMetadataFlag_Lcom_thingmagic_TagFilter_Lcom_thingmagic_TagProtocol_SHandler")]
        public virtual unsafe byte[] MsgSetupReadTagSingle (global::TM.TagReadData.TagMetadataFlag p0, global::TM.ITagFilter p1, global::TM.TagProtocol p2, short p3)
        {
            // Key for msgSetupReadTagSingle: metadata flag, filter, protocol and a short,
            // returning a Java byte array.
            const string __id = "msgSetupReadTagSingle.(Lcom/thingmagic/TagReadData$TagMetadataFlag;Lcom/thingmagic/TagFilter;Lcom/thingmagic/TagProtocol;S)[B";

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // The protocol, like the other object arguments, becomes a zero handle when null.
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                // The short is packed as a JNI short ("S"), so its value has to fit in 16 bits.
                __args [3] = new JniArgumentValue (p3);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Converts the returned Java byte array into a managed byte[] and releases the
                // local reference.
                return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // All three object arguments are kept alive across the call; the short needs no
                // such care.
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
                GC.KeepAlive (p2);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='read' and count(parameter)=1 and parameter[1][@type='long']]"
        [global::Android.Runtime.RegisterAttribute ("read", "(J)[Lcom/thingmagic/TagReadData;", "GetRead_JHandler")]
        public override unsafe global::TM.TagReadData[] Read (long p0)
        {
            // Key for read(long), which returns an array of TagReadData.
            const string __id = "read.(J)[Lcom/thingmagic/TagReadData;";

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The long is packed as a 64-bit JNI long.
                __args [0] = new JniArgumentValue (p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Each returned Java TagReadData is mapped to a managed TagReadData in a new
                // array.
                return (global::TM.TagReadData[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TM.TagReadData));
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='readTagMemBytes' and count(parameter)=4 and parameter[1][@type='com.thingmagic.TagFilter'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [global::Android.Runtime.RegisterAttribute ("readTagMemBytes", "(Lcom/thingmagic/TagFilter;III)[B", "GetReadTagMemBytes_Lcom_thingmagic_TagFilter_IIIHandler")]
        public override unsafe byte[] ReadTagMemBytes (global::TM.ITagFilter p0, int p1, int p2, int p3)
        {
            // Key for readTagMemBytes: filter plus three ints, Java byte array result.
            const string __id = "readTagMemBytes.(Lcom/thingmagic/TagFilter;III)[B";

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The three ints keep their Java parameter order: slots 1 to 3 hold p1, p2 and p3.
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (p3);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The Java byte array result is copied into a managed byte[].
                return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='readTagMemWords' and count(parameter)=4 and parameter[1][@type='com.thingmagic.TagFilter'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [global::Android.Runtime.RegisterAttribute ("readTagMemWords", "(Lcom/thingmagic/TagFilter;III)[S", "GetReadTagMemWords_Lcom_thingmagic_TagFilter_IIIHandler")]
        public override unsafe short[] ReadTagMemWords (global::TM.ITagFilter p0, int p1, int p2, int p3)
        {
            // Key for readTagMemWords; the arguments match readTagMemBytes, but the result
            // signature "[S" gives a short array.
            const string __id = "readTagMemWords.(Lcom/thingmagic/TagFilter;III)[S";

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (p3);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The Java short array is copied into a managed short[], one element per Java
                // short.
                return (short[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (short));
            } finally {
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='reboot' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute ("reboot", "()V", "GetRebootHandler")]
        public override unsafe void Reboot ()
        {
            // Key for reboot with no arguments and no result; the call passes a null argument
            // block.
            const string __id = "reboot.()V";

            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='receiveAutonomousReading' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute ("receiveAutonomousReading", "()V", "GetReceiveAutonomousReadingHandler")]
        public override unsafe void ReceiveAutonomousReading ()
        {
            // Key for receiveAutonomousReading, also without arguments or result.
            const string __id = "receiveAutonomousReading.()V";

            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='removeStatsListener' and count(parameter)=1 and parameter[1][@type='com.thingmagic.StatsListener']]"
        [global::Android.Runtime.RegisterAttribute ("removeStatsListener", "(Lcom/thingmagic/StatsListener;)V", "GetRemoveStatsListener_Lcom_thingmagic_StatsListener_Handler")]
        public override unsafe void RemoveStatsListener (global::TM.IStatsListener p0)
        {
            // Key for removeStatsListener taking a StatsListener.
            const string __id = "removeStatsListener.(Lcom/thingmagic/StatsListener;)V";

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The listener is sent as its peer's handle, or as a zero handle (Java null) when
                // p0 is null.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='removeStatusListener' and count(parameter)=1 and parameter[1][@type='com.thingmagic.StatusListener']]"
        [global::Android.Runtime.RegisterAttribute ("removeStatusListener", "(Lcom/thingmagic/StatusListener;)V", "GetRemoveStatusListener_Lcom_thingmagic_StatusListener_Handler")]
        public override unsafe void RemoveStatusListener (global::TM.IStatusListener p0)
        {
            // Key for removeStatusListener taking a StatusListener.
            const string __id = "removeStatusListener.(Lcom/thingmagic/StatusListener;)V";

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Same handle marshalling as the other listener removals; the peer is kept alive
                // in the finally block.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='removeTransportListener' and count(parameter)=1 and parameter[1][@type='com.thingmagic.TransportListener']]"
        [global::Android.Runtime.RegisterAttribute ("removeTransportListener", "(Lcom/thingmagic/TransportListener;)V", "GetRemoveTransportListener_Lcom_thingmagic_TransportListener_Handler")]
        public override unsafe void RemoveTransportListener (global::TM.ITransportListener p0)
        {
            // Key for removeTransportListener taking a TransportListener.
            const string __id = "removeTransportListener.(Lcom/thingmagic/TransportListener;)V";

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The listener's JNI handle is passed, or a zero handle when none is given.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='setCurrentAntenna' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.RegisterAttribute ("setCurrentAntenna", "(I)V", "GetSetCurrentAntenna_IHandler")]
        protected virtual unsafe void SetCurrentAntenna (int p0)
        {
            // Key for setCurrentAntenna(int); the method is protected, so only SerialReader and
            // its subclasses call it from managed code, while Java reaches an override through the
            // handler above.
            const string __id = "setCurrentAntenna.(I)V";

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The antenna value is packed as a JNI int and goes to the Java method unchanged.
                __args [0] = new JniArgumentValue (p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }
    }
}
