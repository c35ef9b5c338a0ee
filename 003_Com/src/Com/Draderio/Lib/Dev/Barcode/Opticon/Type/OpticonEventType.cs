/*
 * Exposes a Java enum of event kinds to C#, with lookup by Java name through ValueOf and the full
 * list through Values, both routed through the shared _members table. It declares no constant
 * properties, so constants are obtained only from those two methods or from other JNI calls that
 * return this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type
{
    [global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/type/OpticonEventType", DoNotGenerateAcw=true)]
    public sealed class OpticonEventType : global::Java.Lang.Enum
    {

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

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
        /// Internal, so code outside this assembly cannot create constants; wrappers are made only
        /// around existing Java references.
        /// </summary>
        internal OpticonEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/OpticonEventType", typeof (OpticonEventType));

        [Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/OpticonEventType;", "")]
        public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonEventType ValueOf (string p0)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/OpticonEventType;";
        
            // This Java string is freed in the finally block even when valueOf throws, as it does
            // for a name that matches no Java constant.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonEventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Each call returns a new managed array filled from Java's values(), so changing it leaves
        /// the enum untouched.
        /// </summary>
        [Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/OpticonEventType;", "")]
        public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonEventType[] Values ()
        {
            const string __id = "values.()[Lcom/draderio/lib/dev/barcode/opticon/type/OpticonEventType;";
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            return (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonEventType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonEventType));
        }

    }
}
