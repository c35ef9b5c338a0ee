/*
 * Binds a Java enum of RFID module kinds to a managed sealed Java.Lang.Enum class that only
 * forwards calls through JNI. Five static properties, one per Java constant, fetch their value by
 * field name and signature. Code reads the int each constant carries, ValueOf turns an int or a
 * constant name into a constant, and Values returns every constant. All of these look up their
 * Java members through the single shared _members table. The runtime makes instances only through
 * the handle constructor, when it wraps a Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DRADERIO.Device.Type {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='RfidModuleType']"
	[global::Android.Runtime.Register ("com/draderio/lib/system/device/type/RfidModuleType", DoNotGenerateAcw=true)]
	public sealed class RfidModuleType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='RfidModuleType']/field[@name='AT6EM_1']"
		[Register ("AT6EM_1")]
		public static global::DRADERIO.Device.Type.RfidModuleType At6em1 {
			get {
				// Every read of this property makes a new JNI field lookup; the key is the field
				// name, a dot, and the JNI signature of the enum type. The managed wrapper takes
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.RfidModuleType> (_members.StaticFields.GetObjectValue ("AT6EM_1.Lcom/draderio/lib/system/device/type/RfidModuleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='RfidModuleType']/field[@name='AT9200P_1']"
		[Register ("AT9200P_1")]
		public static global::DRADERIO.Device.Type.RfidModuleType At9200p1 {
			get {
				// The same lookup, keyed by field AT9200P_1.
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.RfidModuleType> (_members.StaticFields.GetObjectValue ("AT9200P_1.Lcom/draderio/lib/system/device/type/RfidModuleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='RfidModuleType']/field[@name='ATX00S_1']"
		[Register ("ATX00S_1")]
		public static global::DRADERIO.Device.Type.RfidModuleType Atx00s1 {
			get {
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.RfidModuleType> (_members.StaticFields.GetObjectValue ("ATX00S_1.Lcom/draderio/lib/system/device/type/RfidModuleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='RfidModuleType']/field[@name='I900MA']"
		[Register ("I900MA")]
		public static global::DRADERIO.Device.Type.RfidModuleType I900ma {
			get {
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.RfidModuleType> (_members.StaticFields.GetObjectValue ("I900MA.Lcom/draderio/lib/system/device/type/RfidModuleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='RfidModuleType']/field[@name='None']"
		[Register ("None")]
		public static global::DRADERIO.Device.Type.RfidModuleType None {
			get {
				// The constant named None, fetched the same way as the ones above.
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.RfidModuleType> (_members.StaticFields.GetObjectValue ("None.Lcom/draderio/lib/system/device/type/RfidModuleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI handle of the RFID module enum class, supplied by the shared table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets base-class JNI helpers use this type's table when resolving members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are read from one table, so the runtime sees a matching
		/// Java class and managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime calls this, when wrapping a Java handle; transfer sets who owns the
		/// handle afterward.
		/// </summary>
		internal RfidModuleType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='RfidModuleType']/method[@name='getCode' and count(parameter)=0]"
			[Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				// Calls the Java getCode() on this constant and returns its int; the numbers are
				// set in Java, so none are assumed here.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getCode.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='RfidModuleType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/draderio/lib/system/device/type/RfidModuleType;", "")]
		public static unsafe global::DRADERIO.Device.Type.RfidModuleType ValueOf (int p0)
		{
			// A one-slot stack buffer carries the int argument, which requires the unsafe context.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/draderio/lib/system/device/type/RfidModuleType;", __args);
			// Java chooses the constant for the code; ownership of the returned local reference
			// moves to the wrapper.
			return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.RfidModuleType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='RfidModuleType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/system/device/type/RfidModuleType;", "")]
		public static unsafe global::DRADERIO.Device.Type.RfidModuleType ValueOf (string p0)
		{
			// The name is copied into a new Java string local reference, released by the finally
			// block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's enum valueOf(String) requires an exact constant name, so
				// ValueOf("I900MA") returns the constant the I900ma property reads; an unmatched
				// name causes Java to throw IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/system/device/type/RfidModuleType;", __args);
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.RfidModuleType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string local reference whether the lookup succeeds or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='RfidModuleType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/system/device/type/RfidModuleType;", "")]
		public static unsafe global::DRADERIO.Device.Type.RfidModuleType[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/system/device/type/RfidModuleType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the Java values() array into a new managed array of wrapped constants; each
			// call makes a fresh JNI call.
			return (global::DRADERIO.Device.Type.RfidModuleType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DRADERIO.Device.Type.RfidModuleType));
		}

		/// <summary>
		/// The table shared by every member of this type, created once from the Java class name in
		/// Register.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draderio/lib/system/device/type/RfidModuleType", typeof (RfidModuleType));
	}
}
