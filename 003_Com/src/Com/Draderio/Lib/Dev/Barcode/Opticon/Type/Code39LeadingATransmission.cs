/*
 * Exposes the constants of the Java enum class registered for this type to .NET code over JNI,
 * together with the class's byte conversion and its lookup methods. Every member goes through the
 * one static _members table, which binds to the Java class by its slash-separated name and
 * resolves each field or method from a name-plus-signature string. The two static properties read
 * the Java constants afresh on each access, and ToBytes asks an instance's own Java object for its
 * bytes. The ValueOf overloads and Values call the Java class's static methods; instances only
 * ever come from the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Code39LeadingATransmission']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/type/Code39LeadingATransmission", DoNotGenerateAcw=true)]
	public sealed class Code39LeadingATransmission : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Code39LeadingATransmission']/field[@name='NotTransmitLeadingAForItPharm']"
		[Register ("NotTransmitLeadingAForItPharm")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39LeadingATransmission NotTransmitLeadingAForItPharm {
			get {
				// The key is the field name, a dot, then its JNI type descriptor:
				// "NotTransmitLeadingAForItPharm" followed by
				// "Lcom/.../Code39LeadingATransmission;". If it drifts from the Java field, the
				// read fails only at run time. TransferLocalRef gives the wrapper ownership of the
				// local reference, so it is not leaked.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39LeadingATransmission> (_members.StaticFields.GetObjectValue ("NotTransmitLeadingAForItPharm.Lcom/draderio/lib/dev/barcode/opticon/type/Code39LeadingATransmission;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Code39LeadingATransmission']/field[@name='TransmitLeadingAForItPharm']"
		[Register ("TransmitLeadingAForItPharm")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39LeadingATransmission TransmitLeadingAForItPharm {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39LeadingATransmission> (_members.StaticFields.GetObjectValue ("TransmitLeadingAForItPharm.Lcom/draderio/lib/dev/barcode/opticon/type/Code39LeadingATransmission;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Built once at type initialisation and shared by every member. It caches resolved field
		/// and method IDs, so later calls skip the JNI lookup.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/Code39LeadingATransmission", typeof (Code39LeadingATransmission));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the base runtime. The class is sealed, so both always name this exact type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The ownership flag says whether the wrapper
		/// takes over the incoming reference.
		/// </summary>
		internal Code39LeadingATransmission (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Code39LeadingATransmission']/method[@name='toBytes' and count(parameter)=0]"
		[Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			// A method id is the name, a dot, then the JNI signature. Here "()[B" means no
			// parameters and a byte-array result.
			const string __id = "toBytes.()[B";

			// A virtual call on this instance's Java object, so whichever toBytes its Java class
			// provides is the one that runs.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Copies the Java byte array into a new managed byte[] and releases the Java local
			// reference.
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Code39LeadingATransmission']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/Code39LeadingATransmission;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39LeadingATransmission ValueOf (byte[] p0)
		{
			const string __id = "valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/Code39LeadingATransmission;";
			// Copies p0 into a fresh Java byte array, because Java code cannot read a managed
			// array.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray ((byte[])p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39LeadingATransmission> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					// Copies the Java array back into p0, so bytes changed on the Java side reach
					// the caller, then drops the local reference. A null p0 skips both steps.
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Code39LeadingATransmission']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/Code39LeadingATransmission;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39LeadingATransmission ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/Code39LeadingATransmission;";
			// The text must equal a Java constant name exactly, such as
			// "TransmitLeadingAForItPharm". Java's enum lookup by name throws for anything else,
			// and that exception reaches the caller.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39LeadingATransmission> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on every path, including when valueOf throws, so failed lookups do not
				// leave local references behind.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Code39LeadingATransmission']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/Code39LeadingATransmission;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39LeadingATransmission[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/opticon/type/Code39LeadingATransmission;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Turns the Java array from values() into a managed array with one peer per constant,
			// in Java declaration order.
			return (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39LeadingATransmission[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39LeadingATransmission));
		}

	}
}
