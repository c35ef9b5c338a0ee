/*
 * Wraps a Java enum with four orientation constants so C# code can use it through JNI. Every
 * member goes through the shared _members table, which is bound to the Java class name. The static
 * properties read the enum's static fields. Code and Value call the Java instance getters getCode
 * and getValue. ValueOf and Values call the Java static methods. Each Java reference that comes
 * back is a JNI local reference, and it is handed to a managed wrapper with TransferLocalRef, so
 * the wrapper takes over releasing it.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Type
{
    /// <summary>
    /// The attribute ties this class to the existing Java class. DoNotGenerateAcw stops a Java
    /// callable wrapper from being produced, because the Java enum already exists and is only
    /// wrapped here.
    /// </summary>
    [global::Android.Runtime.Register("com/draderio/lib/dev/barcode/honeywell/type/Orientation", DoNotGenerateAcw=true)]
    public sealed class Orientation : global::Java.Lang.Enum {

        [global::Android.Runtime.Register ("RotateClockWise90")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Orientation RotateClockWise90 {
            get {
                // Each call reads the Java static field again, using a key made of the field name
                // and its JNI type descriptor. That key must match the Java field exactly, or the
                // lookup fails at run time. The result is a wrapper around the Java constant, not
                // a C# enum value.
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Orientation>(_members.StaticFields.GetObjectValue ("RotateClockWise90.Lcom/draderio/lib/dev/barcode/honeywell/type/Orientation;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("RotateCounterClockWise90")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Orientation RotateCounterClockWise90 {
            get {
                // This uses the same pattern as RotateClockWise90. Only the field name in the key
                // differs, and the descriptor after the dot must still name this class.
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Orientation>(_members.StaticFields.GetObjectValue ("RotateCounterClockWise90.Lcom/draderio/lib/dev/barcode/honeywell/type/Orientation;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("Upright")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Orientation Upright {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Orientation>(_members.StaticFields.GetObjectValue ("Upright.Lcom/draderio/lib/dev/barcode/honeywell/type/Orientation;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("UpsideDown")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Orientation UpsideDown {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Orientation>(_members.StaticFields.GetObjectValue ("UpsideDown.Lcom/draderio/lib/dev/barcode/honeywell/type/Orientation;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// This hides the inherited class_ref with the JNI class handle held by _members, so
        /// callers in this assembly get the Orientation class rather than java.lang.Enum.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning _members makes the base Java.Lang.Object code look up fields and methods on
        /// the Orientation class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// The base class uses this class handle, together with ThresholdType, to decide which Java
        /// class a call is resolved against.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// This wraps an existing Java handle. The transfer argument tells the wrapper whether it
        /// now owns that reference, which is how the getters and ValueOf results pass their local
        /// references over.
        /// </summary>
        internal Orientation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// This is created once when the type is initialised. Every member call above and below
        /// relies on it to find the JNI class and the members named by the string keys. The class
        /// name here must match the one in the Register attribute.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/honeywell/type/Orientation", typeof (Orientation));

        public unsafe int Code {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/enum[@name='Orientation']/method[@name='getCode' and count(parameter)=0]"
            [Register ("getCode", "()I", "GetGetCodeHandler")]
            get {
                // InvokeAbstract dispatches virtually, so the Java constant's own getCode runs,
                // including any per-constant override. The int comes back as a primitive, so there
                // is no reference to free.
                return _members.InstanceMethods.InvokeAbstractInt32Method ("getCode.()I", this, null);
            }
        }

        public unsafe string Value {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/enum[@name='Orientation']/method[@name='getValue' and count(parameter)=0]"
            [Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
            get {
                // getValue returns a Java string as a local reference. GetString copies it into a
                // managed string and, because of TransferLocalRef, deletes that local reference.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/enum[@name='Orientation']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("valueOf", "(I)Lcom/draderio/lib/dev/barcode/honeywell/type/Orientation;", "")]
        public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Orientation ValueOf (int p0)
        {
            // The key is the Java method name followed by its JNI descriptor: it takes an int and
            // returns an Orientation.
            const string __id = "valueOf.(I)Lcom/draderio/lib/dev/barcode/honeywell/type/Orientation;";
            // A one-slot buffer on the stack holds the int argument. It lives until this method
            // returns, which is long enough because the Java call completes before then.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            // The result arrives as a local reference, and the returned wrapper takes ownership of
            // it.
            return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Orientation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/enum[@name='Orientation']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/Orientation;", "")]
        public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Orientation ValueOf (string p0)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/Orientation;";
            // The managed string is copied into a new Java string local reference that this method
            // owns. It is deleted in finally, even if the Java call throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Orientation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Only the argument reference is released here. The returned Orientation already
                // owns its own reference.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/enum[@name='Orientation']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/type/Orientation;", "")]
        public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Orientation[] Values ()
        {
            const string __id = "values.()[Lcom/draderio/lib/dev/barcode/honeywell/type/Orientation;";
            // values takes no arguments, so null is passed instead of an argument buffer.
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // GetArray turns the returned Java array into a managed array of Orientation wrappers.
            // TransferLocalRef frees the array's local reference afterwards.
            return (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Orientation[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Orientation));
        }
    }
}
