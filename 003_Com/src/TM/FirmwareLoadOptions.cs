/*
 * Binds an abstract Java base class that has only the runtime's wrapping constructor, so managed
 * code can't create one itself; an instance of it only ever wraps a Java object of a concrete
 * subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM {
	/// <summary>
	/// Managed peer for the base of the per-reader firmware load options that FirmwareLoad takes.
	/// </summary>
	[global::Android.Runtime.Register ("com/thingmagic/FirmwareLoadOptions", DoNotGenerateAcw=true)]
	public abstract class FirmwareLoadOptions : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/FirmwareLoadOptions", typeof (FirmwareLoadOptions));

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

		protected FirmwareLoadOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
