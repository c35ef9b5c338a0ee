using System;
using Android.Runtime;
using Java.Interop;

namespace TM {
	/// <summary>
	/// Managed peer for the base of the conditions that end a read plan early, such as TagsObservationTrigger.
	/// </summary>
	[global::Android.Runtime.Register ("com/thingmagic/StopTrigger", DoNotGenerateAcw=true)]
	public abstract class StopTrigger : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/StopTrigger", typeof (StopTrigger));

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

		protected StopTrigger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
