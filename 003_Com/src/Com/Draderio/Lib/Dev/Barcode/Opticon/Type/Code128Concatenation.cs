/*
 * Makes the Java enum com/draderio/lib/dev/barcode/opticon/type/Code128Concatenation available in
 * C# as a sealed subclass of Java.Lang.Enum, with DisableConcatenation and EnableConcatenation as
 * static properties. All methods and properties locate their Java counterpart through the single
 * static _members table, using name-plus-signature keys, and call it over JNI. Values lists the
 * constants, ValueOf looks one up by name or by bytes, and ToBytes returns a constant's bytes.
 * Java references coming back are owned by the wrappers, and references made for arguments are
 * deleted in finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type {

	/// <summary>
	/// <para>Code128Concatenation</para>
	/// </summary>
	/// <java-name>
	/// com/draderio/lib/dev/barcode/opticon/type/Code128Concatenation
	/// </java-name>
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/type/Code128Concatenation", DoNotGenerateAcw=true)]
	public sealed class Code128Concatenation : global::Java.Lang.Enum {

		/// <summary>
		/// Hides Java.Lang.Enum's handle with the handle of this class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets base-class code find members of this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		#pragma warning disable 0169
		/// <summary>
		/// This handle and the managed type below describe this wrapper's class to the base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		#pragma warning restore 0169

		/// <summary>
		/// The one member table for this class, shared by every member and created at type
		/// initialization.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/Code128Concatenation", typeof (Code128Concatenation));

		/// <java-name>
		/// values
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/Code128Concatenation;", "")]

		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code128Concatenation[] Values ()
		{
			// No arguments, and an array of this enum as the result; the signature must match the
			// Java declaration.
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/opticon/type/Code128Concatenation;";
			// Converts the Java array into managed wrappers and releases its local reference.
			return (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code128Concatenation[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code128Concatenation));
		}


		/// <java-name>
		/// valueOf
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/Code128Concatenation;", "")]

		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code128Concatenation ValueOf (string p0)
		{
			// A case-sensitive constant name, such as "EnableConcatenation", is required; any
			// other string makes the Java call throw.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A stack buffer holding the one JNI argument for this call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/Code128Concatenation;", __args);
				// The wrapper takes over the returned reference, so none is deleted here.
				global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code128Concatenation __return = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code128Concatenation> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				return __return;
			} finally {
				// The temporary string is freed on every path out of the try block.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		/// <java-name>
		/// valueOf
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/Code128Concatenation;", "")]

		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code128Concatenation ValueOf (byte[] p0)
		{
			// The bytes are copied into a new Java array for the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/Code128Concatenation;", __args);
				global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code128Concatenation __return = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code128Concatenation> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				return __return;
			} finally {
				// When p0 is not null, the Java array is copied back into it and then deleted;
				// when p0 is null, nothing happens.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}


		/// <java-name>
		/// toBytes
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("toBytes", "()[B", "")]

		public unsafe byte[] ToBytes ()
		{
			const string __id = "toBytes.()[B";
			// Asks the Java object behind this constant for its bytes and copies them into a new
			// managed array.
			return (byte[])JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Code128Concatenation']/field[@name='DisableConcatenation']"
		[Register ("DisableConcatenation")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code128Concatenation DisableConcatenation {
			get {
				// The field is looked up by its name and by this enum's type descriptor on every
				// access.
				const string __id = "DisableConcatenation.Lcom/draderio/lib/dev/barcode/opticon/type/Code128Concatenation;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code128Concatenation> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Code128Concatenation']/field[@name='EnableConcatenation']"
		[Register ("EnableConcatenation")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code128Concatenation EnableConcatenation {
			get {
				// No value is cached, so each read returns a wrapper built from a fresh JNI field
				// read.
				const string __id = "EnableConcatenation.Lcom/draderio/lib/dev/barcode/opticon/type/Code128Concatenation;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code128Concatenation> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Used to wrap existing Java references; transfer sets whether the base class takes
		/// ownership.
		/// </summary>
		internal Code128Concatenation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
