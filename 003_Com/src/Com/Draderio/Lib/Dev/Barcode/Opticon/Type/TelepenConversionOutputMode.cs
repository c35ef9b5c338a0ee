/*
 * Wraps the Java enum TelepenConversionOutputMode, whose constants include ASCIIMode and
 * NumericMode, as a sealed managed Java.Lang.Enum. The two properties fetch those constants from
 * Java static fields, ValueOf maps a name or byte array to a constant, Values lists them all, and
 * ToBytes asks a constant for its byte form. Each call passes through the static _members table.
 * The result is wrapped by GetObject or JNIEnv.GetArray, which also releases the JNI local
 * reference it received.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='TelepenConversionOutputMode']"
	[Register ("com/draderio/lib/dev/barcode/opticon/type/TelepenConversionOutputMode", DoNotGenerateAcw=true)]
	public sealed class TelepenConversionOutputMode : global::Java.Lang.Enum
	{
		/// <summary>
		/// Reading ASCIIMode performs a JNI static field fetch each time and returns a wrapper that
		/// owns the fetched reference.
		/// </summary>
		[Register ("ASCIIMode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.TelepenConversionOutputMode ASCIIMode {
			get { return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.TelepenConversionOutputMode> (_members.StaticFields.GetObjectValue ("ASCIIMode.Lcom/draderio/lib/dev/barcode/opticon/type/TelepenConversionOutputMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("NumericMode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.TelepenConversionOutputMode NumericMode {
			get { return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.TelepenConversionOutputMode> (_members.StaticFields.GetObjectValue ("NumericMode.Lcom/draderio/lib/dev/barcode/opticon/type/TelepenConversionOutputMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// The raw Java class handle, taken from the type that _members resolved from its JNI class
		/// name.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// Reports TelepenConversionOutputMode as the managed type, paired with ThresholdClass
		/// above. Both come from _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a handle from Java. The transfer mode tells the base class whether to
		/// take over the reference or leave it with the caller.
		/// </summary>
		internal TelepenConversionOutputMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='TelepenConversionOutputMode']/method[@name='toBytes' and count(parameter)=0]"
		[Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			// The lookup key is the Java name "toBytes" plus its signature, which takes nothing
			// and returns a byte array.
			const string __id = "toBytes.()[B";
			try {

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='TelepenConversionOutputMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/TelepenConversionOutputMode;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.TelepenConversionOutputMode ValueOf (byte[] p0)
		{
			const string __id = "valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/TelepenConversionOutputMode;";
			// Creates a Java array from p0's bytes that Java can read during the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.TelepenConversionOutputMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// With a null p0 this block does nothing. Otherwise it copies Java's array
				// contents back into p0 and then deletes the Java array, whether the call returned
				// or threw.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='TelepenConversionOutputMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/TelepenConversionOutputMode;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.TelepenConversionOutputMode ValueOf (string p0)
		{
			// The key selects Java's enum valueOf(String). Passing "NumericMode" returns that
			// constant, while an unmatched name causes IllegalArgumentException from Java.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/TelepenConversionOutputMode;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.TelepenConversionOutputMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='TelepenConversionOutputMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/TelepenConversionOutputMode;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.TelepenConversionOutputMode[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/opticon/type/TelepenConversionOutputMode;";
			try {

				// values() takes no arguments and returns a new Java array of every
				// TelepenConversionOutputMode constant.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Each element of the Java array is wrapped in a TelepenConversionOutputMode, and
				// the array's local reference is released after conversion.
				return (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.TelepenConversionOutputMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.TelepenConversionOutputMode));
			} finally {
			}
		}

		/// <summary>
		/// The member table shared by all members. Its class name matches the Register attribute on
		/// the class.
		/// </summary>
		internal static readonly JniPeerMembers  _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/TelepenConversionOutputMode", typeof (TelepenConversionOutputMode));
	}
}
