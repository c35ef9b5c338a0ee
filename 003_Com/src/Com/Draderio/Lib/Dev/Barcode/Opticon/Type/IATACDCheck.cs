/*
 * Exposes the Java enum IATACDCheck, with four constants, as a sealed managed peer whose members
 * all go through one shared JNI member table, _members. Constants are read from Java static fields
 * on each access. ToBytes and Values copy Java arrays into new managed arrays. Both ValueOf
 * overloads convert their argument to a Java object, call the static valueOf, and release the
 * local reference afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type
{
    /// <summary>
    /// Sealed and with an internal constructor, so the four Java constants are the only instances
    /// managed code can hold.
    /// </summary>
    [global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/type/IATACDCheck", DoNotGenerateAcw = true)]
    public sealed class IATACDCheck : global::Java.Lang.Enum
    {
        // Metadata.xml XPath enum field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/enum[@name='IATACDCheck']/field[@name='CheckFcCpnAnSn']"
        [global::Android.Runtime.Register ("CheckFcCpnAnSn")]
        public static IATACDCheck CheckFcCpnAnSn
        {
            // The key is the field name CheckFcCpnAnSn, a dot and the JNI signature of
            // IATACDCheck. A mismatch with the Java declaration only shows up at run time, on
            // first access.
            get { return global::Java.Lang.Object.GetObject<IATACDCheck> (_members.StaticFields.GetObjectValue ("CheckFcCpnAnSn.Lcom/draderio/lib/dev/barcode/opticon/type/IATACDCheck;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath enum field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/enum[@name='IATACDCheck']/field[@name='CheckFcCpnSn']"
        [global::Android.Runtime.Register ("CheckFcCpnSn")]
        public static IATACDCheck CheckFcCpnSn
        {
            get { return global::Java.Lang.Object.GetObject<IATACDCheck> (_members.StaticFields.GetObjectValue ("CheckFcCpnSn.Lcom/draderio/lib/dev/barcode/opticon/type/IATACDCheck;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath enum field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/enum[@name='IATACDCheck']/field[@name='CheckFcSnOnly']"
        [global::Android.Runtime.Register ("CheckFcSnOnly")]
        public static IATACDCheck CheckFcSnOnly
        {
            get { return global::Java.Lang.Object.GetObject<IATACDCheck> (_members.StaticFields.GetObjectValue ("CheckFcSnOnly.Lcom/draderio/lib/dev/barcode/opticon/type/IATACDCheck;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath enum field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/enum[@name='IATACDCheck']/field[@name='NotCheckCD']"
        [global::Android.Runtime.Register ("NotCheckCD")]
        public static IATACDCheck NotCheckCD
        {
            // NotCheckCD is the only constant here whose name does not start with CheckFc. All
            // four constants use the same per-access field lookup.
            get { return global::Java.Lang.Object.GetObject<IATACDCheck> (_members.StaticFields.GetObjectValue ("NotCheckCD.Lcom/draderio/lib/dev/barcode/opticon/type/IATACDCheck;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Built once when the type is initialized and shared by every member below.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/IATACDCheck", typeof (IATACDCheck));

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

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        internal IATACDCheck (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register ("toBytes", "()[B", "")]
        public unsafe byte[] ToBytes ()
        {
            // InvokeAbstractObjectMethod dispatches virtually, so a constant-specific toBytes
            // override runs. The byte[] result is then copied into a new managed array.
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("toBytes.()[B", this, null);
            return (byte[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        [global::Android.Runtime.Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/IATACDCheck;", "")]
        public static unsafe IATACDCheck ValueOf (byte[] p0)
        {
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (native_p0);
                var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/IATACDCheck;", args);
                return global::Java.Lang.Object.GetObject<IATACDCheck> (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The copy-back and release run even if valueOf throws. When p0 is null, both are
                // skipped.
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/IATACDCheck;", "")]
        public static unsafe IATACDCheck ValueOf (string p0)
        {
            // The name must match one of the four constants exactly, for example "NotCheckCD".
            // Otherwise Java's enum valueOf throws IllegalArgumentException.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (native_p0);
                var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/IATACDCheck;", args);
                return global::Java.Lang.Object.GetObject<IATACDCheck> (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        [global::Android.Runtime.Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/IATACDCheck;", "")]
        public static unsafe IATACDCheck[] Values ()
        {
            // Java returns a new array on each values() call, and every element is wrapped into an
            // IATACDCheck peer.
            var result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/opticon/type/IATACDCheck;", null);
            return (IATACDCheck[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (IATACDCheck));
        }
    }
}
