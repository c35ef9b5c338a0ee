using System;
using Android.Runtime;
using Java.Interop;

namespace TM {
	/// <summary>
	/// Managed peer for the base of the lock actions that LockTag applies; Gen2.LockAction is the Gen2 form.
	/// </summary>
	[global::Android.Runtime.Register ("com/thingmagic/TagLockAction", DoNotGenerateAcw=true)]
	public abstract class TagLockAction : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/TagLockAction", typeof (TagLockAction));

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

		protected TagLockAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
