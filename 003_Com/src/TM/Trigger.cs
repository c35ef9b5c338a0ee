/*
 * Managed base for an abstract Java trigger class, with a no-argument constructor for managed
 * subclasses. It also holds an internal concrete invoker that the runtime can use to wrap a Java
 * Trigger instance, since the abstract class itself cannot be instantiated to wrap a handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM {
	[global::Android.Runtime.Register ("com/thingmagic/Trigger", DoNotGenerateAcw=true)]
	public abstract class Trigger : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Trigger", typeof (Trigger));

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

		protected Trigger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Returns early when Handle is already set, meaning the runtime is wrapping an existing
		/// Java object. Otherwise it starts creation with the actual runtime type, attaches the new
		/// handle with SetHandle, and then completes the step with FinishCreateInstance.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe Trigger () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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

	[global::Android.Runtime.Register ("com/thingmagic/Trigger", DoNotGenerateAcw=true)]
	internal class TriggerInvoker : global::TM.Trigger {
		/// <summary>
		/// Its own peer table for the same Java class, keyed to TriggerInvoker so that
		/// ManagedPeerType reports the invoker type.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/thingmagic/Trigger", typeof (TriggerInvoker));

		public TriggerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
