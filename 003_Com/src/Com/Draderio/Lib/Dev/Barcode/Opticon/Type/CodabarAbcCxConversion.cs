/*
 * Exposes to C# a Java enum with four Codabar ABC and CX conversion settings. Each static property
 * resolves its JNI field ID once against the class handle in _members and, on every read, fetches
 * the Java constant and wraps it. Instance and static calls (toBytes, the byte-array and string
 * valueOf overloads, and values) all pass through _members, which matches them by JNI signature.
 * Arguments are copied into Java objects for the call, and their local references are released in
 * finally blocks.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type
{
	/// <summary>
	/// Binds this sealed wrapper to the Java class named here; the Java enum is used without any
	/// Java wrapper for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/type/CodabarAbcCxConversion", DoNotGenerateAcw=true)]
	public sealed class CodabarAbcCxConversion : global::Java.Lang.Enum {


		/// <summary>
		/// Field ID cache for EnableCodabarABCandCX; zero until first read.
		/// </summary>
		static IntPtr EnableCodabarABCandCX_jfieldId;

		/// <summary>
		/// The attribute name is the exact Java field name, including its mixed capitals.
		/// </summary>
		[Register ("EnableCodabarABCandCX")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CodabarAbcCxConversion EnableCodabarABCandCX {
			get {
				// Resolves the field ID only on the first read; the cached ID is reused afterward.
				if (EnableCodabarABCandCX_jfieldId == IntPtr.Zero)
					EnableCodabarABCandCX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EnableCodabarABCandCX", "Lcom/draderio/lib/dev/barcode/opticon/type/CodabarAbcCxConversion;");
				// Fetches the constant on every read; the local reference goes to the wrapper
				// through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CodabarAbcCxConversion>(JNIEnv.GetStaticObjectField (class_ref, EnableCodabarABCandCX_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for EnableOnlyABCCode, independent of the other three caches.
		/// </summary>
		static IntPtr EnableOnlyABCCode_jfieldId;

		[Register ("EnableOnlyABCCode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CodabarAbcCxConversion EnableOnlyABCCode {
			get {
				if (EnableOnlyABCCode_jfieldId == IntPtr.Zero)
					EnableOnlyABCCode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EnableOnlyABCCode", "Lcom/draderio/lib/dev/barcode/opticon/type/CodabarAbcCxConversion;");
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CodabarAbcCxConversion>(JNIEnv.GetStaticObjectField (class_ref, EnableOnlyABCCode_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for EnableOnlyCXCode; the lookup string in its property must keep the upper-case
		/// CX spelling to match Java.
		/// </summary>
		static IntPtr EnableOnlyCXCode_jfieldId;

		[Register ("EnableOnlyCXCode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CodabarAbcCxConversion EnableOnlyCXCode {
			get {
				if (EnableOnlyCXCode_jfieldId == IntPtr.Zero)
					EnableOnlyCXCode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EnableOnlyCXCode", "Lcom/draderio/lib/dev/barcode/opticon/type/CodabarAbcCxConversion;");
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CodabarAbcCxConversion>(JNIEnv.GetStaticObjectField (class_ref, EnableOnlyCXCode_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for EnableOnlyCodabarNormalMode, resolved the first time that property is read.
		/// </summary>
		static IntPtr EnableOnlyCodabarNormalMode_jfieldId;

		[Register ("EnableOnlyCodabarNormalMode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CodabarAbcCxConversion EnableOnlyCodabarNormalMode {
			get {
				if (EnableOnlyCodabarNormalMode_jfieldId == IntPtr.Zero)
					EnableOnlyCodabarNormalMode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EnableOnlyCodabarNormalMode", "Lcom/draderio/lib/dev/barcode/opticon/type/CodabarAbcCxConversion;");
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CodabarAbcCxConversion>(JNIEnv.GetStaticObjectField (class_ref, EnableOnlyCodabarNormalMode_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java class handle from _members, shared by all four field lookups and reads.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Ties the JNI class name to this type; every method call below is resolved through it by
		/// JNI signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/CodabarAbcCxConversion", typeof (CodabarAbcCxConversion));

		/// <summary>
		/// Lets the base Java.Lang.Object reach this type's member table for instance calls.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Class handle that the base Java.Lang.Object compares with an instance's own class when
		/// choosing how to invoke members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass, read from the same _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal constructor used when a Java constant is wrapped; transfer states who releases
		/// the handle.
		/// </summary>
		internal CodabarAbcCxConversion (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Calls Java's toBytes on this constant and returns its bytes.
		/// </summary>
		[Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			const string __id = "toBytes.()[B";
			try {
				// Virtual dispatch, so a constant that defines its own toBytes uses it.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The Java array is copied into a new managed byte[]; edits to it stay on the
				// managed side.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Static Java valueOf taking a byte array, whose result is wrapped as one of this enum's
		/// constants.
		/// </summary>
		[Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/CodabarAbcCxConversion;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CodabarAbcCxConversion ValueOf (byte[] p0)
		{
			const string __id = "valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/CodabarAbcCxConversion;";
			// Copies p0 into a new Java byte array for the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CodabarAbcCxConversion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// A null p0 skips the copy-back and free; otherwise any changes Java made to the
				// array are copied into p0 before the local reference is released.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Exact, case-sensitive name lookup: ValueOf("EnableOnlyCXCode") returns that constant,
		/// while "enableonlycxcode" makes Java throw IllegalArgumentException.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/CodabarAbcCxConversion;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CodabarAbcCxConversion ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/CodabarAbcCxConversion;";
			// Java string built from p0 and freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CodabarAbcCxConversion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on success and on a Java exception alike.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Every constant in Java declaration order, copied into a new managed array.
		/// </summary>
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/CodabarAbcCxConversion;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CodabarAbcCxConversion[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/opticon/type/CodabarAbcCxConversion;";
			try {
				// A static call with no arguments passes null for the argument list.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CodabarAbcCxConversion[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CodabarAbcCxConversion));
			} finally {
			}
		}

	}
}
