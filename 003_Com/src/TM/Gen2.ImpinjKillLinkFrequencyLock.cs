/*
 * Wraps Java classes from a "com/thingmagic" library so C# code can create them, read and write
 * their fields and call their static methods through JNI. Each wrapper keeps no managed copy of
 * its data: every property get or set crosses into Java, addressed by a "name.descriptor" string
 * such as "QTMEM.Z" or "KillPassword.I". Each type resolves those names through one static
 * JniPeerMembers instance bound to its Java class. Public constructors follow one sequence: start
 * from a null handle, skip creation if a handle already exists, create the Java object, bind its
 * handle, then finish creation. LinkFrequency and LockAction values are only obtained from Java
 * static fields or static methods and wrapped as peers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM {

	public partial class Gen2 {
		public partial class Impinj : global::TM.Gen2.Gen2CustomTagOp {
			public partial class Monza4 : global::TM.Gen2.Impinj {
				public partial class QTControlByte : global::Java.Lang.Object {

					/// <summary>
					/// Shared by every QTControlByte instance; the Java class name here must match
					/// the Java type exactly, or every constructor call fails at run time.
					/// </summary>
					internal static readonly global::Java.Interop.JniPeerMembers _members =
						new global::Android.Runtime.XAPeerMembers ("com/thingmagic/Gen2$Impinj$Monza4$QTControlByte", typeof (global::TM.Gen2.Impinj.Monza4.QTControlByte));

					/// <summary>
					/// ThresholdClass and ThresholdType give the Java.Lang.Object base the Java
					/// class handle and managed type that this wrapper is bound to.
					/// </summary>
					protected override IntPtr ThresholdClass {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					protected override global::System.Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					/// <summary>
					/// Used to wrap an existing Java object; transfer tells the peer whether it
					/// takes over the given reference or leaves it with the caller.
					/// </summary>
					protected QTControlByte (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}

					/// <summary>
					/// Passes a zero handle with DoNotTransfer to the base, so no Java object
					/// exists yet when the body runs.
					/// </summary>
					[global::Android.Runtime.Register (".ctor", "()V", "")]
					public unsafe QTControlByte () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
					{
						// A handle may already be set by the time this body runs; creating a
						// second Java object would orphan the first, so the body returns early.
						if (Handle != IntPtr.Zero)
							return;

						try {
							// Passing GetType() rather than the declaring type lets a managed
							// subclass be created through its own registered Java class while
							// still using this "()V" constructor signature.
							JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
							// TransferLocalRef hands the local reference to this peer. From here
							// on Handle is non-zero, which the Finish call relies on because it
							// receives this object.
							SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
							// Completes creation for the same "()V" signature. Together with
							// StartCreateInstance it allocates the Java object and runs its
							// no-argument constructor.
							_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
						} finally {
						}
					}
				}

				[global::Android.Runtime.Register ("com/thingmagic/Gen2$Impinj$Monza4$QTPayload", DoNotGenerateAcw=true)]
				public partial class QTPayload : global::Java.Lang.Object {

					/// <summary>
					/// Reads and writes the Java boolean field QTMEM. The "Z" in the key is the JNI
					/// boolean descriptor, so the key must change if the Java field's type ever
					/// changes.
					/// </summary>
					[global::Android.Runtime.Register ("QTMEM")]
					public bool Qtmem {
						get {
							return _members.InstanceFields.GetBooleanValue ("QTMEM.Z", this);
						}
						set {
							// The key is looked up on each set. A name or descriptor that does not
							// match the Java class fails only at run time, not at compile time.
							const string __id = "QTMEM.Z";

							_members.InstanceFields.SetValue (__id, this, value);
						}
					}

					/// <summary>
					/// Same pattern as Qtmem, bound to the Java boolean field QTSR.
					/// </summary>
					[global::Android.Runtime.Register ("QTSR")]
					public bool Qtsr {
						get {
							return _members.InstanceFields.GetBooleanValue ("QTSR.Z", this);
						}
						set {
							const string __id = "QTSR.Z";

							_members.InstanceFields.SetValue (__id, this, value);
						}
					}

					/// <summary>
					/// Rfu0 through Rfu13 repeat the Qtmem pattern, each bound by name to the Java
					/// boolean field with the same upper-case name. Their declaration order, with
					/// Rfu10 to Rfu13 before Rfu2, has no effect because each field is found by its
					/// string key.
					/// </summary>
					[global::Android.Runtime.Register ("RFU0")]
					public bool Rfu0 {
						get {
							return _members.InstanceFields.GetBooleanValue ("RFU0.Z", this);
						}
						set {
							const string __id = "RFU0.Z";

							_members.InstanceFields.SetValue (__id, this, value);
						}
					}

					[global::Android.Runtime.Register ("RFU1")]
					public bool Rfu1 {
						get {
							return _members.InstanceFields.GetBooleanValue ("RFU1.Z", this);
						}
						set {
							const string __id = "RFU1.Z";

							_members.InstanceFields.SetValue (__id, this, value);
						}
					}

					[global::Android.Runtime.Register ("RFU10")]
					public bool Rfu10 {
						get {
							return _members.InstanceFields.GetBooleanValue ("RFU10.Z", this);
						}
						set {
							const string __id = "RFU10.Z";

							_members.InstanceFields.SetValue (__id, this, value);
						}
					}

					[global::Android.Runtime.Register ("RFU11")]
					public bool Rfu11 {
						get {
							return _members.InstanceFields.GetBooleanValue ("RFU11.Z", this);
						}
						set {
							const string __id = "RFU11.Z";

							_members.InstanceFields.SetValue (__id, this, value);
						}
					}

					[global::Android.Runtime.Register ("RFU12")]
					public bool Rfu12 {
						get {
							return _members.InstanceFields.GetBooleanValue ("RFU12.Z", this);
						}
						set {
							const string __id = "RFU12.Z";

							_members.InstanceFields.SetValue (__id, this, value);
						}
					}

					[global::Android.Runtime.Register ("RFU13")]
					public bool Rfu13 {
						get {
							return _members.InstanceFields.GetBooleanValue ("RFU13.Z", this);
						}
						set {
							const string __id = "RFU13.Z";

							_members.InstanceFields.SetValue (__id, this, value);
						}
					}

					[global::Android.Runtime.Register ("RFU2")]
					public bool Rfu2 {
						get {
							return _members.InstanceFields.GetBooleanValue ("RFU2.Z", this);
						}
						set {
							const string __id = "RFU2.Z";

							_members.InstanceFields.SetValue (__id, this, value);
						}
					}

					[global::Android.Runtime.Register ("RFU3")]
					public bool Rfu3 {
						get {
							return _members.InstanceFields.GetBooleanValue ("RFU3.Z", this);
						}
						set {
							const string __id = "RFU3.Z";

							_members.InstanceFields.SetValue (__id, this, value);
						}
					}

					[global::Android.Runtime.Register ("RFU4")]
					public bool Rfu4 {
						get {
							return _members.InstanceFields.GetBooleanValue ("RFU4.Z", this);
						}
						set {
							const string __id = "RFU4.Z";

							_members.InstanceFields.SetValue (__id, this, value);
						}
					}

					[global::Android.Runtime.Register ("RFU5")]
					public bool Rfu5 {
						get {
							return _members.InstanceFields.GetBooleanValue ("RFU5.Z", this);
						}
						set {
							const string __id = "RFU5.Z";

							_members.InstanceFields.SetValue (__id, this, value);
						}
					}

					[global::Android.Runtime.Register ("RFU6")]
					public bool Rfu6 {
						get {
							return _members.InstanceFields.GetBooleanValue ("RFU6.Z", this);
						}
						set {
							const string __id = "RFU6.Z";

							_members.InstanceFields.SetValue (__id, this, value);
						}
					}

					[global::Android.Runtime.Register ("RFU7")]
					public bool Rfu7 {
						get {
							return _members.InstanceFields.GetBooleanValue ("RFU7.Z", this);
						}
						set {
							const string __id = "RFU7.Z";

							_members.InstanceFields.SetValue (__id, this, value);
						}
					}

					[global::Android.Runtime.Register ("RFU8")]
					public bool Rfu8 {
						get {
							return _members.InstanceFields.GetBooleanValue ("RFU8.Z", this);
						}
						set {
							const string __id = "RFU8.Z";

							_members.InstanceFields.SetValue (__id, this, value);
						}
					}

					[global::Android.Runtime.Register ("RFU9")]
					public bool Rfu9 {
						get {
							return _members.InstanceFields.GetBooleanValue ("RFU9.Z", this);
						}
						set {
							const string __id = "RFU9.Z";

							_members.InstanceFields.SetValue (__id, this, value);
						}
					}

					/// <summary>
					/// JNI class handle for the QTPayload Java class, taken from _members.
					/// ThresholdClass returns it.
					/// </summary>
					internal static IntPtr class_ref {
						get {
							return _members.JniPeerType.PeerReference.Handle;
						}
					}

					/// <summary>
					/// Lets base-class code that works through JniPeerMembers resolve fields and
					/// methods against QTPayload's Java class rather than a parent's.
					/// </summary>
					public override global::Java.Interop.JniPeerMembers JniPeerMembers {
						get { return _members; }
					}

					/// <summary>
					/// Declared after the properties that use it. This is fine because static field
					/// initialisers run before any instance member can execute.
					/// </summary>
					internal static readonly global::Java.Interop.JniPeerMembers _members =
						new global::Android.Runtime.XAPeerMembers ("com/thingmagic/Gen2$Impinj$Monza4$QTPayload", typeof (global::TM.Gen2.Impinj.Monza4.QTPayload));

					protected override IntPtr ThresholdClass {
						get { return class_ref; }
					}

					protected override global::System.Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					protected QTPayload (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}

					[global::Android.Runtime.Register (".ctor", "()V", "")]
					public unsafe QTPayload () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
					{
						// Same early return as in QTControlByte: a handle that is already bound
						// means the Java object exists.
						if (Handle != IntPtr.Zero)
							return;

						try {
							// Same two-step creation as QTControlByte, using the no-argument "()V"
							// constructor with a null argument pointer.
							JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
							SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
							_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
						} finally {
						}
					}
				}

				[global::Android.Runtime.Register ("com/thingmagic/Gen2$Impinj$Monza4$QTReadWrite", DoNotGenerateAcw=true)]
				public partial class QTReadWrite : global::TM.Gen2.Impinj.Monza4 {

					/// <summary>
					/// Maps to the Java int field accessPassword. The "I" descriptor means a 32-bit
					/// signed value, so any unsigned password above int.MaxValue shows up here as a
					/// negative number.
					/// </summary>
					[global::Android.Runtime.Register ("accessPassword")]
					public int AccessPassword {
						get {
							return _members.InstanceFields.GetInt32Value ("accessPassword.I", this);
						}
						set {
							const string __id = "accessPassword.I";

							_members.InstanceFields.SetValue (__id, this, value);
						}
					}

					/// <summary>
					/// Java int field controlByte. It is a plain int, separate from the
					/// QTControlByte object passed to the constructor.
					/// </summary>
					[global::Android.Runtime.Register ("controlByte")]
					public int ControlByte {
						get {
							return _members.InstanceFields.GetInt32Value ("controlByte.I", this);
						}
						set {
							const string __id = "controlByte.I";

							_members.InstanceFields.SetValue (__id, this, value);
						}
					}

					/// <summary>
					/// Java int field payloadWord. Like the other fields, each read goes to the
					/// Java object, so values set there after construction are seen here.
					/// </summary>
					[global::Android.Runtime.Register ("payloadWord")]
					public int PayloadWord {
						get {
							return _members.InstanceFields.GetInt32Value ("payloadWord.I", this);
						}
						set {
							const string __id = "payloadWord.I";

							_members.InstanceFields.SetValue (__id, this, value);
						}
					}

					internal static IntPtr class_ref {
						get {
							return _members.JniPeerType.PeerReference.Handle;
						}
					}

					public override global::Java.Interop.JniPeerMembers JniPeerMembers {
						get { return _members; }
					}

					/// <summary>
					/// Resolves QTReadWrite's own Java class. Fields declared on its Java parent
					/// types are not reachable through this instance.
					/// </summary>
					internal static readonly global::Java.Interop.JniPeerMembers _members =
						new global::Android.Runtime.XAPeerMembers ("com/thingmagic/Gen2$Impinj$Monza4$QTReadWrite", typeof (global::TM.Gen2.Impinj.Monza4.QTReadWrite));

					protected override IntPtr ThresholdClass {
						get { return class_ref; }
					}

					protected override global::System.Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					/// <summary>
					/// Wraps an existing Java QTReadWrite reference without running any Java
					/// constructor.
					/// </summary>
					protected QTReadWrite (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}

					/// <summary>
					/// The Register signature string must be identical to the one passed to both
					/// creation calls below. It lists an int, a QTPayload and a QTControlByte, in
					/// that order.
					/// </summary>
					[global::Android.Runtime.Register (".ctor", "(ILcom/thingmagic/Gen2$Impinj$Monza4$QTPayload;Lcom/thingmagic/Gen2$Impinj$Monza4$QTControlByte;)V", "")]
					public unsafe QTReadWrite (int p0, global::TM.Gen2.Impinj.Monza4.QTPayload p1, global::TM.Gen2.Impinj.Monza4.QTControlByte p2) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
					{
						if (Handle != IntPtr.Zero)
							return;

						try {
							// Room for exactly three JNI arguments on the stack. The buffer only
							// lives for this constructor, which is enough because both creation
							// calls finish before it returns.
							JniArgumentValue* __args = stackalloc JniArgumentValue [3];
							// The int goes across by value.
							__args [0] = new JniArgumentValue (p0);
							// A null payload becomes IntPtr.Zero, which Java receives as null. The
							// cast to Java.Lang.Object makes the null test a reference comparison
							// on the base type.
							__args [1] = new JniArgumentValue (((global::Java.Lang.Object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
							// The control byte object follows the same null-to-zero rule as the
							// payload.
							__args [2] = new JniArgumentValue (((global::Java.Lang.Object) p2) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
							// The same argument buffer goes to both StartCreateInstance and
							// FinishCreateInstance, because either step may be the one that runs
							// the Java constructor.
							JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(ILcom/thingmagic/Gen2$Impinj$Monza4$QTPayload;Lcom/thingmagic/Gen2$Impinj$Monza4$QTControlByte;)V", GetType (), __args);
							// Binding the handle between the two steps attaches this peer before
							// creation completes. Without it, FinishCreateInstance would receive
							// an object with no Java reference.
							SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
							_members.InstanceMethods.FinishCreateInstance ("(ILcom/thingmagic/Gen2$Impinj$Monza4$QTPayload;Lcom/thingmagic/Gen2$Impinj$Monza4$QTControlByte;)V", this, __args);
						} finally {
						}
					}
				}
			}
		}

		[global::Android.Runtime.Register ("com/thingmagic/Gen2$Kill", DoNotGenerateAcw=true)]
		public partial class Kill : TagOp {

			/// <summary>
			/// Java int field KillPassword. Reads and writes go straight to the Java object, so the
			/// value passed to the constructor can be read back here.
			/// </summary>
			[global::Android.Runtime.Register ("KillPassword")]
			public int KillPassword {
				get {
					return _members.InstanceFields.GetInt32Value ("KillPassword.I", this);
				}
				set {
					const string __id = "KillPassword.I";

					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Binds Kill to its Java class. Members inherited from TagOp are resolved through
			/// TagOp's own members, not this instance.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members =
				new global::Android.Runtime.XAPeerMembers ("com/thingmagic/Gen2$Kill", typeof (global::TM.Gen2.Kill));

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected Kill (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates the Java object through its "(I)V" constructor, whose single int is the
			/// constructor argument p0.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(I)V", "")]
			public unsafe Kill (int p0) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// One argument slot holds the int. Primitive values need no local reference
					// cleanup, so no extra finally work is done.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("com/thingmagic/Gen2$LinkFrequency", DoNotGenerateAcw=true)]
		public sealed partial class LinkFrequency : global::Java.Lang.Enum {

			/// <summary>
			/// Each read fetches the Java static field again and wraps the returned local
			/// reference. Callers that need the value often can hold on to the result.
			/// </summary>
			[global::Android.Runtime.Register ("LINK250KHZ")]
			public static global::TM.Gen2.LinkFrequency Link250khz {
				get {
					IntPtr __ret = _members.StaticFields.GetObjectValue ("LINK250KHZ.Lcom/thingmagic/Gen2$LinkFrequency;").Handle;
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.LinkFrequency> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same lookup as Link250khz, reading the static field LINK320KHZ.
			/// </summary>
			[global::Android.Runtime.Register ("LINK320KHZ")]
			public static global::TM.Gen2.LinkFrequency Link320khz {
				get {
					IntPtr __ret = _members.StaticFields.GetObjectValue ("LINK320KHZ.Lcom/thingmagic/Gen2$LinkFrequency;").Handle;
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.LinkFrequency> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same lookup as Link250khz, reading the static field LINK640KHZ.
			/// </summary>
			[global::Android.Runtime.Register ("LINK640KHZ")]
			public static global::TM.Gen2.LinkFrequency Link640khz {
				get {
					IntPtr __ret = _members.StaticFields.GetObjectValue ("LINK640KHZ.Lcom/thingmagic/Gen2$LinkFrequency;").Handle;
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.LinkFrequency> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			internal static readonly global::Java.Interop.JniPeerMembers _members =
				new global::Android.Runtime.XAPeerMembers ("com/thingmagic/Gen2$LinkFrequency", typeof (global::TM.Gen2.LinkFrequency));

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, and no public constructor exists, so code outside this assembly cannot
			/// build a LinkFrequency. Values only come from the static fields or static methods,
			/// which wrap Java enum constants.
			/// </summary>
			internal LinkFrequency (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Calls the Java static method get with one LinkFrequency and returns its int result.
			/// A null argument is passed to Java as null, and how Java handles that is decided
			/// there.
			/// </summary>
			[global::Android.Runtime.Register ("get", "(Lcom/thingmagic/Gen2$LinkFrequency;)I", "")]
			public static unsafe int Get (global::TM.Gen2.LinkFrequency p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The key joins the method name and its full JNI signature. An overload with a
				// different signature would need its own key.
				int __ret = _members.StaticMethods.InvokeInt32Method ("get.(Lcom/thingmagic/Gen2$LinkFrequency;)I", __args);
				return __ret;
			}

			/// <summary>
			/// Calls the Java static method getFrequency with an int and wraps the returned object.
			/// Get and GetFrequency move values in opposite directions between int and
			/// LinkFrequency.
			/// </summary>
			[global::Android.Runtime.Register ("getFrequency", "(I)Lcom/thingmagic/Gen2$LinkFrequency;", "")]
			public static unsafe global::TM.Gen2.LinkFrequency GetFrequency (int p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The returned local reference is handed to the wrapper with TransferLocalRef, so
				// no separate delete is needed here.
				return global::Java.Lang.Object.GetObject<global::TM.Gen2.LinkFrequency> (_members.StaticMethods.InvokeObjectMethod ("getFrequency.(I)Lcom/thingmagic/Gen2$LinkFrequency;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/thingmagic/Gen2$LinkFrequency;", "")]
			public static unsafe global::TM.Gen2.LinkFrequency ValueOf (string p0)
			{
				// Converts the managed string into a Java string local reference, which must be
				// released by hand.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Calls Java's enum valueOf with the string. Any name that Java does not
					// accept is handled on the Java side.
					global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/thingmagic/Gen2$LinkFrequency;", __args);
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.LinkFrequency> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The finally block releases the string reference even if valueOf throws, so
					// repeated failed lookups do not pile up local references.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[global::Android.Runtime.Register ("values", "()[Lcom/thingmagic/Gen2$LinkFrequency;", "")]
			public static unsafe global::TM.Gen2.LinkFrequency[] Values ()
			{
				// Calls Java values() and copies the Java array into a new managed LinkFrequency
				// array.
				return (TM.Gen2.LinkFrequency[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/thingmagic/Gen2$LinkFrequency;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TM.Gen2.LinkFrequency));
			}
		}

		[global::Android.Runtime.Register ("com/thingmagic/Gen2$Lock", DoNotGenerateAcw=true)]
		public partial class Lock : TagOp {

			/// <summary>
			/// Java int field AccessPassword on the Lock object. The constructor's int argument is
			/// passed to Java with the same signature.
			/// </summary>
			[global::Android.Runtime.Register ("AccessPassword")]
			public int AccessPassword {
				get {
					return _members.InstanceFields.GetInt32Value ("AccessPassword.I", this);
				}
				set {
					const string __id = "AccessPassword.I";

					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			/// <summary>
			/// Object-valued Java field holding a LockAction. Its descriptor names the Java class,
			/// so the key must follow any change to that class.
			/// </summary>
			[global::Android.Runtime.Register ("Action")]
			public global::TM.Gen2.LockAction Action {
				get {
					// Each get fetches the field and wraps it. If the Java field holds null, the
					// zero handle is wrapped, which gives null.
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.LockAction> (_members.InstanceFields.GetObjectValue ("Action.Lcom/thingmagic/Gen2$LockAction;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "Action.Lcom/thingmagic/Gen2$LockAction;";

					// Makes a local JNI reference for value, which is zero when value is null, so
					// it can be passed as a JniObjectReference.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						// The local reference exists only for this store and is deleted in the
						// finally block whether or not SetValue succeeds.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			internal static readonly global::Java.Interop.JniPeerMembers _members =
				new global::Android.Runtime.XAPeerMembers ("com/thingmagic/Gen2$Lock", typeof (global::TM.Gen2.Lock));

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected Lock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates a Lock from an int and a LockAction, using the same two-step sequence as the
			/// other constructors.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(ILcom/thingmagic/Gen2$LockAction;)V", "")]
			public unsafe Lock (int p0, global::TM.Gen2.LockAction p1) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0);
					// A null LockAction is passed to Java as a null reference.
					__args [1] = new JniArgumentValue (((global::Java.Lang.Object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					// The signature lists an int and a LockAction, matching the two arguments
					// placed in the buffer.
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(ILcom/thingmagic/Gen2$LockAction;)V", GetType (), __args);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(ILcom/thingmagic/Gen2$LockAction;)V", this, __args);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("com/thingmagic/Gen2$LockAction", DoNotGenerateAcw=true)]
		public partial class LockAction : TagLockAction {

			/// <summary>
			/// LockAction exposes twenty static values: the prefixes ACCESS, EPC, KILL, TID and
			/// USER, each with LOCK, PERMALOCK, PERMAUNLOCK and UNLOCK. Each getter reads the
			/// matching Java static field on every call.
			/// </summary>
			[global::Android.Runtime.Register ("ACCESS_LOCK")]
			public static global::TM.Gen2.LockAction AccessLock {
				get {
					// The key joins the field name with its LockAction class descriptor. A missing
					// field shows up as a run-time failure when this getter is read.
					IntPtr __ret = _members.StaticFields.GetObjectValue ("ACCESS_LOCK.Lcom/thingmagic/Gen2$LockAction;").Handle;
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.LockAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ACCESS_PERMALOCK")]
			public static global::TM.Gen2.LockAction AccessPermalock {
				get {
					IntPtr __ret = _members.StaticFields.GetObjectValue ("ACCESS_PERMALOCK.Lcom/thingmagic/Gen2$LockAction;").Handle;
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.LockAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ACCESS_PERMAUNLOCK")]
			public static global::TM.Gen2.LockAction AccessPermaunlock {
				get {
					IntPtr __ret = _members.StaticFields.GetObjectValue ("ACCESS_PERMAUNLOCK.Lcom/thingmagic/Gen2$LockAction;").Handle;
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.LockAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ACCESS_UNLOCK")]
			public static global::TM.Gen2.LockAction AccessUnlock {
				get {
					IntPtr __ret = _members.StaticFields.GetObjectValue ("ACCESS_UNLOCK.Lcom/thingmagic/Gen2$LockAction;").Handle;
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.LockAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The EPC group follows the same per-read static field lookup as the ACCESS group
			/// above.
			/// </summary>
			[global::Android.Runtime.Register ("EPC_LOCK")]
			public static global::TM.Gen2.LockAction EpcLock {
				get {
					IntPtr __ret = _members.StaticFields.GetObjectValue ("EPC_LOCK.Lcom/thingmagic/Gen2$LockAction;").Handle;
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.LockAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("EPC_PERMALOCK")]
			public static global::TM.Gen2.LockAction EpcPermalock {
				get {
					IntPtr __ret = _members.StaticFields.GetObjectValue ("EPC_PERMALOCK.Lcom/thingmagic/Gen2$LockAction;").Handle;
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.LockAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("EPC_PERMAUNLOCK")]
			public static global::TM.Gen2.LockAction EpcPermaunlock {
				get {
					IntPtr __ret = _members.StaticFields.GetObjectValue ("EPC_PERMAUNLOCK.Lcom/thingmagic/Gen2$LockAction;").Handle;
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.LockAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("EPC_UNLOCK")]
			public static global::TM.Gen2.LockAction EpcUnlock {
				get {
					IntPtr __ret = _members.StaticFields.GetObjectValue ("EPC_UNLOCK.Lcom/thingmagic/Gen2$LockAction;").Handle;
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.LockAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The KILL group follows the same pattern, with each getter returning a peer wrapping
			/// the Java object from that field.
			/// </summary>
			[global::Android.Runtime.Register ("KILL_LOCK")]
			public static global::TM.Gen2.LockAction KillLock {
				get {
					IntPtr __ret = _members.StaticFields.GetObjectValue ("KILL_LOCK.Lcom/thingmagic/Gen2$LockAction;").Handle;
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.LockAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("KILL_PERMALOCK")]
			public static global::TM.Gen2.LockAction KillPermalock {
				get {
					IntPtr __ret = _members.StaticFields.GetObjectValue ("KILL_PERMALOCK.Lcom/thingmagic/Gen2$LockAction;").Handle;
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.LockAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("KILL_PERMAUNLOCK")]
			public static global::TM.Gen2.LockAction KillPermaunlock {
				get {
					IntPtr __ret = _members.StaticFields.GetObjectValue ("KILL_PERMAUNLOCK.Lcom/thingmagic/Gen2$LockAction;").Handle;
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.LockAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("KILL_UNLOCK")]
			public static global::TM.Gen2.LockAction KillUnlock {
				get {
					IntPtr __ret = _members.StaticFields.GetObjectValue ("KILL_UNLOCK.Lcom/thingmagic/Gen2$LockAction;").Handle;
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.LockAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The TID group follows the same pattern. These values are suitable for Lock's Action
			/// field or its constructor.
			/// </summary>
			[global::Android.Runtime.Register ("TID_LOCK")]
			public static global::TM.Gen2.LockAction TidLock {
				get {
					IntPtr __ret = _members.StaticFields.GetObjectValue ("TID_LOCK.Lcom/thingmagic/Gen2$LockAction;").Handle;
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.LockAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TID_PERMALOCK")]
			public static global::TM.Gen2.LockAction TidPermalock {
				get {
					IntPtr __ret = _members.StaticFields.GetObjectValue ("TID_PERMALOCK.Lcom/thingmagic/Gen2$LockAction;").Handle;
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.LockAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TID_PERMAUNLOCK")]
			public static global::TM.Gen2.LockAction TidPermaunlock {
				get {
					IntPtr __ret = _members.StaticFields.GetObjectValue ("TID_PERMAUNLOCK.Lcom/thingmagic/Gen2$LockAction;").Handle;
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.LockAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("TID_UNLOCK")]
			public static global::TM.Gen2.LockAction TidUnlock {
				get {
					IntPtr __ret = _members.StaticFields.GetObjectValue ("TID_UNLOCK.Lcom/thingmagic/Gen2$LockAction;").Handle;
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.LockAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The USER group closes the set and uses the same static field lookup and wrapping.
			/// </summary>
			[global::Android.Runtime.Register ("USER_LOCK")]
			public static global::TM.Gen2.LockAction UserLock {
				get {
					IntPtr __ret = _members.StaticFields.GetObjectValue ("USER_LOCK.Lcom/thingmagic/Gen2$LockAction;").Handle;
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.LockAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("USER_PERMALOCK")]
			public static global::TM.Gen2.LockAction UserPermalock {
				get {
					IntPtr __ret = _members.StaticFields.GetObjectValue ("USER_PERMALOCK.Lcom/thingmagic/Gen2$LockAction;").Handle;
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.LockAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Like every other LockAction getter, this one has no setter and no managed caching.
			/// The Java static field is the only source of the value.
			/// </summary>
			[global::Android.Runtime.Register ("USER_PERMAUNLOCK")]
			public static global::TM.Gen2.LockAction UserPermaunlock {
				get {
					IntPtr __ret = _members.StaticFields.GetObjectValue ("USER_PERMAUNLOCK.Lcom/thingmagic/Gen2$LockAction;").Handle;
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.LockAction> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
