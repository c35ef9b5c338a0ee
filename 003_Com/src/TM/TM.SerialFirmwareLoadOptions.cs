/*
 * Binds a managed class to the Java class com/thingmagic/SerialFirmwareLoadOptions so .NET code
 * can create and pass its instances. The class handle, peer type and threshold members all come
 * from one shared static member table, which also drives construction of new Java objects.
 */
using System;
using Android.Runtime;

namespace TM {

	[global::Android.Runtime.Register ("com/thingmagic/SerialFirmwareLoadOptions", DoNotGenerateAcw=true)]
	public class SerialFirmwareLoadOptions : global::TM.FirmwareLoadOptions {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/thingmagic/SerialFirmwareLoadOptions", typeof (SerialFirmwareLoadOptions));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the JNI
		/// reference.
		/// </summary>
		protected SerialFirmwareLoadOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SerialFirmwareLoadOptions ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already bound, so no second object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// The local reference is bound to this wrapper before FinishCreateInstance
				// completes construction with the no-argument signature.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
	}
}
