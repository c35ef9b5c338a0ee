/*
 * Wraps a Java enum with three constants as a managed type, so .NET code can read and pass Code
 * 128 EAN-128 conversion settings across JNI. Every constant, conversion and lookup calls into the
 * Java class. Each property getter reads a static field. ValueOf and Values call Java static
 * methods, and ToBytes calls an instance method. All of them find their target through the shared
 * _members table, using an id of the form member name, dot, JNI signature. They wrap each returned
 * Java reference so the wrapper side takes over its local reference. The class keeps no static
 * state of its own besides _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type {
	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is produced for this type, so the Java class
	/// must already exist under the registered name.
	/// </summary>
	[Register ("com/draderio/lib/dev/barcode/opticon/type/Code128EAN128Conversion", DoNotGenerateAcw=true)]
	public sealed class Code128EAN128Conversion : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Code128EAN128Conversion']/field[@name='DisableGS1128']"
		[Register ("DisableGS1128")]
		public static Code128EAN128Conversion DisableGS1128 {
			get {
				// The id is the field name, a dot, then the field's JNI type descriptor. The field
				// is read again on every access, and TransferLocalRef passes ownership of the
				// returned local reference to GetObject, so the caller does not free it.
				const string __id = "DisableGS1128.Lcom/draderio/lib/dev/barcode/opticon/type/Code128EAN128Conversion;";
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code128EAN128Conversion> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Code128EAN128Conversion']/field[@name='EnableEAN128IfPossible']"
		[Register ("EnableEAN128IfPossible")]
		public static Code128EAN128Conversion EnableEAN128IfPossible {
			get {
				const string __id = "EnableEAN128IfPossible.Lcom/draderio/lib/dev/barcode/opticon/type/Code128EAN128Conversion;";
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code128EAN128Conversion> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Code128EAN128Conversion']/field[@name='EnableGS1128Only']"
		[Register ("EnableGS1128Only")]
		public static Code128EAN128Conversion EnableGS1128Only {
			get {
				const string __id = "EnableGS1128Only.Lcom/draderio/lib/dev/barcode/opticon/type/Code128EAN128Conversion;";
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code128EAN128Conversion> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same _members table that every other
		/// member uses.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so they always name the same
		/// Java class and managed type as the registration.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor only wraps an existing Java reference, so managed code cannot create
		/// new constants and gets them only from the properties, ValueOf or Values.
		/// </summary>
		internal Code128EAN128Conversion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			// "()[B" is the JNI signature of a method that takes no parameters and returns a byte
			// array. GetArray copies the returned Java array into a managed byte[] and takes over
			// its local reference.
			const string __id = "toBytes.()[B";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		[Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/Code128EAN128Conversion;", "")]
		public static unsafe Code128EAN128Conversion ValueOf (byte[] p0)
		{
			const string __id = "valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/Code128EAN128Conversion;";
			// JNI cannot take a managed array directly, so p0 is first copied into a new Java byte
			// array.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code128EAN128Conversion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// After the call, the Java array's contents are copied back into p0, so any change
				// the Java side made shows up in the caller's array, and then the local reference
				// is freed. When p0 is null, both steps are skipped.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/Code128EAN128Conversion;", "")]
		public static unsafe Code128EAN128Conversion ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/Code128EAN128Conversion;";
			// The Java string made here is deleted in the finally block, so its local reference is
			// freed whether the lookup returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code128EAN128Conversion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/Code128EAN128Conversion;", "")]
		public static unsafe Code128EAN128Conversion[] Values ()
		{
			// Calls the Java static values() with no arguments and copies the result into a new
			// managed array of wrappers, so changing that array leaves the Java constants
			// untouched.
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/opticon/type/Code128EAN128Conversion;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (Code128EAN128Conversion[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code128EAN128Conversion));
		}

		/// <summary>
		/// Single table that binds the JNI class name to this managed type. Every field read,
		/// method call and class handle in the class is resolved through it by id string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/Code128EAN128Conversion", typeof (Code128EAN128Conversion));
	}
}
