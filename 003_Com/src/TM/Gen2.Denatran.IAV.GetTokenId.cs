/*
 * Binds a Java subclass of IAV that can be created only with no arguments. The constructor goes
 * through this class's own peer table, so the Java object is of this exact type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM
{
	public partial class Gen2 {
		public partial class Denatran {
			public partial class IAV {
				[global::Android.Runtime.RegisterAttribute ("com/thingmagic/Gen2$Denatran$IAV$GetTokenId", DoNotGenerateAcw = true)]
				public partial class GetTokenId : TM.Gen2.Denatran.IAV {
					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$Denatran$IAV$GetTokenId", typeof (GetTokenId));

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

					protected GetTokenId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

					/// <summary>
					/// Allocates, binds, then runs the Java no-argument constructor. Nothing is
					/// created if a handle is already attached.
					/// </summary>
					[global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
					public unsafe GetTokenId () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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
	}
}
