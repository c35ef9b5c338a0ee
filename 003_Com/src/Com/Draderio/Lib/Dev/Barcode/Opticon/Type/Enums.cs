/*
 * Exposes five Java enums from the com.draderio.lib.dev.barcode.opticon.type package to managed
 * code as sealed Java.Lang.Enum peers. None of them holds managed state of its own. Each class has
 * one static member table, _members, which finds its Java class, static fields and methods by JNI
 * name-and-signature strings, and the constant properties, ToBytes, both ValueOf overloads and
 * Values all go through it. A constant is read from its Java static field on every access and
 * wrapped as a managed peer. Arrays and strings are copied across the JNI boundary, and local
 * references are released after each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type
{
    /// <summary>
    /// Binds this managed type to the named Java class, so the runtime picks it when wrapping a
    /// Java object of that class. The class is sealed and its constructor is internal, so managed
    /// code can only hold the constants the Java side provides and can never create new ones.
    /// </summary>
    [global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/type/IATACDTransmission", DoNotGenerateAcw = true)]
    public sealed class IATACDTransmission : global::Java.Lang.Enum
    {
        // Metadata.xml XPath enum field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/enum[@name='IATACDTransmission']/field[@name='NotTransmitCD']"
        [global::Android.Runtime.Register ("NotTransmitCD")]
        public static IATACDTransmission NotTransmitCD
        {
            // Reads the Java static field on every get, with no managed cache. The key is the
            // field name, a dot, then the JNI type signature: "NotTransmitCD" followed by
            // "Lcom/.../IATACDTransmission;". It must match the Java declaration exactly, or the
            // lookup fails at run time. TransferLocalRef hands the returned local reference to
            // GetObject, so no separate delete is needed.
            get { return global::Java.Lang.Object.GetObject<IATACDTransmission> (_members.StaticFields.GetObjectValue ("NotTransmitCD.Lcom/draderio/lib/dev/barcode/opticon/type/IATACDTransmission;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath enum field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/enum[@name='IATACDTransmission']/field[@name='TransmitCD']"
        [global::Android.Runtime.Register ("TransmitCD")]
        public static IATACDTransmission TransmitCD
        {
            // Uses the same lookup as NotTransmitCD with this constant's field name. These two
            // properties are the only constants this class exposes.
            get { return global::Java.Lang.Object.GetObject<IATACDTransmission> (_members.StaticFields.GetObjectValue ("TransmitCD.Lcom/draderio/lib/dev/barcode/opticon/type/IATACDTransmission;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Member table shared by every property and method of this class. It pairs the JNI class
        /// name with the managed type and resolves the name-and-signature keys used below. As a
        /// static readonly field, it is built once when the type is initialized, before any
        /// constant or method can run.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/IATACDTransmission", typeof (IATACDTransmission));

        internal static IntPtr class_ref
        {
            // Raw JNI handle of the Java class, read from the shared member table rather than
            // looked up again.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object this enum's member table, so base-class code that asks
        /// the peer for its members gets this class's fields and methods.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this binding's own Java class and managed type.
        /// The runtime compares them with an instance's actual type when choosing how to dispatch a
        /// call.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Called by the runtime when it wraps an existing Java constant. The transfer argument
        /// says whether this wrapper takes over the given reference or must make its own.
        /// </summary>
        internal IATACDTransmission (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register ("toBytes", "()[B", "")]
        public unsafe byte[] ToBytes ()
        {
            // InvokeAbstractObjectMethod dispatches virtually on the Java object, so a constant
            // whose Java class overrides toBytes runs its own body. The descriptor "()[B" means no
            // arguments, which is why null is passed, and a byte[] result.
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("toBytes.()[B", this, null);
            // The Java byte[] is copied into a new managed array and its local reference is
            // released. Changing the returned array therefore never changes anything on the Java
            // side.
            return (byte[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        [global::Android.Runtime.Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/IATACDTransmission;", "")]
        public static unsafe IATACDTransmission ValueOf (byte[] p0)
        {
            // Copies the managed bytes into a new Java byte[] before the call. The local reference
            // this returns has to be deleted, which the finally block does.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                // The single JNI argument lives in stack memory, so nothing needs freeing
                // afterwards. The pointer is valid only within this method.
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (native_p0);
                var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/IATACDTransmission;", args);
                return global::Java.Lang.Object.GetObject<IATACDTransmission> (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs even when valueOf throws. The Java array is copied back into p0, so any
                // change the Java side made shows up in the caller's array, and then its local
                // reference is freed. When p0 is null, both steps are skipped.
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/IATACDTransmission;", "")]
        public static unsafe IATACDTransmission ValueOf (string p0)
        {
            // Java's enum valueOf(String) matches constant names exactly and is case-sensitive,
            // throwing IllegalArgumentException when no constant matches. For example,
            // ValueOf("TransmitCD") returns the same constant as the TransmitCD property.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (native_p0);
                var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/IATACDTransmission;", args);
                return global::Java.Lang.Object.GetObject<IATACDTransmission> (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Strings are immutable, so unlike the byte[] overload nothing is copied back. The
                // local reference is freed whether or not the call succeeded.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        [global::Android.Runtime.Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/IATACDTransmission;", "")]
        public static unsafe IATACDTransmission[] Values ()
        {
            // Java's values() returns a new array on every call, in declaration order.
            var result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/opticon/type/IATACDTransmission;", null);
            // GetArray wraps each element as an IATACDTransmission peer in a new managed array.
            // Callers can reorder or overwrite that array without affecting the enum.
            return (IATACDTransmission[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (IATACDTransmission));
        }
    }

    /// <summary>
    /// Peer for a Java enum with three constants. It follows the same pattern as
    /// IATACDTransmission, and only the class name inside each JNI key differs.
    /// </summary>
    [global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/type/ISBNConversion", DoNotGenerateAcw = true)]
    public sealed class ISBNConversion : global::Java.Lang.Enum
    {
        // Metadata.xml XPath enum field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/enum[@name='ISBNConversion']/field[@name='DisableISBNConversion']"
        [global::Android.Runtime.Register ("DisableISBNConversion")]
        public static ISBNConversion DisableISBNConversion
        {
            // The field key is the name DisableISBNConversion followed by the JNI signature of
            // ISBNConversion. Editing this string changes which Java field is read.
            get { return global::Java.Lang.Object.GetObject<ISBNConversion> (_members.StaticFields.GetObjectValue ("DisableISBNConversion.Lcom/draderio/lib/dev/barcode/opticon/type/ISBNConversion;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath enum field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/enum[@name='ISBNConversion']/field[@name='EnableISBNConversion']"
        [global::Android.Runtime.Register ("EnableISBNConversion")]
        public static ISBNConversion EnableISBNConversion
        {
            get { return global::Java.Lang.Object.GetObject<ISBNConversion> (_members.StaticFields.GetObjectValue ("EnableISBNConversion.Lcom/draderio/lib/dev/barcode/opticon/type/ISBNConversion;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath enum field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/enum[@name='ISBNConversion']/field[@name='EnableISBNIfPossible']"
        [global::Android.Runtime.Register ("EnableISBNIfPossible")]
        public static ISBNConversion EnableISBNIfPossible
        {
            // Like the other constants, each get crosses JNI. A caller reading it inside a loop
            // can keep the result in a local variable.
            get { return global::Java.Lang.Object.GetObject<ISBNConversion> (_members.StaticFields.GetObjectValue ("EnableISBNIfPossible.Lcom/draderio/lib/dev/barcode/opticon/type/ISBNConversion;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Each enum class keeps its own table, so a key written with another class's signature
        /// would not resolve here.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/ISBNConversion", typeof (ISBNConversion));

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

        internal ISBNConversion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register ("toBytes", "()[B", "")]
        public unsafe byte[] ToBytes ()
        {
            // The empty parentheses in "()[B" show that toBytes takes no arguments, so the
            // argument pointer is null. [B is the JNI signature of the byte[] result.
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("toBytes.()[B", this, null);
            return (byte[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        [global::Android.Runtime.Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/ISBNConversion;", "")]
        public static unsafe ISBNConversion ValueOf (byte[] p0)
        {
            // Any exception thrown by the Java valueOf propagates only after the finally block has
            // copied the array back and freed its reference.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (native_p0);
                var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/ISBNConversion;", args);
                return global::Java.Lang.Object.GetObject<ISBNConversion> (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/ISBNConversion;", "")]
        public static unsafe ISBNConversion ValueOf (string p0)
        {
            // The name must be DisableISBNConversion, EnableISBNConversion or
            // EnableISBNIfPossible, spelled exactly as in the Java enum.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (native_p0);
                var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/ISBNConversion;", args);
                return global::Java.Lang.Object.GetObject<ISBNConversion> (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        [global::Android.Runtime.Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/ISBNConversion;", "")]
        public static unsafe ISBNConversion[] Values ()
        {
            var result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/opticon/type/ISBNConversion;", null);
            // The element type ISBNConversion tells GetArray which peer type to wrap each Java
            // element in.
            return (ISBNConversion[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (ISBNConversion));
        }
    }

    /// <summary>
    /// Peer with three constants, shaped like ISBNConversion. Its constants are distinct objects of
    /// a distinct type from the ISBN ones, and its ValueOf resolves only names declared in this
    /// class.
    /// </summary>
    [global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/type/ISMNConversion", DoNotGenerateAcw = true)]
    public sealed class ISMNConversion : global::Java.Lang.Enum
    {
        // Metadata.xml XPath enum field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/enum[@name='ISMNConversion']/field[@name='DisableISMNConversion']"
        [global::Android.Runtime.Register ("DisableISMNConversion")]
        public static ISMNConversion DisableISMNConversion
        {
            get { return global::Java.Lang.Object.GetObject<ISMNConversion> (_members.StaticFields.GetObjectValue ("DisableISMNConversion.Lcom/draderio/lib/dev/barcode/opticon/type/ISMNConversion;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath enum field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/enum[@name='ISMNConversion']/field[@name='EnableISMNConversion']"
        [global::Android.Runtime.Register ("EnableISMNConversion")]
        public static ISMNConversion EnableISMNConversion
        {
            get { return global::Java.Lang.Object.GetObject<ISMNConversion> (_members.StaticFields.GetObjectValue ("EnableISMNConversion.Lcom/draderio/lib/dev/barcode/opticon/type/ISMNConversion;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath enum field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/enum[@name='ISMNConversion']/field[@name='EnableISMNIfPossible']"
        [global::Android.Runtime.Register ("EnableISMNIfPossible")]
        public static ISMNConversion EnableISMNIfPossible
        {
            get { return global::Java.Lang.Object.GetObject<ISMNConversion> (_members.StaticFields.GetObjectValue ("EnableISMNIfPossible.Lcom/draderio/lib/dev/barcode/opticon/type/ISMNConversion;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Table for the ISMNConversion Java class. Every key below ends in this class's signature.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/ISMNConversion", typeof (ISMNConversion));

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

        internal ISMNConversion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register ("toBytes", "()[B", "")]
        public unsafe byte[] ToBytes ()
        {
            // Each call crosses JNI and allocates a new managed array, so callers that need the
            // bytes repeatedly can keep the result.
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("toBytes.()[B", this, null);
            return (byte[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        [global::Android.Runtime.Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/ISMNConversion;", "")]
        public static unsafe ISMNConversion ValueOf (byte[] p0)
        {
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (native_p0);
                var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/ISMNConversion;", args);
                return global::Java.Lang.Object.GetObject<ISMNConversion> (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // p0 acts as both input and output: after the call, its contents are overwritten
                // from the Java array even when the Java side changed nothing.
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/ISMNConversion;", "")]
        public static unsafe ISMNConversion ValueOf (string p0)
        {
            // For example, ValueOf("EnableISMNIfPossible") yields the same constant as the
            // EnableISMNIfPossible property. Any other spelling, including a different case, makes
            // Java throw IllegalArgumentException.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (native_p0);
                var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/ISMNConversion;", args);
                return global::Java.Lang.Object.GetObject<ISMNConversion> (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        [global::Android.Runtime.Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/ISMNConversion;", "")]
        public static unsafe ISMNConversion[] Values ()
        {
            // Passing null as the argument pointer matches the descriptor "()", which declares no
            // parameters.
            var result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/opticon/type/ISMNConversion;", null);
            return (ISMNConversion[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (ISMNConversion));
        }
    }

    /// <summary>
    /// Same three-way shape as ISBNConversion and ISMNConversion, bound to the ISSNConversion Java
    /// class.
    /// </summary>
    [global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/type/ISSNConversion", DoNotGenerateAcw = true)]
    public sealed class ISSNConversion : global::Java.Lang.Enum
    {
        // Metadata.xml XPath enum field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/enum[@name='ISSNConversion']/field[@name='DisableISSNConversion']"
        [global::Android.Runtime.Register ("DisableISSNConversion")]
        public static ISSNConversion DisableISSNConversion
        {
            // Reads the Java field DisableISSNConversion through this class's own member table. A
            // key carrying the ISBN or ISMN class signature would not resolve here.
            get { return global::Java.Lang.Object.GetObject<ISSNConversion> (_members.StaticFields.GetObjectValue ("DisableISSNConversion.Lcom/draderio/lib/dev/barcode/opticon/type/ISSNConversion;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath enum field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/enum[@name='ISSNConversion']/field[@name='EnableISSNConversion']"
        [global::Android.Runtime.Register ("EnableISSNConversion")]
        public static ISSNConversion EnableISSNConversion
        {
            get { return global::Java.Lang.Object.GetObject<ISSNConversion> (_members.StaticFields.GetObjectValue ("EnableISSNConversion.Lcom/draderio/lib/dev/barcode/opticon/type/ISSNConversion;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath enum field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/enum[@name='ISSNConversion']/field[@name='EnableISSNIfPossible']"
        [global::Android.Runtime.Register ("EnableISSNIfPossible")]
        public static ISSNConversion EnableISSNIfPossible
        {
            get { return global::Java.Lang.Object.GetObject<ISSNConversion> (_members.StaticFields.GetObjectValue ("EnableISSNIfPossible.Lcom/draderio/lib/dev/barcode/opticon/type/ISSNConversion;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Built once when the type is initialized and shared by every member of ISSNConversion.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/ISSNConversion", typeof (ISSNConversion));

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

        internal ISSNConversion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register ("toBytes", "()[B", "")]
        public unsafe byte[] ToBytes ()
        {
            // Virtual dispatch lets a constant-specific toBytes override on the Java side run for
            // this instance.
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("toBytes.()[B", this, null);
            return (byte[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        [global::Android.Runtime.Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/ISSNConversion;", "")]
        public static unsafe ISSNConversion ValueOf (byte[] p0)
        {
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (native_p0);
                var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/ISSNConversion;", args);
                return global::Java.Lang.Object.GetObject<ISSNConversion> (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Copy-back then release, in that order, because the Java array must still be
                // alive while it is copied into p0.
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/ISSNConversion;", "")]
        public static unsafe ISSNConversion ValueOf (string p0)
        {
            // Accepts DisableISSNConversion, EnableISSNConversion or EnableISSNIfPossible, spelled
            // exactly as declared.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (native_p0);
                var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/ISSNConversion;", args);
                return global::Java.Lang.Object.GetObject<ISSNConversion> (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        [global::Android.Runtime.Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/ISSNConversion;", "")]
        public static unsafe ISSNConversion[] Values ()
        {
            // Returns a new array of ISSNConversion peers on each call.
            var result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/opticon/type/ISSNConversion;", null);
            return (ISSNConversion[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (ISSNConversion));
        }
    }

    /// <summary>
    /// Peer with two constants. Its transmit constant is registered as CDTransmit, not TransmitCD
    /// as in IATACDTransmission, so string lookups in this class must use that spelling.
    /// </summary>
    [global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/type/KoreanPostalCDTransmission", DoNotGenerateAcw = true)]
    public sealed class KoreanPostalCDTransmission : global::Java.Lang.Enum
    {
        // Metadata.xml XPath enum field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/enum[@name='KoreanPostalCDTransmission']/field[@name='CDTransmit']"
        [global::Android.Runtime.Register ("CDTransmit")]
        public static KoreanPostalCDTransmission CDTransmit
        {
            // The key pairs CDTransmit with this class's signature.
            get { return global::Java.Lang.Object.GetObject<KoreanPostalCDTransmission> (_members.StaticFields.GetObjectValue ("CDTransmit.Lcom/draderio/lib/dev/barcode/opticon/type/KoreanPostalCDTransmission;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath enum field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/enum[@name='KoreanPostalCDTransmission']/field[@name='NotTransmitCD']"
        [global::Android.Runtime.Register ("NotTransmitCD")]
        public static KoreanPostalCDTransmission NotTransmitCD
        {
            // This class and IATACDTransmission both have a constant named NotTransmitCD, but the
            // two are separate Java objects of different types and never compare equal.
            get { return global::Java.Lang.Object.GetObject<KoreanPostalCDTransmission> (_members.StaticFields.GetObjectValue ("NotTransmitCD.Lcom/draderio/lib/dev/barcode/opticon/type/KoreanPostalCDTransmission;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Member table for the KoreanPostalCDTransmission Java class, used by every member below.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/KoreanPostalCDTransmission", typeof (KoreanPostalCDTransmission));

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

        internal KoreanPostalCDTransmission (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register ("toBytes", "()[B", "")]
        public unsafe byte[] ToBytes ()
        {
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("toBytes.()[B", this, null);
            return (byte[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        [global::Android.Runtime.Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/KoreanPostalCDTransmission;", "")]
        public static unsafe KoreanPostalCDTransmission ValueOf (byte[] p0)
        {
            // Converts p0 into a new Java byte[]. The finally block below later copies it back
            // into p0 and frees it.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (native_p0);
                var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/KoreanPostalCDTransmission;", args);
                return global::Java.Lang.Object.GetObject<KoreanPostalCDTransmission> (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/KoreanPostalCDTransmission;", "")]
        public static unsafe KoreanPostalCDTransmission ValueOf (string p0)
        {
            // Use the name CDTransmit for the transmit constant here, matching the registered
            // field name.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (native_p0);
                var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/KoreanPostalCDTransmission;", args);
                return global::Java.Lang.Object.GetObject<KoreanPostalCDTransmission> (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        [global::Android.Runtime.Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/KoreanPostalCDTransmission;", "")]
        public static unsafe KoreanPostalCDTransmission[] Values ()
        {
            // No managed state is kept, so the result reflects the Java enum at the time of the
            // call.
            var result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/opticon/type/KoreanPostalCDTransmission;", null);
            return (KoreanPostalCDTransmission[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (KoreanPostalCDTransmission));
        }
    }
}
