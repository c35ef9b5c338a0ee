/*
 * Binds a Java enum of image formats so C# can read its constants and their getCode and getValue
 * results through JNI. Eight static properties each fetch one Java constant by field name, while
 * ValueOf and Values call the Java class's static methods. All calls go through the shared
 * _members table and wrap the returned handles as managed objects. The type holds no managed state
 * of its own, so two reads of the same property make two JNI calls.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Type
{
    [Register("com/draderio/lib/dev/barcode/honeywell/type/ImageFormatType", DoNotGenerateAcw = true)]
    public sealed class ImageFormatType : Java.Lang.Enum
    {
        internal new static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/draderio/lib/dev/barcode/honeywell/type/ImageFormatType", typeof(ImageFormatType));

        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType report this binding's Java class and managed type to
        /// the Java.Lang.Object base.
        /// </summary>
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        internal ImageFormatType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }


        public unsafe int Code
        {
            [Register("getCode", "()I", "GetGetCodeHandler")]
            get { return _members.InstanceMethods.InvokeAbstractInt32Method("getCode.()I", this, null); }
        }


        public unsafe string Value
        {
            // The Java string comes back as a local reference; GetString converts it to a .NET
            // string and, with TransferLocalRef, releases it. A fresh Java call happens on every
            // read.
            [Register("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
            get { return JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }
        [Register("Bmp")]
        public static ImageFormatType Bmp
        {
            // Reads the Java static field Bmp by name and enum type signature and wraps the handle
            // in a peer; the other properties below differ only in field name.
            get { return Java.Lang.Object.GetObject<ImageFormatType>(_members.StaticFields.GetObjectValue("Bmp.Lcom/draderio/lib/dev/barcode/honeywell/type/ImageFormatType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("Jpeg")]
        public static ImageFormatType Jpeg
        {
            get { return Java.Lang.Object.GetObject<ImageFormatType>(_members.StaticFields.GetObjectValue("Jpeg.Lcom/draderio/lib/dev/barcode/honeywell/type/ImageFormatType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("Kim")]
        public static ImageFormatType Kim
        {
            get { return Java.Lang.Object.GetObject<ImageFormatType>(_members.StaticFields.GetObjectValue("Kim.Lcom/draderio/lib/dev/barcode/honeywell/type/ImageFormatType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("Tiff")]
        public static ImageFormatType Tiff
        {
            get { return Java.Lang.Object.GetObject<ImageFormatType>(_members.StaticFields.GetObjectValue("Tiff.Lcom/draderio/lib/dev/barcode/honeywell/type/ImageFormatType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("TiffG4")]
        public static ImageFormatType TiffG4
        {
            get { return Java.Lang.Object.GetObject<ImageFormatType>(_members.StaticFields.GetObjectValue("TiffG4.Lcom/draderio/lib/dev/barcode/honeywell/type/ImageFormatType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("TiffGray")]
        public static ImageFormatType TiffGray
        {
            get { return Java.Lang.Object.GetObject<ImageFormatType>(_members.StaticFields.GetObjectValue("TiffGray.Lcom/draderio/lib/dev/barcode/honeywell/type/ImageFormatType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("UncompBinary")]
        public static ImageFormatType UncompBinary
        {
            get { return Java.Lang.Object.GetObject<ImageFormatType>(_members.StaticFields.GetObjectValue("UncompBinary.Lcom/draderio/lib/dev/barcode/honeywell/type/ImageFormatType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("UncompGray")]
        public static ImageFormatType UncompGray
        {
            get { return Java.Lang.Object.GetObject<ImageFormatType>(_members.StaticFields.GetObjectValue("UncompGray.Lcom/draderio/lib/dev/barcode/honeywell/type/ImageFormatType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("valueOf", "(I)Lcom/draderio/lib/dev/barcode/honeywell/type/ImageFormatType;", "")]
        public static unsafe ImageFormatType ValueOf(int p0)
        {
            // The id joins the Java method name and its JNI signature, here one int in and this
            // enum out; _members uses it to find and reuse the Java method.
            const string __id = "valueOf.(I)Lcom/draderio/lib/dev/barcode/honeywell/type/ImageFormatType;";
            // One stack slot per Java argument; stackalloc memory lives only until the method
            // returns, which is enough since the call is synchronous.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            return Java.Lang.Object.GetObject<ImageFormatType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/ImageFormatType;", "")]
        public static unsafe ImageFormatType ValueOf(string p0)
        {
            // NewString creates a Java string local reference that this method owns and must free.
            var p0_ref = JNIEnv.NewString(p0);
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/ImageFormatType;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0_ref);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // Java's enum valueOf(String) wants the exact constant name: "Jpeg" gives the Jpeg
                // constant, while "JPEG" or "jpeg" throws from Java.
                return Java.Lang.Object.GetObject<ImageFormatType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the Java string on both the return and the throwing path; the returned
                // constant holds its own reference, so it stays valid.
                JNIEnv.DeleteLocalRef(p0_ref);
            }
        }

        [Register("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/type/ImageFormatType;", "")]
        public static unsafe ImageFormatType[] Values()
        {
            const string __id = "values.()[Lcom/draderio/lib/dev/barcode/honeywell/type/ImageFormatType;";
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            // Java values() returns the constants in their Java declaration order, which the
            // alphabetical property order above does not show; GetArray copies them into a managed
            // array.
            return (ImageFormatType[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(ImageFormatType));
        }

    }
}
