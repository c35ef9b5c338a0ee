/*
 * Binds the Java class com/thingmagic/RqlFirmwareLoadOptions as a subclass of
 * FixedReaderFirmwareLoadOptions. It offers a no-argument constructor and a two-boolean
 * constructor that create the Java object through JNI.
 */
using System;
using Android.Runtime;

namespace TM
{
    [Register("com/thingmagic/RqlFirmwareLoadOptions", DoNotGenerateAcw = true)]
    public class RqlFirmwareLoadOptions : global::TM.FixedReaderFirmwareLoadOptions
	{
		/// <summary>
		/// Declared with new so JNI lookups resolve against this class instead of the
		/// FixedReaderFirmwareLoadOptions table it hides.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/thingmagic/RqlFirmwareLoadOptions", typeof (RqlFirmwareLoadOptions));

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
		
		/// <summary>
		/// Used when the runtime wraps an existing Java instance; transfer states whether this
		/// wrapper takes over the reference.
		/// </summary>
		protected RqlFirmwareLoadOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[Register (".ctor", "()V", "")]
		public unsafe RqlFirmwareLoadOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already set handle means the Java object exists, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		[Register (".ctor", "(ZZ)V", "")]
		public unsafe RqlFirmwareLoadOptions (bool p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			// The two booleans go in a stack buffer that both StartCreateInstance and
			// FinishCreateInstance receive, and "(ZZ)V" selects the Java constructor that takes
			// two booleans.
			var __p = stackalloc global::Java.Interop.JniArgumentValue [2];
			__p [0] = new global::Java.Interop.JniArgumentValue (p0);
			__p [1] = new global::Java.Interop.JniArgumentValue (p1);
			var __r = _members.InstanceMethods.StartCreateInstance ("(ZZ)V", GetType (), __p);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(ZZ)V", this, __p);
		}
	}
}
