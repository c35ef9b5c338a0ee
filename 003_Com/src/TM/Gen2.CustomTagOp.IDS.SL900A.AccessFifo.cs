/*
 * Exposes a set of Java classes nested in Gen2 to C# through JNI: a custom tag-operation base, a
 * silicon-type enum, and IDS with its SL900A command class, whose FIFO access subclasses for
 * reading, status and writing share a subcommand enum. Inheritance runs from Gen2CustomTagOp to
 * IDS, then SL900A, then the abstract AccessFifo and its subclasses. Each class keeps a static
 * member table keyed by its Java class name, and its properties, constructors and static methods
 * reach Java through that table. Properties read and write the Java object's fields by name and
 * signature on every access, with no managed copy, and the constructors taking an IntPtr and
 * JniHandleOwnership wrap a Java object that already exists. Local JNI references made for string,
 * array and object arguments are released in finally blocks, and returned references are handed
 * over with TransferLocalRef.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM
{
    public partial class Gen2 : global::Java.Lang.Object
    {
        public partial class Gen2CustomTagOp : global::TM.TagOp
        {

            /// <summary>
            /// Member table for the Java class this type maps to; it resolves and caches field and
            /// method IDs from the "name.signature" strings the members pass in. Each nested class
            /// below declares its own table, so a lookup made through this one targets this Java
            /// class and not a subclass's.
            /// </summary>
            internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$Gen2CustomTagOp", typeof (Gen2.Gen2CustomTagOp));

            /// <summary>
            /// Wraps an existing Java object; the subclasses' own wrapping constructors chain here.
            /// </summary>
            protected Gen2CustomTagOp (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath method reference: path="/class[@name='Gen2']/class[@name='Gen2$Gen2CustomTagOp']/constructor[@name='Gen2.Gen2CustomTagOp' and count(parameter)=0]"
            [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
            public unsafe Gen2CustomTagOp () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A non-zero handle means this instance is already tied to a Java object, so the
                // constructor stops rather than create a second Java object for the same managed
                // instance.
                if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                    return;

                // GetType() is passed rather than a fixed type so that a managed subclass is
                // created as its own Java type; the start and finish calls split creation so the
                // handle can be attached in between.
                global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // TransferLocalRef gives this object ownership of the local reference, so the
                // caller must not delete it; the handle is set before FinishCreateInstance runs so
                // that call can work on a bound instance.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Must use the same "()V" signature as the start call, since both resolve the same
                // Java constructor.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }
        }

        /// <summary>
        /// Managed view of a Java enum; DoNotGenerateAcw means no Java class is emitted for this
        /// type, because the Java class already exists and is only wrapped.
        /// </summary>
        [global::Android.Runtime.Register("com/thingmagic/Gen2$Gen2_SiliconType", DoNotGenerateAcw=true)]
        public sealed class Gen2_SiliconType : global::Java.Lang.Enum
        {
            [global::Android.Runtime.Register ("GEN2_ALIEN_HIGGS3_SILICON")]
            public static global::TM.Gen2.Gen2_SiliconType Gen2AlienHiggs3Silicon {
                // Reads the Java static field through JNI on every get, so nothing is cached on
                // the managed side; GetObject returns the managed wrapper and takes over releasing
                // the local reference. The properties below follow the same pattern and differ
                // only in the field name string.
                get { return GetObject<global::TM.Gen2.Gen2_SiliconType> (_members.StaticFields.GetObjectValue ("GEN2_ALIEN_HIGGS3_SILICON.Lcom/thingmagic/Gen2$Gen2_SiliconType;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [global::Android.Runtime.Register ("GEN2_ALIEN_HIGGS_SILICON")]
            public static global::TM.Gen2.Gen2_SiliconType Gen2AlienHiggsSilicon {
                get { return GetObject<global::TM.Gen2.Gen2_SiliconType> (_members.StaticFields.GetObjectValue ("GEN2_ALIEN_HIGGS_SILICON.Lcom/thingmagic/Gen2$Gen2_SiliconType;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [global::Android.Runtime.Register ("GEN2_ANY_SILICON")]
            public static global::TM.Gen2.Gen2_SiliconType Gen2AnySilicon {
                get { return GetObject<global::TM.Gen2.Gen2_SiliconType> (_members.StaticFields.GetObjectValue ("GEN2_ANY_SILICON.Lcom/thingmagic/Gen2$Gen2_SiliconType;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [global::Android.Runtime.Register ("GEN2_HITACHI_HIBIKI_SILICON")]
            public static global::TM.Gen2.Gen2_SiliconType Gen2HitachiHibikiSilicon {
                get { return GetObject<global::TM.Gen2.Gen2_SiliconType> (_members.StaticFields.GetObjectValue ("GEN2_HITACHI_HIBIKI_SILICON.Lcom/thingmagic/Gen2$Gen2_SiliconType;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [global::Android.Runtime.Register ("GEN2_IAV_DENATRAN")]
            public static global::TM.Gen2.Gen2_SiliconType Gen2IavDenatran {
                get { return GetObject<global::TM.Gen2.Gen2_SiliconType> (_members.StaticFields.GetObjectValue ("GEN2_IAV_DENATRAN.Lcom/thingmagic/Gen2$Gen2_SiliconType;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [global::Android.Runtime.Register ("GEN2_IMPINJ_MONZA4_SILICON")]
            public static global::TM.Gen2.Gen2_SiliconType Gen2ImpinjMonza4Silicon {
                get { return GetObject<global::TM.Gen2.Gen2_SiliconType> (_members.StaticFields.GetObjectValue ("GEN2_IMPINJ_MONZA4_SILICON.Lcom/thingmagic/Gen2$Gen2_SiliconType;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [global::Android.Runtime.Register ("GEN2_NXP_G2IL_SILICON")]
            public static global::TM.Gen2.Gen2_SiliconType Gen2NxpG2ilSilicon {
                get { return GetObject<global::TM.Gen2.Gen2_SiliconType> (_members.StaticFields.GetObjectValue ("GEN2_NXP_G2IL_SILICON.Lcom/thingmagic/Gen2$Gen2_SiliconType;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [global::Android.Runtime.Register ("GEN2_NXP_G2XL_SILICON")]
            public static global::TM.Gen2.Gen2_SiliconType Gen2NxpG2xlSilicon {
                get { return GetObject<global::TM.Gen2.Gen2_SiliconType> (_members.StaticFields.GetObjectValue ("GEN2_NXP_G2XL_SILICON.Lcom/thingmagic/Gen2$Gen2_SiliconType;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            /// <summary>
            /// Declared after the properties that use it, but as a static field with an initializer
            /// it is set before any static member can read it, so the order within the class does
            /// not matter.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$Gen2_SiliconType", typeof (Gen2.Gen2_SiliconType));

            /// <summary>
            /// JNI class handle of the Java enum class, taken from the member table's peer type;
            /// new hides any class_ref of the same name in a base type.
            /// </summary>
            internal static new IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Hands this class's member table to the runtime base classes, so their member lookups
            /// resolve against this Java class.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
            /// corresponds to; the runtime compares an instance's actual type against them to tell
            /// a plain wrapper from a managed subclass.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wrapping constructor used when an existing Java enum value is turned into a managed
            /// object; being internal, code outside this assembly gets values through the static
            /// properties, ValueOf or Values.
            /// </summary>
            internal Gen2_SiliconType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath method reference: path="/class[@name='Gen2']/class[@name='Gen2$Gen2_SiliconType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/thingmagic/Gen2$Gen2_SiliconType;", "")]
            public static unsafe global::TM.Gen2.Gen2_SiliconType ValueOf (string p0)
            {
                // Creates a Java string as a local reference; the finally block deletes it whether
                // or not valueOf succeeds.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    // The argument buffer lives on the stack for this call only; its single slot
                    // matches the one String parameter in the signature.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    // Java's Enum.valueOf needs the exact constant name, so "GEN2_ANY_SILICON"
                    // matches while "gen2_any_silicon" makes Java throw IllegalArgumentException,
                    // which reaches the caller as a managed exception after the finally block has
                    // run.
                    var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/thingmagic/Gen2$Gen2_SiliconType;", __args);
                    return global::Java.Lang.Object.GetObject<global::TM.Gen2.Gen2_SiliconType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            // Metadata.xml XPath method reference: path="/class[@name='Gen2']/class[@name='Gen2$Gen2_SiliconType']/method[@name='values' and count(parameter)=0]"
            [global::Android.Runtime.Register ("values", "()[Lcom/thingmagic/Gen2$Gen2_SiliconType;", "")]
            public static unsafe global::TM.Gen2.Gen2_SiliconType[] Values ()
            {
                // Java's values() returns a fresh array on each call; GetArray copies it into a
                // new managed array of wrappers and releases the Java array's local reference, so
                // changing the returned array has no effect on the Java side.
                return (global::TM.Gen2.Gen2_SiliconType[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/thingmagic/Gen2$Gen2_SiliconType;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::TM.Gen2.Gen2_SiliconType));
            }
        }

        [global::Android.Runtime.Register("com/thingmagic/Gen2$IDS", DoNotGenerateAcw=true)]
        public partial class IDS : global::TM.Gen2.Gen2CustomTagOp
        {
            /// <summary>
            /// JNI class handle of the Java IDS class, read from the IDS member table rather than
            /// the Gen2CustomTagOp one.
            /// </summary>
            internal static new IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wrapping constructor for an existing Java IDS object, passed up to the
            /// Gen2CustomTagOp wrapping constructor; subclasses call it with IntPtr.Zero before
            /// creating their own Java object.
            /// </summary>
            protected IDS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Member table for IDS; when GetType() is IDS itself, the constructor below runs the
            /// Java IDS class's no-argument constructor through it.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS", typeof (Gen2.IDS));
            // Metadata.xml XPath method reference: path="/class[@name='Gen2']/class[@name='Gen2$IDS']/constructor[@name='Gen2.IDS' and count(parameter)=0]"
            [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
            public unsafe IDS () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Same guard as in Gen2CustomTagOp: an attached handle means the Java object
                // already exists.
                if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                    return;

                // Passing GetType() makes a managed subclass of IDS get its own Java type instead
                // of a bare IDS instance.
                global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }

            [global::Android.Runtime.Register("com/thingmagic/Gen2$IDS$SL900A", DoNotGenerateAcw=true)]
            public partial class SL900A : global::TM.Gen2.IDS
            {
                // Metadata.xml XPath field reference: path="/class[@name='Gen2']/class[@name='Gen2$IDS']/class[@name='Gen2$IDS$SL900A']/field[@name='accessPassword']"
                [global::Android.Runtime.Register ("accessPassword")]
                public int AccessPassword {
                    // Reads the Java int field on every access; Java int is 32-bit signed, so a
                    // password of 0x80000000 reads back here as -2147483648, the same bits.
                    get { return _members.InstanceFields.GetInt32Value ("accessPassword.I", this); }
                    // Writes straight into the Java object's field with no range check or managed
                    // copy.
                    set { _members.InstanceFields.SetValue ("accessPassword.I", this, value); }
                }

                // Metadata.xml XPath field reference: path="/class[@name='Gen2']/class[@name='Gen2$IDS']/class[@name='Gen2$IDS$SL900A']/field[@name='commandCode']"
                [global::Android.Runtime.Register ("commandCode")]
                public sbyte CommandCode {
                    // Java byte is signed, so this field holds -128 to 127; a code of 0x90 must be
                    // passed as unchecked((sbyte)0x90), which is -112, and reads back as -112.
                    get { return _members.InstanceFields.GetSByteValue ("commandCode.B", this); }
                    set { _members.InstanceFields.SetValue ("commandCode.B", this, value); }
                }

                // Metadata.xml XPath field reference: path="/class[@name='Gen2']/class[@name='Gen2$IDS']/class[@name='Gen2$IDS$SL900A']/field[@name='password']"
                [global::Android.Runtime.Register ("password")]
                public int Password {
                    // A separate Java field from accessPassword; get and set address it only by
                    // the "password.I" name and signature string.
                    get { return _members.InstanceFields.GetInt32Value ("password.I", this); }
                    set { _members.InstanceFields.SetValue ("password.I", this, value); }
                }

                // Metadata.xml XPath field reference: path="/class[@name='Gen2']/class[@name='Gen2$IDS']/class[@name='Gen2$IDS$SL900A']/field[@name='passwordLevel']"
                [global::Android.Runtime.Register ("passwordLevel")]
                public global::TM.Gen2.IDS.SL900A.Level PasswordLevel {
                    // Fetches the enum object stored in the Java field; GetObject wraps it and
                    // takes ownership of the local reference.
                    get { return GetObject<global::TM.Gen2.IDS.SL900A.Level> (_members.InstanceFields.GetObjectValue ("passwordLevel.Lcom/thingmagic/Gen2$IDS$SL900A$Level;", this).Handle, JniHandleOwnership.TransferLocalRef); }
                    set {
                        // Creates a local reference to the managed wrapper's Java object, needed
                        // only for the duration of the write.
                        IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                        try {
                            // The Java field keeps its own reference to the stored object, so the
                            // local reference can be dropped once SetValue returns.
                            _members.InstanceFields.SetValue ("passwordLevel.Lcom/thingmagic/Gen2$IDS$SL900A$Level;", this, new JniObjectReference (native_value));
                        } finally {
                            // Runs even if SetValue throws, so each set leaves no local reference
                            // behind; without it, many sets in one native frame could fill the JNI
                            // local reference table.
                            JNIEnv.DeleteLocalRef (native_value);
                        }
                    }
                }

                /// <summary>
                /// JNI class handle of the Java SL900A class, from the SL900A member table.
                /// </summary>
                internal static new IntPtr class_ref {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                    get { return _members; }
                }

                protected override IntPtr ThresholdClass {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                protected override global::System.Type ThresholdType {
                    get { return _members.ManagedPeerType; }
                }

                /// <summary>
                /// Wrapping constructor; AccessFifo chains through it, so SL900A sits between
                /// AccessFifo and IDS on the inheritance path.
                /// </summary>
                protected SL900A (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

                /// <summary>
                /// Member table for SL900A, used by the field properties, constructors and
                /// ParseLogLimitsData in this class.
                /// </summary>
                static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A", typeof (Gen2.IDS.SL900A));
                // Metadata.xml XPath method reference: path="/class[@name='Gen2']/class[@name='Gen2$IDS']/class[@name='Gen2$IDS$SL900A']/constructor[@name='Gen2.IDS.SL900A' and count(parameter)=1 and parameter[1][@type='byte']]"
                [global::Android.Runtime.RegisterAttribute (".ctor", "(B)V", "")]
                public unsafe SL900A (sbyte p0) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    // An already attached handle means the Java object exists and the byte
                    // argument is not used again.
                    if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                        return;

                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    // The single slot matches the "(B)V" signature: one signed Java byte.
                    __args [0] = new global::Java.Interop.JniArgumentValue (p0);
                    // The byte argument goes to both the start and finish calls, since either may
                    // be the one that runs the Java constructor.
                    global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(B)V", GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(B)V", this, __args);
                }

                // Metadata.xml XPath method reference: path="/class[@name='Gen2']/class[@name='Gen2$IDS']/class[@name='Gen2$IDS$SL900A']/constructor[@name='Gen2.IDS.SL900A' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='int'] and parameter[3][@type='byte']]"
                [global::Android.Runtime.RegisterAttribute (".ctor", "(BIB)V", "")]
                public unsafe SL900A (sbyte p0, int p1, sbyte p2) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                        return;

                    // Three slots in the order of "(BIB)V": byte, int, byte. Swapping p0 and p2
                    // still compiles, since both are sbyte, but passes them to the wrong Java
                    // parameters.
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
                    __args [0] = new global::Java.Interop.JniArgumentValue (p0);
                    __args [1] = new global::Java.Interop.JniArgumentValue (p1);
                    __args [2] = new global::Java.Interop.JniArgumentValue (p2);
                    global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(BIB)V", GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    // The same argument buffer is reused, so the values handed to the Java
                    // constructor match those given at the start.
                    _members.InstanceMethods.FinishCreateInstance ("(BIB)V", this, __args);
                }

                // Metadata.xml XPath method reference: path="/class[@name='Gen2']/class[@name='Gen2$IDS']/class[@name='Gen2$IDS$SL900A']/method[@name='parseLogLimitsData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
                [global::Android.Runtime.Register ("parseLogLimitsData", "([B)[S", "")]
                public static unsafe short[] ParseLogLimitsData (byte[] p0)
                {
                    // Copies the managed bytes into a new Java byte[] with the bits unchanged, so
                    // 200 (0xC8) here is -56 on the Java side.
                    IntPtr native_p0 = JNIEnv.NewArray (p0);
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_p0);
                        // Static call by name and signature; a signature that does not match the
                        // Java method fails the lookup at run time.
                        var __rm = _members.StaticMethods.InvokeObjectMethod ("parseLogLimitsData.([B)[S", __args);
                        // GetArray copies the returned Java short[] into a new managed short[] and
                        // releases its local reference through TransferLocalRef.
                        return (short[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (short));
                    } finally {
                        // Skipped for a null input, so the copy-back and delete only touch an
                        // array that was actually created.
                        if (p0 != null) {
                            // Copies the Java array's contents back into p0, so any change the
                            // Java method made to its input is visible to the caller after return.
                            JNIEnv.CopyArray (native_p0, p0);
                            JNIEnv.DeleteLocalRef (native_p0);
                        }
                    }
                }

                /// <summary>
                /// AccessFifo is abstract and cannot be instantiated, so this concrete subclass
                /// registered to the same Java class gives the runtime a type to wrap a Java
                /// AccessFifo instance in.
                /// </summary>
                [global::Android.Runtime.Register("com/thingmagic/Gen2$IDS$SL900A$AccessFifo", DoNotGenerateAcw=true)]
                internal class AccessFifoInvoker : AccessFifo {

                    /// <summary>
                    /// Public handle constructor the runtime can call to wrap an existing Java
                    /// object; it only passes the handle up the chain.
                    /// </summary>
                    public AccessFifoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

                    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                        get { return _members; }
                    }

                    protected override global::System.Type ThresholdType {
                        get { return _members.ManagedPeerType; }
                    }

                    /// <summary>
                    /// A plain JniPeerMembers for the same Java class name the abstract AccessFifo
                    /// uses, keyed to this invoker type.
                    /// </summary>
                    static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$AccessFifo", typeof (AccessFifoInvoker));
                }
                /// <summary>
                /// Abstract, so managed code creates instances through a concrete subclass such as
                /// AccessFifoRead, AccessFifoStatus or AccessFifoWrite.
                /// </summary>
                [global::Android.Runtime.Register("com/thingmagic/Gen2$IDS$SL900A$AccessFifo", DoNotGenerateAcw=true)]
                public abstract class AccessFifo : global::TM.Gen2.IDS.SL900A
                {
                    /// <summary>
                    /// Member table for AccessFifo, through which the Subcommand field and the
                    /// constructors below reach Java.
                    /// </summary>
                    static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$AccessFifo", typeof (Gen2.IDS.SL900A.AccessFifo));
                    // Metadata.xml XPath field reference: path="/class[@name='Gen2']/class[@name='Gen2$IDS']/class[@name='Gen2$IDS$SL900A']/class[@name='Gen2$IDS$SL900A$AccessFifo']/field[@name='subcommand']"
                    [global::Android.Runtime.Register ("subcommand")]
                    public global::TM.Gen2.IDS.SL900A.AccessFifo.SubcommandCode Subcommand {
                        // Returns the SubcommandCode wrapper for the enum object in the Java
                        // field, read fresh on each get.
                        get { return GetObject<global::TM.Gen2.IDS.SL900A.AccessFifo.SubcommandCode> (_members.InstanceFields.GetObjectValue ("subcommand.Lcom/thingmagic/Gen2$IDS$SL900A$AccessFifo$SubcommandCode;", this).Handle, JniHandleOwnership.TransferLocalRef); }
                        set {
                            // Local reference for the new value, alive only for this write.
                            IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                            try {
                                _members.InstanceFields.SetValue ("subcommand.Lcom/thingmagic/Gen2$IDS$SL900A$AccessFifo$SubcommandCode;", this, new JniObjectReference (native_value));
                            } finally {
                                // Deleted even if SetValue throws; the Java field holds its own
                                // reference to the stored enum object.
                                JNIEnv.DeleteLocalRef (native_value);
                            }
                        }
                    }

                    /// <summary>
                    /// JNI class handle of the Java AccessFifo class.
                    /// </summary>
                    internal static new IntPtr class_ref {
                        get { return _members.JniPeerType.PeerReference.Handle; }
                    }

                    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                        get { return _members; }
                    }

                    protected override IntPtr ThresholdClass {
                        get { return _members.JniPeerType.PeerReference.Handle; }
                    }

                    protected override global::System.Type ThresholdType {
                        get { return _members.ManagedPeerType; }
                    }

                    /// <summary>
                    /// Wrapping constructor for existing Java objects; AccessFifoRead,
                    /// AccessFifoStatus, AccessFifoWrite and the invoker chain through it.
                    /// </summary>
                    protected AccessFifo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

                    // Metadata.xml XPath method reference: path="/class[@name='Gen2']/class[@name='Gen2$IDS']/class[@name='Gen2$IDS$SL900A']/class[@name='Gen2$IDS$SL900A$AccessFifo']/constructor[@name='Gen2.IDS.SL900A.AccessFifo' and count(parameter)=0]"
                    [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
                    public unsafe AccessFifo () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                    {
                        // An attached handle means a Java object already exists for this instance.
                        if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                            return;

                        global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                        _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                    }

                    // Metadata.xml XPath method reference: path="/class[@name='Gen2']/class[@name='Gen2$IDS']/class[@name='Gen2$IDS$SL900A']/class[@name='Gen2$IDS$SL900A$AccessFifo']/constructor[@name='Gen2.IDS.SL900A.AccessFifo' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='int']]"
                    [global::Android.Runtime.RegisterAttribute (".ctor", "(BI)V", "")]
                    public unsafe AccessFifo (sbyte p0, int p1) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                    {
                        if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                            return;

                        // "(BI)V" takes a byte then an int, so p0 goes to the byte slot and p1 to
                        // the int slot.
                        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                        __args [0] = new global::Java.Interop.JniArgumentValue (p0);
                        __args [1] = new global::Java.Interop.JniArgumentValue (p1);
                        // GetType() lets a concrete managed subclass be created as its own Java
                        // type, since AccessFifo itself is abstract.
                        global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(BI)V", GetType (), __args);
                        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                        _members.InstanceMethods.FinishCreateInstance ("(BI)V", this, __args);
                    }

                    /// <summary>
                    /// Managed view of the Java enum naming the FIFO subcommands; like
                    /// Gen2_SiliconType, it wraps an existing Java class.
                    /// </summary>
                    [global::Android.Runtime.Register("com/thingmagic/Gen2$IDS$SL900A$AccessFifo$SubcommandCode", DoNotGenerateAcw=true)]
                    public sealed class SubcommandCode : global::Java.Lang.Enum
                    {
                        [global::Android.Runtime.Register ("READ")]
                        public static global::TM.Gen2.IDS.SL900A.AccessFifo.SubcommandCode Read {
                            // Each of READ, STATUS and WRITE fetches its Java static field anew
                            // through JNI and wraps it with GetObject.
                            get { return GetObject<global::TM.Gen2.IDS.SL900A.AccessFifo.SubcommandCode> (_members.StaticFields.GetObjectValue ("READ.Lcom/thingmagic/Gen2$IDS$SL900A$AccessFifo$SubcommandCode;").Handle, JniHandleOwnership.TransferLocalRef); }
                        }

                        [global::Android.Runtime.Register ("STATUS")]
                        public static global::TM.Gen2.IDS.SL900A.AccessFifo.SubcommandCode Status {
                            get { return GetObject<global::TM.Gen2.IDS.SL900A.AccessFifo.SubcommandCode> (_members.StaticFields.GetObjectValue ("STATUS.Lcom/thingmagic/Gen2$IDS$SL900A$AccessFifo$SubcommandCode;").Handle, JniHandleOwnership.TransferLocalRef); }
                        }

                        [global::Android.Runtime.Register ("WRITE")]
                        public static global::TM.Gen2.IDS.SL900A.AccessFifo.SubcommandCode Write {
                            get { return GetObject<global::TM.Gen2.IDS.SL900A.AccessFifo.SubcommandCode> (_members.StaticFields.GetObjectValue ("WRITE.Lcom/thingmagic/Gen2$IDS$SL900A$AccessFifo$SubcommandCode;").Handle, JniHandleOwnership.TransferLocalRef); }
                        }

                        /// <summary>
                        /// Member table for SubcommandCode, used by the constant properties,
                        /// ValueOf and Values.
                        /// </summary>
                        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$AccessFifo$SubcommandCode", typeof (Gen2.IDS.SL900A.AccessFifo.SubcommandCode));

                        internal static new IntPtr class_ref {
                            get { return _members.JniPeerType.PeerReference.Handle; }
                        }

                        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                            get { return _members; }
                        }

                        protected override IntPtr ThresholdClass {
                            get { return _members.JniPeerType.PeerReference.Handle; }
                        }

                        protected override global::System.Type ThresholdType {
                            get { return _members.ManagedPeerType; }
                        }

                        /// <summary>
                        /// Internal wrapping constructor; code outside this assembly gets values
                        /// through the static properties, ValueOf or Values.
                        /// </summary>
                        internal SubcommandCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

                        // Metadata.xml XPath method reference: path="/class[@name='Gen2']/class[@name='Gen2$IDS']/class[@name='Gen2$IDS$SL900A']/class[@name='Gen2$IDS$SL900A$AccessFifo']/class[@name='Gen2$IDS$SL900A$AccessFifo$SubcommandCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
                        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/thingmagic/Gen2$IDS$SL900A$AccessFifo$SubcommandCode;", "")]
                        public static unsafe global::TM.Gen2.IDS.SL900A.AccessFifo.SubcommandCode ValueOf (string p0)
                        {
                            // Local Java string holding the name to look up, deleted in the
                            // finally block.
                            IntPtr native_p0 = JNIEnv.NewString (p0);
                            try {
                                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                                __args [0] = new JniArgumentValue (native_p0);
                                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/thingmagic/Gen2$IDS$SL900A$AccessFifo$SubcommandCode;", __args);
                                // Names are matched as written, so "STATUS" yields Status while
                                // "Status" makes Java's valueOf throw IllegalArgumentException
                                // before this line is reached.
                                return global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.AccessFifo.SubcommandCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                            } finally {
                                JNIEnv.DeleteLocalRef (native_p0);
                            }
                        }

                        // Metadata.xml XPath method reference: path="/class[@name='Gen2']/class[@name='Gen2$IDS']/class[@name='Gen2$IDS$SL900A']/class[@name='Gen2$IDS$SL900A$AccessFifo']/class[@name='Gen2$IDS$SL900A$AccessFifo$SubcommandCode']/method[@name='values' and count(parameter)=0]"
                        [global::Android.Runtime.Register ("values", "()[Lcom/thingmagic/Gen2$IDS$SL900A$AccessFifo$SubcommandCode;", "")]
                        public static unsafe global::TM.Gen2.IDS.SL900A.AccessFifo.SubcommandCode[] Values ()
                        {
                            // Copies the fresh Java array from values() into a new managed array,
                            // so changing it leaves the Java enum untouched.
                            return (global::TM.Gen2.IDS.SL900A.AccessFifo.SubcommandCode[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/thingmagic/Gen2$IDS$SL900A$AccessFifo$SubcommandCode;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::TM.Gen2.IDS.SL900A.AccessFifo.SubcommandCode));
                        }
                    }
                }

                /// <summary>
                /// Concrete FIFO read operation; it adds a length field to what AccessFifo holds.
                /// </summary>
                [global::Android.Runtime.Register("com/thingmagic/Gen2$IDS$SL900A$AccessFifoRead", DoNotGenerateAcw=true)]
                public class AccessFifoRead : global::TM.Gen2.IDS.SL900A.AccessFifo
                {
                    // Metadata.xml XPath field reference: path="/class[@name='Gen2']/class[@name='Gen2$IDS']/class[@name='Gen2$IDS$SL900A']/class[@name='Gen2$IDS$SL900A$AccessFifoRead']/field[@name='length']"
                    [global::Android.Runtime.Register ("length")]
                    public sbyte Length {
                        // Java byte, so the field holds -128 to 127; a length of 200 can only be
                        // stored as unchecked((sbyte)200), which reads back as -56.
                        get { return _members.InstanceFields.GetSByteValue ("length.B", this); }
                        set { _members.InstanceFields.SetValue ("length.B", this, value); }
                    }

                    internal static new IntPtr class_ref {
                        get { return _members.JniPeerType.PeerReference.Handle; }
                    }

                    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                        get { return _members; }
                    }

                    protected override IntPtr ThresholdClass {
                        get { return _members.JniPeerType.PeerReference.Handle; }
                    }

                    protected override global::System.Type ThresholdType {
                        get { return _members.ManagedPeerType; }
                    }

                    protected AccessFifoRead (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

                    /// <summary>
                    /// Member table for AccessFifoRead, used by Length and the constructors below.
                    /// </summary>
                    static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$AccessFifoRead", typeof (Gen2.IDS.SL900A.AccessFifoRead));
                    // Metadata.xml XPath method reference: path="/class[@name='Gen2']/class[@name='Gen2$IDS']/class[@name='Gen2$IDS$SL900A']/class[@name='Gen2$IDS$SL900A$AccessFifoRead']/constructor[@name='Gen2.IDS.SL900A.AccessFifoRead' and count(parameter)=1 and parameter[1][@type='byte']]"
                    [global::Android.Runtime.RegisterAttribute (".ctor", "(B)V", "")]
                    public unsafe AccessFifoRead (sbyte p0) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                    {
                        if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                            return;

                        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                        // One signed byte, matching the "(B)V" signature.
                        __args [0] = new global::Java.Interop.JniArgumentValue (p0);
                        global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(B)V", GetType (), __args);
                        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                        _members.InstanceMethods.FinishCreateInstance ("(B)V", this, __args);
                    }

                    // Metadata.xml XPath method reference: path="/class[@name='Gen2']/class[@name='Gen2$IDS']/class[@name='Gen2$IDS$SL900A']/class[@name='Gen2$IDS$SL900A$AccessFifoRead']/constructor[@name='Gen2.IDS.SL900A.AccessFifoRead' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='int']]"
                    [global::Android.Runtime.RegisterAttribute (".ctor", "(BBI)V", "")]
                    public unsafe AccessFifoRead (sbyte p0, sbyte p1, int p2) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                    {
                        if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                            return;

                        // Three slots in the order of "(BBI)V": byte, byte, int. Swapping p0 and
                        // p1 still compiles but passes them to the wrong Java parameters.
                        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
                        __args [0] = new global::Java.Interop.JniArgumentValue (p0);
                        __args [1] = new global::Java.Interop.JniArgumentValue (p1);
                        __args [2] = new global::Java.Interop.JniArgumentValue (p2);
                        global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(BBI)V", GetType (), __args);
                        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                        // Reuses the argument buffer so the finish call sees the same values as
                        // the start call.
                        _members.InstanceMethods.FinishCreateInstance ("(BBI)V", this, __args);
                    }
                }

                /// <summary>
                /// Concrete FIFO status operation with no fields of its own beyond those of
                /// AccessFifo.
                /// </summary>
                [global::Android.Runtime.Register("com/thingmagic/Gen2$IDS$SL900A$AccessFifoStatus", DoNotGenerateAcw=true)]
                public class AccessFifoStatus : global::TM.Gen2.IDS.SL900A.AccessFifo
                {
                    internal static new IntPtr class_ref {
                        get { return _members.JniPeerType.PeerReference.Handle; }
                    }

                    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                        get { return _members; }
                    }

                    protected override IntPtr ThresholdClass {
                        get { return _members.JniPeerType.PeerReference.Handle; }
                    }

                    protected override global::System.Type ThresholdType {
                        get { return _members.ManagedPeerType; }
                    }

                    /// <summary>
                    /// Wrapping constructor for an existing Java AccessFifoStatus, passed up
                    /// through AccessFifo.
                    /// </summary>
                    protected AccessFifoStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

                    static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$AccessFifoStatus", typeof (Gen2.IDS.SL900A.AccessFifoStatus));
                    // Metadata.xml XPath method reference: path="/class[@name='Gen2']/class[@name='Gen2$IDS']/class[@name='Gen2$IDS$SL900A']/class[@name='Gen2$IDS$SL900A$AccessFifoStatus']/constructor[@name='Gen2.IDS.SL900A.AccessFifoStatus' and count(parameter)=0]"
                    [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
                    public unsafe AccessFifoStatus () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                    {
                        if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                            return;

                        // Runs the Java no-argument constructor for this type, or for a managed
                        // subclass's own Java type when GetType() differs.
                        global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                        _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                    }

                    // Metadata.xml XPath method reference: path="/class[@name='Gen2']/class[@name='Gen2$IDS']/class[@name='Gen2$IDS$SL900A']/class[@name='Gen2$IDS$SL900A$AccessFifoStatus']/constructor[@name='Gen2.IDS.SL900A.AccessFifoStatus' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='int']]"
                    [global::Android.Runtime.RegisterAttribute (".ctor", "(BI)V", "")]
                    public unsafe AccessFifoStatus (sbyte p0, int p1) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                    {
                        if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                            return;

                        // "(BI)V" takes a byte then an int, in the same order as the AccessFifo
                        // constructor.
                        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                        __args [0] = new global::Java.Interop.JniArgumentValue (p0);
                        __args [1] = new global::Java.Interop.JniArgumentValue (p1);
                        global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(BI)V", GetType (), __args);
                        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                        // Completes construction with the same signature and buffer as the start
                        // call.
                        _members.InstanceMethods.FinishCreateInstance ("(BI)V", this, __args);
                    }
                }

                [global::Android.Runtime.Register("com/thingmagic/Gen2$IDS$SL900A$AccessFifoWrite", DoNotGenerateAcw=true)]
                public partial class AccessFifoWrite : global::TM.Gen2.IDS.SL900A.AccessFifo
                {
                    // Metadata.xml XPath field reference: path="/class[@name='Gen2']/class[@name='Gen2$IDS']/class[@name='Gen2$IDS$SL900A']/class[@name='Gen2$IDS$SL900A$AccessFifoWrite']/field[@name='payload']"
                    [global::Android.Runtime.Register ("payload")]
                    public global::System.Collections.Generic.IList<byte> Payload {
                        // Wraps the Java byte[] stored in the field as an IList<byte>; each
                        // element keeps its bits, so a Java -1 appears here as 255.
                        get { return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("payload.[B", this).Handle, JniHandleOwnership.TransferLocalRef); }
                        set {
                            // Converts the managed list into a Java byte array local reference,
                            // which SetValue stores in the field.
                            IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
                            try {
                                _members.InstanceFields.SetValue ("payload.[B", this, new JniObjectReference (native_value));
                            } finally {
                                // Runs even if SetValue throws, so the local array reference is
                                // always dropped; the field keeps its own reference.
                                JNIEnv.DeleteLocalRef (native_value);
                            }
                        }
                    }

                    /// <summary>
                    /// JNI class handle of the Java AccessFifoWrite class.
                    /// </summary>
                    internal static new IntPtr class_ref {
                        get { return _members.JniPeerType.PeerReference.Handle; }
                    }

                    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                        get { return _members; }
                    }

                    protected override IntPtr ThresholdClass {
                        get { return _members.JniPeerType.PeerReference.Handle; }
                    }

                    protected override global::System.Type ThresholdType {
                        get { return _members.ManagedPeerType; }
                    }

                    /// <summary>
                    /// Wrapping constructor for an existing Java AccessFifoWrite; it passes the
                    /// handle up through AccessFifo.
                    /// </summary>
                    protected AccessFifoWrite (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
                }
            }
        }
    }
}
