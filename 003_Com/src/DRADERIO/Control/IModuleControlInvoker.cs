/*
 * Wraps a Java object that implements the Java interface IModuleControl, so managed code can call
 * its powerOff and powerOn methods through JNI. The constructor checks the handle's class and
 * keeps a global reference to the object's runtime class. PowerOff and PowerOn use that reference
 * to look up their method IDs on first call. The static n_ callbacks handle calls from Java by
 * resolving the managed peer and calling its method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DRADERIO.Control {
	[Register ("com/draderio/lib/system/IModuleControl", DoNotGenerateAcw=true)]
	internal class IModuleControlInvoker : Java.Lang.Object, global::DRADERIO.Control.IModuleControl {

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/draderio/lib/system/IModuleControl", typeof (IModuleControlInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Returns the instance's own runtime class instead of the interface class, so lookups
			// resolve against the concrete implementation.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new IModuleControl GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<global::DRADERIO.Control.IModuleControl> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor stores the handle, so a handle of the wrong type
			// fails with the Java class name in the message.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.draderio.lib.system.IModuleControl"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting only a nonzero reference and then zeroing it means a second Dispose call
			// does not free it twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IModuleControlInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// The local reference is valid only in the current JNI frame, so it is promoted to a
			// global one and then freed.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}


		static Delegate cb_powerOff;
#pragma warning disable 0169
		static Delegate GetPowerOffHandler ()
		{
			// The delegate is created once and reused for every later registration lookup.
			if (cb_powerOff == null)
				cb_powerOff = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PowerOff);
			return cb_powerOff;
		}

		static void n_PowerOff (IntPtr jnienv, IntPtr native__this)
		{
			// With DoNotTransfer, the Java caller keeps ownership of the reference it passed in.
			global::DRADERIO.Control.IModuleControl __this = global::Java.Lang.Object.GetObject<global::DRADERIO.Control.IModuleControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PowerOff ();
		}
#pragma warning restore 0169

		IntPtr id_powerOff;
		public unsafe void PowerOff ()
		{
			// The method ID is cached per instance; "()V" means no arguments and a void return.
			if (id_powerOff == IntPtr.Zero)
				id_powerOff = JNIEnv.GetMethodID (class_ref, "powerOff", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_powerOff);
		}

		static Delegate cb_powerOn;
#pragma warning disable 0169
		static Delegate GetPowerOnHandler ()
		{
			if (cb_powerOn == null)
				cb_powerOn = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PowerOn);
			return cb_powerOn;
		}

		static void n_PowerOn (IntPtr jnienv, IntPtr native__this)
		{
			global::DRADERIO.Control.IModuleControl __this = global::Java.Lang.Object.GetObject<global::DRADERIO.Control.IModuleControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PowerOn ();
		}
#pragma warning restore 0169

		IntPtr id_powerOn;
		public unsafe void PowerOn ()
		{
			if (id_powerOn == IntPtr.Zero)
				id_powerOn = JNIEnv.GetMethodID (class_ref, "powerOn", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_powerOn);
		}

	}
}
