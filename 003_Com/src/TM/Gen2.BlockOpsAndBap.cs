/*
 * Exposes three Java tag operations, each built from a memory bank and an address, plus a small
 * settings object holding two ints, as C# classes. Their properties read and write the Java
 * object's fields directly. Each class keeps its own peer table keyed by its Java class name.
 * Every field or constructor is reached by a "name.signature" or signature string resolved against
 * that table at run time. Constructors allocate the Java object, bind it to the managed one, then
 * run the Java constructor. No property has a C# backing field, so every read sees the live Java
 * value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM
{
	public partial class Gen2 {
		[global::Android.Runtime.RegisterAttribute ("com/thingmagic/Gen2$BlockErase", DoNotGenerateAcw = true)]
		public partial class BlockErase : TM.TagOp {
			/// <summary>
			/// The getter wraps the field's Java enum reference and takes ownership of that local
			/// reference. The setter turns the wrapper into a temporary local reference, stores it
			/// in the field, and deletes the local one in finally, since the Java field holds its
			/// own reference once set.
			/// </summary>
			[global::Android.Runtime.Register ("Bank")]
			public TM.Gen2.Bank Bank {
				get {
					return global::Java.Lang.Object.GetObject<TM.Gen2.Bank> (_members.InstanceFields.GetObjectValue("Bank.Lcom/thingmagic/Gen2$Bank;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle ((Android.Runtime.IJavaObject) value);

					try {
						_members.InstanceFields.SetValue ("Bank.Lcom/thingmagic/Gen2$Bank;", this, new JniObjectReference (native_value));
					}
					finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Signature B is a Java byte, which is signed, so it maps to sbyte. Values run from
			/// -128 to 127, and a stored 0xFF reads back as -1.
			/// </summary>
			[global::Android.Runtime.Register ("WordCount")]
			public sbyte WordCount {
				get {
					return _members.InstanceFields.GetSByteValue("WordCount.B", this);
				}
				set {
					_members.InstanceFields.SetValue ("WordCount.B", this, value);
				}
			}

			[global::Android.Runtime.Register ("WordPtr")]
			public int WordPtr {
				get {
					return _members.InstanceFields.GetInt32Value("WordPtr.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("WordPtr.I", this, value);
				}
			}

			/// <summary>
			/// Peer table for this class. The string must match the Java class name exactly,
			/// because every field and constructor lookup below resolves against it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$BlockErase", typeof (BlockErase));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// These three overrides give the base class this class's own table, Java class and
			/// managed type, so member lookups resolve against this class rather than against the
			/// base binding.
			/// </summary>
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to wrap a Java object that already exists, such as one returned
			/// from a Java call. The transfer argument says whether the wrapper takes over the
			/// reference.
			/// </summary>
			protected BlockErase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Chains to the base with a zero handle, so the base class creates no Java object;
			/// this constructor makes the only one.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute(".ctor", "(Lcom/thingmagic/Gen2$Bank;IB)V", "")]
			public unsafe BlockErase (TM.Gen2.Bank p0, int p1, sbyte p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means a Java object is already attached, so returning here
				// avoids creating a second one.
				if (Handle != IntPtr.Zero)
					return;
				
				// Arguments follow the signature (Bank, int, byte)V in order: p0 is the bank, p1
				// the int, p2 the byte. A null bank is passed as a zero handle, which is Java
				// null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// Start allocates a Java object for GetType(), so a C# subclass gets its own Java
				// type. SetHandle binds the new object and takes ownership of it before Finish
				// runs the Java constructor with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/thingmagic/Gen2$Bank;IB)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/thingmagic/Gen2$Bank;IB)V", this, __args);
			}

		}

		[global::Android.Runtime.RegisterAttribute ("com/thingmagic/Gen2$BlockPermaLock", DoNotGenerateAcw = true)]
		public partial class BlockPermaLock : TM.TagOp {
			[global::Android.Runtime.Register ("Bank")]
			public TM.Gen2.Bank Bank {
				get {
					return global::Java.Lang.Object.GetObject<TM.Gen2.Bank> (_members.InstanceFields.GetObjectValue("Bank.Lcom/thingmagic/Gen2$Bank;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle ((Android.Runtime.IJavaObject) value);

					try {
						_members.InstanceFields.SetValue ("Bank.Lcom/thingmagic/Gen2$Bank;", this, new JniObjectReference (native_value));
					}
					finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[global::Android.Runtime.Register ("BlockPtr")]
			public int BlockPtr {
				get {
					return _members.InstanceFields.GetInt32Value("BlockPtr.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("BlockPtr.I", this, value);
				}
			}

			[global::Android.Runtime.Register ("BlockRange")]
			public sbyte BlockRange {
				get {
					return _members.InstanceFields.GetSByteValue("BlockRange.B", this);
				}
				set {
					_members.InstanceFields.SetValue ("BlockRange.B", this, value);
				}
			}

			/// <summary>
			/// Signature [S is a Java short array. The getter turns the field's array handle into a
			/// list. The setter converts the list to a temporary Java array handle, stores it in
			/// the field, and frees the local reference in finally.
			/// </summary>
			[global::Android.Runtime.Register ("Mask")]
			public global::System.Collections.Generic.IList<short> Mask {
				get {
					return global::Android.Runtime.JavaArray<short>.FromJniHandle (_members.InstanceFields.GetObjectValue("Mask.[S", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JavaArray<short>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("Mask.[S", this, new JniObjectReference (native_value));
					}
					finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Same signed byte range as BlockRange, -128 to 127.
			/// </summary>
			[global::Android.Runtime.Register ("ReadLock")]
			public sbyte ReadLock {
				get {
					return _members.InstanceFields.GetSByteValue("ReadLock.B", this);
				}
				set {
					_members.InstanceFields.SetValue ("ReadLock.B", this, value);
				}
			}

			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$BlockPermaLock", typeof (BlockPermaLock));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected BlockPermaLock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The five arguments match (Bank, byte, int, byte, short[])V in order, so p1 and p3
			/// are the bytes, p2 is the int, and p4 is the short array.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute(".ctor", "(Lcom/thingmagic/Gen2$Bank;BIB[S)V", "")]
			public unsafe BlockPermaLock (TM.Gen2.Bank p0, sbyte p1, int p2, sbyte p3, short[] p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				
				// The managed array is copied into a new Java array before the call. Afterwards,
				// finally copies it back so any change made by the Java constructor shows up in
				// p4, then drops the local reference.
				IntPtr native_p4 = JNIEnv.NewArray (p4);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (p2);
					__args [3] = new JniArgumentValue (p3);
					__args [4] = new JniArgumentValue (native_p4);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/thingmagic/Gen2$Bank;BIB[S)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/thingmagic/Gen2$Bank;BIB[S)V", this, __args);
				} finally {
					// Only a non-null array has contents to copy back and a reference to free.
					if (p4 != null) {
						JNIEnv.CopyArray (native_p4, p4);
						JNIEnv.DeleteLocalRef (native_p4);
					}
				}
			}

		}

		[global::Android.Runtime.RegisterAttribute ("com/thingmagic/Gen2$BlockWrite", DoNotGenerateAcw = true)]
		public partial class BlockWrite : TM.TagOp {
			[global::Android.Runtime.Register ("Bank")]
			public TM.Gen2.Bank Bank {
				get {
					return global::Java.Lang.Object.GetObject<TM.Gen2.Bank> (_members.InstanceFields.GetObjectValue("Bank.Lcom/thingmagic/Gen2$Bank;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle ((Android.Runtime.IJavaObject) value);

					try {
						_members.InstanceFields.SetValue ("Bank.Lcom/thingmagic/Gen2$Bank;", this, new JniObjectReference (native_value));
					}
					finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Same short-array handling as Mask. Each read asks Java for the field's current
			/// array, and each write stores an array handle built from the given list.
			/// </summary>
			[global::Android.Runtime.Register ("Data")]
			public global::System.Collections.Generic.IList<short> Data {
				get {
					return global::Android.Runtime.JavaArray<short>.FromJniHandle (_members.InstanceFields.GetObjectValue("Data.[S", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JavaArray<short>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("Data.[S", this, new JniObjectReference (native_value));
					}
					finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[global::Android.Runtime.Register ("WordCount")]
			public sbyte WordCount {
				get {
					return _members.InstanceFields.GetSByteValue("WordCount.B", this);
				}
				set {
					_members.InstanceFields.SetValue ("WordCount.B", this, value);
				}
			}

			[global::Android.Runtime.Register ("WordPtr")]
			public int WordPtr {
				get {
					return _members.InstanceFields.GetInt32Value("WordPtr.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("WordPtr.I", this, value);
				}
			}

			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$BlockWrite", typeof (BlockWrite));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected BlockWrite (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Signature (Bank, int, byte, short[])V maps to p0 through p3. Construction and the
			/// copy-back of p3 follow the same steps as in BlockPermaLock.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute(".ctor", "(Lcom/thingmagic/Gen2$Bank;IB[S)V", "")]
			public unsafe BlockWrite (TM.Gen2.Bank p0, int p1, sbyte p2, short[] p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				
				IntPtr native_p3 = JNIEnv.NewArray (p3);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (p2);
					__args [3] = new JniArgumentValue (native_p3);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/thingmagic/Gen2$Bank;IB[S)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/thingmagic/Gen2$Bank;IB[S)V", this, __args);
				} finally {
					if (p3 != null) {
						JNIEnv.CopyArray (native_p3, p3);
						JNIEnv.DeleteLocalRef (native_p3);
					}
				}
			}

		}

		[global::Android.Runtime.RegisterAttribute ("com/thingmagic/Gen2$Bap", DoNotGenerateAcw = true)]
		public partial class Bap : global::Java.Lang.Object {
			/// <summary>
			/// Both fields are Java ints, read and written live on the Java object; neither setter
			/// checks the value it is given.
			/// </summary>
			[global::Android.Runtime.Register ("freqHopOfftimeUs")]
			public int FreqHopOfftimeUs {
				get {
					return _members.InstanceFields.GetInt32Value("freqHopOfftimeUs.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("freqHopOfftimeUs.I", this, value);
				}
			}

			[global::Android.Runtime.Register ("powerUpDelayUs")]
			public int PowerUpDelayUs {
				get {
					return _members.InstanceFields.GetInt32Value("powerUpDelayUs.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("powerUpDelayUs.I", this, value);
				}
			}

			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$Bap", typeof (Bap));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected Bap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Runs the Java no-argument constructor, so both fields start with whatever values
			/// that constructor leaves.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
			public unsafe Bap () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Signature (II)V passes p0 and p1 as the two Java ints in that order. Which field
			/// each one ends up in is decided by the Java constructor.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute(".ctor", "(II)V", "")]
			public unsafe Bap (int p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
			}

		}
	}
}
