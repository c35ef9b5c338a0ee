/*
 * Wraps a Java enum: each static property reads one enum constant from its Java static field and
 * returns a managed wrapper. Code calls the constant's getCode method, while ValueOf and Values
 * call the enum's static lookup methods. Every call goes through the shared _members table, which
 * is keyed by the Java class name. The class is sealed with an internal constructor, so callers
 * get constants only from Java and cannot subclass or create them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DRADERIO.Device.Type {
	/// <summary>
	/// Binds this type to the Java enum class of this JNI name. No Java wrapper is emitted because
	/// the enum already exists in Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/draderio/lib/system/device/type/ATDeviceType", DoNotGenerateAcw=true)]
	public sealed class ATDeviceType : global::Java.Lang.Enum {

		/// <summary>
		/// The Register name is the exact Java field name. The JNI id below adds the field's type
		/// descriptor after a dot, and both must match the Java enum.
		/// </summary>
		[global::Android.Runtime.Register ("AT311")]
		public static global::DRADERIO.Device.Type.ATDeviceType At311 {
			get {
				const string __id = "AT311.Lcom/draderio/lib/system/device/type/ATDeviceType;";
				// Reads the static field through JNI on every access, and no managed copy is kept.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The local reference from the field read is handed to the returned wrapper, which
				// releases it.
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.ATDeviceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same static-field read as At311, for the AT312 constant.
		/// </summary>
		[global::Android.Runtime.Register ("AT312")]
		public static global::DRADERIO.Device.Type.ATDeviceType At312 {
			get {
				const string __id = "AT312.Lcom/draderio/lib/system/device/type/ATDeviceType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.ATDeviceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each constant property has the same shape and differs only in the field name inside its
		/// id.
		/// </summary>
		[global::Android.Runtime.Register ("AT511")]
		public static global::DRADERIO.Device.Type.ATDeviceType At511 {
			get {
				const string __id = "AT511.Lcom/draderio/lib/system/device/type/ATDeviceType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.ATDeviceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The managed name differs in case from the Java name; only the string in the id and the
		/// Register attribute decides which field is read.
		/// </summary>
		[global::Android.Runtime.Register ("AT870A")]
		public static global::DRADERIO.Device.Type.ATDeviceType At870a {
			get {
				const string __id = "AT870A.Lcom/draderio/lib/system/device/type/ATDeviceType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.ATDeviceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("AT911")]
		public static global::DRADERIO.Device.Type.ATDeviceType At911 {
			get {
				const string __id = "AT911.Lcom/draderio/lib/system/device/type/ATDeviceType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.ATDeviceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// The field id uses the Java spelling AT911N, so renaming the property does not affect the
		/// lookup.
		/// </summary>
		[global::Android.Runtime.Register ("AT911N")]
		public static global::DRADERIO.Device.Type.ATDeviceType At911n {
			get {
				const string __id = "AT911N.Lcom/draderio/lib/system/device/type/ATDeviceType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.ATDeviceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Underscores in the Java constant name are dropped in the managed name, but the id keeps
		/// them as Java declares them.
		/// </summary>
		[global::Android.Runtime.Register ("AT911N_ELTEZA_EU")]
		public static global::DRADERIO.Device.Type.ATDeviceType At911nEltezaEu {
			get {
				const string __id = "AT911N_ELTEZA_EU.Lcom/draderio/lib/system/device/type/ATDeviceType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.ATDeviceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the AT911N_ELTEZA_US field in the same way.
		/// </summary>
		[global::Android.Runtime.Register ("AT911N_ELTEZA_US")]
		public static global::DRADERIO.Device.Type.ATDeviceType At911nEltezaUs {
			get {
				const string __id = "AT911N_ELTEZA_US.Lcom/draderio/lib/system/device/type/ATDeviceType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.ATDeviceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the AT911_ELTEZA_EU field in the same way.
		/// </summary>
		[global::Android.Runtime.Register ("AT911_ELTEZA_EU")]
		public static global::DRADERIO.Device.Type.ATDeviceType At911EltezaEu {
			get {
				const string __id = "AT911_ELTEZA_EU.Lcom/draderio/lib/system/device/type/ATDeviceType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.ATDeviceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("AT911_ELTEZA_US")]
		public static global::DRADERIO.Device.Type.ATDeviceType At911EltezaUs {
			get {
				const string __id = "AT911_ELTEZA_US.Lcom/draderio/lib/system/device/type/ATDeviceType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.ATDeviceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Unknown is an ordinary constant of the Java enum, read like the others. It is not a null
		/// value.
		/// </summary>
		[global::Android.Runtime.Register ("Unknown")]
		public static global::DRADERIO.Device.Type.ATDeviceType Unknown {
			get {
				const string __id = "Unknown.Lcom/draderio/lib/system/device/type/ATDeviceType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.ATDeviceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the XCRF1003 field, the last constant exposed here.
		/// </summary>
		[global::Android.Runtime.Register ("XCRF1003")]
		public static global::DRADERIO.Device.Type.ATDeviceType Xcrf1003 {
			get {
				const string __id = "XCRF1003.Lcom/draderio/lib/system/device/type/ATDeviceType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.ATDeviceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// An int taken from the Java constant through getCode. Its meaning is defined on the Java
		/// side.
		/// </summary>
		public unsafe int Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='ATDeviceType']/method[@name='getCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				const string __id = "getCode.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='ATDeviceType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("valueOf", "(I)Lcom/draderio/lib/system/device/type/ATDeviceType;", "")]
		public static unsafe global::DRADERIO.Device.Type.ATDeviceType ValueOf (int p0)
		{
			// Passes the int straight to Java's static valueOf(int). What comes back for a code
			// with no matching constant is decided in Java, and a null result becomes null here.
			const string __id = "valueOf.(I)Lcom/draderio/lib/system/device/type/ATDeviceType;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.ATDeviceType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='ATDeviceType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/system/device/type/ATDeviceType;", "")]
		public static unsafe global::DRADERIO.Device.Type.ATDeviceType ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/system/device/type/ATDeviceType;";
			// Copies the managed string into a new Java string local reference, which this method
			// owns and must free.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The Java enum's built-in valueOf(String) needs the exact constant name, such as
				// "AT911N", not the managed property name At911n. A name with no match throws from
				// Java.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.ATDeviceType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed in finally, so the local reference is released even when valueOf throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='ATDeviceType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/draderio/lib/system/device/type/ATDeviceType;", "")]
		public static unsafe global::DRADERIO.Device.Type.ATDeviceType[] Values ()
		{
			// Java's values() returns a new array in declaration order on each call.
			const string __id = "values.()[Lcom/draderio/lib/system/device/type/ATDeviceType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a managed array of wrappers and takes ownership
			// of the array's local reference.
			return (global::DRADERIO.Device.Type.ATDeviceType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DRADERIO.Device.Type.ATDeviceType));
		}

		/// <summary>
		/// The Java enum class handle from _members. It is marked new to hide the base class's
		/// class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Enum and Object helpers this type's member table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class and type boundaries the base class uses when choosing how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so only the runtime in this assembly wraps Java handles as ATDeviceType.
		/// </summary>
		internal ATDeviceType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Must use the same JNI class name as the Register attribute; it is initialized once and
		/// serves every field and method lookup above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/system/device/type/ATDeviceType", typeof (ATDeviceType));
	}
}
