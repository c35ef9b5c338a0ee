/*
 * Exposes a Java enum of barcode scanner commands to C# as a sealed wrapper class whose static
 * properties each return one Java enum constant. Each property looks up its JNI field ID once,
 * caches it in a matching static IntPtr, and on every read fetches the constant from the Java
 * class and wraps it through Java.Lang.Object.GetObject. The static readonly _members table is the
 * route for all field reads and method calls. It is set before any property or method reaches it
 * through class_ref. ToBytes, ValueOf and Values forward to the Java methods of the same names and
 * copy their results back into managed objects.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon
{
	/// <summary>
	/// Binds this C# type to the Java class named here. With DoNotGenerateAcw=true the existing
	/// Java enum is used as it is, and no Java-side class is produced for this wrapper.
	/// </summary>
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/OpticonCommand", DoNotGenerateAcw=true)]
	public sealed class OpticonCommand : global::Java.Lang.Enum {


		/// <summary>
		/// Cached JNI field ID for the Java constant DISABLE_ACKNAK; IntPtr.Zero means it has not
		/// been looked up yet. Each constant below has its own cache, read and written only by its
		/// own property.
		/// </summary>
		static IntPtr DISABLE_ACKNAK_jfieldId;

		/// <summary>
		/// Ties the property to the Java static field named in the attribute; the name must match
		/// the Java constant exactly, including case.
		/// </summary>
		[Register ("DISABLE_ACKNAK")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand DisableAcknak {
			get {
				// The ID lookup runs only on the first read; later reads reuse it because a JNI
				// field ID stays valid while the class is loaded. The static is not locked, so two
				// threads on a first read may both look it up, and both store the same ID.
				if (DISABLE_ACKNAK_jfieldId == IntPtr.Zero)
					DISABLE_ACKNAK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DISABLE_ACKNAK", "Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;");
				// Each read makes a fresh JNI call for the field value. TransferLocalRef hands the
				// returned local reference to GetObject, which takes over releasing it, so no
				// DeleteLocalRef follows here.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand>(JNIEnv.GetStaticObjectField (class_ref, DISABLE_ACKNAK_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for ENABLE_ACKNAK, kept apart from the DISABLE_ACKNAK cache so that resolving one
		/// constant never resolves the other.
		/// </summary>
		static IntPtr ENABLE_ACKNAK_jfieldId;

		[Register ("ENABLE_ACKNAK")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand EnableAcknak {
			get {
				// The signature string names the field type as this same enum class; a wrong name
				// or signature makes the lookup fail with a Java NoSuchFieldError instead of
				// returning an ID.
				if (ENABLE_ACKNAK_jfieldId == IntPtr.Zero)
					ENABLE_ACKNAK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ENABLE_ACKNAK", "Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;");
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand>(JNIEnv.GetStaticObjectField (class_ref, ENABLE_ACKNAK_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for ISSUE_THE_ERROR_BEEP; like every cache here, it is filled the first time its
		/// own property is read.
		/// </summary>
		static IntPtr ISSUE_THE_ERROR_BEEP_jfieldId;

		[Register ("ISSUE_THE_ERROR_BEEP")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand IssueTheErrorBeep {
			get {
				if (ISSUE_THE_ERROR_BEEP_jfieldId == IntPtr.Zero)
					ISSUE_THE_ERROR_BEEP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ISSUE_THE_ERROR_BEEP", "Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;");
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand>(JNIEnv.GetStaticObjectField (class_ref, ISSUE_THE_ERROR_BEEP_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ISSUE_THE_GOOD_READ_BEEP_jfieldId;

		[Register ("ISSUE_THE_GOOD_READ_BEEP")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand IssueTheGoodReadBeep {
			get {
				if (ISSUE_THE_GOOD_READ_BEEP_jfieldId == IntPtr.Zero)
					ISSUE_THE_GOOD_READ_BEEP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ISSUE_THE_GOOD_READ_BEEP", "Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;");
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand>(JNIEnv.GetStaticObjectField (class_ref, ISSUE_THE_GOOD_READ_BEEP_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PARAM_REQUEST_jfieldId;

		[Register ("PARAM_REQUEST")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand ParamRequest {
			get {
				if (PARAM_REQUEST_jfieldId == IntPtr.Zero)
					PARAM_REQUEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PARAM_REQUEST", "Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;");
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand>(JNIEnv.GetStaticObjectField (class_ref, PARAM_REQUEST_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr RECV_ACK_jfieldId;

		[Register ("RECV_ACK")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand RecvAck {
			get {
				if (RECV_ACK_jfieldId == IntPtr.Zero)
					RECV_ACK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RECV_ACK", "Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;");
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand>(JNIEnv.GetStaticObjectField (class_ref, RECV_ACK_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr RECV_NAK_jfieldId;

		[Register ("RECV_NAK")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand RecvNak {
			get {
				if (RECV_NAK_jfieldId == IntPtr.Zero)
					RECV_NAK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RECV_NAK", "Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;");
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand>(JNIEnv.GetStaticObjectField (class_ref, RECV_NAK_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SIGNAL_THE_GOOD_READ_LED_jfieldId;

		[Register ("SIGNAL_THE_GOOD_READ_LED")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand SignalTheGoodReadLed {
			get {
				if (SIGNAL_THE_GOOD_READ_LED_jfieldId == IntPtr.Zero)
					SIGNAL_THE_GOOD_READ_LED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SIGNAL_THE_GOOD_READ_LED", "Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;");
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand>(JNIEnv.GetStaticObjectField (class_ref, SIGNAL_THE_GOOD_READ_LED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr START_READING_jfieldId;

		[Register ("START_READING")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand StartReading {
			get {
				if (START_READING_jfieldId == IntPtr.Zero)
					START_READING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "START_READING", "Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;");
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand>(JNIEnv.GetStaticObjectField (class_ref, START_READING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr STOP_READING_jfieldId;

		[Register ("STOP_READING")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand StopReading {
			get {
				if (STOP_READING_jfieldId == IntPtr.Zero)
					STOP_READING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STOP_READING", "Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;");
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand>(JNIEnv.GetStaticObjectField (class_ref, STOP_READING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TIME_OUT_jfieldId;

		[Register ("TIME_OUT")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand TimeOut {
			get {
				if (TIME_OUT_jfieldId == IntPtr.Zero)
					TIME_OUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIME_OUT", "Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;");
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand>(JNIEnv.GetStaticObjectField (class_ref, TIME_OUT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TRANSMIT_ASCII_CONTROL_STRING_jfieldId;

		[Register ("TRANSMIT_ASCII_CONTROL_STRING")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand TransmitAsciiControlString {
			get {
				if (TRANSMIT_ASCII_CONTROL_STRING_jfieldId == IntPtr.Zero)
					TRANSMIT_ASCII_CONTROL_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRANSMIT_ASCII_CONTROL_STRING", "Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;");
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand>(JNIEnv.GetStaticObjectField (class_ref, TRANSMIT_ASCII_CONTROL_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TRANSMIT_ASCII_PRINTABLE_STRING_jfieldId;

		[Register ("TRANSMIT_ASCII_PRINTABLE_STRING")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand TransmitAsciiPrintableString {
			get {
				if (TRANSMIT_ASCII_PRINTABLE_STRING_jfieldId == IntPtr.Zero)
					TRANSMIT_ASCII_PRINTABLE_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRANSMIT_ASCII_PRINTABLE_STRING", "Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;");
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand>(JNIEnv.GetStaticObjectField (class_ref, TRANSMIT_ASCII_PRINTABLE_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TRANSMIT_ONLY_CHANGES_FROM_DEFAULT_jfieldId;

		[Register ("TRANSMIT_ONLY_CHANGES_FROM_DEFAULT")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand TransmitOnlyChangesFromDefault {
			get {
				if (TRANSMIT_ONLY_CHANGES_FROM_DEFAULT_jfieldId == IntPtr.Zero)
					TRANSMIT_ONLY_CHANGES_FROM_DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRANSMIT_ONLY_CHANGES_FROM_DEFAULT", "Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;");
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand>(JNIEnv.GetStaticObjectField (class_ref, TRANSMIT_ONLY_CHANGES_FROM_DEFAULT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TRANSMIT_SETTINGS_jfieldId;

		[Register ("TRANSMIT_SETTINGS")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand TransmitSettings {
			get {
				if (TRANSMIT_SETTINGS_jfieldId == IntPtr.Zero)
					TRANSMIT_SETTINGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRANSMIT_SETTINGS", "Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;");
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand>(JNIEnv.GetStaticObjectField (class_ref, TRANSMIT_SETTINGS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TRANSMIT_SW_VERSION_jfieldId;

		[Register ("TRANSMIT_SW_VERSION")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand TransmitSwVersion {
			get {
				if (TRANSMIT_SW_VERSION_jfieldId == IntPtr.Zero)
					TRANSMIT_SW_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRANSMIT_SW_VERSION", "Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;");
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand>(JNIEnv.GetStaticObjectField (class_ref, TRANSMIT_SW_VERSION_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr UNKNOWN_jfieldId;

		[Register ("UNKNOWN")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand Unknown {
			get {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;");
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand>(JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI handle of the Java class, taken from _members rather than stored separately; every
		/// field ID lookup and static field read above passes it. It is declared new so that this
		/// type's own class handle is used instead of an inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds the JNI class name to this managed type and supplies the class handle and the
		/// method dispatch used by ToBytes, ValueOf and Values. Its JNI name must match the
		/// Register attribute on the class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/OpticonCommand", typeof (OpticonCommand));

		/// <summary>
		/// Points the base Java.Lang.Object at this type's member table, so instance calls resolve
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// The class handle that the base Java.Lang.Object compares with an instance's own class
		/// when choosing how to invoke members; it comes from _members so it matches class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass; both are read from _members, so the pair stays
		/// consistent.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer says whether the wrapper takes ownership
		/// of that handle. Being internal on a sealed class, it lets instances come only from Java
		/// through GetObject, as in the properties and methods here.
		/// </summary>
		internal OpticonCommand (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Calls the Java instance method toBytes, which takes no arguments and returns a byte
		/// array, on the constant this wrapper holds.
		/// </summary>
		[Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			const string __id = "toBytes.()[B";
			try {
				// InvokeAbstractObjectMethod dispatches virtually on this object, so a Java
				// constant that overrides toBytes runs its own body.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetArray copies the Java array into a new managed byte[] and, with
				// TransferLocalRef, releases the local reference; later writes to the returned
				// array do not reach Java.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Java's enum valueOf(String): ValueOf("START_READING") yields the same constant as
		/// StartReading, while "start_reading" or any unknown name makes Java throw
		/// IllegalArgumentException, and a null name throws NullPointerException.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;";
			// p0 becomes a new Java string held as a local reference, which must be freed after
			// the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One stack slot holds the string handle as the call's only argument; stackalloc
				// is why the method is declared unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when Java throws, so the string's local reference is released on both
				// paths.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Java's enum values(): every constant in Java declaration order, copied into a new
		/// managed array, so callers may change the array without affecting the enum.
		/// </summary>
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/opticon/OpticonCommand;";
			try {
				// Static call with no arguments, so null is passed for the argument list.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.OpticonCommand));
			} finally {
			}
		}

	}
}
