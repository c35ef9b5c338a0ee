/*
 * Wraps a Java enum for C# through JNI. Two static properties, One and Two, read the Java
 * constants, and the remaining members call getCode, getValue, valueOf and values on the Java
 * side. All of them use the shared _members table, bound to the Java class path, and every Java
 * reference returned is taken over and released by the conversion helpers.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Type {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CheckDigitRequiredType']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/honeywell/type/CheckDigitRequiredType", DoNotGenerateAcw=true)]
	public sealed partial class CheckDigitRequiredType : global::Java.Lang.Enum {
		

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CheckDigitRequiredType']/field[@name='One']"
		[Register ("One")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CheckDigitRequiredType One {
			get {
				// The field id is "One" plus the JNI type descriptor; it has to match the Java
				// field's name and type.
				const string __id = "One.Lcom/draderio/lib/dev/barcode/honeywell/type/CheckDigitRequiredType;";
				// Reads the static field through JNI on every access, and the result is not
				// cached.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObject takes over the local reference and returns a managed wrapper for the
				// constant.
				return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CheckDigitRequiredType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CheckDigitRequiredType']/field[@name='Two']"
		[Register ("Two")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CheckDigitRequiredType Two {
			get {
				const string __id = "Two.Lcom/draderio/lib/dev/barcode/honeywell/type/CheckDigitRequiredType;";
				// Same lookup as One, with "Two" as the field name.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CheckDigitRequiredType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java class handle that _members resolved.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType below, tells the base wrapper which Java class and managed type this
		/// binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime creates instances, wrapping a Java constant that already exists.
		/// </summary>
		internal CheckDigitRequiredType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The JNI class path here must match the Java class; every member's id is resolved through
		/// this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/honeywell/type/CheckDigitRequiredType", typeof (CheckDigitRequiredType));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CheckDigitRequiredType']/method[@name='getCode' and count(parameter)=0]"
		public unsafe int Code {
			[Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				const string __id = "getCode.()I";
				// Calls the Java getCode with no arguments and returns its int.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CheckDigitRequiredType']/method[@name='getValue' and count(parameter)=0]"
		public unsafe string Value {
			[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()Ljava/lang/String;";
				// Converts the Java string result and releases its local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CheckDigitRequiredType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/draderio/lib/dev/barcode/honeywell/type/CheckDigitRequiredType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CheckDigitRequiredType ValueOf (int p0)
		{
			// A single JNI argument slot for the int passed to valueOf(int).
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CheckDigitRequiredType> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/draderio/lib/dev/barcode/honeywell/type/CheckDigitRequiredType;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CheckDigitRequiredType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/CheckDigitRequiredType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CheckDigitRequiredType ValueOf (string p0)
		{
			// Creates a local Java string for the argument; the finally block below deletes it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The signature string picks the String overload of valueOf rather than the int
				// one.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CheckDigitRequiredType> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/CheckDigitRequiredType;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument's local reference even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CheckDigitRequiredType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/type/CheckDigitRequiredType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CheckDigitRequiredType[] Values ()
		{
			// Builds a managed array of wrappers from the Java array that values() returns.
			return (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CheckDigitRequiredType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/honeywell/type/CheckDigitRequiredType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CheckDigitRequiredType));
		}

	}
}
