/*
 * Gives C# code access to a Java enum by forwarding each member over JNI to the registered Java
 * class. The static properties fetch the Java enum constants, Code and Value call getters on a
 * constant, and the two ValueOf overloads and Values call Java static methods. Each returned
 * handle is wrapped or converted with GetObject, GetString or GetArray. Nothing is cached on the
 * managed side besides the shared _members table, so each read crosses into Java.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Type
{
    /// <summary>
    /// DoNotGenerateAcw means no Java wrapper class is emitted for this type; it binds to an
    /// existing Java enum class instead of defining one.
    /// </summary>
    [Register("com/draderio/lib/dev/barcode/honeywell/type/GS1EmulationType", DoNotGenerateAcw = true)]
    public sealed class GS1EmulationType : Java.Lang.Enum
    {
        /// <summary>
        /// Shared per-class JNI table; each member is looked up by a string of Java name plus JNI
        /// signature, so a mismatch with the Java class shows up only when that member is used.
        /// </summary>
        internal new static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/draderio/lib/dev/barcode/honeywell/type/GS1EmulationType", typeof(GS1EmulationType));

        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java reference, as GetObject does below; being internal, it keeps C#
        /// from making new constants, and transfer says whether the peer takes over the reference.
        /// </summary>
        internal GS1EmulationType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }


        public unsafe int Code
        {
            // Calls Java getCode on every read through virtual dispatch, so a constant that
            // overrides it in Java answers with its own code.
            [Register("getCode", "()I", "GetGetCodeHandler")]
            get { return _members.InstanceMethods.InvokeAbstractInt32Method("getCode.()I", this, null); }
        }


        public unsafe string Value
        {
            [Register("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
            get { return JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }
        [Register("EAN8toEAN13Conversion")]
        public static GS1EmulationType EAN8toEAN13Conversion
        {
            // TransferLocalRef hands the field's local reference to GetObject to release, so
            // reading the property in a loop does not build up local references.
            get { return Java.Lang.Object.GetObject<GS1EmulationType>(_members.StaticFields.GetObjectValue("EAN8toEAN13Conversion.Lcom/draderio/lib/dev/barcode/honeywell/type/GS1EmulationType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("GS1128Emulation")]
        public static GS1EmulationType GS1128Emulation
        {
            get { return Java.Lang.Object.GetObject<GS1EmulationType>(_members.StaticFields.GetObjectValue("GS1128Emulation.Lcom/draderio/lib/dev/barcode/honeywell/type/GS1EmulationType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("GS1CodeExpansionOff")]
        public static GS1EmulationType GS1CodeExpansionOff
        {
            get { return Java.Lang.Object.GetObject<GS1EmulationType>(_members.StaticFields.GetObjectValue("GS1CodeExpansionOff.Lcom/draderio/lib/dev/barcode/honeywell/type/GS1EmulationType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("GS1DataBarEmulation")]
        public static GS1EmulationType GS1DataBarEmulation
        {
            get { return Java.Lang.Object.GetObject<GS1EmulationType>(_members.StaticFields.GetObjectValue("GS1DataBarEmulation.Lcom/draderio/lib/dev/barcode/honeywell/type/GS1EmulationType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("GS1EmulationOff")]
        public static GS1EmulationType GS1EmulationOff
        {
            get { return Java.Lang.Object.GetObject<GS1EmulationType>(_members.StaticFields.GetObjectValue("GS1EmulationOff.Lcom/draderio/lib/dev/barcode/honeywell/type/GS1EmulationType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Passes the int to the Java static valueOf(int); which constant a number maps to, and
        /// what an unmatched number gives, is decided in Java.
        /// </summary>
        [Register("valueOf", "(I)Lcom/draderio/lib/dev/barcode/honeywell/type/GS1EmulationType;", "")]
        public static unsafe GS1EmulationType ValueOf(int p0)
        {
            const string __id = "valueOf.(I)Lcom/draderio/lib/dev/barcode/honeywell/type/GS1EmulationType;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            return Java.Lang.Object.GetObject<GS1EmulationType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Resolves through the Java enum's valueOf(String), which needs the exact constant name:
        /// "GS1EmulationOff" resolves, "gs1emulationoff" throws from Java.
        /// </summary>
        [Register("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/GS1EmulationType;", "")]
        public static unsafe GS1EmulationType ValueOf(string p0)
        {
            var p0_ref = JNIEnv.NewString(p0);
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/GS1EmulationType;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0_ref);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return Java.Lang.Object.GetObject<GS1EmulationType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(p0_ref);
            }
        }

        [Register("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/type/GS1EmulationType;", "")]
        public static unsafe GS1EmulationType[] Values()
        {
            const string __id = "values.()[Lcom/draderio/lib/dev/barcode/honeywell/type/GS1EmulationType;";
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            // GetArray copies the Java array into a new managed array and releases the Java local
            // reference.
            return (GS1EmulationType[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(GS1EmulationType));
        }

    }
}
