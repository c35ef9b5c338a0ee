/*
 * Wraps the Java enum SCode2of5CDTransmission, which exposes the constants NotTransmitCD and
 * TransmitCD, as a sealed managed Java.Lang.Enum. Data goes one way only: each member sends its
 * request to Java through _members and turns the JNI reply into a managed value. The two static
 * properties and Values hand back wrappers, and ToBytes hands back a managed byte array. No state
 * is kept on the managed side except that shared member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='SCode2of5CDTransmission']"
	[Register ("com/draderio/lib/dev/barcode/opticon/type/SCode2of5CDTransmission", DoNotGenerateAcw=true)]
	public sealed class SCode2of5CDTransmission : global::Java.Lang.Enum
	{
		[Register ("NotTransmitCD")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5CDTransmission NotTransmitCD {
			// Each get performs a fresh JNI static field read keyed by "NotTransmitCD" plus the
			// class descriptor, and returns its wrapper.
			get { return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5CDTransmission> (_members.StaticFields.GetObjectValue ("NotTransmitCD.Lcom/draderio/lib/dev/barcode/opticon/type/SCode2of5CDTransmission;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("TransmitCD")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5CDTransmission TransmitCD {
			get { return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5CDTransmission> (_members.StaticFields.GetObjectValue ("TransmitCD.Lcom/draderio/lib/dev/barcode/opticon/type/SCode2of5CDTransmission;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Gives the Java class handle resolved from the JNI name passed to _members, for code in
		/// this assembly that needs the raw class reference.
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
		/// ThresholdClass and ThresholdType override the Java.Lang.Enum values so the base
		/// Java.Lang.Object sees this exact Java class and managed type, both taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal SCode2of5CDTransmission (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='SCode2of5CDTransmission']/method[@name='toBytes' and count(parameter)=0]"
		[Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			// The key pairs the Java method name with its JNI signature: no parameters, byte array
			// result.
			const string __id = "toBytes.()[B";
			try {

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The Java byte array becomes a managed byte[], and TransferLocalRef makes
				// GetArray release the local reference afterwards.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='SCode2of5CDTransmission']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/SCode2of5CDTransmission;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5CDTransmission ValueOf (byte[] p0)
		{
			// Only the signature part "([B)" sets this overload apart from the String one further
			// down.
			const string __id = "valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/SCode2of5CDTransmission;";
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// A single argument slot allocated on the stack, valid only for the duration of
				// the static call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5CDTransmission> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='SCode2of5CDTransmission']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/SCode2of5CDTransmission;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5CDTransmission ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/SCode2of5CDTransmission;";
			// A Java string is made from p0 for the call. The finally block deletes it whether
			// valueOf returns a constant or Java throws for a name that is not a constant, such as
			// anything other than "NotTransmitCD" or "TransmitCD".
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5CDTransmission> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='SCode2of5CDTransmission']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/SCode2of5CDTransmission;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5CDTransmission[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/opticon/type/SCode2of5CDTransmission;";
			try {

				// This is the Java enum's values(), which builds a new array of its constants on
				// each call. It passes no arguments, so the argument pointer is null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5CDTransmission[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5CDTransmission));
			} finally {
			}
		}

		/// <summary>
		/// This member table is shared by every property and method of the class. Its JNI class
		/// name must match the Register attribute on the class for lookups to resolve.
		/// </summary>
		internal static readonly JniPeerMembers  _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/SCode2of5CDTransmission", typeof (SCode2of5CDTransmission));
	}
}
