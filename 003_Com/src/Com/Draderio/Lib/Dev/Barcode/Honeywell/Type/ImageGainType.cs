/*
 * Wraps a Java enum of image gain levels for C#, forwarding each member over JNI. Heavy, Light,
 * Maximum and Medium each fetch a Java constant through its static field, Code and Value query a
 * constant via its Java getters, and ValueOf and Values call static Java methods. Results arrive
 * as Java handles that are turned into managed peers, strings or arrays.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Type
{
    [Register("com/draderio/lib/dev/barcode/honeywell/type/ImageGainType", DoNotGenerateAcw = true)]
    public sealed class ImageGainType : Java.Lang.Enum
    {
        internal new static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/draderio/lib/dev/barcode/honeywell/type/ImageGainType", typeof(ImageGainType));

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the shared _members table.
        /// </summary>
        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Called when a Java reference must be wrapped as this type, such as by GetObject below;
        /// not a way to create new constants.
        /// </summary>
        internal ImageGainType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }


        public unsafe int Code
        {
            // The code comes from the Java getCode of the constant and is read anew each time; no
            // managed copy is kept.
            [Register("getCode", "()I", "GetGetCodeHandler")]
            get { return _members.InstanceMethods.InvokeAbstractInt32Method("getCode.()I", this, null); }
        }


        public unsafe string Value
        {
            [Register("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
            get { return JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }
        [Register("Heavy")]
        public static ImageGainType Heavy
        {
            // Each getter returns the constant the Java static field holds when read;
            // TransferLocalRef makes GetObject release the temporary local reference.
            get { return Java.Lang.Object.GetObject<ImageGainType>(_members.StaticFields.GetObjectValue("Heavy.Lcom/draderio/lib/dev/barcode/honeywell/type/ImageGainType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("Light")]
        public static ImageGainType Light
        {
            get { return Java.Lang.Object.GetObject<ImageGainType>(_members.StaticFields.GetObjectValue("Light.Lcom/draderio/lib/dev/barcode/honeywell/type/ImageGainType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("Maximum")]
        public static ImageGainType Maximum
        {
            get { return Java.Lang.Object.GetObject<ImageGainType>(_members.StaticFields.GetObjectValue("Maximum.Lcom/draderio/lib/dev/barcode/honeywell/type/ImageGainType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("Medium")]
        public static ImageGainType Medium
        {
            get { return Java.Lang.Object.GetObject<ImageGainType>(_members.StaticFields.GetObjectValue("Medium.Lcom/draderio/lib/dev/barcode/honeywell/type/ImageGainType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("valueOf", "(I)Lcom/draderio/lib/dev/barcode/honeywell/type/ImageGainType;", "")]
        public static unsafe ImageGainType ValueOf(int p0)
        {
            const string __id = "valueOf.(I)Lcom/draderio/lib/dev/barcode/honeywell/type/ImageGainType;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            // GetObject wraps the returned handle; if Java returns null, the result here is null.
            return Java.Lang.Object.GetObject<ImageGainType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/ImageGainType;", "")]
        public static unsafe ImageGainType ValueOf(string p0)
        {
            // The argument becomes a Java string before the call and is deleted in the finally
            // block; only an exact Java constant name such as "Medium" resolves.
            var p0_ref = JNIEnv.NewString(p0);
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/ImageGainType;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0_ref);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return Java.Lang.Object.GetObject<ImageGainType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(p0_ref);
            }
        }

        [Register("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/type/ImageGainType;", "")]
        public static unsafe ImageGainType[] Values()
        {
            const string __id = "values.()[Lcom/draderio/lib/dev/barcode/honeywell/type/ImageGainType;";
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            // Java values() gives its own declaration order, not the alphabetical order of the
            // properties above, so index positions are not fixed by this file; GetArray copies the
            // constants into a managed array.
            return (ImageGainType[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(ImageGainType));
        }

    }
}
