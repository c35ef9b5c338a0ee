using System;
using Android.Runtime;
using Java.Interop;

namespace TM {
	/// <summary>
	/// Managed peer for a tag's identity (its EPC). Gen2.TagData and Iso180006bUcode.TagData are its
	/// protocol forms; a TagData also serves as a tag filter for single-tag operations.
	/// </summary>
	[global::Android.Runtime.Register ("com/thingmagic/TagData", DoNotGenerateAcw=true)]
	public class TagData : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/TagData", typeof (TagData));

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

		protected TagData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
