/*
 * Wraps the Java enum ScanDataTransmissionFormat so C# code can read its constants, ask each one
 * for its byte code, and turn a byte or a name back into a constant. Every member except the
 * constructor goes through the shared static _members table. That table is bound to the Java class
 * by its JNI name and resolves fields and methods by "name.signature" strings. The getters keep no
 * copies, so each property read or method call crosses into the Java runtime. Each object
 * reference that Java returns is passed to a managed wrapper, which takes it over and releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Motorola.Type
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='ScanDataTransmissionFormat']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/motorola/type/ScanDataTransmissionFormat", DoNotGenerateAcw=true)]
	public sealed partial class ScanDataTransmissionFormat : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='ScanDataTransmissionFormat']/field[@name='Data']"
		[Register ("Data")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.ScanDataTransmissionFormat Data {
			get {
				// The id joins the Java field name and its JNI type descriptor with a dot. A
				// mistyped or renamed Java constant is not caught at build time; the lookup fails
				// only when this getter runs.
				const string __id = "Data.Lcom/draderio/lib/dev/barcode/motorola/type/ScanDataTransmissionFormat;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference from GetObjectValue to the wrapper,
				// which releases it, so __v is not released here.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.ScanDataTransmissionFormat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='ScanDataTransmissionFormat']/field[@name='DataSuffix1']"
		[Register ("DataSuffix1")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.ScanDataTransmissionFormat DataSuffix1 {
			get {
				// Built like Data, with only the field name in the id changed; a new Java constant
				// needs its own getter written the same way.
				const string __id = "DataSuffix1.Lcom/draderio/lib/dev/barcode/motorola/type/ScanDataTransmissionFormat;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.ScanDataTransmissionFormat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='ScanDataTransmissionFormat']/field[@name='DataSuffix1Suffix2']"
		[Register ("DataSuffix1Suffix2")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.ScanDataTransmissionFormat DataSuffix1Suffix2 {
			get {
				const string __id = "DataSuffix1Suffix2.Lcom/draderio/lib/dev/barcode/motorola/type/ScanDataTransmissionFormat;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.ScanDataTransmissionFormat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='ScanDataTransmissionFormat']/field[@name='DataSuffix2']"
		[Register ("DataSuffix2")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.ScanDataTransmissionFormat DataSuffix2 {
			get {
				const string __id = "DataSuffix2.Lcom/draderio/lib/dev/barcode/motorola/type/ScanDataTransmissionFormat;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.ScanDataTransmissionFormat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='ScanDataTransmissionFormat']/field[@name='PrefixData']"
		[Register ("PrefixData")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.ScanDataTransmissionFormat PrefixData {
			get {
				// Nothing is cached, so every read of this or any other constant repeats the JNI
				// field lookup; in a tight loop, keep the result in a local.
				const string __id = "PrefixData.Lcom/draderio/lib/dev/barcode/motorola/type/ScanDataTransmissionFormat;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.ScanDataTransmissionFormat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='ScanDataTransmissionFormat']/field[@name='PrefixDataSuffix1']"
		[Register ("PrefixDataSuffix1")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.ScanDataTransmissionFormat PrefixDataSuffix1 {
			get {
				const string __id = "PrefixDataSuffix1.Lcom/draderio/lib/dev/barcode/motorola/type/ScanDataTransmissionFormat;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.ScanDataTransmissionFormat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='ScanDataTransmissionFormat']/field[@name='PrefixDataSuffix1Suffix2']"
		[Register ("PrefixDataSuffix1Suffix2")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.ScanDataTransmissionFormat PrefixDataSuffix1Suffix2 {
			get {
				const string __id = "PrefixDataSuffix1Suffix2.Lcom/draderio/lib/dev/barcode/motorola/type/ScanDataTransmissionFormat;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.ScanDataTransmissionFormat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='ScanDataTransmissionFormat']/field[@name='PrefixDataSuffix2']"
		[Register ("PrefixDataSuffix2")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.ScanDataTransmissionFormat PrefixDataSuffix2 {
			get {
				const string __id = "PrefixDataSuffix2.Lcom/draderio/lib/dev/barcode/motorola/type/ScanDataTransmissionFormat;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.ScanDataTransmissionFormat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members. It is borrowed, not a new
		/// reference, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's table instead of the Java.Lang.Enum one, so base code
		/// that looks up members for this object finds this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the base class tell this binding type apart from
		/// its base. Both are read from _members, so the Java class and the managed type stay
		/// paired.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether the wrapper takes over
		/// javaReference or leaves its release to the caller. Because it is internal, code outside
		/// the assembly gets instances only from the getters, ValueOf or Values.
		/// </summary>
		internal ScanDataTransmissionFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='ScanDataTransmissionFormat']/method[@name='getCode' and count(parameter)=0]"
		public unsafe sbyte Code {
			[Register ("getCode", "()B", "GetGetCodeHandler")]
			get {
				// Calls getCode on this instance's Java object. The signature ()B means no
				// arguments and a Java byte result, which is signed, so the value lies in
				// -128..127. A code that some other source stores unsigned as 200 arrives here as
				// -56.
				return _members.InstanceMethods.InvokeAbstractSByteMethod ("getCode.()B", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='ScanDataTransmissionFormat']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("valueOf", "(B)Lcom/draderio/lib/dev/barcode/motorola/type/ScanDataTransmissionFormat;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.ScanDataTransmissionFormat ValueOf (sbyte p0)
		{
			// Calls the Java static valueOf(byte). The Java method decides which constant matches
			// a byte, including what happens for a byte that no constant uses. A value kept as an
			// unsigned byte must be cast first; for example, (sbyte)200 is -56.
			const string __id = "valueOf.(B)Lcom/draderio/lib/dev/barcode/motorola/type/ScanDataTransmissionFormat;";
			try {
				// The single argument sits in a stack buffer, so no heap allocation is made and
				// the buffer is gone when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.ScanDataTransmissionFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='ScanDataTransmissionFormat']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/ScanDataTransmissionFormat;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.ScanDataTransmissionFormat ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/ScanDataTransmissionFormat;";
			// The C# string is copied into a new Java string whose local reference belongs to this
			// method, which is why the finally block deletes it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.ScanDataTransmissionFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws, for example on an unknown name, so a failed
				// lookup does not leak the Java string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='ScanDataTransmissionFormat']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/motorola/type/ScanDataTransmissionFormat;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.ScanDataTransmissionFormat[] Values ()
		{
			// Java's values() returns the constants in declaration order, in a new array on each
			// call.
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/motorola/type/ScanDataTransmissionFormat;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// With TransferLocalRef, GetArray converts the Java array into a managed array of
				// wrappers and releases the array's local reference. The cast is needed because
				// GetArray returns a plain Array.
				return (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.ScanDataTransmissionFormat[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.ScanDataTransmissionFormat));
			} finally {
			}
		}

		/// <summary>
		/// Built once with the type's static fields; every getter and method above depends on it.
		/// The new modifier hides the inherited Java.Lang.Enum table, so lookups here target this
		/// Java class, whose JNI name must match exactly.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/motorola/type/ScanDataTransmissionFormat", typeof (ScanDataTransmissionFormat));
	}
}
