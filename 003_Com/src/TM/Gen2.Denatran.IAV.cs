/*
 * Binds the Java IAV class, a subclass of Denatran that the other IAV operation classes derive
 * from. Its only creating constructor takes one signed byte. Subclasses bypass that constructor by
 * chaining to the protected wrapper one, and each uses its own peer table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM
{
	public partial class Gen2 {
		public partial class Denatran {
			[global::Android.Runtime.RegisterAttribute ("com/thingmagic/Gen2$Denatran$IAV", DoNotGenerateAcw = true)]
			public partial class IAV : TM.Gen2.Denatran {
				internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$Denatran$IAV", typeof (IAV));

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

				protected IAV (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Signature (B)V passes p0 as a Java byte in the range -128 to 127. The object is
				/// allocated for GetType(), so a C# subclass gets its own Java type.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute(".ctor", "(B)V", "")]
				public unsafe IAV (sbyte p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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
