/*
 * Binds a Java subclass of IAV so C# code can create it with no arguments or with a single signed
 * byte. Each constructor allocates an object of this class's Java type via its own peer table,
 * binds it, then runs the matching Java constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM
{
	public partial class Gen2 {
		public partial class Denatran {
			public partial class IAV {
				[global::Android.Runtime.RegisterAttribute ("com/thingmagic/Gen2$Denatran$IAV$AuthenticateOBU", DoNotGenerateAcw = true)]
				public partial class AuthenticateOBU : TM.Gen2.Denatran.IAV {
					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$Denatran$IAV$AuthenticateOBU", typeof (AuthenticateOBU));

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

					/// <summary>
					/// Runtime path for wrapping a Java object that already exists. The transfer
					/// argument says who owns the incoming reference.
					/// </summary>
					protected AuthenticateOBU (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

					/// <summary>
					/// No-argument Java constructor of this class. Chaining to IAV's protected
					/// wrapper constructor keeps IAV's own creating constructor from also running.
					/// </summary>
					[global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
					public unsafe AuthenticateOBU () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						if (Handle != IntPtr.Zero)
							return;
						
						var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
					}

					/// <summary>
					/// Signature (B)V passes p0 as a signed Java byte. A value such as 0x80 reads
					/// in C# as -128 and reaches Java unchanged.
					/// </summary>
					[global::Android.Runtime.RegisterAttribute(".ctor", "(B)V", "")]
					public unsafe AuthenticateOBU (sbyte p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						if (Handle != IntPtr.Zero)
							return;
						
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (p0);
						var __r = _members.InstanceMethods.StartCreateInstance ("(B)V", GetType (), __args);
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(B)V", this, __args);
					}

				}
			}
		}
	}
}
