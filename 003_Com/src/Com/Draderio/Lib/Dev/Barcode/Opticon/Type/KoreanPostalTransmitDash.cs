/*
 * Exposes the Java enum KoreanPostalTransmitDash to .NET. NotTransmitDash and TransmitDash are
 * read from the Java class's static fields on every property access. ToBytes, the two ValueOf
 * overloads and Values forward to the Java methods of the same names over JNI. Every member goes
 * through the shared _members table. A local reference that Java returns is handed to a managed
 * wrapper or copied into a managed array, and any Java object made for an argument is released in
 * a finally block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='KoreanPostalTransmitDash']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/type/KoreanPostalTransmitDash", DoNotGenerateAcw=true)]
	public sealed class KoreanPostalTransmitDash : global::Java.Lang.Enum {

		/// <summary>
		/// Shared by all members below. Every field and method name is resolved against the Java
		/// class named here, so this string must match that class exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/KoreanPostalTransmitDash", typeof (KoreanPostalTransmitDash));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='KoreanPostalTransmitDash']/field[@name='NotTransmitDash']"
		[Register ("NotTransmitDash")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.KoreanPostalTransmitDash NotTransmitDash {
			get {
				// The key is the Java field name, a dot, then its JNI type descriptor.
				// TransferLocalRef gives the returned local reference to the wrapper, so this
				// getter frees nothing itself.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.KoreanPostalTransmitDash> (_members.StaticFields.GetObjectValue ("NotTransmitDash.Lcom/draderio/lib/dev/barcode/opticon/type/KoreanPostalTransmitDash;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='KoreanPostalTransmitDash']/field[@name='TransmitDash']"
		[Register ("TransmitDash")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.KoreanPostalTransmitDash TransmitDash {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.KoreanPostalTransmitDash> (_members.StaticFields.GetObjectValue ("TransmitDash.Lcom/draderio/lib/dev/barcode/opticon/type/KoreanPostalTransmitDash;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference and creates no Java object. Because it is internal,
		/// callers get instances from the properties, ValueOf or Values.
		/// </summary>
		internal KoreanPostalTransmitDash (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='KoreanPostalTransmitDash']/method[@name='toBytes' and count(parameter)=0]"
		[Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			// The descriptor "()[B" means no arguments and a byte[] result. GetArray copies the
			// Java array into a new managed byte[] and releases its local reference.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod ("toBytes.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='KoreanPostalTransmitDash']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/KoreanPostalTransmitDash;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.KoreanPostalTransmitDash ValueOf (byte[] p0)
		{
			// JNI cannot take a .NET array, so the bytes are first copied into a new Java byte[].
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.KoreanPostalTransmitDash __ret = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.KoreanPostalTransmitDash> (_members.StaticMethods.InvokeObjectMethod ("valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/KoreanPostalTransmitDash;", __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// For a null p0 the copy-back and the deletion are both skipped. Otherwise the
				// Java array's final contents are written back into p0, so the caller sees any
				// change Java made. Only then is the reference deleted, since the handle is
				// unusable afterwards.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='KoreanPostalTransmitDash']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/KoreanPostalTransmitDash;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.KoreanPostalTransmitDash ValueOf (string p0)
		{
			// This is Java's built-in enum valueOf, which matches a constant name exactly.
			// "TransmitDash" gives TransmitDash, while "transmitdash", an unknown name or null
			// makes Java throw.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.KoreanPostalTransmitDash __ret = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.KoreanPostalTransmitDash> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/KoreanPostalTransmitDash;", __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='KoreanPostalTransmitDash']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/KoreanPostalTransmitDash;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.KoreanPostalTransmitDash[] Values ()
		{
			// Java's values() returns a new array of the constants, and GetArray wraps each
			// element into a managed array. Editing the result leaves the enum unchanged.
			return (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.KoreanPostalTransmitDash[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/opticon/type/KoreanPostalTransmitDash;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.KoreanPostalTransmitDash));
		}

	}
}
