/*
 * Exposes to C# the Java enum holding EnableCentralReading and DisableCentralReading. Each
 * property caches its JNI field ID on first use and wraps the Java constant on every read. The
 * toBytes method, both valueOf overloads and values are forwarded to Java through the shared
 * _members table, with arguments copied into Java objects and freed afterward.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type
{
	/// <summary>
	/// Maps this wrapper to the Java class named here, used as it already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/type/CentralReading", DoNotGenerateAcw=true)]
	public sealed class CentralReading : global::Java.Lang.Enum {


		/// <summary>
		/// Field ID cache for DisableCentralReading; zero means not yet resolved.
		/// </summary>
		static IntPtr DisableCentralReading_jfieldId;

		/// <summary>
		/// The registered name must equal the Java field name, case included.
		/// </summary>
		[Register ("DisableCentralReading")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CentralReading DisableCentralReading {
			get {
				// The lookup happens once per process for this constant; later reads go straight
				// to the field read.
				if (DisableCentralReading_jfieldId == IntPtr.Zero)
					DisableCentralReading_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DisableCentralReading", "Lcom/draderio/lib/dev/barcode/opticon/type/CentralReading;");
				// Reads the static field on every access; TransferLocalRef passes the local
				// reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CentralReading>(JNIEnv.GetStaticObjectField (class_ref, DisableCentralReading_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for EnableCentralReading, filled independently of the Disable cache.
		/// </summary>
		static IntPtr EnableCentralReading_jfieldId;

		[Register ("EnableCentralReading")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CentralReading EnableCentralReading {
			get {
				if (EnableCentralReading_jfieldId == IntPtr.Zero)
					EnableCentralReading_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EnableCentralReading", "Lcom/draderio/lib/dev/barcode/opticon/type/CentralReading;");
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CentralReading>(JNIEnv.GetStaticObjectField (class_ref, EnableCentralReading_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java class handle from _members, passed to both field lookups and reads above.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Ties the JNI class name to this type; method calls below are resolved through it by
		/// signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/CentralReading", typeof (CentralReading));

		/// <summary>
		/// Base Java.Lang.Object uses this table for instance member access on this type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Class handle that the base Java.Lang.Object compares with an instance's own class; it is
		/// taken from _members so it matches class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass; both come from _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only Java-side constants get wrapped, through this internal constructor.
		/// </summary>
		internal CentralReading (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Forwards to Java's toBytes for this constant and returns a managed copy of its bytes.
		/// </summary>
		[Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			const string __id = "toBytes.()[B";
			try {
				// Dispatched virtually, so any toBytes body a Java constant defines for itself is
				// the one that runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Static Java valueOf taking a byte array; p0 is copied into a Java array for the call.
		/// </summary>
		[Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/CentralReading;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CentralReading ValueOf (byte[] p0)
		{
			const string __id = "valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/CentralReading;";
			// New Java byte array local reference built from p0's contents.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CentralReading> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// For non-null p0, any writes the Java method made to the array are copied back
				// into p0 before its local reference is freed.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Returns the constant whose name matches p0 exactly, for example "EnableCentralReading";
		/// other names make Java throw IllegalArgumentException.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/CentralReading;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CentralReading ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/CentralReading;";
			// Java string for p0, freed in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CentralReading> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the string reference whether or not Java threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// All constants in Java declaration order, as a new managed array.
		/// </summary>
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/CentralReading;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CentralReading[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/opticon/type/CentralReading;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray wraps each Java element and frees the array's local reference.
				return (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CentralReading[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.CentralReading));
			} finally {
			}
		}

	}
}
