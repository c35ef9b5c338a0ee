/*
 * Makes a Java enum of image transfer protocols usable from C# through JNI calls on the registered
 * Java class. Each static property reads one Java constant, the instance getters Code and Value
 * ask that constant for its number and string, and ValueOf and Values use the Java static methods.
 * Every call resolves its target by a name-and-signature string in the shared _members table.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Type
{
    [Register("com/draderio/lib/dev/barcode/honeywell/type/ImageProtocolType", DoNotGenerateAcw = true)]
    public sealed class ImageProtocolType : Java.Lang.Enum
    {
        internal new static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/draderio/lib/dev/barcode/honeywell/type/ImageProtocolType", typeof(ImageProtocolType));

        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        internal ImageProtocolType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }


        public unsafe int Code
        {
            [Register("getCode", "()I", "GetGetCodeHandler")]
            get { return _members.InstanceMethods.InvokeAbstractInt32Method("getCode.()I", this, null); }
        }


        public unsafe string Value
        {
            // Calls Java getValue on each read and copies the returned Java string into a .NET
            // string, releasing the Java local reference.
            [Register("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
            get { return JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }
        [Register("HModem")]
        public static ImageProtocolType HModem
        {
            get { return Java.Lang.Object.GetObject<ImageProtocolType>(_members.StaticFields.GetObjectValue("HModem.Lcom/draderio/lib/dev/barcode/honeywell/type/ImageProtocolType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// The property keeps the Java field name HModemCOmpressed exactly, including its capitals,
        /// since the field is found by that string.
        /// </summary>
        [Register("HModemCOmpressed")]
        public static ImageProtocolType HModemCOmpressed
        {
            get { return Java.Lang.Object.GetObject<ImageProtocolType>(_members.StaticFields.GetObjectValue("HModemCOmpressed.Lcom/draderio/lib/dev/barcode/honeywell/type/ImageProtocolType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("None")]
        public static ImageProtocolType None
        {
            get { return Java.Lang.Object.GetObject<ImageProtocolType>(_members.StaticFields.GetObjectValue("None.Lcom/draderio/lib/dev/barcode/honeywell/type/ImageProtocolType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// The Java field is USE while the C# property is Use; the Register attribute and the
        /// field-id string hold the Java spelling, so any rename must keep "USE" there.
        /// </summary>
        [Register("USE")]
        public static ImageProtocolType Use
        {
            get { return Java.Lang.Object.GetObject<ImageProtocolType>(_members.StaticFields.GetObjectValue("USE.Lcom/draderio/lib/dev/barcode/honeywell/type/ImageProtocolType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("valueOf", "(I)Lcom/draderio/lib/dev/barcode/honeywell/type/ImageProtocolType;", "")]
        public static unsafe ImageProtocolType ValueOf(int p0)
        {
            // Looks up the static valueOf(int) by this id and passes p0 as its one argument; the
            // int-to-constant mapping lives in Java, not here.
            const string __id = "valueOf.(I)Lcom/draderio/lib/dev/barcode/honeywell/type/ImageProtocolType;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            return Java.Lang.Object.GetObject<ImageProtocolType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/ImageProtocolType;", "")]
        public static unsafe ImageProtocolType ValueOf(string p0)
        {
            // Java-side enum lookup is by constant name, so ValueOf("USE") returns the constant
            // behind Use, while ValueOf("Use") throws from Java.
            var p0_ref = JNIEnv.NewString(p0);
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/ImageProtocolType;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0_ref);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return Java.Lang.Object.GetObject<ImageProtocolType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The finally block frees the temporary Java string whether the lookup returned or
                // threw.
                JNIEnv.DeleteLocalRef(p0_ref);
            }
        }

        [Register("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/type/ImageProtocolType;", "")]
        public static unsafe ImageProtocolType[] Values()
        {
            const string __id = "values.()[Lcom/draderio/lib/dev/barcode/honeywell/type/ImageProtocolType;";
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            // The Java array's local reference goes to GetArray with TransferLocalRef, which
            // builds the managed array and releases the reference.
            return (ImageProtocolType[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(ImageProtocolType));
        }

    }
}
