using System;
using Android.Runtime;
using Java.Interop;

namespace TM {
	/// <summary>
	/// Managed peer for the base of every tag operation (Gen2 reads, writes, locks, kills and custom ops). Readers take it in ExecuteTagOp and in read plans.
	/// </summary>
	[global::Android.Runtime.Register ("com/thingmagic/TagOp", DoNotGenerateAcw=true)]
	public abstract class TagOp : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/TagOp", typeof (TagOp));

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

		protected TagOp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
