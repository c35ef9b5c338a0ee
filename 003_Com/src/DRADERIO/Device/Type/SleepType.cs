/*
 * Exposes a Java enum of sleep modes, with constants None, WithSleep and WithoutSleep, as a sealed
 * managed Java.Lang.Enum peer. No state is kept in managed code: the static properties read the
 * Java constants, Code asks the Java object for its int, and ValueOf and Values call Java static
 * methods. Each call resolves its target through the shared _members table, keyed by the Java
 * class name. Instances exist only when the runtime wraps a Java reference through the handle
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DRADERIO.Device.Type {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='SleepType']"
	[global::Android.Runtime.Register ("com/draderio/lib/system/device/type/SleepType", DoNotGenerateAcw=true)]
	public sealed class SleepType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='SleepType']/field[@name='None']"
		[Register ("None")]
		public static global::DRADERIO.Device.Type.SleepType None {
			get {
				// Reads the Java field None afresh on every get; the wrapper takes over the local
				// reference JNI returns.
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.SleepType> (_members.StaticFields.GetObjectValue ("None.Lcom/draderio/lib/system/device/type/SleepType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='SleepType']/field[@name='WithSleep']"
		[Register ("WithSleep")]
		public static global::DRADERIO.Device.Type.SleepType WithSleep {
			get {
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.SleepType> (_members.StaticFields.GetObjectValue ("WithSleep.Lcom/draderio/lib/system/device/type/SleepType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='SleepType']/field[@name='WithoutSleep']"
		[Register ("WithoutSleep")]
		public static global::DRADERIO.Device.Type.SleepType WithoutSleep {
			get {
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.SleepType> (_members.StaticFields.GetObjectValue ("WithoutSleep.Lcom/draderio/lib/system/device/type/SleepType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java class handle for SleepType, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the inherited JNI invocation helpers at this type's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Shares its source with ThresholdType, so the runtime always gets a consistent class and
		/// type pair.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java handle; transfer says how the handle is
		/// owned.
		/// </summary>
		internal SleepType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='SleepType']/method[@name='getCode' and count(parameter)=0]"
			[Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				// Invokes Java getCode() on this constant and returns the int unchanged; the
				// values are defined in Java.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getCode.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='SleepType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/draderio/lib/system/device/type/SleepType;", "")]
		public static unsafe global::DRADERIO.Device.Type.SleepType ValueOf (int p0)
		{
			// The int argument sits in a one-element stack buffer for the JNI call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/draderio/lib/system/device/type/SleepType;", __args);
			// The wrapper takes ownership of the local reference Java returns.
			return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.SleepType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='SleepType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/system/device/type/SleepType;", "")]
		public static unsafe global::DRADERIO.Device.Type.SleepType ValueOf (string p0)
		{
			// Creates a Java string local reference for the name; this method must delete it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's enum valueOf(String) needs the exact constant name, so
				// ValueOf("WithSleep") gives the constant the WithSleep property reads; any other
				// spelling makes Java throw IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/system/device/type/SleepType;", __args);
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.SleepType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string on both the normal and the exception path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='SleepType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/system/device/type/SleepType;", "")]
		public static unsafe global::DRADERIO.Device.Type.SleepType[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/system/device/type/SleepType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Turns the Java values() result into a new managed array, one wrapped constant per
			// element.
			return (global::DRADERIO.Device.Type.SleepType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DRADERIO.Device.Type.SleepType));
		}

		/// <summary>
		/// Created once for the type and used by every member to reach the Java class named in
		/// Register.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draderio/lib/system/device/type/SleepType", typeof (SleepType));

	}
}
