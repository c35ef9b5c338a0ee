/*
 * Exposes the query commands of a Java SerialReader class to C#, and lets Java call back into C#
 * overrides of them. A command has up to three parts. A public virtual method packs its arguments
 * into JNI argument values and calls the Java method through _members, using an id made of the
 * Java name and signature. A static n_ method is the entry point Java calls: it finds the managed
 * SerialReader for the Java object, runs the virtual method and turns the result back into a JNI
 * handle. A static Get...Handler builds and caches the delegate for that n_ method. The Register
 * attribute ties the Java name and signature to the handler's name, so these strings and the
 * method names must change together.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace TM
{
    public partial class SerialReader : global::TM.Reader {

        /// <summary>
        /// The attribute's three strings are the Java method name, its JNI signature and the name
        /// of the static method that supplies the callback delegate. The signature
        /// "()[Lcom/thingmagic/Reader$Region;" means no arguments and an array of Reader.Region
        /// objects as the result.
        /// </summary>
        [Register ("cmdGetAvailableRegions", "()[Lcom/thingmagic/Reader$Region;", "GetCmdGetAvailableRegionsHandler")]
        public virtual unsafe global::TM.Reader.Region[] CmdGetAvailableRegions ()
        {
            // The id joins the Java name and the JNI signature with a dot. _members uses it to
            // find the Java method, so it must match the Register attribute exactly, character for
            // character.
            const string __id = "cmdGetAvailableRegions.()[Lcom/thingmagic/Reader$Region;";
            // Passing null for the argument pointer is correct only because the signature has no
            // parameters. Methods that take arguments pass a stackalloc buffer instead.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // TransferLocalRef hands the returned local reference to GetArray, which copies the
            // Java array into a managed Region[] and then releases the reference. Dropping the
            // flag or using DoNotTransfer would leak one local reference per call.
            return (global::TM.Reader.Region[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TM.Reader.Region));
        }

        /// <summary>
        /// The delegate is built on the first request and kept in cb_cmdGetCurrentProgram, so later
        /// requests reuse one instance. The Func shape is JNIEnv pointer, Java this, then the
        /// return type int, matching the "()I" signature.
        /// </summary>
        static Delegate GetCmdGetCurrentProgramHandler ()
        {
            // This lazy check has no lock. Two threads asking at once could each build a delegate,
            // and the last one stored is kept.
            if (cb_cmdGetCurrentProgram == null)
                cb_cmdGetCurrentProgram = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_CmdGetCurrentProgram));
            return cb_cmdGetCurrentProgram;
        }

        /// <summary>
        /// Java calls this when its cmdGetCurrentProgram runs on an object backed by a managed
        /// SerialReader. The int result crosses JNI unchanged, so no handle conversion is needed.
        /// </summary>
        static int n_CmdGetCurrentProgram (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the this handle belongs to the calling Java frame. The
            // lookup only borrows it to find the existing managed peer and must not free it.
            var __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CmdGetCurrentProgram ();
        }

        [Register ("cmdGetCurrentProgram", "()I", "GetCmdGetCurrentProgramHandler")]
        public virtual unsafe int CmdGetCurrentProgram ()
        {
            const string __id = "cmdGetCurrentProgram.()I";
            // An int result comes back directly as the JNI primitive, so no handle or ownership
            // step follows.
            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
        }

        /// <summary>
        /// The delegate returns IntPtr rather than int[], because a Java array has to go back to
        /// Java as a JNI handle.
        /// </summary>
        static Delegate GetCmdGetFrequencyHopTableHandler ()
        {
            if (cb_cmdGetFrequencyHopTable == null)
                cb_cmdGetFrequencyHopTable = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_CmdGetFrequencyHopTable));
            return cb_cmdGetFrequencyHopTable;
        }

        /// <summary>
        /// The managed int[] from the virtual method becomes a new Java int array. The new local
        /// reference is handed back to Java as the callback result.
        /// </summary>
        static IntPtr n_CmdGetFrequencyHopTable (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.CmdGetFrequencyHopTable ());
        }

        /// <summary>
        /// The signature "()[I" means no arguments and a Java int array as the result.
        /// </summary>
        [Register ("cmdGetFrequencyHopTable", "()[I", "GetCmdGetFrequencyHopTableHandler")]
        public virtual unsafe int[] CmdGetFrequencyHopTable ()
        {
            const string __id = "cmdGetFrequencyHopTable.()[I";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // The Java int[] is copied element by element into a new managed array, and the local
            // reference is released because of TransferLocalRef.
            return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
        }

        /// <summary>
        /// The suffix _I in the handler and field names encodes the one int parameter. It keeps the
        /// names distinct if overloads with other parameter lists are added.
        /// </summary>
        static Delegate GetCmdGetGPIODirection_IHandler ()
        {
            if (cb_cmdGetGPIODirection_I == null)
                cb_cmdGetGPIODirection_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, bool> (n_CmdGetGPIODirection_I));
            return cb_cmdGetGPIODirection_I;
        }

        /// <summary>
        /// The Java int and boolean values map straight to C# int and bool, so the argument and the
        /// result pass through without conversion.
        /// </summary>
        static bool n_CmdGetGPIODirection_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CmdGetGPIODirection (p0);
        }

        [Register ("cmdGetGPIODirection", "(I)Z", "GetCmdGetGPIODirection_IHandler")]
        public virtual unsafe bool CmdGetGPIODirection (int p0)
        {
            const string __id = "cmdGetGPIODirection.(I)Z";
            // One stack slot per Java parameter. The slot count and order must match the "(I)Z"
            // signature, or Java reads the wrong values.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            // InvokeVirtualBooleanMethod returns the Java boolean as a C# bool.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
        }

        /// <summary>
        /// This handler follows the same caching pattern as the ones above, for a method that
        /// returns a Java object.
        /// </summary>
        static Delegate GetCmdGetPowerModeHandler ()
        {
            if (cb_cmdGetPowerMode == null)
                cb_cmdGetPowerMode = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_CmdGetPowerMode));
            return cb_cmdGetPowerMode;
        }

        static IntPtr n_CmdGetPowerMode (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a local reference to the Java object behind the returned
            // managed PowerMode, or a zero handle if the result is null.
            return JNIEnv.ToLocalJniHandle (__this.CmdGetPowerMode ());
        }

        [Register ("cmdGetPowerMode", "()Lcom/thingmagic/SerialReader$PowerMode;", "GetCmdGetPowerModeHandler")]
        public virtual unsafe global::TM.SerialReader.PowerMode CmdGetPowerMode ()
        {
            const string __id = "cmdGetPowerMode.()Lcom/thingmagic/SerialReader$PowerMode;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // GetObject wraps the returned Java PowerMode in its managed peer and takes over the
            // local reference, as TransferLocalRef tells it to.
            return global::Java.Lang.Object.GetObject<global::TM.SerialReader.PowerMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetCmdGetProtocolHandler ()
        {
            if (cb_cmdGetProtocol == null)
                cb_cmdGetProtocol = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_CmdGetProtocol));
            return cb_cmdGetProtocol;
        }

        static IntPtr n_CmdGetProtocol (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // As with PowerMode, the managed TagProtocol result is handed back to Java as a local
            // reference.
            return JNIEnv.ToLocalJniHandle (__this.CmdGetProtocol ());
        }

        [Register ("cmdGetProtocol", "()Lcom/thingmagic/TagProtocol;", "GetCmdGetProtocolHandler")]
        public virtual unsafe global::TM.TagProtocol CmdGetProtocol ()
        {
            const string __id = "cmdGetProtocol.()Lcom/thingmagic/TagProtocol;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // The returned TagProtocol local reference is adopted by the managed wrapper, so it is
            // not deleted here separately.
            return global::Java.Lang.Object.GetObject<global::TM.TagProtocol> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// This cached delegate serves the Java cmdGetReadTxPower callback. Its int result crosses
        /// JNI as a primitive.
        /// </summary>
        static Delegate GetCmdGetReadTxPowerHandler ()
        {
            if (cb_cmdGetReadTxPower == null)
                cb_cmdGetReadTxPower = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_CmdGetReadTxPower));
            return cb_cmdGetReadTxPower;
        }

        static int n_CmdGetReadTxPower (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CmdGetReadTxPower ();
        }

        [Register ("cmdGetReadTxPower", "()I", "GetCmdGetReadTxPowerHandler")]
        public virtual unsafe int CmdGetReadTxPower ()
        {
            const string __id = "cmdGetReadTxPower.()I";
            // No arguments are needed, so the argument pointer is null and the Java int comes back
            // as a C# int.
            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
        }

        static Delegate GetCmdGetReadTxPowerWithLimitsHandler ()
        {
            if (cb_cmdGetReadTxPowerWithLimits == null)
                cb_cmdGetReadTxPowerWithLimits = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_CmdGetReadTxPowerWithLimits));
            return cb_cmdGetReadTxPowerWithLimits;
        }

        static IntPtr n_CmdGetReadTxPowerWithLimits (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The read-power array from the managed override is copied into a new Java int[] for
            // the callback result.
            return JNIEnv.NewArray (__this.CmdGetReadTxPowerWithLimits ());
        }

        [Register ("cmdGetReadTxPowerWithLimits", "()[I", "GetCmdGetReadTxPowerWithLimitsHandler")]
        public virtual unsafe int[] CmdGetReadTxPowerWithLimits ()
        {
            const string __id = "cmdGetReadTxPowerWithLimits.()[I";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // The Java int[] result is copied into a managed array, and the local reference is
            // freed by TransferLocalRef.
            return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
        }

        /// <summary>
        /// The handler name spells out the parameter type with underscores for the separators.
        /// Register on CmdGetRegionConfiguration refers to it by this exact string.
        /// </summary>
        static Delegate GetCmdGetRegionConfiguration_Lcom_thingmagic_SerialReader_RegionConfiguration_Handler ()
        {
            if (cb_cmdGetRegionConfiguration_Lcom_thingmagic_SerialReader_RegionConfiguration_ == null)
                cb_cmdGetRegionConfiguration_Lcom_thingmagic_SerialReader_RegionConfiguration_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_CmdGetRegionConfiguration_Lcom_thingmagic_SerialReader_RegionConfiguration_));
            return cb_cmdGetRegionConfiguration_Lcom_thingmagic_SerialReader_RegionConfiguration_;
        }

        /// <summary>
        /// Java passes three handles: its environment, the reader object and the
        /// RegionConfiguration argument.
        /// </summary>
        static IntPtr n_CmdGetRegionConfiguration_Lcom_thingmagic_SerialReader_RegionConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument handle is borrowed with DoNotTransfer, like this. It belongs to the
            // Java caller for the duration of the call.
            var p0 = global::Java.Lang.Object.GetObject<global::TM.SerialReader.RegionConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The result is a plain Java.Lang.Object, so any managed object with a Java peer can
            // be returned, and Java receives a local reference to it.
            return JNIEnv.ToLocalJniHandle (__this.CmdGetRegionConfiguration (p0));
        }

        /// <summary>
        /// The signature returns java.lang.Object. The kind of value depends on the configuration
        /// asked for, so callers must check or cast the result themselves.
        /// </summary>
        [Register ("cmdGetRegionConfiguration", "(Lcom/thingmagic/SerialReader$RegionConfiguration;)Ljava/lang/Object;", "GetCmdGetRegionConfiguration_Lcom_thingmagic_SerialReader_RegionConfiguration_Handler")]
        public virtual unsafe global::Java.Lang.Object CmdGetRegionConfiguration (global::TM.SerialReader.RegionConfiguration p0)
        {
            const string __id = "cmdGetRegionConfiguration.(Lcom/thingmagic/SerialReader$RegionConfiguration;)Ljava/lang/Object;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null configuration is sent as a zero handle, which is the JNI null reference.
            // Otherwise the existing Java handle of the managed peer is passed without a new
            // reference.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // The returned object is wrapped as a base Java.Lang.Object. A caller who needs a
            // specific type must convert it, for example with JavaCast.
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetCmdGetSectorSize_IHandler ()
        {
            if (cb_cmdGetSectorSize_I == null)
                cb_cmdGetSectorSize_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, int> (n_CmdGetSectorSize_I));
            return cb_cmdGetSectorSize_I;
        }

        /// <summary>
        /// The single int argument and the int result both cross JNI unchanged, with no ownership
        /// step.
        /// </summary>
        static int n_CmdGetSectorSize_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CmdGetSectorSize (p0);
        }

        [Register ("cmdGetSectorSize", "(I)I", "GetCmdGetSectorSize_IHandler")]
        public virtual unsafe int CmdGetSectorSize (int p0)
        {
            const string __id = "cmdGetSectorSize.(I)I";
            // One slot holds the int argument for the "(I)I" signature.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
        }

        static Delegate GetCmdGetSerialNumber_IIHandler ()
        {
            if (cb_cmdGetSerialNumber_II == null)
                cb_cmdGetSerialNumber_II = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, int, IntPtr> (n_CmdGetSerialNumber_II));
            return cb_cmdGetSerialNumber_II;
        }

        /// <summary>
        /// The two int parameters arrive as primitives. Only the string result needs a handle.
        /// </summary>
        static IntPtr n_CmdGetSerialNumber_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString creates a Java string from the managed result and returns a local
            // reference for Java to receive.
            return JNIEnv.NewString (__this.CmdGetSerialNumber (p0, p1));
        }

        [Register ("cmdGetSerialNumber", "(II)Ljava/lang/String;", "GetCmdGetSerialNumber_IIHandler")]
        public virtual unsafe string CmdGetSerialNumber (int p0, int p1)
        {
            const string __id = "cmdGetSerialNumber.(II)Ljava/lang/String;";
            // Two slots follow the "(II)" parameter order. Swapping them would send the values to
            // the wrong Java parameters, with no error raised.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // GetString reads the Java string into a managed string and releases the local
            // reference, as TransferLocalRef tells it to.
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// This is one of three cmdGetTagBuffer overloads. The suffix
        /// _IZLcom_thingmagic_TagProtocol_ encodes int, boolean and TagProtocol, and keeps its
        /// cached delegate separate from the others.
        /// </summary>
        static Delegate GetCmdGetTagBuffer_IZLcom_thingmagic_TagProtocol_Handler ()
        {
            if (cb_cmdGetTagBuffer_IZLcom_thingmagic_TagProtocol_ == null)
                cb_cmdGetTagBuffer_IZLcom_thingmagic_TagProtocol_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, bool, IntPtr, IntPtr> (n_CmdGetTagBuffer_IZLcom_thingmagic_TagProtocol_));
            return cb_cmdGetTagBuffer_IZLcom_thingmagic_TagProtocol_;
        }

        /// <summary>
        /// In this parameter list, p0 is the int and p1 the boolean; native_p2 is the TagProtocol
        /// handle, which still has to be resolved to a managed object.
        /// </summary>
        static IntPtr n_CmdGetTagBuffer_IZLcom_thingmagic_TagProtocol_ (IntPtr jnienv, IntPtr native__this, int p0, bool p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p2 = global::Java.Lang.Object.GetObject<global::TM.TagProtocol> (native_p2, JniHandleOwnership.DoNotTransfer);
            // The generic NewArray<TagData> builds a Java TagData[] from the managed array,
            // placing each element's Java handle into it.
            return JNIEnv.NewArray<global::TM.TagData> (__this.CmdGetTagBuffer (p0, p1, p2));
        }

        [Register ("cmdGetTagBuffer", "(IZLcom/thingmagic/TagProtocol;)[Lcom/thingmagic/TagData;", "GetCmdGetTagBuffer_IZLcom_thingmagic_TagProtocol_Handler")]
        public virtual unsafe global::TM.TagData[] CmdGetTagBuffer (int p0, bool p1, global::TM.TagProtocol p2)
        {
            const string __id = "cmdGetTagBuffer.(IZLcom/thingmagic/TagProtocol;)[Lcom/thingmagic/TagData;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            // A null protocol is sent as the JNI null reference. A non-null one passes its
            // existing handle, which stays owned by the managed peer.
            __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // Each element of the returned Java TagData[] is wrapped as a managed TagData, and the
            // array's local reference is then released.
            return (global::TM.TagData[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TM.TagData));
        }

        static Delegate GetCmdGetTagBuffer_IIZLcom_thingmagic_TagProtocol_Handler ()
        {
            // The Func type lists JNIEnv, this, int, int, bool and the protocol handle, and ends
            // with the IntPtr result, for the "(IIZLcom/thingmagic/TagProtocol;)" signature.
            if (cb_cmdGetTagBuffer_IIZLcom_thingmagic_TagProtocol_ == null)
                cb_cmdGetTagBuffer_IIZLcom_thingmagic_TagProtocol_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, int, bool, IntPtr, IntPtr> (n_CmdGetTagBuffer_IIZLcom_thingmagic_TagProtocol_));
            return cb_cmdGetTagBuffer_IIZLcom_thingmagic_TagProtocol_;
        }

        /// <summary>
        /// This overload differs from the one above by the extra leading int. Java picks between
        /// them by signature, not by name.
        /// </summary>
        static IntPtr n_CmdGetTagBuffer_IIZLcom_thingmagic_TagProtocol_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, bool p2, IntPtr native_p3)
        {
            var __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p3 = global::Java.Lang.Object.GetObject<global::TM.TagProtocol> (native_p3, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray<global::TM.TagData> (__this.CmdGetTagBuffer (p0, p1, p2, p3));
        }

        [Register ("cmdGetTagBuffer", "(IIZLcom/thingmagic/TagProtocol;)[Lcom/thingmagic/TagData;", "GetCmdGetTagBuffer_IIZLcom_thingmagic_TagProtocol_Handler")]
        public virtual unsafe global::TM.TagData[] CmdGetTagBuffer (int p0, int p1, bool p2, global::TM.TagProtocol p3)
        {
            const string __id = "cmdGetTagBuffer.(IIZLcom/thingmagic/TagProtocol;)[Lcom/thingmagic/TagData;";
            // Four slots in signature order: int at 0, int at 1, boolean at 2, protocol handle at
            // 3. For the call (5, 10, true, null), slot 3 holds a zero handle.
            JniArgumentValue* __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            __args [2] = new JniArgumentValue (p2);
            __args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return (global::TM.TagData[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TM.TagData));
        }

        /// <summary>
        /// This third overload takes a set of metadata flags and returns TagReadData rather than
        /// TagData. Its delegate takes the set as a raw handle.
        /// </summary>
        static Delegate GetCmdGetTagBuffer_Ljava_util_Set_ZLcom_thingmagic_TagProtocol_Handler ()
        {
            if (cb_cmdGetTagBuffer_Ljava_util_Set_ZLcom_thingmagic_TagProtocol_ == null)
                cb_cmdGetTagBuffer_Ljava_util_Set_ZLcom_thingmagic_TagProtocol_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr> (n_CmdGetTagBuffer_Ljava_util_Set_ZLcom_thingmagic_TagProtocol_));
            return cb_cmdGetTagBuffer_Ljava_util_Set_ZLcom_thingmagic_TagProtocol_;
        }

        static IntPtr n_CmdGetTagBuffer_Ljava_util_Set_ZLcom_thingmagic_TagProtocol_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // FromJniHandle wraps the incoming java.util.Set as a managed collection without
            // taking ownership, so Java still frees it.
            var p0 = JavaSet<global::TM.TagReadData.TagMetadataFlag>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            var p2 = global::Java.Lang.Object.GetObject<global::TM.TagProtocol> (native_p2, JniHandleOwnership.DoNotTransfer);
            // The result array is built as a Java TagReadData[], matching this overload's return
            // type in the signature.
            return JNIEnv.NewArray<global::TM.TagReadData> (__this.CmdGetTagBuffer (p0, p1, p2));
        }

        [Register ("cmdGetTagBuffer", "(Ljava/util/Set;ZLcom/thingmagic/TagProtocol;)[Lcom/thingmagic/TagReadData;", "GetCmdGetTagBuffer_Ljava_util_Set_ZLcom_thingmagic_TagProtocol_Handler")]
        public virtual unsafe global::TM.TagReadData[] CmdGetTagBuffer (ICollection<global::TM.TagReadData.TagMetadataFlag> p0, bool p1, global::TM.TagProtocol p2)
        {
            const string __id = "cmdGetTagBuffer.(Ljava/util/Set;ZLcom/thingmagic/TagProtocol;)[Lcom/thingmagic/TagReadData;";
            // ToLocalJniHandle creates a Java Set holding the managed flags and a new local
            // reference to it. That reference is owned here and freed in the finally block.
            IntPtr native_p0 = JavaSet<global::TM.TagReadData.TagMetadataFlag>.ToLocalJniHandle (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The result is converted before the finally block runs, so the set reference is
                // still valid for the whole Java call.
                return (global::TM.TagReadData[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TM.TagReadData));
            } finally {
                // Deleting the set's local reference even when the call throws stops references
                // from piling up on repeated calls, since the JNI local reference table has a
                // limited size.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate GetCmdGetTagsRemainingHandler ()
        {
            if (cb_cmdGetTagsRemaining == null)
                cb_cmdGetTagsRemaining = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_CmdGetTagsRemaining));
            return cb_cmdGetTagsRemaining;
        }

        /// <summary>
        /// The tags-remaining counts come back from the managed override as int[] and are copied
        /// into a new Java array.
        /// </summary>
        static IntPtr n_CmdGetTagsRemaining (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.CmdGetTagsRemaining ());
        }

        [Register ("cmdGetTagsRemaining", "()[I", "GetCmdGetTagsRemainingHandler")]
        public virtual unsafe int[] CmdGetTagsRemaining ()
        {
            const string __id = "cmdGetTagsRemaining.()[I";
            // No arguments are passed; the returned Java int[] is then copied out below.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
        }

        static Delegate GetCmdGetTemperatureHandler ()
        {
            if (cb_cmdGetTemperature == null)
                cb_cmdGetTemperature = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_CmdGetTemperature));
            return cb_cmdGetTemperature;
        }

        /// <summary>
        /// The temperature value is a plain int, so it passes straight back to Java.
        /// </summary>
        static int n_CmdGetTemperature (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CmdGetTemperature ();
        }

        [Register ("cmdGetTemperature", "()I", "GetCmdGetTemperatureHandler")]
        public virtual unsafe int CmdGetTemperature ()
        {
            const string __id = "cmdGetTemperature.()I";
            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
        }

        static Delegate GetCmdGetTxRxPortsHandler ()
        {
            if (cb_cmdGetTxRxPorts == null)
                cb_cmdGetTxRxPorts = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_CmdGetTxRxPorts));
            return cb_cmdGetTxRxPorts;
        }

        /// <summary>
        /// Like the other int[] getters, this one turns the managed port array into a new Java
        /// array for the callback.
        /// </summary>
        static IntPtr n_CmdGetTxRxPorts (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.CmdGetTxRxPorts ());
        }

        [Register ("cmdGetTxRxPorts", "()[I", "GetCmdGetTxRxPortsHandler")]
        public virtual unsafe int[] CmdGetTxRxPorts ()
        {
            const string __id = "cmdGetTxRxPorts.()[I";
            // The Java int[] of ports is copied into managed memory and its local reference
            // released.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
        }

        static Delegate GetCmdGetUserModeHandler ()
        {
            if (cb_cmdGetUserMode == null)
                cb_cmdGetUserMode = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_CmdGetUserMode));
            return cb_cmdGetUserMode;
        }

        static IntPtr n_CmdGetUserMode (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed UserMode is returned to Java as a local reference to its Java object.
            return JNIEnv.ToLocalJniHandle (__this.CmdGetUserMode ());
        }

        [Register ("cmdGetUserMode", "()Lcom/thingmagic/SerialReader$UserMode;", "GetCmdGetUserModeHandler")]
        public virtual unsafe global::TM.SerialReader.UserMode CmdGetUserMode ()
        {
            const string __id = "cmdGetUserMode.()Lcom/thingmagic/SerialReader$UserMode;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // The returned UserMode reference is taken over by its managed wrapper.
            return global::Java.Lang.Object.GetObject<global::TM.SerialReader.UserMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetCmdGetUserProfile_arrayBHandler ()
        {
            if (cb_cmdGetUserProfile_arrayB == null)
                cb_cmdGetUserProfile_arrayB = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_CmdGetUserProfile_arrayB));
            return cb_cmdGetUserProfile_arrayB;
        }

        /// <summary>
        /// The byte[] argument is treated as an in-out buffer in both directions: Java's array is
        /// copied in, and any changes are copied back after the managed call.
        /// </summary>
        static IntPtr n_CmdGetUserProfile_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray makes a managed copy of the Java byte array. DoNotTransfer leaves the Java
            // caller in charge of native_p0.
            var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // The result is kept in __ret and not returned at once, because the argument copy-back
            // below has to run first.
            IntPtr __ret = JNIEnv.NewArray (__this.CmdGetUserProfile (p0));
            // Without this copy, changes the managed override made to p0 would be lost, since p0
            // is only a copy of Java's array. The null check skips the copy when Java passed null.
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
            return __ret;
        }

        [Register ("cmdGetUserProfile", "([B)[B", "GetCmdGetUserProfile_arrayBHandler")]
        public virtual unsafe byte[] CmdGetUserProfile (byte[] p0)
        {
            const string __id = "cmdGetUserProfile.([B)[B";
            // The managed byte[] is copied into a new Java byte array, so Java works on that copy
            // and not on p0 itself.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // The Java method receives the copied array. Whatever it writes into it is copied
                // back into p0 in the finally block.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                // The copy-back and the cleanup depend on p0. A null p0 is sent as a null handle,
                // so there is nothing to copy or free.
                if (p0 != null) {
                    // Copying native_p0 back into p0 lets the caller see the Java method's changes
                    // to the argument. It runs even when the call throws.
                    JNIEnv.CopyArray (native_p0, p0);
                    // The local reference is deleted only after the copy-back, because CopyArray
                    // still reads native_p0.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

        static Delegate GetCmdGetWriteTxPowerHandler ()
        {
            if (cb_cmdGetWriteTxPower == null)
                cb_cmdGetWriteTxPower = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_CmdGetWriteTxPower));
            return cb_cmdGetWriteTxPower;
        }

        /// <summary>
        /// The write power value returns to Java as a primitive int, with no handle involved.
        /// </summary>
        static int n_CmdGetWriteTxPower (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CmdGetWriteTxPower ();
        }

        [Register ("cmdGetWriteTxPower", "()I", "GetCmdGetWriteTxPowerHandler")]
        public virtual unsafe int CmdGetWriteTxPower ()
        {
            const string __id = "cmdGetWriteTxPower.()I";
            // This mirrors CmdGetReadTxPower but uses the write power id string.
            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
        }

        static Delegate GetCmdGetWriteTxPowerWithLimitsHandler ()
        {
            if (cb_cmdGetWriteTxPowerWithLimits == null)
                cb_cmdGetWriteTxPowerWithLimits = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_CmdGetWriteTxPowerWithLimits));
            return cb_cmdGetWriteTxPowerWithLimits;
        }

        static IntPtr n_CmdGetWriteTxPowerWithLimits (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The write-power limits come back from the managed override as int[] and are copied
            // into a new Java array.
            return JNIEnv.NewArray (__this.CmdGetWriteTxPowerWithLimits ());
        }

        [Register ("cmdGetWriteTxPowerWithLimits", "()[I", "GetCmdGetWriteTxPowerWithLimitsHandler")]
        public virtual unsafe int[] CmdGetWriteTxPowerWithLimits ()
        {
            const string __id = "cmdGetWriteTxPowerWithLimits.()[I";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // The Java int[] result is copied into a managed array and its local reference
            // released.
            return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
        }

        /// <summary>
        /// The suffix _IIIIII encodes six int parameters.
        /// </summary>
        static Delegate GetCmdHibikiBlockLock_IIIIIIHandler ()
        {
            // The delegate is an Action, not a Func, because the Java method returns void. After
            // JNIEnv and this, it takes the six int parameters in the same order.
            if (cb_cmdHibikiBlockLock_IIIIII == null)
                cb_cmdHibikiBlockLock_IIIIII = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, int, int, int, int, int> (n_CmdHibikiBlockLock_IIIIII));
            return cb_cmdHibikiBlockLock_IIIIII;
        }
    }
}
