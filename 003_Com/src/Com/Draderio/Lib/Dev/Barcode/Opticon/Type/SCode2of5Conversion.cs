/*
 * Wraps the Java enum SCode2of5Conversion, with constants NotTransmitSCodeAsInterleaved2of5 and
 * TransmitSCodeAsInterleaved2of5, as a sealed managed Java.Lang.Enum. The static properties,
 * ValueOf and Values all call Java through the static _members table and wrap the result with
 * GetObject or JNIEnv.GetArray. ToBytes is the only instance member that reaches Java. Each JNI
 * local reference made or received here is released before its member returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='SCode2of5Conversion']"
	[Register ("com/draderio/lib/dev/barcode/opticon/type/SCode2of5Conversion", DoNotGenerateAcw=true)]
	public sealed class SCode2of5Conversion : global::Java.Lang.Enum
	{
		/// <summary>
		/// The property keeps no cached value. Each access reads the Java static field again and
		/// wraps the returned local reference.
		/// </summary>
		[Register ("NotTransmitSCodeAsInterleaved2of5")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5Conversion NotTransmitSCodeAsInterleaved2of5 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5Conversion> (_members.StaticFields.GetObjectValue ("NotTransmitSCodeAsInterleaved2of5.Lcom/draderio/lib/dev/barcode/opticon/type/SCode2of5Conversion;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("TransmitSCodeAsInterleaved2of5")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5Conversion TransmitSCodeAsInterleaved2of5 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5Conversion> (_members.StaticFields.GetObjectValue ("TransmitSCodeAsInterleaved2of5.Lcom/draderio/lib/dev/barcode/opticon/type/SCode2of5Conversion;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the same static table the methods use, so the base Java.Lang.Object resolves
		/// members against this class rather than Java.Lang.Enum.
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
		/// GetObject calls this with the handle it receives and TransferLocalRef, which makes the
		/// new wrapper the owner of that reference.
		/// </summary>
		internal SCode2of5Conversion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='SCode2of5Conversion']/method[@name='toBytes' and count(parameter)=0]"
		[Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			const string __id = "toBytes.()[B";
			try {

				// The Java method is called on this object with no arguments, and dispatch picks
				// the implementation of the constant's own Java class.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='SCode2of5Conversion']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/SCode2of5Conversion;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5Conversion ValueOf (byte[] p0)
		{
			const string __id = "valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/SCode2of5Conversion;";
			// p0 is turned into a Java array local reference that must stay alive until the call
			// completes.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5Conversion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only a non-null p0 has a Java array to sync and free. CopyArray first writes any
				// bytes Java changed back into p0, then DeleteLocalRef releases the array.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='SCode2of5Conversion']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/SCode2of5Conversion;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5Conversion ValueOf (string p0)
		{
			// This is Java's enum valueOf(String). "TransmitSCodeAsInterleaved2of5" yields that
			// constant, while an unknown name makes Java throw IllegalArgumentException.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/SCode2of5Conversion;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5Conversion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on both the success path and the exception path, so the Java string made
				// from p0 never remains.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='SCode2of5Conversion']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/SCode2of5Conversion;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5Conversion[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/opticon/type/SCode2of5Conversion;";
			try {

				// Calls the static values() with no arguments. GetArray then turns the returned
				// Java array into SCode2of5Conversion wrappers and frees its local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5Conversion[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5Conversion));
			} finally {
			}
		}

		/// <summary>
		/// The JNI class name here and the managed type together let _members look up every static
		/// field and method named by the keys above.
		/// </summary>
		internal static readonly JniPeerMembers  _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/SCode2of5Conversion", typeof (SCode2of5Conversion));
	}
}
