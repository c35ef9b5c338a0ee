/*
 * Wraps a Java enum for C# through JNI, exposing its three constants NoCheck, ValidateNoTransmit
 * and ValidateTransmit. It also calls the Java methods getCode, getValue, valueOf and values. All
 * members go through the shared _members table, bound to the Java class by its JNI path, and every
 * Java result is wrapped or converted before it is returned. No member keeps state of its own, so
 * each access crosses into Java again.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Type {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CheckCharType']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/honeywell/type/CheckCharType", DoNotGenerateAcw=true)]
	public sealed partial class CheckCharType : global::Java.Lang.Enum {
		

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CheckCharType']/field[@name='NoCheck']"
		[Register ("NoCheck")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CheckCharType NoCheck {
			get {
				// The id joins the Java field name and its JNI type descriptor; a typo only shows
				// up as a lookup failure at run time.
				const string __id = "NoCheck.Lcom/draderio/lib/dev/barcode/honeywell/type/CheckCharType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The local reference from the field read is handed to GetObject, which wraps it
				// and releases the JNI reference.
				return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CheckCharType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CheckCharType']/field[@name='ValidateNoTransmit']"
		[Register ("ValidateNoTransmit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CheckCharType ValidateNoTransmit {
			get {
				// The Java field name and the C# property name are the same, both starting with a
				// capital letter.
				const string __id = "ValidateNoTransmit.Lcom/draderio/lib/dev/barcode/honeywell/type/CheckCharType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CheckCharType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CheckCharType']/field[@name='validateTransmit']"
		[Register ("validateTransmit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CheckCharType ValidateTransmit {
			get {
				// The id uses the Java field name "validateTransmit" with a lowercase first
				// letter, while the C# property is ValidateTransmit. The id has to keep the Java
				// spelling.
				const string __id = "validateTransmit.Lcom/draderio/lib/dev/barcode/honeywell/type/CheckCharType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CheckCharType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java class that _members resolved; the base type's member of the same name
		/// is hidden.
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
		/// Both threshold overrides point the base wrapper at this Java class and managed type,
		/// both taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called by the runtime to wrap an existing Java reference; the transfer mode says who
		/// owns that reference.
		/// </summary>
		internal CheckCharType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Every field and method id in this type is resolved through this table against the given
		/// Java class path, so one wrong path breaks all of them.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/honeywell/type/CheckCharType", typeof (CheckCharType));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CheckCharType']/method[@name='getCode' and count(parameter)=0]"
		public unsafe int Code {
			[Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				const string __id = "getCode.()I";
				// Invokes getCode ("()I": no arguments, int result) on the Java object this
				// wrapper holds.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CheckCharType']/method[@name='getValue' and count(parameter)=0]"
		public unsafe string Value {
			[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()Ljava/lang/String;";
				// The Java string result becomes a .NET string, and its local reference is
				// released.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CheckCharType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/draderio/lib/dev/barcode/honeywell/type/CheckCharType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CheckCharType ValueOf (int p0)
		{
			// Holds the single int argument for the JNI call.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The returned constant is wrapped the same way as the static properties.
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CheckCharType> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/draderio/lib/dev/barcode/honeywell/type/CheckCharType;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CheckCharType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/CheckCharType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CheckCharType ValueOf (string p0)
		{
			// Makes a Java string from the C# argument; this method owns that local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CheckCharType> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/CheckCharType;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the argument's local reference whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CheckCharType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/type/CheckCharType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CheckCharType[] Values ()
		{
			// Calls the static Java values() and turns the returned Java array into a managed
			// array of CheckCharType wrappers.
			return (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CheckCharType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/honeywell/type/CheckCharType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CheckCharType));
		}

	}
}
