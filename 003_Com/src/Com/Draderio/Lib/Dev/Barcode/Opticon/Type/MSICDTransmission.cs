/*
 * Brings the Java enum MSICDTransmission into .NET with its constants NotTransmitCD, TransmitCD1
 * and TransmitCD1andCD2. Each property reads the Java static field of the same name through
 * _members and wraps it. ToBytes asks a constant for its bytes, ValueOf turns a byte[] or a
 * constant name into a constant, and Values returns the constants as an array. Arguments and
 * results cross JNI as local references, which are either owned by a wrapper or deleted before the
 * method returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='MSICDTransmission']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/type/MSICDTransmission", DoNotGenerateAcw=true)]
	public sealed class MSICDTransmission : global::Java.Lang.Enum {

		/// <summary>
		/// Resolves every member below against the Java class named here. Being static readonly,
		/// the same table serves each instance and static member.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/MSICDTransmission", typeof (MSICDTransmission));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='MSICDTransmission']/field[@name='NotTransmitCD']"
		[Register ("NotTransmitCD")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDTransmission NotTransmitCD {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDTransmission> (_members.StaticFields.GetObjectValue ("NotTransmitCD.Lcom/draderio/lib/dev/barcode/opticon/type/MSICDTransmission;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='MSICDTransmission']/field[@name='TransmitCD1']"
		[Register ("TransmitCD1")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDTransmission TransmitCD1 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDTransmission> (_members.StaticFields.GetObjectValue ("TransmitCD1.Lcom/draderio/lib/dev/barcode/opticon/type/MSICDTransmission;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='MSICDTransmission']/field[@name='TransmitCD1andCD2']"
		[Register ("TransmitCD1andCD2")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDTransmission TransmitCD1andCD2 {
			get {
				// The Java field name and the property name are identical here, so the key is
				// "TransmitCD1andCD2" followed by the type descriptor.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDTransmission> (_members.StaticFields.GetObjectValue ("TransmitCD1andCD2.Lcom/draderio/lib/dev/barcode/opticon/type/MSICDTransmission;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The same handle that ThresholdClass returns, exposed to other code in this assembly.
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
		/// Both threshold members point at this class. The base uses them to pick the Java class
		/// and managed type when invoking members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so code outside this assembly cannot create constants. Wrappers are built
		/// around existing Java references, such as those the properties fetch.
		/// </summary>
		internal MSICDTransmission (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='MSICDTransmission']/method[@name='toBytes' and count(parameter)=0]"
		[Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			// No arguments are passed, hence null for the argument list. The Java result is copied
			// into a managed byte[] and its reference released.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod ("toBytes.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='MSICDTransmission']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/MSICDTransmission;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDTransmission ValueOf (byte[] p0)
		{
			// valueOf reads this Java copy of p0, and the managed p0 is updated from it in
			// finally.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDTransmission __ret = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDTransmission> (_members.StaticMethods.InvokeObjectMethod ("valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/MSICDTransmission;", __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Order matters here. CopyArray reads the Java array, so it must run before
				// DeleteLocalRef invalidates the handle.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='MSICDTransmission']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/MSICDTransmission;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDTransmission ValueOf (string p0)
		{
			// "TransmitCD1" yields TransmitCD1. "transmitcd1", or any name not declared in the
			// Java enum, makes Java throw.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDTransmission __ret = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDTransmission> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/MSICDTransmission;", __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deleted in finally, so a throwing valueOf does not leave the local reference
				// behind.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='MSICDTransmission']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/MSICDTransmission;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDTransmission[] Values ()
		{
			// GetArray turns the Java array into a managed one with one wrapper per element,
			// releasing the Java array's local reference.
			return (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDTransmission[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/opticon/type/MSICDTransmission;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDTransmission));
		}

	}
}
