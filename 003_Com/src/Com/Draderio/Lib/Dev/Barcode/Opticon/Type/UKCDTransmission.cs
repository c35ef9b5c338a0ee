/*
 * Wraps the Java enum UKCDTransmission, with the constants NotTransmitCD and TransmitCD, as a
 * sealed managed Java.Lang.Enum. Static field reads, static method calls and the instance call
 * toBytes all run through the one _members table declared at the end. Each result arrives as a JNI
 * local reference and is wrapped or converted before the member returns. Java references made for
 * arguments are deleted in finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UKCDTransmission']"
	[Register ("com/draderio/lib/dev/barcode/opticon/type/UKCDTransmission", DoNotGenerateAcw=true)]
	public sealed class UKCDTransmission : global::Java.Lang.Enum
	{
		/// <summary>
		/// The field named NotTransmitCD with this class's type descriptor is read through JNI on
		/// every access and wrapped by GetObject.
		/// </summary>
		[Register ("NotTransmitCD")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UKCDTransmission NotTransmitCD {
			get { return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UKCDTransmission> (_members.StaticFields.GetObjectValue ("NotTransmitCD.Lcom/draderio/lib/dev/barcode/opticon/type/UKCDTransmission;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("TransmitCD")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UKCDTransmission TransmitCD {
			get { return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UKCDTransmission> (_members.StaticFields.GetObjectValue ("TransmitCD.Lcom/draderio/lib/dev/barcode/opticon/type/UKCDTransmission;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the class-wide static table as this instance's member table, so base-class
		/// lookups use UKCDTransmission's Java class.
		/// </summary>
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
		/// Wrappers for constants returned from Java are created here with a handle and its
		/// ownership mode. The internal access keeps outside code from constructing them.
		/// </summary>
		internal UKCDTransmission (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UKCDTransmission']/method[@name='toBytes' and count(parameter)=0]"
		[Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			const string __id = "toBytes.()[B";
			try {

				// Invokes toBytes on this Java object without arguments. Dispatch is virtual, so
				// the constant's own Java implementation runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UKCDTransmission']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/UKCDTransmission;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UKCDTransmission ValueOf (byte[] p0)
		{
			const string __id = "valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/UKCDTransmission;";
			// A Java copy of p0 is created for the call and released in the finally block below.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UKCDTransmission> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// A null p0 has nothing to sync or free. For a real array, Java's contents are
				// copied back into p0 before its local reference is deleted.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UKCDTransmission']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/UKCDTransmission;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UKCDTransmission ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/UKCDTransmission;";
			// Turns the name into a Java string for the enum's valueOf(String), which accepts
			// exact constant names such as "TransmitCD" and throws IllegalArgumentException for
			// others.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UKCDTransmission> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Always frees the Java string, including when valueOf throws for an unknown name.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UKCDTransmission']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/UKCDTransmission;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UKCDTransmission[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/opticon/type/UKCDTransmission;";
			try {

				// Runs the enum's static values() with a null argument list, matching its empty
				// signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UKCDTransmission[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UKCDTransmission));
			} finally {
			}
		}

		/// <summary>
		/// The JNI class path and managed type that resolve every key used by this class's fields
		/// and methods.
		/// </summary>
		internal static readonly JniPeerMembers  _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/UKCDTransmission", typeof (UKCDTransmission));
	}
}
