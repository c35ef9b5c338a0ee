/*
 * Lets managed code call the Java class com/draderio/lib/system/ModuleControl. Its static members
 * call static Java methods through the shared _members peer table: they read hardware, library and
 * overall version values and switch power to 1D barcode, 2D barcode and RFID devices. Each call
 * finds its Java method by an id string made of the method name, a dot and the JNI signature. The
 * public constructor creates a new Java instance, and the protected one wraps an existing Java
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DRADERIO.Control
{
	/// <summary>
	/// DoNotGenerateAcw=true stops a Java callable wrapper from being generated, so the Java class
	/// itself must already exist at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/draderio/lib/system/ModuleControl", DoNotGenerateAcw=true)]
	public class ModuleControl : global::Java.Lang.Object
	{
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

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object; transfer says whether
		/// this wrapper takes ownership of that reference.
		/// </summary>
		protected ModuleControl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		[Register (".ctor", "()V", "")]
		public unsafe ModuleControl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is nonzero only if a peer was attached during base construction; returning
			// then avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object, SetHandle takes ownership of its
			// local reference, and FinishCreateInstance then runs the Java constructor, so this
			// order must hold.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public static unsafe int HwVersion {
			[Register ("getHwVersion", "()I", "GetGetHwVersionHandler")]
			get {
				// "()I" means no arguments and an int result, so null is passed as the argument
				// pointer.
				const string __id = "getHwVersion.()I";
				return _members.StaticMethods.InvokeInt32Method (__id, null);
			}
		}

		public static unsafe string LibVersion {
			[Register ("getLibVersion", "()Ljava/lang/String;", "GetGetLibVersionHandler")]
			get {
				const string __id = "getLibVersion.()Ljava/lang/String;";
				// TransferLocalRef lets GetString release the returned local reference after
				// copying the string.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe string Version {
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				const string __id = "getVersion.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("enableBarcodeFirmwareUpdate", "(Z)V", "")]
		public static unsafe void EnableBarcodeFirmwareUpdate (bool p0)
		{
			const string __id = "enableBarcodeFirmwareUpdate.(Z)V";
			// One stack slot holds the single argument; the signature's Z is a Java boolean,
			// matching the bool passed in.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		[Register ("power1dBarcodeDevice", "(Z)V", "")]
		public static unsafe void Power1dBarcodeDevice (bool p0)
		{
			const string __id = "power1dBarcodeDevice.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		[Register ("power2dBarcodeDevice", "(Z)V", "")]
		public static unsafe void Power2dBarcodeDevice (bool p0)
		{
			const string __id = "power2dBarcodeDevice.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		[Register ("powerRfidDevice", "(Z)V", "")]
		public static unsafe void PowerRfidDevice (bool p0)
		{
			const string __id = "powerRfidDevice.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		[Register ("powerRfidModule", "(Z)V", "")]
		public static unsafe void PowerRfidModule (bool p0)
		{
			const string __id = "powerRfidModule.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		[Register ("resetRfidDevice", "()V", "")]
		public static unsafe void ResetRfidDevice ()
		{
			const string __id = "resetRfidDevice.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		/// <summary>
		/// All members above find their Java methods through this table, which is keyed by the JNI
		/// class name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/system/ModuleControl", typeof (ModuleControl));
	}
}
