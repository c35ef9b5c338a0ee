/*
 * Binds the Java enum LowPowerMode, with its constants DisableLowPowerMode, EnablePowerOffMode and
 * EnableSleepMode, to .NET. Reading a property fetches the matching Java static field through
 * _members and wraps it. ToBytes, ValueOf and Values forward to Java over JNI. They convert byte
 * arrays, strings and object arrays between the two runtimes and release each temporary Java
 * reference they create.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='LowPowerMode']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/type/LowPowerMode", DoNotGenerateAcw=true)]
	public sealed class LowPowerMode : global::Java.Lang.Enum {

		/// <summary>
		/// Initialized once with the type and read by every member below. The class name is in JNI
		/// form, with slashes in place of dots.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/LowPowerMode", typeof (LowPowerMode));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='LowPowerMode']/field[@name='DisableLowPowerMode']"
		[Register ("DisableLowPowerMode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.LowPowerMode DisableLowPowerMode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.LowPowerMode> (_members.StaticFields.GetObjectValue ("DisableLowPowerMode.Lcom/draderio/lib/dev/barcode/opticon/type/LowPowerMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='LowPowerMode']/field[@name='EnablePowerOffMode']"
		[Register ("EnablePowerOffMode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.LowPowerMode EnablePowerOffMode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.LowPowerMode> (_members.StaticFields.GetObjectValue ("EnablePowerOffMode.Lcom/draderio/lib/dev/barcode/opticon/type/LowPowerMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='LowPowerMode']/field[@name='EnableSleepMode']"
		[Register ("EnableSleepMode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.LowPowerMode EnableSleepMode {
			get {
				// The three getters differ only in the field name before the dot. The descriptor
				// after it must name LowPowerMode, or the JNI field lookup fails.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.LowPowerMode> (_members.StaticFields.GetObjectValue ("EnableSleepMode.Lcom/draderio/lib/dev/barcode/opticon/type/LowPowerMode;").Handle, JniHandleOwnership.TransferLocalRef);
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

		/// <summary>
		/// ManagedPeerType is the type passed to _members, LowPowerMode itself. Since the class is
		/// sealed, no subclass can report a different threshold.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; no Java constructor runs. The transfer value
		/// says whether the wrapper takes ownership of the reference.
		/// </summary>
		internal LowPowerMode (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='LowPowerMode']/method[@name='toBytes' and count(parameter)=0]"
		[Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			// The Java byte[] returned by toBytes is copied into a fresh managed byte[], so
			// changing the result does not alter the Java side.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod ("toBytes.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='LowPowerMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/LowPowerMode;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.LowPowerMode ValueOf (byte[] p0)
		{
			// The managed bytes are duplicated into a Java array, because JNI passes only Java
			// references.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.LowPowerMode __ret = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.LowPowerMode> (_members.StaticMethods.InvokeObjectMethod ("valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/LowPowerMode;", __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Writing the Java array back into p0 before deleting it keeps p0 in step with
				// anything Java changed. Deleting first would leave CopyArray a dead handle.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='LowPowerMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/LowPowerMode;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.LowPowerMode ValueOf (string p0)
		{
			// The string overload is Java's implicit enum valueOf. "EnableSleepMode" yields
			// EnableSleepMode, while "Sleep" or a differently cased name makes Java throw.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.LowPowerMode __ret = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.LowPowerMode> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/LowPowerMode;", __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deleting the local reference in finally frees it on both the normal and the
				// exception path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='LowPowerMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/LowPowerMode;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.LowPowerMode[] Values ()
		{
			// values() takes no arguments, so null is passed for the argument list. The result
			// holds one managed wrapper per Java constant.
			return (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.LowPowerMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/opticon/type/LowPowerMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.LowPowerMode));
		}

	}
}
