using System;
using Android.Runtime;
using Java.Interop;

namespace TM {
	/// <summary>
	/// Managed peer for the base of read plans: what a reader reads on which antennas, set through the /reader/read/plan parameter.
	/// </summary>
	[global::Android.Runtime.Register ("com/thingmagic/ReadPlan", DoNotGenerateAcw=true)]
	public abstract class ReadPlan : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/ReadPlan", typeof (ReadPlan));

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

		protected ReadPlan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
