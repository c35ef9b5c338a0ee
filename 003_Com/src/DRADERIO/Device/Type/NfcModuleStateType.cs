/*
 * Gives managed code the Java enum of NFC module states, with constants None, Enable and Disable,
 * through a sealed Java.Lang.Enum peer. Every member forwards to Java: the static properties fetch
 * constants by field name, Code calls the instance getter, ValueOf maps an int or a name to a
 * constant, and Values lists them all. The static _members table, shared by all members, resolves
 * every field and method against the Java class. Managed instances appear only when the runtime
 * wraps a Java reference through the handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DRADERIO.Device.Type {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='NfcModuleStateType']"
	[global::Android.Runtime.Register ("com/draderio/lib/system/device/type/NfcModuleStateType", DoNotGenerateAcw=true)]
	public sealed class NfcModuleStateType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='NfcModuleStateType']/field[@name='Disable']"
		[Register ("Disable")]
		public static global::DRADERIO.Device.Type.NfcModuleStateType Disable {
			get {
				// Looks up the Java field Disable on each call instead of caching it; the returned
				// local reference becomes owned by the managed wrapper.
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.NfcModuleStateType> (_members.StaticFields.GetObjectValue ("Disable.Lcom/draderio/lib/system/device/type/NfcModuleStateType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='NfcModuleStateType']/field[@name='Enable']"
		[Register ("Enable")]
		public static global::DRADERIO.Device.Type.NfcModuleStateType Enable {
			get {
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.NfcModuleStateType> (_members.StaticFields.GetObjectValue ("Enable.Lcom/draderio/lib/system/device/type/NfcModuleStateType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='NfcModuleStateType']/field[@name='None']"
		[Register ("None")]
		public static global::DRADERIO.Device.Type.NfcModuleStateType None {
			get {
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.NfcModuleStateType> (_members.StaticFields.GetObjectValue ("None.Lcom/draderio/lib/system/device/type/NfcModuleStateType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI handle of the NFC state enum class, resolved by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes the inherited JNI invocation code use this type's member table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class handle and managed type given to the runtime both come from _members, so they
		/// cannot point at different bindings.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime's entry point for wrapping a Java handle as this type; transfer states how
		/// that handle is owned.
		/// </summary>
		internal NfcModuleStateType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='NfcModuleStateType']/method[@name='getCode' and count(parameter)=0]"
			[Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				// Calls getCode() on the Java object and returns its int; the values are assigned
				// in Java.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getCode.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='NfcModuleStateType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/draderio/lib/system/device/type/NfcModuleStateType;", "")]
		public static unsafe global::DRADERIO.Device.Type.NfcModuleStateType ValueOf (int p0)
		{
			// One stack-allocated argument holds the code passed to Java.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/draderio/lib/system/device/type/NfcModuleStateType;", __args);
			// Java picks the constant for the code, and the wrapper takes over the returned local
			// reference.
			return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.NfcModuleStateType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='NfcModuleStateType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/system/device/type/NfcModuleStateType;", "")]
		public static unsafe global::DRADERIO.Device.Type.NfcModuleStateType ValueOf (string p0)
		{
			// Makes a Java string from the name; it is a local reference this method has to
			// delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's enum valueOf(String) compares the name exactly, so ValueOf("Disable")
				// yields the same constant as the Disable property; a name that matches no
				// constant makes Java throw IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/system/device/type/NfcModuleStateType;", __args);
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.NfcModuleStateType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the string on both the success and the exception path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='NfcModuleStateType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/system/device/type/NfcModuleStateType;", "")]
		public static unsafe global::DRADERIO.Device.Type.NfcModuleStateType[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/system/device/type/NfcModuleStateType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Builds a new managed array from the Java values() result, one wrapper per constant.
			return (global::DRADERIO.Device.Type.NfcModuleStateType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DRADERIO.Device.Type.NfcModuleStateType));
		}

		/// <summary>
		/// The member table, created once and keyed by the Java class name, that every member of
		/// this type relies on.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draderio/lib/system/device/type/NfcModuleStateType", typeof (NfcModuleStateType));

	}
}
