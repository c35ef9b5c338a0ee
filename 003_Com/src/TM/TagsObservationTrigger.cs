/*
 * Managed wrapper for a Java stop-trigger class. Code can create the Java object with its
 * no-argument constructor or wrap an existing handle. It adds nothing beyond construction and the
 * JNI plumbing that every wrapper carries.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM {
	[global::Android.Runtime.Register ("com/thingmagic/TagsObservationTrigger", DoNotGenerateAcw=true)]
	public class TagsObservationTrigger : global::TM.StopTrigger {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/TagsObservationTrigger", typeof (TagsObservationTrigger));

		internal static new IntPtr class_ref {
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

		protected TagsObservationTrigger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Handle is already nonzero when the runtime is building this wrapper for an object Java
		/// created, and then no second Java object is made. Otherwise it creates the Java object
		/// for this runtime type and stores the handle before finishing construction.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe TagsObservationTrigger () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

	}
}
