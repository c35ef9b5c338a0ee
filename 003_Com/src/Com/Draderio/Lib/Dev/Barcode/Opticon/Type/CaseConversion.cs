/*
 * Exposes a Java enum of case conversion settings to C#, with four constants read through lazily
 * cached JNI field IDs. Each property resolves its field ID once against class_ref and wraps the
 * Java constant anew on every read. Besides toBytes and the name-based valueOf, this enum offers a
 * valueOf overload that takes a byte array, which copies the managed bytes into Java and back
 * around the call. Values lists the constants, and all calls go through the shared _members table.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type
{
	/// <summary>
	/// Maps this sealed wrapper to the Java class named here; instances come only from Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/type/CaseConversion", DoNotGenerateAcw=true)]
	public sealed class CaseConversion : global::Java.Lang.Enum {


		/// <summary>
		/// Field ID cache for ConvertToLowerCase; it stays zero until that property is first read.
		/// </summary>
		static IntPtr ConvertToLowerCase_jfieldId;

		[Register ("ConvertToLowerCase")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CaseConversion ConvertToLowerCase {
			get {
				// These Java field names are in mixed case, so each lookup string must keep
				// exactly that case.
				if (ConvertToLowerCase_jfieldId == IntPtr.Zero)
					ConvertToLowerCase_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ConvertToLowerCase", "Lcom/draderio/lib/dev/barcode/opticon/type/CaseConversion;");
				// A new wrapper result is produced through GetObject on every read, and it owns
				// the local reference the field read returned.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CaseConversion>(JNIEnv.GetStaticObjectField (class_ref, ConvertToLowerCase_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ConvertToUpperCase_jfieldId;

		[Register ("ConvertToUpperCase")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CaseConversion ConvertToUpperCase {
			get {
				if (ConvertToUpperCase_jfieldId == IntPtr.Zero)
					ConvertToUpperCase_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ConvertToUpperCase", "Lcom/draderio/lib/dev/barcode/opticon/type/CaseConversion;");
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CaseConversion>(JNIEnv.GetStaticObjectField (class_ref, ConvertToUpperCase_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ExchangeCase_jfieldId;

		[Register ("ExchangeCase")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CaseConversion ExchangeCase {
			get {
				if (ExchangeCase_jfieldId == IntPtr.Zero)
					ExchangeCase_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ExchangeCase", "Lcom/draderio/lib/dev/barcode/opticon/type/CaseConversion;");
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CaseConversion>(JNIEnv.GetStaticObjectField (class_ref, ExchangeCase_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NoCaseConversion_jfieldId;

		[Register ("NoCaseConversion")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CaseConversion NoCaseConversion {
			get {
				if (NoCaseConversion_jfieldId == IntPtr.Zero)
					NoCaseConversion_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NoCaseConversion", "Lcom/draderio/lib/dev/barcode/opticon/type/CaseConversion;");
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CaseConversion>(JNIEnv.GetStaticObjectField (class_ref, NoCaseConversion_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of this Java class from _members, used by the four field lookups above.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member table tying the JNI name to this type; both valueOf overloads and Values are
		/// resolved through it by their JNI signatures.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/CaseConversion", typeof (CaseConversion));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal wrapping constructor used when Java hands back a constant; transfer sets who
		/// releases the handle.
		/// </summary>
		internal CaseConversion (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Virtual call to the Java toBytes on this constant; the result is copied into a new
		/// managed byte[].
		/// </summary>
		[Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			const string __id = "toBytes.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Calls Java's static valueOf with a byte array argument and wraps the constant it
		/// returns.
		/// </summary>
		[Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/CaseConversion;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CaseConversion ValueOf (byte[] p0)
		{
			const string __id = "valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/CaseConversion;";
			// Copies the managed bytes into a new Java byte array held as a local reference.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CaseConversion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only a non-null p0 is copied back and freed. Copying back makes writes by the
				// Java method visible to the caller, so a byte the Java side set at index 0 shows
				// up in p0[0] afterward.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Name lookup: ValueOf("ExchangeCase") returns the ExchangeCase constant. Names are
		/// case-sensitive, and an unknown name makes Java throw IllegalArgumentException.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/CaseConversion;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CaseConversion ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/CaseConversion;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CaseConversion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string's local reference even when the call threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Returns all constants as a new managed array in Java declaration order.
		/// </summary>
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/CaseConversion;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CaseConversion[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/opticon/type/CaseConversion;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CaseConversion[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CaseConversion));
			} finally {
			}
		}

	}
}
