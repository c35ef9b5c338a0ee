/*
 * Wraps Java lock and tag-operation classes so managed code can create, read and call them through
 * JNI. Most wrapper types keep a static _members table bound to one Java class. Their public
 * constructors use that table to allocate the Java object, attach the new local reference as the
 * wrapper's Handle, and then run the Java constructor. Properties and methods read fields or
 * invoke methods on the Java object by "name.signature" keys. Protected (IntPtr,
 * JniHandleOwnership) constructors let the runtime wrap Java objects that already exist.
 * ConfigWord also registers callback handlers so Java calls to two of its methods can reach
 * managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM {
	public partial class Gen2 : Java.Lang.Object {
		public partial class LockAction : TM.TagLockAction {
			/// <summary>
			/// Reads the Java static field USER_UNLOCK through JNI on every access, and nothing is
			/// cached on the managed side. The field is found by its name plus its type signature.
			/// The returned local reference goes to GetObject with TransferLocalRef, so the
			/// resulting wrapper takes ownership of it.
			/// </summary>
			[Register("USER_UNLOCK")]
			public static Gen2.LockAction UserUnlock {
				get {
					return Java.Lang.Object.GetObject<Gen2.LockAction>(_members.StaticFields.GetObjectValue("USER_UNLOCK.Lcom/thingmagic/Gen2$LockAction;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI handle of the Java class that _members is bound to; ThresholdClass reports the
			/// same value.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType give the Java.Lang.Object base the Java class and
			/// managed type this binding declares, so the base can tell an instance of exactly this
			/// type from one of a managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object that already exists. The transfer value decides whether this
			/// wrapper takes over the given reference or leaves it with the caller. Runtime helpers
			/// such as GetObject use this constructor.
			/// </summary>
			protected LockAction(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
			}

			/// <summary>
			/// Creates a new Java LockAction with the Java (int, int) constructor.
			/// </summary>
			[Register(".ctor", "(II)V", "")]
			public unsafe LockAction(int p0, int p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				// A non-zero Handle means this wrapper is already bound to a Java object, so a
				// second one is not created.
				if (Handle != IntPtr.Zero)
					return;

				// The arguments live on the stack only for the length of this call, and
				// JniArgumentValue holds each int in the form JNI expects.
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(p0);
				args[1] = new JniArgumentValue(p1);
				JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(II)V", GetType(), args);
				// SetHandle sits between the two steps. StartCreateInstance only allocates, so the
				// Java constructor run by FinishCreateInstance works on an object already tied to
				// this wrapper. TransferLocalRef makes the wrapper own the new reference.
				SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("(II)V", this, args);
			}

			[Register(".ctor", "([Lcom/thingmagic/Gen2$LockAction;)V", "")]
			public unsafe LockAction(params Gen2.LockAction[] p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				if (Handle != IntPtr.Zero)
					return;

				// Copies the managed array into a new Java array; its local reference has to be
				// released in the finally block below.
				IntPtr nativeArray = JNIEnv.NewArray<Gen2.LockAction>(p0);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(nativeArray);
					JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("([Lcom/thingmagic/Gen2$LockAction;)V", GetType(), args);
					SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance("([Lcom/thingmagic/Gen2$LockAction;)V", this, args);
				} finally {
					// After construction, even when it throws, the Java array's contents are
					// copied back into p0 and the Java array reference is deleted. Both steps
					// happen only for a non-null p0.
					if (p0 != null) {
						JNIEnv.CopyArray<Gen2.LockAction>(nativeArray, p0);
						JNIEnv.DeleteLocalRef(nativeArray);
					}
				}
			}

			[Register("parse", "(Ljava/lang/String;)Lcom/thingmagic/Gen2$LockAction;", "")]
			public static unsafe Gen2.LockAction Parse(string p0) {
				// NewString makes a Java string local reference from p0, and the finally block
				// deletes it whether or not the call throws.
				IntPtr nativeString = JNIEnv.NewString(p0);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(nativeString);
					// Static call keyed by method name plus JNI signature. The local reference it
					// returns is owned by the wrapper that GetObject produces.
					JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("parse.(Ljava/lang/String;)Lcom/thingmagic/Gen2$LockAction;", args);
					return Java.Lang.Object.GetObject<Gen2.LockAction>(result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef(nativeString);
				}
			}

			/// <summary>
			/// Binds LockAction to its Java class by JNI name. Every field, method and constructor
			/// lookup in this class goes through it, so the name must match the Java class exactly.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers("com/thingmagic/Gen2$LockAction", typeof(Gen2.LockAction));
		}
	}

	public partial class Gen2 : Java.Lang.Object {
		[Register("com/thingmagic/Gen2$LockBits", DoNotGenerateAcw = true)]
		public partial class LockBits : Java.Lang.Object {
			/// <summary>
			/// Flag values, one pair per name, with the plain flag one bit above its PERM flag:
			/// KILL 512/256, ACCESS 128/64, EPC 32/16, TID 8/4, USER 2/1. No two flags share a bit,
			/// so they can be OR-ed together; for example Epc | EpcPerm is 48 and User | UserPerm
			/// is 3. Being const, these values are copied into calling assemblies at compile time
			/// and must stay equal to the Java constants.
			/// </summary>
			[Register("ACCESS")]
			public const int Access = 128;
			[Register("ACCESS_PERM")]
			public const int AccessPerm = 64;
			[Register("EPC")]
			public const int Epc = 32;
			[Register("EPC_PERM")]
			public const int EpcPerm = 16;
			[Register("KILL")]
			public const int Kill = 512;
			[Register("KILL_PERM")]
			public const int KillPerm = 256;
			[Register("TID")]
			public const int Tid = 8;
			[Register("TID_PERM")]
			public const int TidPerm = 4;
			[Register("USER")]
			public const int User = 2;
			[Register("USER_PERM")]
			public const int UserPerm = 1;

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected LockBits(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
			}

			/// <summary>
			/// The Java class is an inner class, so its constructor takes the enclosing Gen2
			/// instance as its only argument.
			/// </summary>
			[Register(".ctor", "(Lcom/thingmagic/Gen2;)V", "")]
			public unsafe LockBits(Gen2 __self) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				// The signature is built from the JNI name of the declaring type, Gen2, and
				// matches the signature in the Register attribute. It is computed before the
				// Handle check, so it is built even when construction is skipped.
				string signature = "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";)V";
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// A null __self is passed to Java as a null reference; no check stops it here.
				args[0] = new JniArgumentValue((object)__self == null ? IntPtr.Zero : __self.Handle);
				JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}

			/// <summary>
			/// Binds LockBits to its Java class by JNI name; both the constructor and the class
			/// handle depend on it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers("com/thingmagic/Gen2$LockBits", typeof(Gen2.LockBits));
		}
	}

	public partial class Gen2 : Java.Lang.Object {
		[Register("com/thingmagic/Gen2$NXP", DoNotGenerateAcw = true)]
		public partial class NXP : TM.Gen2.Gen2CustomTagOp {
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected NXP(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
			}

			[Register(".ctor", "()V", "")]
			public unsafe NXP() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				if (Handle != IntPtr.Zero)
					return;

				// The no-argument constructor takes no argument block, so null is passed to both
				// creation steps.
				JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			}

			/// <summary>
			/// Binds NXP to its Java class by JNI name.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers("com/thingmagic/Gen2$NXP", typeof(Gen2.NXP));

			[Register("com/thingmagic/Gen2$NXP$G2I", DoNotGenerateAcw = true)]
			public partial class G2I : TM.Gen2.NxpGen2TagOp {
				internal static IntPtr class_ref {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				public override JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				protected override Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// G2I declares no public constructor here, so its instances come from wrapping
				/// existing Java references through this constructor.
				/// </summary>
				protected G2I(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
				}

				/// <summary>
				/// Binds G2I to its Java class by JNI name.
				/// </summary>
				internal static readonly JniPeerMembers _members = new XAPeerMembers("com/thingmagic/Gen2$NXP$G2I", typeof(Gen2.NXP.G2I));

				[Register("com/thingmagic/Gen2$NXP$G2I$Calibrate", DoNotGenerateAcw = true)]
				public partial class Calibrate : TM.Gen2.NxpGen2TagOp.Calibrate {
					internal static IntPtr class_ref {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					public override JniPeerMembers JniPeerMembers {
						get { return _members; }
					}

					protected override IntPtr ThresholdClass {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					protected override Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					protected Calibrate(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
					}

					[Register(".ctor", "(I)V", "")]
					public unsafe Calibrate(int p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
						if (Handle != IntPtr.Zero)
							return;

						// Passes the single int to the Java (int) constructor, with the same
						// allocate, bind, construct order as the other constructors.
						JniArgumentValue* args = stackalloc JniArgumentValue[1];
						args[0] = new JniArgumentValue(p0);
						JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(I)V", GetType(), args);
						SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance("(I)V", this, args);
					}

					internal static readonly JniPeerMembers _members = new XAPeerMembers("com/thingmagic/Gen2$NXP$G2I$Calibrate", typeof(Gen2.NxpGen2TagOp.Calibrate));
				}
			}
			public partial class G2I : TM.Gen2.NxpGen2TagOp {
				[Register("com/thingmagic/Gen2$NXP$G2I$ChangeConfig", DoNotGenerateAcw = true)]
				public partial class ChangeConfig : TM.Gen2.NxpGen2TagOp {
					/// <summary>
					/// Reads and writes the Java int field configWord on each access. A set changes
					/// the Java object at once; there is no managed copy to keep in step.
					/// </summary>
					[Register("configWord")]
					public int ConfigWord {
						get { return _members.InstanceFields.GetInt32Value("configWord.I", this); }
						set { _members.InstanceFields.SetValue("configWord.I", this, value); }
					}

					internal static IntPtr class_ref {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					public override JniPeerMembers JniPeerMembers {
						get { return _members; }
					}

					protected override IntPtr ThresholdClass {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					protected override Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					protected ChangeConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
					}

					/// <summary>
					/// Builds the Java object from an int and a ConfigWord wrapper, which is passed
					/// by its Handle.
					/// </summary>
					[Register(".ctor", "(ILcom/thingmagic/Gen2$NXP$G2I$ConfigWord;)V", "")]
					public unsafe ChangeConfig(int p0, Gen2.NXP.G2I.ConfigWord p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
						if (Handle != IntPtr.Zero)
							return;

						JniArgumentValue* args = stackalloc JniArgumentValue[2];
						args[0] = new JniArgumentValue(p0);
						// A null p1 becomes a null Java reference instead of failing in managed
						// code.
						args[1] = new JniArgumentValue((object)p1 == null ? IntPtr.Zero : p1.Handle);
						JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(ILcom/thingmagic/Gen2$NXP$G2I$ConfigWord;)V", GetType(), args);
						SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance("(ILcom/thingmagic/Gen2$NXP$G2I$ConfigWord;)V", this, args);
					}

					internal static readonly JniPeerMembers _members = new XAPeerMembers("com/thingmagic/Gen2$NXP$G2I$ChangeConfig", typeof(Gen2.NXP.G2I.ChangeConfig));
				}
			}
			public partial class G2I : TM.Gen2.NxpGen2TagOp {
				[Register("com/thingmagic/Gen2$NXP$G2I$ChangeEas", DoNotGenerateAcw = true)]
				public partial class ChangeEas : TM.Gen2.NxpGen2TagOp.ChangeEas {
					internal static IntPtr class_ref {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					public override JniPeerMembers JniPeerMembers {
						get { return _members; }
					}

					protected override IntPtr ThresholdClass {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					protected override Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					protected ChangeEas(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
					}

					[Register(".ctor", "(IZ)V", "")]
					public unsafe ChangeEas(int p0, bool p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
						if (Handle != IntPtr.Zero)
							return;

						JniArgumentValue* args = stackalloc JniArgumentValue[2];
						args[0] = new JniArgumentValue(p0);
						// JniArgumentValue passes p1 as a JNI boolean, matching the Z in the (IZ)V
						// signature.
						args[1] = new JniArgumentValue(p1);
						JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(IZ)V", GetType(), args);
						SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance("(IZ)V", this, args);
					}

					internal static readonly JniPeerMembers _members = new XAPeerMembers("com/thingmagic/Gen2$NXP$G2I$ChangeEas", typeof(Gen2.NxpGen2TagOp.ChangeEas));
				}
			}
			public partial class G2I : TM.Gen2.NxpGen2TagOp {
				[Register("com/thingmagic/Gen2$NXP$G2I$ConfigWord", DoNotGenerateAcw = true)]
				public partial class ConfigWord : Java.Lang.Object {
					/// <summary>
					/// Delegates for the two callback handlers. Each is created on its first
					/// request and reused after that.
					/// </summary>
					private static Delegate cb_ConfigWord_I;
					private static Delegate cb_getConfigWord_I;

					/// <summary>
					/// Each bool property maps to one Java boolean field, found by name with the .Z
					/// type suffix. Every get and set crosses JNI, so reading all sixteen flags
					/// takes sixteen calls.
					/// </summary>
					[Register("RFU2")]
					public bool Rfu2 {
						get { return _members.InstanceFields.GetBooleanValue("RFU2.Z", this); }
						set { _members.InstanceFields.SetValue("RFU2.Z", this, value); }
					}

					[Register("RFU3")]
					public bool Rfu3 {
						get { return _members.InstanceFields.GetBooleanValue("RFU3.Z", this); }
						set { _members.InstanceFields.SetValue("RFU3.Z", this, value); }
					}

					[Register("conditionalReadRangeReduction_onOff")]
					public bool ConditionalReadRangeReductionOnOff {
						get { return _members.InstanceFields.GetBooleanValue("conditionalReadRangeReduction_onOff.Z", this); }
						set { _members.InstanceFields.SetValue("conditionalReadRangeReduction_onOff.Z", this, value); }
					}

					[Register("conditionalReadRangeReduction_openShort")]
					public bool ConditionalReadRangeReductionOpenShort {
						get { return _members.InstanceFields.GetBooleanValue("conditionalReadRangeReduction_openShort.Z", this); }
						set { _members.InstanceFields.SetValue("conditionalReadRangeReduction_openShort.Z", this, value); }
					}

					[Register("dataMode")]
					public bool DataMode {
						get { return _members.InstanceFields.GetBooleanValue("dataMode.Z", this); }
						set { _members.InstanceFields.SetValue("dataMode.Z", this, value); }
					}

					[Register("digitalOutput")]
					public bool DigitalOutput {
						get { return _members.InstanceFields.GetBooleanValue("digitalOutput.Z", this); }
						set { _members.InstanceFields.SetValue("digitalOutput.Z", this, value); }
					}

					[Register("externalSupply")]
					public bool ExternalSupply {
						get { return _members.InstanceFields.GetBooleanValue("externalSupply.Z", this); }
						set { _members.InstanceFields.SetValue("externalSupply.Z", this, value); }
					}

					[Register("invertDigitalOutput")]
					public bool InvertDigitalOutput {
						get { return _members.InstanceFields.GetBooleanValue("invertDigitalOutput.Z", this); }
						set { _members.InstanceFields.SetValue("invertDigitalOutput.Z", this, value); }
					}

					[Register("maxBackscatterStrength")]
					public bool MaxBackscatterStrength {
						get { return _members.InstanceFields.GetBooleanValue("maxBackscatterStrength.Z", this); }
						set { _members.InstanceFields.SetValue("maxBackscatterStrength.Z", this, value); }
					}

					[Register("privacyMode")]
					public bool PrivacyMode {
						get { return _members.InstanceFields.GetBooleanValue("privacyMode.Z", this); }
						set { _members.InstanceFields.SetValue("privacyMode.Z", this, value); }
					}

					[Register("psfAlarm")]
					public bool PsfAlarm {
						get { return _members.InstanceFields.GetBooleanValue("psfAlarm.Z", this); }
						set { _members.InstanceFields.SetValue("psfAlarm.Z", this, value); }
					}

					[Register("readProtectEPC")]
					public bool ReadProtectEPC {
						get { return _members.InstanceFields.GetBooleanValue("readProtectEPC.Z", this); }
						set { _members.InstanceFields.SetValue("readProtectEPC.Z", this, value); }
					}

					[Register("readProtectTID")]
					public bool ReadProtectTID {
						get { return _members.InstanceFields.GetBooleanValue("readProtectTID.Z", this); }
						set { _members.InstanceFields.SetValue("readProtectTID.Z", this, value); }
					}

					[Register("readProtectUser")]
					public bool ReadProtectUser {
						get { return _members.InstanceFields.GetBooleanValue("readProtectUser.Z", this); }
						set { _members.InstanceFields.SetValue("readProtectUser.Z", this, value); }
					}

					[Register("tamperAlarm")]
					public bool TamperAlarm {
						get { return _members.InstanceFields.GetBooleanValue("tamperAlarm.Z", this); }
						set { _members.InstanceFields.SetValue("tamperAlarm.Z", this, value); }
					}

					[Register("transparentMode")]
					public bool TransparentMode {
						get { return _members.InstanceFields.GetBooleanValue("transparentMode.Z", this); }
						set { _members.InstanceFields.SetValue("transparentMode.Z", this, value); }
					}

					internal static IntPtr class_ref {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					public override JniPeerMembers JniPeerMembers {
						get { return _members; }
					}

					protected override IntPtr ThresholdClass {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					protected override Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					protected ConfigWord(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
					}

					[Register(".ctor", "()V", "")]
					public unsafe ConfigWord() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
						if (Handle != IntPtr.Zero)
							return;

						// Creates the Java object with its no-argument constructor, using the same
						// allocate, bind, construct order as the other constructors.
						JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
						SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance("()V", this, null);
					}

					/// <summary>
					/// The Register attribute on InvokeConfigWord names this method. The runtime
					/// calls it to get the delegate through which Java calls to ConfigWord(int)
					/// reach managed code.
					/// </summary>
					private static Delegate GetInvokeConfigWord_IHandler() {
						if (cb_ConfigWord_I == null)
							cb_ConfigWord_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, IntPtr>(n_InvokeConfigWord_I));
						return cb_ConfigWord_I;
					}

					/// <summary>
					/// Called from Java. It finds the managed wrapper for native__this without
					/// taking ownership, because that reference belongs to the caller. It then
					/// calls the virtual method so any managed override runs, and returns the
					/// result as a new local reference for Java.
					/// </summary>
					private static IntPtr n_InvokeConfigWord_I(IntPtr jnienv, IntPtr native__this, int p0) {
						Gen2.NXP.G2I.ConfigWord self = Java.Lang.Object.GetObject<Gen2.NXP.G2I.ConfigWord>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return JNIEnv.ToLocalJniHandle(self.InvokeConfigWord(p0));
					}

					/// <summary>
					/// The Java method ConfigWord(int) is exposed as InvokeConfigWord because a C#
					/// member may not share the name of its enclosing type. The call is dispatched
					/// virtually on the Java side, and the returned local reference is owned by the
					/// resulting wrapper.
					/// </summary>
					[Register("ConfigWord", "(I)Lcom/thingmagic/Gen2$NXP$G2I$ConfigWord;", "GetInvokeConfigWord_IHandler")]
					public virtual unsafe Gen2.NXP.G2I.ConfigWord InvokeConfigWord(int p0) {
						JniArgumentValue* args = stackalloc JniArgumentValue[1];
						args[0] = new JniArgumentValue(p0);
						JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("ConfigWord.(I)Lcom/thingmagic/Gen2$NXP$G2I$ConfigWord;", this, args);
						return Java.Lang.Object.GetObject<Gen2.NXP.G2I.ConfigWord>(result.Handle, JniHandleOwnership.TransferLocalRef);
					}

					/// <summary>
					/// Same lazy pattern as GetInvokeConfigWord_IHandler, here for the Java method
					/// getConfigWord(int).
					/// </summary>
					private static Delegate GetGetConfigWord_IHandler() {
						if (cb_getConfigWord_I == null)
							cb_getConfigWord_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, IntPtr>(n_GetConfigWord_I));
						return cb_getConfigWord_I;
					}

					/// <summary>
					/// Callback entry point for getConfigWord(int). Like n_InvokeConfigWord_I, it
					/// borrows native__this and returns a new local reference.
					/// </summary>
					private static IntPtr n_GetConfigWord_I(IntPtr jnienv, IntPtr native__this, int p0) {
						Gen2.NXP.G2I.ConfigWord self = Java.Lang.Object.GetObject<Gen2.NXP.G2I.ConfigWord>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return JNIEnv.ToLocalJniHandle(self.GetConfigWord(p0));
					}

					[Register("getConfigWord", "(I)Lcom/thingmagic/Gen2$NXP$G2I$ConfigWord;", "GetGetConfigWord_IHandler")]
					public virtual unsafe Gen2.NXP.G2I.ConfigWord GetConfigWord(int p0) {
						JniArgumentValue* args = stackalloc JniArgumentValue[1];
						args[0] = new JniArgumentValue(p0);
						// Virtual Java call keyed by name plus signature; the result's local
						// reference passes to the wrapper that GetObject returns.
						JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getConfigWord.(I)Lcom/thingmagic/Gen2$NXP$G2I$ConfigWord;", this, args);
						return Java.Lang.Object.GetObject<Gen2.NXP.G2I.ConfigWord>(result.Handle, JniHandleOwnership.TransferLocalRef);
					}

					/// <summary>
					/// Binds ConfigWord to its Java class by JNI name; its fields, constructor and
					/// both methods are looked up through it.
					/// </summary>
					internal static readonly JniPeerMembers _members = new XAPeerMembers("com/thingmagic/Gen2$NXP$G2I$ConfigWord", typeof(Gen2.NXP.G2I.ConfigWord));
				}
			}
			public partial class G2I : TM.Gen2.NxpGen2TagOp {
				[Register("com/thingmagic/Gen2$NXP$G2I$EasAlarm", DoNotGenerateAcw = true)]
				public partial class EasAlarm : TM.Gen2.NxpGen2TagOp.EasAlarm {
					internal static IntPtr class_ref {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					public override JniPeerMembers JniPeerMembers {
						get { return _members; }
					}

					protected override IntPtr ThresholdClass {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					protected override Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					protected EasAlarm(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
					}

					[Register(".ctor", "(Lcom/thingmagic/Gen2$DivideRatio;Lcom/thingmagic/Gen2$TagEncoding;Lcom/thingmagic/Gen2$TrExt;)V", "")]
					public unsafe EasAlarm(Gen2.DivideRatio p0, Gen2.TagEncoding p1, Gen2.TrExt p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
						if (Handle != IntPtr.Zero)
							return;

						JniArgumentValue* args = stackalloc JniArgumentValue[3];
						// Each argument is cast to Java.Lang.Object to reach its Handle, and a
						// null argument becomes a null Java reference.
						args[0] = new JniArgumentValue((object)p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
						args[1] = new JniArgumentValue((object)p1 == null ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
						args[2] = new JniArgumentValue((object)p2 == null ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
						JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(Lcom/thingmagic/Gen2$DivideRatio;Lcom/thingmagic/Gen2$TagEncoding;Lcom/thingmagic/Gen2$TrExt;)V", GetType(), args);
						SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance("(Lcom/thingmagic/Gen2$DivideRatio;Lcom/thingmagic/Gen2$TagEncoding;Lcom/thingmagic/Gen2$TrExt;)V", this, args);
					}

					internal static readonly JniPeerMembers _members = new XAPeerMembers("com/thingmagic/Gen2$NXP$G2I$EasAlarm", typeof(Gen2.NxpGen2TagOp.EasAlarm));
				}
			}
			public partial class G2I : TM.Gen2.NxpGen2TagOp {
				[Register("com/thingmagic/Gen2$NXP$G2I$ResetReadProtect", DoNotGenerateAcw = true)]
				public partial class ResetReadProtect : TM.Gen2.NxpGen2TagOp.ResetReadProtect {
					internal static IntPtr class_ref {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					public override JniPeerMembers JniPeerMembers {
						get { return _members; }
					}

					protected override IntPtr ThresholdClass {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					protected override Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					/// <summary>
					/// Only this wrapping constructor is declared here, so instances come from
					/// existing Java references.
					/// </summary>
					protected ResetReadProtect(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
					}
				}
			}
		}
	}
}
