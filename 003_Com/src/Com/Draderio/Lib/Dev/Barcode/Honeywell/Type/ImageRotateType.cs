/*
 * Exposes a Java enum of image rotations to C#, with Left90, Right90 and Right180 read from Java
 * static fields and every other member forwarded as a JNI call. Code and Value run the Java
 * getters on a constant, ValueOf maps a number or a constant name to a constant in Java, and
 * Values lists the Java constants. Handles coming back are wrapped by GetObject, GetString or
 * GetArray.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Type
{
    /// <summary>
    /// Register ties this type to the Java class path; DoNotGenerateAcw keeps the build from
    /// emitting a Java class for it.
    /// </summary>
    [Register("com/draderio/lib/dev/barcode/honeywell/type/ImageRotateType", DoNotGenerateAcw = true)]
    public sealed class ImageRotateType : Java.Lang.Enum
    {
        /// <summary>
        /// All members below resolve their Java methods and fields through this one table, keyed by
        /// strings of Java name and JNI signature.
        /// </summary>
        internal new static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/draderio/lib/dev/barcode/honeywell/type/ImageRotateType", typeof(ImageRotateType));

        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        internal ImageRotateType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }


        public unsafe int Code
        {
            [Register("getCode", "()I", "GetGetCodeHandler")]
            get { return _members.InstanceMethods.InvokeAbstractInt32Method("getCode.()I", this, null); }
        }


        public unsafe string Value
        {
            [Register("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
            get { return JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }
        /// <summary>
        /// No managed caching: each read of Left90 or the properties after it performs a fresh
        /// static-field read in Java.
        /// </summary>
        [Register("Left90")]
        public static ImageRotateType Left90
        {
            get { return Java.Lang.Object.GetObject<ImageRotateType>(_members.StaticFields.GetObjectValue("Left90.Lcom/draderio/lib/dev/barcode/honeywell/type/ImageRotateType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("Right180")]
        public static ImageRotateType Right180
        {
            get { return Java.Lang.Object.GetObject<ImageRotateType>(_members.StaticFields.GetObjectValue("Right180.Lcom/draderio/lib/dev/barcode/honeywell/type/ImageRotateType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("Right90")]
        public static ImageRotateType Right90
        {
            get { return Java.Lang.Object.GetObject<ImageRotateType>(_members.StaticFields.GetObjectValue("Right90.Lcom/draderio/lib/dev/barcode/honeywell/type/ImageRotateType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("valueOf", "(I)Lcom/draderio/lib/dev/barcode/honeywell/type/ImageRotateType;", "")]
        public static unsafe ImageRotateType ValueOf(int p0)
        {
            // The int reaches Java unchanged; whatever constant, or null, the Java valueOf(int)
            // gives is wrapped and returned.
            const string __id = "valueOf.(I)Lcom/draderio/lib/dev/barcode/honeywell/type/ImageRotateType;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            return Java.Lang.Object.GetObject<ImageRotateType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/ImageRotateType;", "")]
        public static unsafe ImageRotateType ValueOf(string p0)
        {
            // The C# string is copied into a Java string local reference first, since JNI object
            // arguments must be Java references.
            var p0_ref = JNIEnv.NewString(p0);
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/ImageRotateType;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0_ref);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // Matches exact Java names: "Right90" resolves, "right90" throws from Java.
                return Java.Lang.Object.GetObject<ImageRotateType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Releases the Java string in finally, so a throwing lookup does not leak it.
                JNIEnv.DeleteLocalRef(p0_ref);
            }
        }

        [Register("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/type/ImageRotateType;", "")]
        public static unsafe ImageRotateType[] Values()
        {
            const string __id = "values.()[Lcom/draderio/lib/dev/barcode/honeywell/type/ImageRotateType;";
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            // The cast is needed because GetArray returns a general Array built for the requested
            // element type.
            return (ImageRotateType[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(ImageRotateType));
        }

    }
}
