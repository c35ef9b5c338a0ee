/*
 * Binds the Java Denatran class, which derives from a Gen2 custom tag operation and is the base of
 * IAV. It offers a no-argument creating constructor and a wrapper constructor for existing Java
 * objects, both working through this class's own peer table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM
{
	public partial class Gen2 {
		[global::Android.Runtime.RegisterAttribute ("com/thingmagic/Gen2$Denatran", DoNotGenerateAcw = true)]
		public partial class Denatran : TM.Gen2.Gen2CustomTagOp {
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$Denatran", typeof (Denatran));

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

			protected Denatran (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Creates the Java object only when no handle is attached yet. It binds the object
			/// before the Java constructor runs.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
			public unsafe Denatran () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

		}
	}
}
