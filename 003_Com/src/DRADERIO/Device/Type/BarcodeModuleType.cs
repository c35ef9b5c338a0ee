/*
 * Presents a Java enum of barcode module kinds to managed code as a sealed Java.Lang.Enum peer
 * that holds no data of its own and forwards every member through JNI. The five static properties
 * read the Java constants by field name, Code calls the instance getter on the wrapped Java
 * object, and the two ValueOf overloads and Values call Java static methods. All members share the
 * one _members table, which binds this type to its Java class and resolves fields and methods by
 * name and signature. Instances come only from the runtime, through the handle constructor, when a
 * Java reference is wrapped.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DRADERIO.Device.Type {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='BarcodeModuleType']"
	[global::Android.Runtime.Register ("com/draderio/lib/system/device/type/BarcodeModuleType", DoNotGenerateAcw=true)]
	public sealed class BarcodeModuleType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='BarcodeModuleType']/field[@name='AT1D955M_1']"
		[Register ("AT1D955M_1")]
		public static global::DRADERIO.Device.Type.BarcodeModuleType At1d955m1 {
			get {
				// Reads the Java static field again on every access, so no managed copy of the
				// constant is cached here. The lookup key is the field name, a dot, then its JNI
				// type signature. TransferLocalRef hands the returned local reference to the
				// wrapper, which then owns it.
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.BarcodeModuleType> (_members.StaticFields.GetObjectValue ("AT1D955M_1.Lcom/draderio/lib/system/device/type/BarcodeModuleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='BarcodeModuleType']/field[@name='AT2D4710M_1']"
		[Register ("AT2D4710M_1")]
		public static global::DRADERIO.Device.Type.BarcodeModuleType At2d4710m1 {
			get {
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.BarcodeModuleType> (_members.StaticFields.GetObjectValue ("AT2D4710M_1.Lcom/draderio/lib/system/device/type/BarcodeModuleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='BarcodeModuleType']/field[@name='AT2D5X80I_1']"
		[Register ("AT2D5X80I_1")]
		public static global::DRADERIO.Device.Type.BarcodeModuleType At2d5x80i1 {
			get {
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.BarcodeModuleType> (_members.StaticFields.GetObjectValue ("AT2D5X80I_1.Lcom/draderio/lib/system/device/type/BarcodeModuleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='BarcodeModuleType']/field[@name='AT2DMDI3x00']"
		[Register ("AT2DMDI3x00")]
		public static global::DRADERIO.Device.Type.BarcodeModuleType AT2DMDI3x00 {
			get {
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.BarcodeModuleType> (_members.StaticFields.GetObjectValue ("AT2DMDI3x00.Lcom/draderio/lib/system/device/type/BarcodeModuleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='BarcodeModuleType']/field[@name='None']"
		[Register ("None")]
		public static global::DRADERIO.Device.Type.BarcodeModuleType None {
			get {
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.BarcodeModuleType> (_members.StaticFields.GetObjectValue ("None.Lcom/draderio/lib/system/device/type/BarcodeModuleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of this enum's Java class, taken from the shared table; new hides the inherited
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives base-class invocation helpers this type's member table instead of the inherited
		/// one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so the Java class and managed
		/// type reported to the runtime always describe the same binding.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; transfer says whether the new
		/// peer takes over that reference.
		/// </summary>
		internal BarcodeModuleType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='BarcodeModuleType']/method[@name='getCode' and count(parameter)=0]"
			[Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				// Invokes Java getCode() with no arguments on this object and returns its int; the
				// numbers are defined on the Java side, not here.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getCode.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='BarcodeModuleType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/draderio/lib/system/device/type/BarcodeModuleType;", "")]
		public static unsafe global::DRADERIO.Device.Type.BarcodeModuleType ValueOf (int p0)
		{
			// A single stack slot carries the int argument, which is why the method is unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/draderio/lib/system/device/type/BarcodeModuleType;", __args);
			// The returned local reference passes to the managed wrapper.
			return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.BarcodeModuleType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='BarcodeModuleType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/system/device/type/BarcodeModuleType;", "")]
		public static unsafe global::DRADERIO.Device.Type.BarcodeModuleType ValueOf (string p0)
		{
			// Creates a Java string from the managed name as a local reference that this method
			// must free itself.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/system/device/type/BarcodeModuleType;", __args);
				return global::Java.Lang.Object.GetObject<global::DRADERIO.Device.Type.BarcodeModuleType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether valueOf returns or throws, so the string's local reference is
				// always deleted; on success the result has already been wrapped before this runs.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.system.device.type']/class[@name='BarcodeModuleType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/system/device/type/BarcodeModuleType;", "")]
		public static unsafe global::DRADERIO.Device.Type.BarcodeModuleType[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/system/device/type/BarcodeModuleType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Copies the returned Java array into a new managed array whose elements are wrapped
			// as this type; each call goes through JNI again.
			return (global::DRADERIO.Device.Type.BarcodeModuleType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DRADERIO.Device.Type.BarcodeModuleType));
		}

		/// <summary>
		/// Created once for the type; the JNI class name must name the same Java class as the
		/// Register attribute on the type.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draderio/lib/system/device/type/BarcodeModuleType", typeof (BarcodeModuleType));

	}
}
