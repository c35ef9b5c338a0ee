/*
 * Exposes a Java enum with three constants, A, Ab and B, to C# through JNI. Each member is
 * resolved through the shared _members table, bound to the Java class. The constants come from the
 * enum's static fields, and Code and Value call the Java getters on a constant. ValueOf looks a
 * constant up by int or by string, and Values lists them all. Java local references returned by
 * these calls are handed to managed wrappers with TransferLocalRef, so the wrapper that receives a
 * reference also frees it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Type {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/enum[@name='PosiCodeLimitType']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/honeywell/type/PosiCodeLimitType", DoNotGenerateAcw=true)]
    public sealed class PosiCodeLimitType : global::Java.Lang.Enum {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/enum[@name='PosiCodeLimitType']/field[@name='A']"
		[Register ("A")]
		public static PosiCodeLimitType A {
			get {
				// Every access looks the Java static field up again, using its name followed by
				// the JNI type descriptor, and wraps the constant it finds.
				return global::Java.Lang.Object.GetObject<PosiCodeLimitType> (_members.StaticFields.GetObjectValue ("A.Lcom/draderio/lib/dev/barcode/honeywell/type/PosiCodeLimitType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/enum[@name='PosiCodeLimitType']/field[@name='AB']"
		[Register ("AB")]
		public static PosiCodeLimitType Ab {
			get {
				// The C# property is named Ab, but the key must keep the Java field name AB
				// exactly as it is, because the lookup matches case.
				return global::Java.Lang.Object.GetObject<PosiCodeLimitType> (_members.StaticFields.GetObjectValue ("AB.Lcom/draderio/lib/dev/barcode/honeywell/type/PosiCodeLimitType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/enum[@name='PosiCodeLimitType']/field[@name='B']"
		[Register ("B")]
		public static PosiCodeLimitType B {
			get {
				// This follows the same pattern as A. Only the field name at the start of the key
				// differs.
				return global::Java.Lang.Object.GetObject<PosiCodeLimitType> (_members.StaticFields.GetObjectValue ("B.Lcom/draderio/lib/dev/barcode/honeywell/type/PosiCodeLimitType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This hides the inherited class_ref and returns the JNI handle of this enum class taken
		/// from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Giving the base class this table makes its field and method lookups target the
		/// PosiCodeLimitType Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The base class reads this handle, along with ThresholdType, when deciding which Java
		/// class to resolve a call against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This is the managed counterpart of ThresholdClass. Both come from the same _members
		/// table, so they always describe the same class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// This wraps a Java handle that already exists. The transfer argument says whether the
		/// wrapper takes ownership, as it does for every result returned in this file.
		/// </summary>
		internal PosiCodeLimitType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// This is set once during type initialisation, before any static property or method runs.
		/// It must name the same Java class as the Register attribute.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draderio/lib/dev/barcode/honeywell/type/PosiCodeLimitType", typeof (PosiCodeLimitType));

		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/enum[@name='PosiCodeLimitType']/method[@name='getCode' and count(parameter)=0]"
		public unsafe int Code {
			[Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				// The call goes through virtual dispatch on the Java constant and returns a plain
				// int, with no reference to free.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getCode.()I", this, null);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/enum[@name='PosiCodeLimitType']/method[@name='getValue' and count(parameter)=0]"
		public unsafe string Value {
			[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
			get {
				// The Java string result is copied into managed memory, and its local reference is
				// deleted by TransferLocalRef.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/enum[@name='PosiCodeLimitType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/draderio/lib/dev/barcode/honeywell/type/PosiCodeLimitType;", "")]
		public static unsafe PosiCodeLimitType ValueOf (int p0)
		{
			const string __id = "valueOf.(I)Lcom/draderio/lib/dev/barcode/honeywell/type/PosiCodeLimitType;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is passed in a one-element stack buffer, which stays valid for as long as
			// the Java call runs.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<PosiCodeLimitType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/enum[@name='PosiCodeLimitType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/PosiCodeLimitType;", "")]
		public static unsafe PosiCodeLimitType ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/PosiCodeLimitType;";
			// This creates a Java copy of the managed string that this method must free. The try
			// block ensures the finally cleanup runs even if valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<PosiCodeLimitType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the argument string is released here. The returned wrapper keeps its own
				// reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/enum[@name='PosiCodeLimitType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/type/PosiCodeLimitType;", "")]
		public static unsafe PosiCodeLimitType[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/honeywell/type/PosiCodeLimitType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The Java array from values is converted into a managed PosiCodeLimitType array, and
			// its local reference is then released.
			return (PosiCodeLimitType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (PosiCodeLimitType));
		}
		
	}
}
