using System;
using Android.Runtime;
using Java.Interop;

namespace TM {
	/// <summary>
	/// Managed peer for a read plan over one protocol: the antennas to use, an optional tag filter,
	/// an optional tag operation run on each tag, and the plan's weight among several plans.
	/// </summary>
	[global::Android.Runtime.Register ("com/thingmagic/SimpleReadPlan", DoNotGenerateAcw=true)]
	public class SimpleReadPlan : global::TM.ReadPlan {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/SimpleReadPlan", typeof (SimpleReadPlan));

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

		protected SimpleReadPlan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "([ILcom/thingmagic/TagProtocol;Lcom/thingmagic/TagFilter;Lcom/thingmagic/TagOp;I)V", "")]
		public unsafe SimpleReadPlan (int[] p0, global::TM.TagProtocol p1, global::TM.ITagFilter p2, global::TM.TagOp p3, int p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already exists when the runtime built this peer for a Java-created object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "([ILcom/thingmagic/TagProtocol;Lcom/thingmagic/TagFilter;Lcom/thingmagic/TagOp;I)V";
			// The antenna list is copied into a new Java int array, released once the Java
			// constructor has taken its own copy.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue (p4);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
