/*
 * Exposes to C# the Java enum with constants CheckCD and NotCheckCD, each read through a property
 * that caches its JNI field ID on first use and wraps the Java constant on each read. The methods
 * toBytes, both valueOf overloads and values are forwarded to Java through _members, with argument
 * copies made in Java and released afterward.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type
{
	/// <summary>
	/// Maps this wrapper to the existing Java class named here.
	/// </summary>
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/type/CodabarCDCheck", DoNotGenerateAcw=true)]
	public sealed class CodabarCDCheck : global::Java.Lang.Enum {


		/// <summary>
		/// Field ID cache for CheckCD; zero until that property is first read.
		/// </summary>
		static IntPtr CheckCD_jfieldId;

		[Register ("CheckCD")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CodabarCDCheck CheckCD {
			get {
				// The lookup runs once; the ID stays valid while the class is loaded.
				if (CheckCD_jfieldId == IntPtr.Zero)
					CheckCD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CheckCD", "Lcom/draderio/lib/dev/barcode/opticon/type/CodabarCDCheck;");
				// Each read fetches the field again and hands its local reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CodabarCDCheck>(JNIEnv.GetStaticObjectField (class_ref, CheckCD_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for NotCheckCD, filled independently of CheckCD's.
		/// </summary>
		static IntPtr NotCheckCD_jfieldId;

		[Register ("NotCheckCD")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CodabarCDCheck NotCheckCD {
			get {
				if (NotCheckCD_jfieldId == IntPtr.Zero)
					NotCheckCD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NotCheckCD", "Lcom/draderio/lib/dev/barcode/opticon/type/CodabarCDCheck;");
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CodabarCDCheck>(JNIEnv.GetStaticObjectField (class_ref, NotCheckCD_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java class handle from _members, used by both field lookups.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds the JNI class name to this type for field access and method dispatch.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/CodabarCDCheck", typeof (CodabarCDCheck));

		/// <summary>
		/// Base Java.Lang.Object reaches this type's members through this table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Class handle and, below, managed type used by the base Java.Lang.Object when invoking
		/// members; both come from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal constructor; instances are only created when Java returns a constant.
		/// </summary>
		internal CodabarCDCheck (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Forwards to Java's toBytes on this constant and copies the result into a new managed
		/// byte[].
		/// </summary>
		[Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			const string __id = "toBytes.()[B";
			try {
				// Dispatched virtually, so a constant's own toBytes body, if any, runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Static Java valueOf over a byte array; p0 is passed as a Java copy.
		/// </summary>
		[Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/CodabarCDCheck;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CodabarCDCheck ValueOf (byte[] p0)
		{
			const string __id = "valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/CodabarCDCheck;";
			// New Java byte array local reference holding p0's bytes.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CodabarCDCheck> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// For non-null p0, writes made by Java to the array are copied back into p0, then
				// the local reference is freed.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Case-sensitive name lookup: ValueOf("CheckCD") returns CheckCD, and an unknown name
		/// makes Java throw IllegalArgumentException.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/CodabarCDCheck;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CodabarCDCheck ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/CodabarCDCheck;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CodabarCDCheck> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java string even when the call threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// All constants in Java declaration order, returned as a new managed array.
		/// </summary>
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/CodabarCDCheck;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CodabarCDCheck[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/opticon/type/CodabarCDCheck;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray wraps each Java element and releases the array's local reference.
				return (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CodabarCDCheck[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CodabarCDCheck));
			} finally {
			}
		}

	}
}
