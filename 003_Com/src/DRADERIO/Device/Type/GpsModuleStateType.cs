/*
 * Wraps a Java enum of GPS module states, whose constants are None, Enable and Disable, as a
 * managed Java.Lang.Enum peer. Nothing is stored in managed code: each static property fetches its
 * Java constant through JNI, Code asks the Java object for its int, and ValueOf and Values call
 * Java static methods. Every call resolves through the shared _members table, which maps this type
 * onto its Java class. The handle constructor is the only way an instance is made, and the runtime
 * calls it when it wraps a Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DRADERIO.Device.Type {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='GpsModuleStateType']"
	[global::Android.Runtime.Register ("com/draderio/lib/system/device/type/GpsModuleStateType", DoNotGenerateAcw=true)]
	public sealed class GpsModuleStateType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='GpsModuleStateType']/field[@name='Disable']"
		[Register ("Disable")]
		public static global::DRADERIO.Device.Type.GpsModuleStateType Disable {
			get {
				// Fetches the Java constant named Disable each time the getter runs; the wrapper
				// takes ownership of the local reference JNI returns.
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.GpsModuleStateType> (_members.StaticFields.GetObjectValue ("Disable.Lcom/draderio/lib/system/device/type/GpsModuleStateType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='GpsModuleStateType']/field[@name='Enable']"
		[Register ("Enable")]
		public static global::DRADERIO.Device.Type.GpsModuleStateType Enable {
			get {
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.GpsModuleStateType> (_members.StaticFields.GetObjectValue ("Enable.Lcom/draderio/lib/system/device/type/GpsModuleStateType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='GpsModuleStateType']/field[@name='None']"
		[Register ("None")]
		public static global::DRADERIO.Device.Type.GpsModuleStateType None {
			get {
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.GpsModuleStateType> (_members.StaticFields.GetObjectValue ("None.Lcom/draderio/lib/system/device/type/GpsModuleStateType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the JNI class handle that _members resolved for GpsModuleStateType.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points inherited JNI helpers at this type's own member table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the bound Java class to the runtime, taken from the same table as ThresholdType
		/// so the two stay consistent.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called when a Java reference is wrapped as this type; transfer decides who owns the
		/// reference afterward.
		/// </summary>
		internal GpsModuleStateType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='GpsModuleStateType']/method[@name='getCode' and count(parameter)=0]"
			[Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				// Runs the Java getCode() method on this instance and passes back its int
				// unchanged; the meaning of each number is fixed on the Java side.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getCode.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='GpsModuleStateType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/draderio/lib/system/device/type/GpsModuleStateType;", "")]
		public static unsafe global::DRADERIO.Device.Type.GpsModuleStateType ValueOf (int p0)
		{
			// The int code travels to Java in a one-element argument buffer on the stack.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/draderio/lib/system/device/type/GpsModuleStateType;", __args);
			// Which constant comes back for a given code is decided in Java; the local reference
			// is handed to the wrapper.
			return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.GpsModuleStateType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='GpsModuleStateType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/system/device/type/GpsModuleStateType;", "")]
		public static unsafe global::DRADERIO.Device.Type.GpsModuleStateType ValueOf (string p0)
		{
			// The managed string becomes a Java string local reference, freed in the finally block
			// below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A Java enum's valueOf(String) matches the constant name exactly, case included,
				// so ValueOf("Enable") gives the same constant the Enable property reads; a name
				// with no match makes Java throw IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/system/device/type/GpsModuleStateType;", __args);
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.GpsModuleStateType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java string even when the call throws, so repeated failed lookups do
				// not leave local references behind.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='GpsModuleStateType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/system/device/type/GpsModuleStateType;", "")]
		public static unsafe global::DRADERIO.Device.Type.GpsModuleStateType[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/system/device/type/GpsModuleStateType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the Java array from values() into a fresh managed array of wrapped
			// constants.
			return (global::DRADERIO.Device.Type.GpsModuleStateType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DRADERIO.Device.Type.GpsModuleStateType));
		}

		/// <summary>
		/// The single table all members share, set up once and keyed by the Java class name used in
		/// Register.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draderio/lib/system/device/type/GpsModuleStateType", typeof (GpsModuleStateType));

	}
}
