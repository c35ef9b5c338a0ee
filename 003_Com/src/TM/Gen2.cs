/*
 * Exposes a Java class tree to C# through JNI. Gen2 is the outer wrapper, Alien and its nested
 * Higgs2 and Higgs3 types form a constructor chain, the leaf classes expose Java instance fields
 * as C# properties, and Bank wraps a Java enum. Each wrapper keeps a static JniPeerMembers cache
 * keyed by its JNI class name, and every property, constructor and static method finds its field
 * or method there by a name-plus-signature string. Public constructors create the Java object and
 * then attach its handle; the protected (IntPtr, JniHandleOwnership) constructors wrap Java
 * objects that already exist.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace TM {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']"
	[global::Android.Runtime.Register ("com/thingmagic/Gen2", DoNotGenerateAcw=true)]
	public partial class Gen2 : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle held by _members; `new` hides the inherited static of the
		/// same name, so code inside Gen2 gets Gen2's Java class rather than the base's. _members
		/// is a static readonly field, so it is initialized before this getter can first run.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member cache, so lookups made through the
		/// instance resolve against the Java class named in _members. Every nested wrapper below
		/// overrides this again with its own cache.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's JNI class handle to the base object; together with ThresholdType it
		/// tells the runtime which Java class this wrapper level stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, taken from the same cache so the two always
		/// describe the same level of the hierarchy.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one returned from a Java call;
		/// transfer states whether the wrapper takes over the incoming reference or leaves it with
		/// the caller. No Java constructor runs on this path.
		/// </summary>
		protected Gen2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the JNI internal class name, with '/' between packages, to the managed type.
		/// Nested Java classes in the names below use '$', so Gen2$Alien$Higgs2 is Higgs2 inside
		/// Alien inside Gen2; a wrong name here is not caught by the C# compiler.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/thingmagic/Gen2", typeof (Gen2));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien']"
		[global::Android.Runtime.Register ("com/thingmagic/Gen2$Alien", DoNotGenerateAcw=true)]
		public class Alien : global::TM.Gen2.Gen2CustomTagOp {
			/// <summary>
			/// Alien extends Gen2.Gen2CustomTagOp and is the base of Higgs2 and Higgs3; like Gen2
			/// it returns its own class handle here because `new` hides the base's class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Overridden so members looked up on an Alien instance resolve against the Gen2$Alien
			/// Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Same pattern as in Gen2: both threshold values come from Alien's own cache.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java Alien; it passes the reference straight
			/// down the base chain.
			/// </summary>
			protected Alien (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien']/constructor[@name='Gen2.Alien' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Alien () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call passes IntPtr.Zero, so Handle is normally still zero here; when a
				// Java peer has already been attached, a second Java object must not be created,
				// so the constructor returns early.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// "()V" is the JNI signature of a parameterless constructor, so no argument
					// array is needed and null is passed. GetType() rather than typeof(Alien) lets
					// a managed subclass get a Java object of its own registered class.
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// Attaches the new local reference to this wrapper; TransferLocalRef gives the
					// wrapper ownership, so the caller does not release the local reference
					// itself.
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes construction after the handle is set; the order matters because
					// this call needs `this` to already carry the Java handle.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Cache for the Gen2$Alien Java class; Alien's own members use it, while each subclass
			/// declares its own.
			/// </summary>
			internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/thingmagic/Gen2$Alien", typeof (Gen2.Alien));

			// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs2']"
			[global::Android.Runtime.Register ("com/thingmagic/Gen2$Alien$Higgs2", DoNotGenerateAcw=true)]
			public class Higgs2 : global::TM.Gen2.Alien {
				/// <summary>
				/// Higgs2 adds nothing beyond the wrapper plumbing; it is the base of FullLoadImage
				/// and PartialLoadImage.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Routes lookups on a Higgs2 instance to the Gen2$Alien$Higgs2 class.
				/// </summary>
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
				/// Wraps an existing Java Higgs2 without running any Java constructor.
				/// </summary>
				protected Higgs2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs2']/constructor[@name='Gen2.Alien.Higgs2' and count(parameter)=0]"
				[global::Android.Runtime.Register (".ctor", "()V", "")]
				public unsafe Higgs2 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Same early return as in Alien(): skip creation when a handle is already
					// present.
					if (Handle != IntPtr.Zero)
						return;

					try {
						// The base call went to Alien's wrapping constructor, not Alien(), so no
						// Alien-level Java object exists yet; this call creates the single Java
						// object for the whole chain, of the Java class registered for GetType().
						JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
						SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
					} finally {
					}
				}

				/// <summary>
				/// `new` hides Alien._members, so code written inside Higgs2 uses the Higgs2 cache
				/// while members inherited from Alien keep using Alien's.
				/// </summary>
				internal static new readonly JniPeerMembers _members =  new XAPeerMembers ("com/thingmagic/Gen2$Alien$Higgs2", typeof (Gen2.Alien.Higgs2));

				// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs2.FullLoadImage']"
				[global::Android.Runtime.Register ("com/thingmagic/Gen2$Alien$Higgs2$FullLoadImage", DoNotGenerateAcw=true)]
				public class FullLoadImage : global::TM.Gen2.Alien.Higgs2 {

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs2.FullLoadImage']/field[@name='accessPassword']"
					[Register ("accessPassword")]
					public int AccessPassword {
						get {
							return _members.InstanceFields.GetInt32Value ("accessPassword.I", this);
						}
						set {
							// Writes straight into the Java field; no range check is applied, so
							// any int, including a negative one, is stored as given.
							_members.InstanceFields.SetValue ("accessPassword.I", this, value);
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs2.FullLoadImage']/field[@name='epc']"
					[Register ("epc")]
					public IList<byte> Epc {
						get {
							// "[B" is the JNI code for byte[]. GetObjectValue yields a local
							// reference that FromJniHandle takes ownership of through
							// TransferLocalRef, giving a list over the Java array.
							return JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("epc.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
						}
						set {
							// ToLocalJniHandle produces a local reference to a Java byte array for
							// the given list, which the field is then set to.
							IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
							try {
								_members.InstanceFields.SetValue ("epc.[B", this, new JniObjectReference (native_value));
							} finally {
								// The field keeps its own reference to the array, so the local one
								// is released in finally even if SetValue throws; otherwise each
								// set would hold another JNI local reference slot.
								JNIEnv.DeleteLocalRef (native_value);
							}
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs2.FullLoadImage']/field[@name='killPassword']"
					[Register ("killPassword")]
					public int KillPassword {
						get {
							// Same int field pattern as AccessPassword, against this class's
							// "killPassword" field.
							return _members.InstanceFields.GetInt32Value ("killPassword.I", this);
						}
						set {
							_members.InstanceFields.SetValue ("killPassword.I", this, value);
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs2.FullLoadImage']/field[@name='lockBits']"
					[Register ("lockBits")]
					public int LockBits {
						get {
							// Treated here as a plain 32-bit int with no masking or validation of
							// individual bits.
							return _members.InstanceFields.GetInt32Value ("lockBits.I", this);
						}
						set {
							_members.InstanceFields.SetValue ("lockBits.I", this, value);
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs2.FullLoadImage']/field[@name='pcWord']"
					[Register ("pcWord")]
					public int PcWord {
						get {
							// Also a plain int field; the getter returns whatever the Java object
							// holds at the time, so a value changed on the Java side is seen here.
							return _members.InstanceFields.GetInt32Value ("pcWord.I", this);
						}
						set {
							_members.InstanceFields.SetValue ("pcWord.I", this, value);
						}
					}
					/// <summary>
					/// Returns the FullLoadImage class handle, hiding Higgs2's class_ref in turn.
					/// </summary>
					internal static new IntPtr class_ref {
						get {
							return _members.JniPeerType.PeerReference.Handle;
						}
					}

					/// <summary>
					/// Lookups on a FullLoadImage, including the five fields above, go through this
					/// cache.
					/// </summary>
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
					/// Wraps an existing Java FullLoadImage; the five fields are then read from
					/// that object.
					/// </summary>
					protected FullLoadImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs2.FullLoadImage']/constructor[@name='Gen2.Alien.Higgs2.FullLoadImage' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]']]"
					[global::Android.Runtime.Register (".ctor", "(IIII[B)V", "")]
					public unsafe FullLoadImage (int p0, int p1, int p2, int p3, byte[] p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// Skip creation if a Java peer is already attached.
						if (Handle != IntPtr.Zero)
							return;

						// Copies the caller's byte[] into a new Java byte array before the call;
						// the Java constructor receives that copy, not the managed array.
						IntPtr native_p4 = JNIEnv.NewArray (p4);
						try {
							// "(IIII[B)V" means four ints then a byte[], returning void, so five
							// slots are allocated on the stack; the pointer stays valid for both
							// the Start and Finish calls because both run inside this method.
							JniArgumentValue* __args = stackalloc JniArgumentValue [5];
							// Arguments go in signature order: p0 to p3 fill the int slots and the
							// Java array handle fills the last. For FullLoadImage(1, 2, 3, 4, new
							// byte[] { 0x30, 0x00 }) the slots hold 1, 2, 3, 4 and the handle of a
							// two-byte Java array.
							__args [0] = new JniArgumentValue (p0);
							__args [1] = new JniArgumentValue (p1);
							__args [2] = new JniArgumentValue (p2);
							__args [3] = new JniArgumentValue (p3);
							__args [4] = new JniArgumentValue (native_p4);
							// The same __args go to both calls: Start obtains the Java object for
							// GetType(), and Finish completes construction with identical
							// arguments.
							JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(IIII[B)V", GetType (), __args);
							SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
							_members.InstanceMethods.FinishCreateInstance ("(IIII[B)V", this, __args);
						} finally {
							// Copying back happens before the local reference is deleted, since
							// the handle is invalid afterwards; it makes any change the Java
							// constructor made to its array visible in p4. With p4 null both steps
							// are skipped.
							if (p4 != null) {
								JNIEnv.CopyArray (native_p4, p4);
								JNIEnv.DeleteLocalRef (native_p4);
							}
						}
					}

					/// <summary>
					/// Cache for FullLoadImage; `new` hides the Higgs2 cache.
					/// </summary>
					internal static new readonly JniPeerMembers _members =  new XAPeerMembers ("com/thingmagic/Gen2$Alien$Higgs2$FullLoadImage", typeof (Gen2.Alien.Higgs2.FullLoadImage));
				}

				// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs2.PartialLoadImage']"
				[global::Android.Runtime.Register ("com/thingmagic/Gen2$Alien$Higgs2$PartialLoadImage", DoNotGenerateAcw=true)]
				public class PartialLoadImage : global::TM.Gen2.Alien.Higgs2 {

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs2.PartialLoadImage']/field[@name='accessPassword']"
					[Register ("accessPassword")]
					public int AccessPassword {
						// PartialLoadImage carries three of FullLoadImage's fields
						// (accessPassword, epc, killPassword) under its own cache, so these
						// properties resolve against its Java class even though the field names
						// match.
						get {
							return _members.InstanceFields.GetInt32Value ("accessPassword.I", this);
						}
						set {
							_members.InstanceFields.SetValue ("accessPassword.I", this, value);
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs2.PartialLoadImage']/field[@name='epc']"
					[Register ("epc")]
					public IList<byte> Epc {
						get {
							// Each read fetches the field's current array, so a list obtained
							// earlier still refers to the old array after a later set replaces it.
							return JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("epc.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
						}
						set {
							// Builds a Java byte array for the list and points the epc field at
							// it.
							IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
							try {
								_members.InstanceFields.SetValue ("epc.[B", this, new JniObjectReference (native_value));
							} finally {
								// Released in finally; the field holds its own reference.
								JNIEnv.DeleteLocalRef (native_value);
							}
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs2.PartialLoadImage']/field[@name='killPassword']"
					[Register ("killPassword")]
					public int KillPassword {
						get {
							return _members.InstanceFields.GetInt32Value ("killPassword.I", this);
						}
						set {
							// Writes the int as given, with no range check.
							_members.InstanceFields.SetValue ("killPassword.I", this, value);
						}
					}
					internal static new IntPtr class_ref {
						get {
							return _members.JniPeerType.PeerReference.Handle;
						}
					}

					/// <summary>
					/// Lookups on a PartialLoadImage resolve against its own Java class.
					/// </summary>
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
					/// Wraps an existing Java PartialLoadImage.
					/// </summary>
					protected PartialLoadImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs2.PartialLoadImage']/constructor[@name='Gen2.Alien.Higgs2.PartialLoadImage' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
					[global::Android.Runtime.Register (".ctor", "(II[B)V", "")]
					public unsafe PartialLoadImage (int p0, int p1, byte[] p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// Skip creation if a Java peer is already attached.
						if (Handle != IntPtr.Zero)
							return;

						// Same copy-in, copy-back handling as FullLoadImage, with the byte array
						// now the third argument.
						IntPtr native_p2 = JNIEnv.NewArray (p2);
						try {
							// "(II[B)V": two ints then a byte[], so three slots; for
							// PartialLoadImage(7, 0, buf) the slots are 7, 0 and the handle of the
							// Java copy of buf.
							JniArgumentValue* __args = stackalloc JniArgumentValue [3];
							__args [0] = new JniArgumentValue (p0);
							__args [1] = new JniArgumentValue (p1);
							__args [2] = new JniArgumentValue (native_p2);
							JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(II[B)V", GetType (), __args);
							SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
							_members.InstanceMethods.FinishCreateInstance ("(II[B)V", this, __args);
						} finally {
							// Copy back into p2, then free the local reference; skipped when p2 is
							// null.
							if (p2 != null) {
								JNIEnv.CopyArray (native_p2, p2);
								JNIEnv.DeleteLocalRef (native_p2);
							}
						}
					}

					/// <summary>
					/// Cache for PartialLoadImage, hiding Higgs2's.
					/// </summary>
					internal static new readonly JniPeerMembers _members =  new XAPeerMembers ("com/thingmagic/Gen2$Alien$Higgs2$PartialLoadImage", typeof (Gen2.Alien.Higgs2.PartialLoadImage));
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs3']"
			[global::Android.Runtime.Register ("com/thingmagic/Gen2$Alien$Higgs3", DoNotGenerateAcw=true)]
			public class Higgs3 : global::TM.Gen2.Alien {
				/// <summary>
				/// Higgs3 is the second Alien subclass and the base of BlockReadLock, FastLoadImage
				/// and LoadImage; its plumbing mirrors Higgs2's.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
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
				/// Wraps an existing Java Higgs3.
				/// </summary>
				protected Higgs3 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs3']/constructor[@name='Gen2.Alien.Higgs3' and count(parameter)=0]"
				[global::Android.Runtime.Register (".ctor", "()V", "")]
				public unsafe Higgs3 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Skip creation if a handle is already attached.
					if (Handle != IntPtr.Zero)
						return;

					try {
						// Like Higgs2(), this is the only Java creation in the chain, since the
						// base call bypassed Alien().
						JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
						SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
					} finally {
					}
				}

				/// <summary>
				/// `new` hides Alien._members for code inside Higgs3.
				/// </summary>
				internal static new readonly JniPeerMembers _members =  new XAPeerMembers ("com/thingmagic/Gen2$Alien$Higgs3", typeof (Gen2.Alien.Higgs3));

				// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs3.BlockReadLock']"
				[global::Android.Runtime.Register ("com/thingmagic/Gen2$Alien$Higgs3$BlockReadLock", DoNotGenerateAcw=true)]
				public class BlockReadLock : global::TM.Gen2.Alien.Higgs3 {

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs3.BlockReadLock']/field[@name='accessPassword']"
					[Register ("accessPassword")]
					public int AccessPassword {
						// BlockReadLock has just two int fields and no array argument, so its
						// constructor has nothing to release.
						get {
							return _members.InstanceFields.GetInt32Value ("accessPassword.I", this);
						}
						set {
							_members.InstanceFields.SetValue ("accessPassword.I", this, value);
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs3.BlockReadLock']/field[@name='lockBits']"
					[Register ("lockBits")]
					public int LockBits {
						// Plain int read and write with no masking.
						get {
							return _members.InstanceFields.GetInt32Value ("lockBits.I", this);
						}
						set {
							_members.InstanceFields.SetValue ("lockBits.I", this, value);
						}
					}
					internal static new IntPtr class_ref {
						get {
							return _members.JniPeerType.PeerReference.Handle;
						}
					}

					/// <summary>
					/// Lookups on a BlockReadLock resolve against its own Java class.
					/// </summary>
					public override global::Java.Interop.JniPeerMembers JniPeerMembers {
						get { return _members; }
					}

					protected override IntPtr ThresholdClass {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					protected override global::System.Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					protected BlockReadLock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs3.BlockReadLock']/constructor[@name='Gen2.Alien.Higgs3.BlockReadLock' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
					[global::Android.Runtime.Register (".ctor", "(II)V", "")]
					public unsafe BlockReadLock (int p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// Skip creation if a Java peer is already attached.
						if (Handle != IntPtr.Zero)
							return;

						// "(II)V": p0 and p1 fill the two int slots. No try/finally follows
						// because nothing is allocated that must be released; the stack slots go
						// away with the frame.
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						__args [0] = new JniArgumentValue (p0);
						__args [1] = new JniArgumentValue (p1);
						JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
						SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
					}

					/// <summary>
					/// Cache for BlockReadLock, hiding Higgs3's.
					/// </summary>
					internal static new readonly JniPeerMembers _members =  new XAPeerMembers ("com/thingmagic/Gen2$Alien$Higgs3$BlockReadLock", typeof (Gen2.Alien.Higgs3.BlockReadLock));
				}

				// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs3.FastLoadImage']"
				[global::Android.Runtime.Register ("com/thingmagic/Gen2$Alien$Higgs3$FastLoadImage", DoNotGenerateAcw=true)]
				public class FastLoadImage : global::TM.Gen2.Alien.Higgs3 {

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs3.FastLoadImage']/field[@name='accessPassword']"
					[Register ("accessPassword")]
					public int AccessPassword {
						get {
							return _members.InstanceFields.GetInt32Value ("accessPassword.I", this);
						}
						set {
							_members.InstanceFields.SetValue ("accessPassword.I", this, value);
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs3.FastLoadImage']/field[@name='currentAccessPassword']"
					[Register ("currentAccessPassword")]
					public int CurrentAccessPassword {
						// currentAccessPassword and accessPassword are separate Java fields;
						// setting one leaves the other unchanged.
						get {
							return _members.InstanceFields.GetInt32Value ("currentAccessPassword.I", this);
						}
						set {
							_members.InstanceFields.SetValue ("currentAccessPassword.I", this, value);
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs3.FastLoadImage']/field[@name='epc']"
					[Register ("epc")]
					public IList<byte> Epc {
						get {
							// Returns a list over the Java array currently in epc.
							return JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("epc.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
						}
						set {
							// The list is turned into a Java array that the field then points to.
							IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
							try {
								_members.InstanceFields.SetValue ("epc.[B", this, new JniObjectReference (native_value));
							} finally {
								JNIEnv.DeleteLocalRef (native_value);
							}
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs3.FastLoadImage']/field[@name='killPassword']"
					[Register ("killPassword")]
					public int KillPassword {
						get {
							return _members.InstanceFields.GetInt32Value ("killPassword.I", this);
						}
						set {
							_members.InstanceFields.SetValue ("killPassword.I", this, value);
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs3.FastLoadImage']/field[@name='pcWord']"
					[Register ("pcWord")]
					public int PcWord {
						get {
							return _members.InstanceFields.GetInt32Value ("pcWord.I", this);
						}
						set {
							_members.InstanceFields.SetValue ("pcWord.I", this, value);
						}
					}
					internal static new IntPtr class_ref {
						get {
							return _members.JniPeerType.PeerReference.Handle;
						}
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

					protected FastLoadImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs3.FastLoadImage']/constructor[@name='Gen2.Alien.Higgs3.FastLoadImage' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]']]"
					[global::Android.Runtime.Register (".ctor", "(IIII[B)V", "")]
					public unsafe FastLoadImage (int p0, int p1, int p2, int p3, byte[] p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// Skip creation if a Java peer is already attached.
						if (Handle != IntPtr.Zero)
							return;

						// Same five-argument layout and array handling as FullLoadImage's
						// constructor, but resolved against FastLoadImage's Java class through its
						// own _members.
						IntPtr native_p4 = JNIEnv.NewArray (p4);
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [5];
							__args [0] = new JniArgumentValue (p0);
							__args [1] = new JniArgumentValue (p1);
							__args [2] = new JniArgumentValue (p2);
							__args [3] = new JniArgumentValue (p3);
							__args [4] = new JniArgumentValue (native_p4);
							JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(IIII[B)V", GetType (), __args);
							SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
							_members.InstanceMethods.FinishCreateInstance ("(IIII[B)V", this, __args);
						} finally {
							// Copy back and release only when a managed array was given.
							if (p4 != null) {
								JNIEnv.CopyArray (native_p4, p4);
								JNIEnv.DeleteLocalRef (native_p4);
							}
						}
					}

					/// <summary>
					/// Cache for FastLoadImage, hiding Higgs3's.
					/// </summary>
					internal static new readonly JniPeerMembers _members =  new XAPeerMembers ("com/thingmagic/Gen2$Alien$Higgs3$FastLoadImage", typeof (Gen2.Alien.Higgs3.FastLoadImage));
				}

				// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs3.LoadImage']"
				[global::Android.Runtime.Register ("com/thingmagic/Gen2$Alien$Higgs3$LoadImage", DoNotGenerateAcw=true)]
				public class LoadImage : global::TM.Gen2.Alien.Higgs3 {

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs3.LoadImage']/field[@name='EPCAndUserData']"
					[Register ("EPCAndUserData")]
					public IList<byte> EPCAndUserData {
						// JNI field lookup is case-sensitive, so "EPCAndUserData" must keep this
						// exact capitalization; it is LoadImage's only byte-array field, and
						// LoadImage has no epc field.
						get {
							return JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("EPCAndUserData.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
						}
						set {
							IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
							try {
								_members.InstanceFields.SetValue ("EPCAndUserData.[B", this, new JniObjectReference (native_value));
							} finally {
								JNIEnv.DeleteLocalRef (native_value);
							}
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs3.LoadImage']/field[@name='accessPassword']"
					[Register ("accessPassword")]
					public int AccessPassword {
						get {
							return _members.InstanceFields.GetInt32Value ("accessPassword.I", this);
						}
						set {
							_members.InstanceFields.SetValue ("accessPassword.I", this, value);
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs3.LoadImage']/field[@name='currentAccessPassword']"
					[Register ("currentAccessPassword")]
					public int CurrentAccessPassword {
						get {
							// Separate from AccessPassword; each property reads its own Java
							// field.
							return _members.InstanceFields.GetInt32Value ("currentAccessPassword.I", this);
						}
						set {
							_members.InstanceFields.SetValue ("currentAccessPassword.I", this, value);
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs3.LoadImage']/field[@name='killPassword']"
					[Register ("killPassword")]
					public int KillPassword {
						get {
							return _members.InstanceFields.GetInt32Value ("killPassword.I", this);
						}
						set {
							_members.InstanceFields.SetValue ("killPassword.I", this, value);
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs3.LoadImage']/field[@name='pcWord']"
					[Register ("pcWord")]
					public int PcWord {
						get {
							return _members.InstanceFields.GetInt32Value ("pcWord.I", this);
						}
						set {
							_members.InstanceFields.SetValue ("pcWord.I", this, value);
						}
					}
					internal static new IntPtr class_ref {
						get {
							return _members.JniPeerType.PeerReference.Handle;
						}
					}

					/// <summary>
					/// Lookups on a LoadImage resolve against its own Java class.
					/// </summary>
					public override global::Java.Interop.JniPeerMembers JniPeerMembers {
						get { return _members; }
					}

					protected override IntPtr ThresholdClass {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					protected override global::System.Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					protected LoadImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Alien.Higgs3.LoadImage']/constructor[@name='Gen2.Alien.Higgs3.LoadImage' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]']]"
					[global::Android.Runtime.Register (".ctor", "(IIII[B)V", "")]
					public unsafe LoadImage (int p0, int p1, int p2, int p3, byte[] p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// Skip creation if a Java peer is already attached.
						if (Handle != IntPtr.Zero)
							return;

						// Copy of p4 passed as the fifth argument, as in the other five-argument
						// constructors.
						IntPtr native_p4 = JNIEnv.NewArray (p4);
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [5];
							__args [0] = new JniArgumentValue (p0);
							__args [1] = new JniArgumentValue (p1);
							__args [2] = new JniArgumentValue (p2);
							__args [3] = new JniArgumentValue (p3);
							__args [4] = new JniArgumentValue (native_p4);
							JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(IIII[B)V", GetType (), __args);
							SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
							_members.InstanceMethods.FinishCreateInstance ("(IIII[B)V", this, __args);
						} finally {
							// Copy back into p4 before freeing the local reference.
							if (p4 != null) {
								JNIEnv.CopyArray (native_p4, p4);
								JNIEnv.DeleteLocalRef (native_p4);
							}
						}
					}

					/// <summary>
					/// Cache for LoadImage, hiding Higgs3's.
					/// </summary>
					internal static new readonly JniPeerMembers _members =  new XAPeerMembers ("com/thingmagic/Gen2$Alien$Higgs3$LoadImage", typeof (Gen2.Alien.Higgs3.LoadImage));
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Bank']"
		[global::Android.Runtime.Register ("com/thingmagic/Gen2$Bank", DoNotGenerateAcw=true)]
		public sealed partial class Bank : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Bank']/field[@name='EPC']"
			[Register ("EPC")]
			public static global::TM.Gen2.Bank Epc {
				// Bank wraps a Java enum: the static properties return its constants. Each read
				// fetches the static field through JNI and returns a wrapper via GetObject, which
				// may reuse an existing wrapper for the same Java object; nothing is held in a C#
				// field.
				get {
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.Bank> (_members.StaticFields.GetObjectValue ("EPC.Lcom/thingmagic/Gen2$Bank;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Bank']/field[@name='GEN2BANKEPCENABLED']"
			[Register ("GEN2BANKEPCENABLED")]
			public static global::TM.Gen2.Bank Gen2bankepcenabled {
				// Read the same way as Epc from a different static field; the part after the dot
				// is the field's JNI type, here Gen2$Bank itself.
				get {
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.Bank> (_members.StaticFields.GetObjectValue ("GEN2BANKEPCENABLED.Lcom/thingmagic/Gen2$Bank;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Bank']/field[@name='GEN2BANKRESERVEDENABLED']"
			[Register ("GEN2BANKRESERVEDENABLED")]
			public static global::TM.Gen2.Bank Gen2bankreservedenabled {
				get {
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.Bank> (_members.StaticFields.GetObjectValue ("GEN2BANKRESERVEDENABLED.Lcom/thingmagic/Gen2$Bank;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Bank']/field[@name='GEN2BANKTIDENABLED']"
			[Register ("GEN2BANKTIDENABLED")]
			public static global::TM.Gen2.Bank Gen2banktidenabled {
				get {
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.Bank> (_members.StaticFields.GetObjectValue ("GEN2BANKTIDENABLED.Lcom/thingmagic/Gen2$Bank;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Bank']/field[@name='GEN2BANKUSERENABLED']"
			[Register ("GEN2BANKUSERENABLED")]
			public static global::TM.Gen2.Bank Gen2bankuserenabled {
				get {
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.Bank> (_members.StaticFields.GetObjectValue ("GEN2BANKUSERENABLED.Lcom/thingmagic/Gen2$Bank;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Bank']/field[@name='RESERVED']"
			[Register ("RESERVED")]
			public static global::TM.Gen2.Bank Reserved {
				get {
					// Same static-field read, for the RESERVED constant.
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.Bank> (_members.StaticFields.GetObjectValue ("RESERVED.Lcom/thingmagic/Gen2$Bank;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Bank']/field[@name='TID']"
			[Register ("TID")]
			public static global::TM.Gen2.Bank Tid {
				get {
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.Bank> (_members.StaticFields.GetObjectValue ("TID.Lcom/thingmagic/Gen2$Bank;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Bank']/field[@name='USER']"
			[Register ("USER")]
			public static global::TM.Gen2.Bank User {
				get {
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.Bank> (_members.StaticFields.GetObjectValue ("USER.Lcom/thingmagic/Gen2$Bank;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Returns the Gen2$Bank class handle used for the static lookups above.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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
			/// Internal rather than protected because Bank is sealed; it wraps each enum constant
			/// handed back from Java.
			/// </summary>
			internal Bank (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Bank']/method[@name='getBank' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("getBank", "(I)Lcom/thingmagic/Gen2$Bank;", "")]
			public static unsafe global::TM.Gen2.Bank GetBank (int p0)
			{
				// Lookup key for the static method: its name, then its JNI signature taking an int
				// and returning a Bank.
				const string __id = "getBank.(I)Lcom/thingmagic/Gen2$Bank;";

				// One stack slot for the single int argument; GetBank(2) places 2 in it and passes
				// it to the Java getBank method unchanged.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The returned local reference is owned by the wrapper through TransferLocalRef;
				// which constant, if any, a given int maps to is decided by the Java method.
				return global::Java.Lang.Object.GetObject<TM.Gen2.Bank> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
