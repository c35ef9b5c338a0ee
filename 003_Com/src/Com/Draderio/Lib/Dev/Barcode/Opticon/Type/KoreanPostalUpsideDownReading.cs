/*
 * Wraps the Java enum KoreanPostalUpsideDownReading so .NET code can use its constants
 * UpsideDownReadingDisabled and UpsideDownReadingEnabled. Each property performs a JNI static
 * field read and wraps the result. ToBytes calls the Java instance method, ValueOf turns a byte[]
 * or a name into a constant through Java's static valueOf methods, and Values lists the constants.
 * The class keeps no state of its own beyond the _members table, which every member uses to reach
 * the Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='KoreanPostalUpsideDownReading']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/type/KoreanPostalUpsideDownReading", DoNotGenerateAcw=true)]
	public sealed class KoreanPostalUpsideDownReading : global::Java.Lang.Enum {

		/// <summary>
		/// One table per bound Java class. It resolves the names and JNI signatures used below,
		/// such as the "values" key, against the Java class named here.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/KoreanPostalUpsideDownReading", typeof (KoreanPostalUpsideDownReading));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='KoreanPostalUpsideDownReading']/field[@name='UpsideDownReadingDisabled']"
		[Register ("UpsideDownReadingDisabled")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.KoreanPostalUpsideDownReading UpsideDownReadingDisabled {
			get {
				// No managed field holds the constant, so each read repeats the JNI lookup and
				// builds its result from a fresh local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.KoreanPostalUpsideDownReading> (_members.StaticFields.GetObjectValue ("UpsideDownReadingDisabled.Lcom/draderio/lib/dev/barcode/opticon/type/KoreanPostalUpsideDownReading;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='KoreanPostalUpsideDownReading']/field[@name='UpsideDownReadingEnabled']"
		[Register ("UpsideDownReadingEnabled")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.KoreanPostalUpsideDownReading UpsideDownReadingEnabled {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.KoreanPostalUpsideDownReading> (_members.StaticFields.GetObjectValue ("UpsideDownReadingEnabled.Lcom/draderio/lib/dev/barcode/opticon/type/KoreanPostalUpsideDownReading;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gives other code in this assembly the JNI class handle that _members holds. Callers use
		/// the handle but do not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper stands for. The base uses them when it invokes members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to put a managed wrapper around a KoreanPostalUpsideDownReading reference that Java
		/// hands back. The transfer value says whether the wrapper takes over that reference.
		/// </summary>
		internal KoreanPostalUpsideDownReading (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='KoreanPostalUpsideDownReading']/method[@name='toBytes' and count(parameter)=0]"
		[Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			// InvokeAbstractObjectMethod makes a virtual call, so the Java object's own toBytes
			// runs. The byte[] it returns is copied into a managed array.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod ("toBytes.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='KoreanPostalUpsideDownReading']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/KoreanPostalUpsideDownReading;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.KoreanPostalUpsideDownReading ValueOf (byte[] p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// Room for exactly one JNI argument, placed on the stack so no heap memory is
				// used. It holds the Java array handle made just above.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.KoreanPostalUpsideDownReading __ret = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.KoreanPostalUpsideDownReading> (_members.StaticMethods.InvokeObjectMethod ("valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/KoreanPostalUpsideDownReading;", __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The guard skips both steps for a null p0. For a non-null p0 the contents are
				// copied back first and the reference deleted second, because the handle is
				// invalid after deletion.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='KoreanPostalUpsideDownReading']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/KoreanPostalUpsideDownReading;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.KoreanPostalUpsideDownReading ValueOf (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A name such as "UpsideDownReadingEnabled" returns that constant. Matching is
				// case-sensitive, and Java throws for a name that matches none.
				global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.KoreanPostalUpsideDownReading __ret = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.KoreanPostalUpsideDownReading> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/KoreanPostalUpsideDownReading;", __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The Java string is deleted even when valueOf throws. It needs no copy-back,
				// since Java strings cannot change.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='KoreanPostalUpsideDownReading']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/KoreanPostalUpsideDownReading;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.KoreanPostalUpsideDownReading[] Values ()
		{
			// GetArray consumes the local reference to the Java array. It builds a managed array
			// of the same length holding one wrapper per constant.
			return (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.KoreanPostalUpsideDownReading[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/opticon/type/KoreanPostalUpsideDownReading;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.KoreanPostalUpsideDownReading));
		}

	}
}
