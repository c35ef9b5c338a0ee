/*
 * Binds a Java subclass of IAV that can only be built from one signed byte and a byte array. The
 * constructor creates the Java object through this class's own peer table, passing a Java copy of
 * the array, and copies that array back afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM
{
	public partial class Gen2 {
		public partial class Denatran {
			public partial class IAV {
				[global::Android.Runtime.RegisterAttribute ("com/thingmagic/Gen2$Denatran$IAV$ActivateSiniavMode", DoNotGenerateAcw = true)]
				public partial class ActivateSiniavMode : TM.Gen2.Denatran.IAV {
					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$Denatran$IAV$ActivateSiniavMode", typeof (ActivateSiniavMode));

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

					protected ActivateSiniavMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

					/// <summary>
					/// Signature (B[B)V takes p0 as a byte and p1 as a byte array. The elements are
					/// signed on the Java side, so 200 stored in p1 is seen there as 200 - 256 =
					/// -56.
					/// </summary>
					[global::Android.Runtime.RegisterAttribute(".ctor", "(B[B)V", "")]
					public unsafe ActivateSiniavMode (sbyte p0, byte[] p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						if (Handle != IntPtr.Zero)
							return;
						
						// p1 is copied into a Java array for the call, copied back in finally so
						// edits made by the Java constructor reach the caller's array, then freed.
						// A null p1 skips both steps.
						IntPtr native_p1 = JNIEnv.NewArray (p1);
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [2];
							__args [0] = new JniArgumentValue (p0);
							__args [1] = new JniArgumentValue (native_p1);
							var __r = _members.InstanceMethods.StartCreateInstance ("(B[B)V", GetType (), __args);
							SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
							_members.InstanceMethods.FinishCreateInstance ("(B[B)V", this, __args);
						} finally {
							if (p1 != null) {
								JNIEnv.CopyArray (native_p1, p1);
								JNIEnv.DeleteLocalRef (native_p1);
							}
						}
					}

				}
			}
		}
	}
}
