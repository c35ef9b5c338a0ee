/*
 * Binds the Java serial reader's command methods to C# in both directions. Each public virtual
 * method packs its arguments into a stack-allocated JniArgumentValue buffer, turning wrapper
 * objects into handles and null into IntPtr.Zero. It then calls the Java method through _members
 * using a name-plus-signature key and converts any returned handle back into a managed array or
 * object. Each static n_ method runs the other way: Java calls it with raw handles, it maps them
 * to managed wrappers, and it calls the virtual method, so virtual dispatch picks up any managed
 * override. The Get…Handler methods build and cache a delegate for each n_ method, and
 * RegisterAttribute names that getter so the runtime can connect the Java native method to it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace TM
{
    public unsafe partial class SerialReader : Reader
    {
        /// <summary>
        /// Matches the Java blockWrite taking a TagFilter, a Gen2 Bank, an int, a byte and a short
        /// array, returning void. The managed sbyte stands for the Java byte, so the parameter
        /// order here must follow that signature exactly.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("blockWrite", "(Lcom/thingmagic/TagFilter;Lcom/thingmagic/Gen2$Bank;IB[S)V", "GetBlockWrite_Lcom_thingmagic_TagFilter_Lcom_thingmagic_Gen2_Bank_IBarraySHandler")]
        public virtual unsafe void BlockWrite (global::TM.ITagFilter p0, global::TM.Gen2.Bank p1, int p2, sbyte p3, short[] p4)
        {
            // Copies p4 into a new Java short array held as a local reference. The Java method
            // works on this copy, not on p4 itself.
            var __rtm = global::Android.Runtime.JNIEnv.NewArray (p4);
            try {
                // Five slots, one per Java parameter in signature order. stackalloc puts the
                // buffer on this call's stack frame, so it needs no freeing but must not be kept
                // past the call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                // A null filter is sent as IntPtr.Zero, which Java receives as null. The cast to
                // Java.Lang.Object throws InvalidCastException if the ITagFilter implementation is
                // not a Java-backed object.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [2] = new JniArgumentValue (p2);
                // sbyte and Java byte are both signed 8-bit values, so a value such as -1 crosses
                // unchanged.
                __args [3] = new JniArgumentValue (p3);
                __args [4] = new JniArgumentValue (__rtm);
                // The key is the Java method name and its JNI signature joined by a dot. It must
                // match the Java declaration exactly, or the method lookup fails.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("blockWrite.(Lcom/thingmagic/TagFilter;Lcom/thingmagic/Gen2$Bank;IB[S)V", this, __args);
            } finally {
                // Runs even when the Java call throws. When p4 is null, both the copy-back and the
                // release are skipped.
                if (p4 != null) {
                    // Copies the Java array's elements back into p4, so changes made on the Java
                    // side reach the caller. For example, if Java sets element 0 from 5 to 7,
                    // p4[0] reads 7 afterwards.
                    JNIEnv.CopyArray (__rtm, p4);
                    // Frees the local reference created by NewArray, so repeated calls do not pile
                    // up local references.
                    JNIEnv.DeleteLocalRef (__rtm);
                }
            }
        }

        /// <summary>
        /// Java calls this when cmdAntennaDetect runs on a managed-backed instance. It finds the
        /// managed wrapper for the Java this handle and hands back the managed result as a Java
        /// int[][] handle.
        /// </summary>
        static IntPtr n_CmdAntennaDetect (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves ownership of the incoming handle with the JNI caller, so this
            // method does not release it.
            global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Builds a Java array of int arrays from the jagged managed result. For example,
            // {{1,0},{2,1}} becomes a two-element Java int[][] whose rows are new Java int arrays.
            return JNIEnv.NewArray (__this.CmdAntennaDetect ());
        }

        /// <summary>
        /// Creates the native-callable delegate once, stores it in cb_cmdAntennaDetect and returns
        /// that same instance on later calls. The static field also keeps the delegate reachable
        /// while native code may still call it.
        /// </summary>
        static Delegate GetCmdAntennaDetectHandler ()
        {
            if (cb_cmdAntennaDetect == null)
                cb_cmdAntennaDetect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CmdAntennaDetect);
            return cb_cmdAntennaDetect;
        }

        /// <summary>
        /// The third attribute argument names GetCmdAntennaDetectHandler. This is how a Java call
        /// on a managed subclass is routed to n_CmdAntennaDetect.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("cmdAntennaDetect", "()[[I", "GetCmdAntennaDetectHandler")]
        public virtual unsafe int [][] CmdAntennaDetect ()
        {
            const string __id = "cmdAntennaDetect.()[[I";
            // Passes null for the argument buffer because the Java method has no parameters.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // TransferLocalRef gives the returned local reference to GetArray, which converts it
            // and then releases it. Passing typeof(int[]) as the element type yields a jagged
            // int[][] rather than a flat array.
            return (int[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int[]));
        }

        /// <summary>
        /// Primitive arguments arrive as they are. The Bank and TagFilter arrive as handles and are
        /// mapped to managed wrappers before the virtual call.
        /// </summary>
        static void n_CmdBlockErase_ILcom_thingmagic_Gen2_Bank_IBILcom_thingmagic_TagFilter_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, sbyte p3, int p4, IntPtr native_p5)
        {
            global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The ! operator only silences the nullable warning; it does not check that a wrapper
            // was found.
            global::TM.Gen2.Bank p1 = global::Java.Lang.Object.GetObject<global::TM.Gen2.Bank> (native_p1, JniHandleOwnership.DoNotTransfer)!;
            global::TM.ITagFilter p5 = global::Java.Lang.Object.GetObject<global::TM.ITagFilter> (native_p5, JniHandleOwnership.DoNotTransfer)!;
            __this.CmdBlockErase (p0, p1, p2, p3, p4, p5);
        }

        /// <summary>
        /// Uses Action because cmdBlockErase returns void. The eight type arguments are env, this,
        /// then the six Java parameters in signature order.
        /// </summary>
        static Delegate GetCmdBlockErase_ILcom_thingmagic_Gen2_Bank_IBILcom_thingmagic_TagFilter_Handler ()
        {
            if (cb_cmdBlockErase_ILcom_thingmagic_Gen2_Bank_IBILcom_thingmagic_TagFilter_ == null)
                cb_cmdBlockErase_ILcom_thingmagic_Gen2_Bank_IBILcom_thingmagic_TagFilter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int, sbyte, int, IntPtr>) n_CmdBlockErase_ILcom_thingmagic_Gen2_Bank_IBILcom_thingmagic_TagFilter_);
            return cb_cmdBlockErase_ILcom_thingmagic_Gen2_Bank_IBILcom_thingmagic_TagFilter_;
        }

        /// <summary>
        /// The Java signature takes an int, a Bank, an int, a byte, an int and a TagFilter, in that
        /// order, and returns void.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("cmdBlockErase", "(ILcom/thingmagic/Gen2$Bank;IBILcom/thingmagic/TagFilter;)V", "GetCmdBlockErase_ILcom_thingmagic_Gen2_Bank_IBILcom_thingmagic_TagFilter_Handler")]
        public virtual unsafe void CmdBlockErase (int p0, global::TM.Gen2.Bank p1, int p2, sbyte p3, int p4, global::TM.ITagFilter p5)
        {
            const string __id = "cmdBlockErase.(ILcom/thingmagic/Gen2$Bank;IBILcom/thingmagic/TagFilter;)V";
            // Six slots; slot i holds parameter pi, so reordering the parameters means reordering
            // these assignments and the signature string together.
            JniArgumentValue* __args = stackalloc JniArgumentValue [6];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            __args [2] = new JniArgumentValue (p2);
            __args [3] = new JniArgumentValue (p3);
            __args [4] = new JniArgumentValue (p4);
            __args [5] = new JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Besides the handle mapping, turns the Java short array into a managed copy and calls the
        /// managed method. It then writes that copy back into the Java array, so the Java caller
        /// sees edits made by managed code.
        /// </summary>
        static IntPtr n_CmdBlockPermaLock_IBLcom_thingmagic_Gen2_Bank_IBarraySILcom_thingmagic_TagFilter_ (IntPtr jnienv, IntPtr native__this, int p0, sbyte p1, IntPtr native_p2, int p3, sbyte p4, IntPtr native_p5, int p6, IntPtr native_p7)
        {
            global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::TM.Gen2.Bank p2 = global::Java.Lang.Object.GetObject<global::TM.Gen2.Bank> (native_p2, JniHandleOwnership.DoNotTransfer)!;
            // With DoNotTransfer, GetArray copies the elements into a new managed short[] and
            // leaves the Java array reference with the caller.
            short[] p5 = (short[]) JNIEnv.GetArray (native_p5, JniHandleOwnership.DoNotTransfer, typeof (short));
            global::TM.ITagFilter p7 = global::Java.Lang.Object.GetObject<global::TM.ITagFilter> (native_p7, JniHandleOwnership.DoNotTransfer)!;
            // The managed byte[] result becomes a new Java byte array. This happens before the
            // copy-back below, and the handle is returned to Java afterwards.
            IntPtr __ret = JNIEnv.NewArray (__this.CmdBlockPermaLock (p0, p1, p2, p3, p4, p5, p6, p7));
            // Skipped when the incoming handle produced no managed array, since there is nothing
            // to copy.
            if (p5 != null)
                JNIEnv.CopyArray (p5, native_p5);
            return __ret;
        }

        /// <summary>
        /// In the Func type, the final IntPtr is the returned byte-array handle. The ten types
        /// before it are env, this and the eight Java parameters.
        /// </summary>
        static Delegate GetCmdBlockPermaLock_IBLcom_thingmagic_Gen2_Bank_IBarraySILcom_thingmagic_TagFilter_Handler ()
        {
            if (cb_cmdBlockPermaLock_IBLcom_thingmagic_Gen2_Bank_IBarraySILcom_thingmagic_TagFilter_ == null)
                cb_cmdBlockPermaLock_IBLcom_thingmagic_Gen2_Bank_IBarraySILcom_thingmagic_TagFilter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, sbyte, IntPtr, int, sbyte, IntPtr, int, IntPtr, IntPtr>) n_CmdBlockPermaLock_IBLcom_thingmagic_Gen2_Bank_IBarraySILcom_thingmagic_TagFilter_);
            return cb_cmdBlockPermaLock_IBLcom_thingmagic_Gen2_Bank_IBarraySILcom_thingmagic_TagFilter_;
        }

        /// <summary>
        /// The Java signature takes an int, a byte, a Bank, an int, a byte, a short array, an int
        /// and a TagFilter, and returns a byte array.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("cmdBlockPermaLock", "(IBLcom/thingmagic/Gen2$Bank;IB[SILcom/thingmagic/TagFilter;)[B", "GetCmdBlockPermaLock_IBLcom_thingmagic_Gen2_Bank_IBarraySILcom_thingmagic_TagFilter_Handler")]
        public virtual unsafe byte[] CmdBlockPermaLock (int p0, sbyte p1, global::TM.Gen2.Bank p2, int p3, sbyte p4, short[] p5, int p6, global::TM.ITagFilter p7)
        {
            // Java receives this copy of p5 rather than the managed array.
            var __rtm = global::Android.Runtime.JNIEnv.NewArray (p5);
            try {
                const string __id = "cmdBlockPermaLock.(IBLcom/thingmagic/Gen2$Bank;IB[SILcom/thingmagic/TagFilter;)[B";
                JniArgumentValue* __args = stackalloc JniArgumentValue [8];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                __args [3] = new JniArgumentValue (p3);
                __args [4] = new JniArgumentValue (p4);
                // The Java array handle takes slot 5 in place of the managed p5.
                __args [5] = new JniArgumentValue (__rtm);
                __args [6] = new JniArgumentValue (p6);
                __args [7] = new JniArgumentValue ((p7 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The return sits inside try, so the result is converted first and the finally
                // block then copies p5 back and frees the array reference. typeof(byte) as the
                // element type produces a byte[].
                return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (p5 != null) {
                    JNIEnv.CopyArray (__rtm, p5);
                    JNIEnv.DeleteLocalRef (__rtm);
                }
            }
        }

        /// <summary>
        /// Follows the same steps as the perma-lock entry point, but without a result: map the
        /// handles, copy the short array in, call, then copy it back to Java.
        /// </summary>
        static void n_CmdBlockWrite_ILcom_thingmagic_Gen2_Bank_IBarraySILcom_thingmagic_TagFilter_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, sbyte p3, IntPtr native_p4, int p5, IntPtr native_p6)
        {
            global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::TM.Gen2.Bank p1 = global::Java.Lang.Object.GetObject<global::TM.Gen2.Bank> (native_p1, JniHandleOwnership.DoNotTransfer)!;
            // Managed copy of the Java short array. The copy-back after the call carries managed
            // edits back to Java.
            short[] p4 = (short[]) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (short));
            global::TM.ITagFilter p6 = global::Java.Lang.Object.GetObject<global::TM.ITagFilter> (native_p6, JniHandleOwnership.DoNotTransfer)!;
            __this.CmdBlockWrite (p0, p1, p2, p3, p4, p5, p6);
            if (p4 != null)
                JNIEnv.CopyArray (p4, native_p4);
        }

        /// <summary>
        /// The nine Action type arguments are env, this and the seven Java parameters; void return
        /// means no result type.
        /// </summary>
        static Delegate GetCmdBlockWrite_ILcom_thingmagic_Gen2_Bank_IBarraySILcom_thingmagic_TagFilter_Handler ()
        {
            if (cb_cmdBlockWrite_ILcom_thingmagic_Gen2_Bank_IBarraySILcom_thingmagic_TagFilter_ == null)
                cb_cmdBlockWrite_ILcom_thingmagic_Gen2_Bank_IBarraySILcom_thingmagic_TagFilter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int, sbyte, IntPtr, int, IntPtr>) n_CmdBlockWrite_ILcom_thingmagic_Gen2_Bank_IBarraySILcom_thingmagic_TagFilter_);
            return cb_cmdBlockWrite_ILcom_thingmagic_Gen2_Bank_IBarraySILcom_thingmagic_TagFilter_;
        }

        /// <summary>
        /// The Java signature takes an int, a Bank, an int, a byte, a short array, an int and a
        /// TagFilter, and returns void.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("cmdBlockWrite", "(ILcom/thingmagic/Gen2$Bank;IB[SILcom/thingmagic/TagFilter;)V", "GetCmdBlockWrite_ILcom_thingmagic_Gen2_Bank_IBarraySILcom_thingmagic_TagFilter_Handler")]
        public virtual unsafe void CmdBlockWrite (int p0, global::TM.Gen2.Bank p1, int p2, sbyte p3, short[] p4, int p5, global::TM.ITagFilter p6)
        {
            // Java works on this copy; the finally block copies it back into p4 and frees it.
            var __rtm = global::Android.Runtime.JNIEnv.NewArray (p4);
            try {
                const string __id = "cmdBlockWrite.(ILcom/thingmagic/Gen2$Bank;IB[SILcom/thingmagic/TagFilter;)V";
                // Seven slots. The array handle sits at index 4, between the byte and the trailing
                // int.
                JniArgumentValue* __args = stackalloc JniArgumentValue [7];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (p3);
                __args [4] = new JniArgumentValue (__rtm);
                __args [5] = new JniArgumentValue (p5);
                __args [6] = new JniArgumentValue ((p6 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                if (p4 != null) {
                    JNIEnv.CopyArray (__rtm, p4);
                    JNIEnv.DeleteLocalRef (__rtm);
                }
            }
        }

        /// <summary>
        /// Has no parameters to convert; it only maps the Java this handle to its managed wrapper
        /// before the virtual call.
        /// </summary>
        static void n_CmdBootBootloader (IntPtr jnienv, IntPtr native__this)
        {
            global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CmdBootBootloader ();
        }

        /// <summary>
        /// Lazily builds and caches the delegate for n_CmdBootBootloader. The Action takes only env
        /// and this.
        /// </summary>
        static Delegate GetCmdBootBootloaderHandler ()
        {
            if (cb_cmdBootBootloader == null)
                cb_cmdBootBootloader = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CmdBootBootloader);
            return cb_cmdBootBootloader;
        }

        [global::Android.Runtime.RegisterAttribute("cmdBootBootloader", "()V", "GetCmdBootBootloaderHandler")]
        public virtual unsafe void CmdBootBootloader ()
        {
            const string __id = "cmdBootBootloader.()V";
            // Passes null for the argument buffer because the signature ()V has no parameters.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Maps only the Bank handle; the three int arguments pass through unchanged.
        /// </summary>
        static void n_CmdEraseBlockTagSpecific_ILcom_thingmagic_Gen2_Bank_II (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, int p3)
        {
            global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::TM.Gen2.Bank p1 = global::Java.Lang.Object.GetObject<global::TM.Gen2.Bank> (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.CmdEraseBlockTagSpecific (p0, p1, p2, p3);
        }

        /// <summary>
        /// The Action lists env, this, int, the Bank handle, int and int, matching
        /// n_CmdEraseBlockTagSpecific_ILcom_thingmagic_Gen2_Bank_II exactly.
        /// </summary>
        static Delegate GetCmdEraseBlockTagSpecific_ILcom_thingmagic_Gen2_Bank_IIHandler ()
        {
            if (cb_cmdEraseBlockTagSpecific_ILcom_thingmagic_Gen2_Bank_II == null)
                cb_cmdEraseBlockTagSpecific_ILcom_thingmagic_Gen2_Bank_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int, int>) n_CmdEraseBlockTagSpecific_ILcom_thingmagic_Gen2_Bank_II);
            return cb_cmdEraseBlockTagSpecific_ILcom_thingmagic_Gen2_Bank_II;
        }

        [global::Android.Runtime.RegisterAttribute("cmdEraseBlockTagSpecific", "(ILcom/thingmagic/Gen2$Bank;II)V", "GetCmdEraseBlockTagSpecific_ILcom_thingmagic_Gen2_Bank_IIHandler")]
        public virtual unsafe void CmdEraseBlockTagSpecific (int p0, global::TM.Gen2.Bank p1, int p2, int p3)
        {
            const string __id = "cmdEraseBlockTagSpecific.(ILcom/thingmagic/Gen2$Bank;II)V";
            // Four slots in signature order: int, Bank handle, int, int.
            JniArgumentValue* __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            __args [2] = new JniArgumentValue (p2);
            __args [3] = new JniArgumentValue (p3);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Both Java arguments are ints, so only this needs mapping.
        /// </summary>
        static void n_CmdEraseFlash_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CmdEraseFlash (p0, p1);
        }

        /// <summary>
        /// Caches the delegate; it must keep exactly the four-parameter shape of
        /// n_CmdEraseFlash_II.
        /// </summary>
        static Delegate GetCmdEraseFlash_IIHandler ()
        {
            if (cb_cmdEraseFlash_II == null)
                cb_cmdEraseFlash_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_CmdEraseFlash_II);
            return cb_cmdEraseFlash_II;
        }

        [global::Android.Runtime.RegisterAttribute("cmdEraseFlash", "(II)V", "GetCmdEraseFlash_IIHandler")]
        public virtual unsafe void CmdEraseFlash (int p0, int p1)
        {
            const string __id = "cmdEraseFlash.(II)V";
            // Two int slots in signature order.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Four ints pass through unchanged; only the TagFilter handle is mapped to a managed
        /// wrapper.
        /// </summary>
        static void n_CmdGen2LockTag_IIIILcom_thingmagic_TagFilter_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, IntPtr native_p4)
        {
            global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::TM.ITagFilter p4 = global::Java.Lang.Object.GetObject<global::TM.ITagFilter> (native_p4, JniHandleOwnership.DoNotTransfer)!;
            __this.CmdGen2LockTag (p0, p1, p2, p3, p4);
        }

        /// <summary>
        /// The Action's type arguments are env, this, four ints and the filter handle.
        /// </summary>
        static Delegate GetCmdGen2LockTag_IIIILcom_thingmagic_TagFilter_Handler ()
        {
            if (cb_cmdGen2LockTag_IIIILcom_thingmagic_TagFilter_ == null)
                cb_cmdGen2LockTag_IIIILcom_thingmagic_TagFilter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_CmdGen2LockTag_IIIILcom_thingmagic_TagFilter_);
            return cb_cmdGen2LockTag_IIIILcom_thingmagic_TagFilter_;
        }

        [global::Android.Runtime.RegisterAttribute("cmdGen2LockTag", "(IIIILcom/thingmagic/TagFilter;)V", "GetCmdGen2LockTag_IIIILcom_thingmagic_TagFilter_Handler")]
        public virtual unsafe void CmdGen2LockTag (int p0, int p1, int p2, int p3, global::TM.ITagFilter p4)
        {
            const string __id = "cmdGen2LockTag.(IIIILcom/thingmagic/TagFilter;)V";
            // Five slots; the filter goes last, as in the Java signature.
            JniArgumentValue* __args = stackalloc JniArgumentValue [5];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            __args [2] = new JniArgumentValue (p2);
            __args [3] = new JniArgumentValue (p3);
            __args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Wraps the incoming Java Set as a managed collection, calls the managed method, and
        /// returns the TagReadData result as a handle Java can use.
        /// </summary>
        static IntPtr n_CmdGen2ReadTagData_ILjava_util_Set_IIIILcom_thingmagic_TagFilter_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, int p3, int p4, int p5, IntPtr native_p6)
        {
            global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Uses DoNotTransfer, so the Java Set reference stays owned by the JNI caller.
            ICollection<global::TM.TagReadData.TagMetadataFlag> p1 = global::Android.Runtime.JavaSet<global::TM.TagReadData.TagMetadataFlag>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
            global::TM.ITagFilter p6 = global::Java.Lang.Object.GetObject<global::TM.ITagFilter> (native_p6, JniHandleOwnership.DoNotTransfer)!;
            // Gives Java a new local reference to the result's Java object for the JNI return
            // value.
            return JNIEnv.ToLocalJniHandle (__this.CmdGen2ReadTagData (p0, p1, p2, p3, p4, p5, p6));
        }

        /// <summary>
        /// The Func ends with IntPtr for the returned TagReadData handle; the seven Java parameters
        /// sit between this and that return type.
        /// </summary>
        static Delegate GetCmdGen2ReadTagData_ILjava_util_Set_IIIILcom_thingmagic_TagFilter_Handler ()
        {
            if (cb_cmdGen2ReadTagData_ILjava_util_Set_IIIILcom_thingmagic_TagFilter_ == null)
                cb_cmdGen2ReadTagData_ILjava_util_Set_IIIILcom_thingmagic_TagFilter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int, int, int, int, IntPtr, IntPtr>) n_CmdGen2ReadTagData_ILjava_util_Set_IIIILcom_thingmagic_TagFilter_);
            return cb_cmdGen2ReadTagData_ILjava_util_Set_IIIILcom_thingmagic_TagFilter_;
        }

        /// <summary>
        /// The Java signature takes an int, a Set, four ints and a TagFilter, and returns a
        /// TagReadData.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("cmdGen2ReadTagData", "(ILjava/util/Set;IIIILcom/thingmagic/TagFilter;)Lcom/thingmagic/TagReadData;", "GetCmdGen2ReadTagData_ILjava_util_Set_IIIILcom_thingmagic_TagFilter_Handler")]
        public virtual unsafe global::TM.TagReadData CmdGen2ReadTagData (int p0, ICollection<global::TM.TagReadData.TagMetadataFlag> p1, int p2, int p3, int p4, int p5, global::TM.ITagFilter p6)
        {
            // Turns p1 into a Java Set local reference for the call; the finally block deletes it.
            var __rtm = global::Android.Runtime.JavaSet<global::TM.TagReadData.TagMetadataFlag>.ToLocalJniHandle (p1);
            try {
                const string __id = "cmdGen2ReadTagData.(ILjava/util/Set;IIIILcom/thingmagic/TagFilter;)Lcom/thingmagic/TagReadData;";
                JniArgumentValue* __args = stackalloc JniArgumentValue [7];
                __args [0] = new JniArgumentValue (p0);
                // The Set handle takes slot 1, in place of the managed collection.
                __args [1] = new JniArgumentValue (__rtm);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (p3);
                __args [4] = new JniArgumentValue (p4);
                __args [5] = new JniArgumentValue (p5);
                __args [6] = new JniArgumentValue ((p6 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // TransferLocalRef hands the returned reference to the wrapper lookup, so the
                // reference is not leaked or freed twice.
                return global::Java.Lang.Object.GetObject<global::TM.TagReadData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Runs whether the call returned or threw, freeing the Set reference made for the
                // arguments.
                JNIEnv.DeleteLocalRef (__rtm);
            }
        }

        /// <summary>
        /// Returns the managed AntennaPort as a new local handle for the JNI return.
        /// </summary>
        static IntPtr n_CmdGetAntennaConfiguration (IntPtr jnienv, IntPtr native__this)
        {
            global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.CmdGetAntennaConfiguration ());
        }

        /// <summary>
        /// Caches the delegate for n_CmdGetAntennaConfiguration on first use.
        /// </summary>
        static Delegate GetCmdGetAntennaConfigurationHandler ()
        {
            if (cb_cmdGetAntennaConfiguration == null)
                cb_cmdGetAntennaConfiguration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CmdGetAntennaConfiguration);
            return cb_cmdGetAntennaConfiguration;
        }

        /// <summary>
        /// The return type is the nested AntennaPort class, which is why the signature names
        /// SerialReader$AntennaPort.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("cmdGetAntennaConfiguration", "()Lcom/thingmagic/SerialReader$AntennaPort;", "GetCmdGetAntennaConfigurationHandler")]
        public virtual unsafe global::TM.SerialReader.AntennaPort CmdGetAntennaConfiguration ()
        {
            const string __id = "cmdGetAntennaConfiguration.()Lcom/thingmagic/SerialReader$AntennaPort;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // Takes over the returned local reference and yields the managed AntennaPort wrapper.
            return global::Java.Lang.Object.GetObject<global::TM.SerialReader.AntennaPort> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Declared before n_CmdGetAntennaPortPowers. The delegate is only created when this runs,
        /// so declaration order does not matter.
        /// </summary>
        static Delegate GetCmdGetAntennaPortPowersHandler ()
        {
            if (cb_cmdGetAntennaPortPowers == null)
                cb_cmdGetAntennaPortPowers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CmdGetAntennaPortPowers);
            return cb_cmdGetAntennaPortPowers;
        }

        /// <summary>
        /// Converts the managed jagged result into a Java int[][] handle.
        /// </summary>
        static IntPtr n_CmdGetAntennaPortPowers (IntPtr jnienv, IntPtr native__this)
        {
            global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.CmdGetAntennaPortPowers ());
        }

        [global::Android.Runtime.RegisterAttribute("cmdGetAntennaPortPowers", "()[[I", "GetCmdGetAntennaPortPowersHandler")]
        public virtual unsafe int [][] CmdGetAntennaPortPowers ()
        {
            const string __id = "cmdGetAntennaPortPowers.()[[I";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // Gives the returned reference to GetArray and builds a jagged int[][] with one row
            // per inner Java array.
            return (int[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int[]));
        }

        /// <summary>
        /// Caches the delegate on first call and hands back the same instance afterwards.
        /// </summary>
        static Delegate GetCmdGetAntennaPortPowersAndSettlingTimeHandler ()
        {
            if (cb_cmdGetAntennaPortPowersAndSettlingTime == null)
                cb_cmdGetAntennaPortPowersAndSettlingTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CmdGetAntennaPortPowersAndSettlingTime);
            return cb_cmdGetAntennaPortPowersAndSettlingTime;
        }

        /// <summary>
        /// Returns the managed int[][] to Java as a newly built Java array.
        /// </summary>
        static IntPtr n_CmdGetAntennaPortPowersAndSettlingTime (IntPtr jnienv, IntPtr native__this)
        {
            global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.CmdGetAntennaPortPowersAndSettlingTime ());
        }

        [global::Android.Runtime.RegisterAttribute("cmdGetAntennaPortPowersAndSettlingTime", "()[[I", "GetCmdGetAntennaPortPowersAndSettlingTimeHandler")]
        public virtual unsafe int [][] CmdGetAntennaPortPowersAndSettlingTime ()
        {
            const string __id = "cmdGetAntennaPortPowersAndSettlingTime.()[[I";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return (int[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int[]));
        }

        /// <summary>
        /// Lazily creates the delegate for n_CmdGetAntennaSearchList.
        /// </summary>
        static Delegate GetCmdGetAntennaSearchListHandler ()
        {
            if (cb_cmdGetAntennaSearchList == null)
                cb_cmdGetAntennaSearchList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CmdGetAntennaSearchList);
            return cb_cmdGetAntennaSearchList;
        }

        /// <summary>
        /// Bridges Java calls to the managed CmdGetAntennaSearchList and returns its rows as a Java
        /// int[][].
        /// </summary>
        static IntPtr n_CmdGetAntennaSearchList (IntPtr jnienv, IntPtr native__this)
        {
            global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.CmdGetAntennaSearchList ());
        }

        [global::Android.Runtime.RegisterAttribute("cmdGetAntennaSearchList", "()[[I", "GetCmdGetAntennaSearchListHandler")]
        public virtual unsafe int [][] CmdGetAntennaSearchList ()
        {
            const string __id = "cmdGetAntennaSearchList.()[[I";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // GetArray takes over the returned reference and builds a jagged int[][] from it.
            return (int[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int[]));
        }

        /// <summary>
        /// Caches the delegate for n_CmdGetAvailableProtocols on first call.
        /// </summary>
        static Delegate GetCmdGetAvailableProtocolsHandler ()
        {
            if (cb_cmdGetAvailableProtocols == null)
                cb_cmdGetAvailableProtocols = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CmdGetAvailableProtocols);
            return cb_cmdGetAvailableProtocols;
        }

        /// <summary>
        /// Builds a Java array holding the Java objects behind the managed TagProtocol wrappers.
        /// </summary>
        static IntPtr n_CmdGetAvailableProtocols (IntPtr jnienv, IntPtr native__this)
        {
            global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.CmdGetAvailableProtocols ());
        }

        /// <summary>
        /// Returns an array of TagProtocol wrappers built from the Java object array.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("cmdGetAvailableProtocols", "()[Lcom/thingmagic/TagProtocol;", "GetCmdGetAvailableProtocolsHandler")]
        public virtual unsafe global::TM.TagProtocol[] CmdGetAvailableProtocols ()
        {
            const string __id = "cmdGetAvailableProtocols.()[Lcom/thingmagic/TagProtocol;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // With TagProtocol as the element type, GetArray produces one managed wrapper per Java
            // element, then releases the transferred reference.
            return (global::TM.TagProtocol[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TM.TagProtocol));
        }

        /// <summary>
        /// Caches the delegate for n_CmdGetAvailableRegions on first call.
        /// </summary>
        static Delegate GetCmdGetAvailableRegionsHandler ()
        {
            if (cb_cmdGetAvailableRegions == null)
                cb_cmdGetAvailableRegions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CmdGetAvailableRegions);
            return cb_cmdGetAvailableRegions;
        }

        /// <summary>
        /// Java-side entry point for cmdGetAvailableRegions. It maps this to the managed wrapper
        /// before the virtual call.
        /// </summary>
        static IntPtr n_CmdGetAvailableRegions (IntPtr jnienv, IntPtr native__this)
        {
            global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed result array into a new Java array handle for the JNI return.
            return JNIEnv.NewArray (__this.CmdGetAvailableRegions ());
        }
    }
}
