using System;
using Android.Runtime;
using Java.Interop;

namespace TM {
	/// <summary>
	/// Managed view of the Java enum of air protocols. A read plan names the protocol it reads
	/// (Gen2 for the handheld's UHF tags).
	/// </summary>
	[global::Android.Runtime.Register ("com/thingmagic/TagProtocol", DoNotGenerateAcw=true)]
	public sealed class TagProtocol : global::Java.Lang.Enum {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/TagProtocol", typeof (TagProtocol));

		internal static IntPtr class_ref {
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

		internal TagProtocol (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("GEN2")]
		public static global::TM.TagProtocol Gen2 {
			get {
				return global::Java.Lang.Object.GetObject<global::TM.TagProtocol> (_members.StaticFields.GetObjectValue ("GEN2.Lcom/thingmagic/TagProtocol;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
