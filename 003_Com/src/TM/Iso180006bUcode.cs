/*
 * Exposes the Java class com.thingmagic.Iso180006bUcode and its nested TagData class to .NET
 * through JNI. Each managed type keeps a static peer-member table naming its Java class, and every
 * handle and type property reads from that table. The TagData constructors turn string or
 * byte-array arguments into JNI local references and create the Java object with a matching
 * signature. Each then attaches the new handle to the wrapper and frees those references, whether
 * creation succeeded or threw.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Iso180006bUcode']"
	[global::Android.Runtime.Register ("com/thingmagic/Iso180006bUcode", DoNotGenerateAcw=true)]
	public class Iso180006bUcode : global::Java.Lang.Object {
		/// <summary>
		/// The JNI class handle is read from _members rather than stored, so it always matches the
		/// class named there; new hides the base class's own class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base Java.Lang.Object this binding's exact
		/// Java class and managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes over that
		/// reference.
		/// </summary>
		protected Iso180006bUcode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The path must name the Java class exactly, since every handle lookup and constructor
		/// call in this class resolves through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Iso180006bUcode", typeof (Iso180006bUcode));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Iso180006bUcode']/class[@name='TagData']"
		[global::Android.Runtime.Register ("com/thingmagic/Iso180006bUcode$TagData", DoNotGenerateAcw=true)]
		public class TagData : global::TM.TagData {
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

			protected TagData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The $ joins outer and nested class names in JNI form, so this must stay in step with
			/// the Java inner class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Iso180006bUcode$TagData", typeof (TagData));

			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe TagData (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means a Java object is already attached, so the constructor
				// stops instead of creating a second one.
				if (Handle != IntPtr.Zero)
					return;

				// The string becomes a JNI local reference that the finally block releases, even
				// if creation throws.
				IntPtr __p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (__p0);
					// The signature must match both the Register attribute and the Java
					// constructor. StartCreateInstance builds the object, SetHandle takes
					// ownership of the returned local reference, and FinishCreateInstance
					// completes construction with the same arguments.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (__p0);
				}
			}

			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe TagData (string p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				IntPtr local_p0 = JNIEnv.NewString (p0);
				IntPtr local_p1 = JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (local_p0);
					__args [1] = new JniArgumentValue (local_p1);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (local_p0);
					JNIEnv.DeleteLocalRef (local_p1);
				}
			}

			[global::Android.Runtime.Register (".ctor", "([B)V", "")]
			public unsafe TagData (byte[] p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				IntPtr __p0 = JNIEnv.NewArray (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (__p0);
					var __r = _members.InstanceMethods.StartCreateInstance ("([B)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
				} finally {
					if (p0 != null) {
						// Copies the Java array's contents back into p0, so a change made by the
						// Java constructor shows in the caller's array, then frees the reference;
						// both steps are skipped when p0 is null.
						JNIEnv.CopyArray (__p0, p0);
						JNIEnv.DeleteLocalRef (__p0);
					}
				}
			}

			[global::Android.Runtime.Register (".ctor", "([B[B)V", "")]
			public unsafe TagData (byte[] p0, byte[] p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				IntPtr local_p0 = JNIEnv.NewArray (p0);
				IntPtr local_p1 = JNIEnv.NewArray (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (local_p0);
					__args [1] = new JniArgumentValue (local_p1);
					var __r = _members.InstanceMethods.StartCreateInstance ("([B[B)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("([B[B)V", this, __args);
				} finally {
					// Each array has its own null check, so a null p0 does not stop p1 from being
					// copied back and released.
					if (p0 != null) {
						JNIEnv.CopyArray (local_p0, p0);
						JNIEnv.DeleteLocalRef (local_p0);
					}
					if (p1 != null) {
						JNIEnv.CopyArray (local_p1, p1);
						JNIEnv.DeleteLocalRef (local_p1);
					}
				}
			}

		}
	}

}
