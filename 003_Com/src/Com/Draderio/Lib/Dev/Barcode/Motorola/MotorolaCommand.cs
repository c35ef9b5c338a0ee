/*
 * Exposes a Java enum of command constants to managed code as a sealed wrapper over
 * Java.Lang.Enum, where every value lives in the Java runtime and is fetched over JNI on demand.
 * One static JniPeerMembers table, bound to the Java class name, is shared by every member for
 * method and field lookups. Constants come from static field reads, from the two ValueOf overloads
 * (by byte or by name), or all at once from Values. Each result wraps a JNI local reference whose
 * ownership passes to the wrapper, and Code then reads a constant's byte back from Java. No
 * managed state is kept beyond the shared table and each wrapper's Java handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Motorola {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaCommand']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/motorola/MotorolaCommand", DoNotGenerateAcw=true)]
	public sealed class MotorolaCommand : global::Java.Lang.Enum {
		/// <summary>
		/// Member table shared by every getter and method in the class; it resolves method and
		/// field IDs from the name-and-signature strings passed to it, so those strings must match
		/// the Java class exactly or the lookup fails at run time.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draderio/lib/dev/barcode/motorola/MotorolaCommand", typeof (MotorolaCommand));
		
		/// <summary>
		/// Raw JNI handle of the Java class, taken from the member table; declared new so it hides
		/// the inherited class_ref with one that names this class rather than the base enum type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Hands the shared table to the Java.Lang.Object base so its JNI calls go through this
		/// class's cached lookups instead of the base type's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		
		/// <summary>
		/// ThresholdClass and ThresholdType both come from the same member table, so the Java class
		/// handle and the managed type reported to the base class always describe one binding.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Used to wrap a Java constant that already exists; transfer says whether the wrapper
		/// takes over the given reference or makes its own. Being internal, it cannot be called
		/// from outside this assembly, so callers get instances only from the getters and lookups
		/// below.
		/// </summary>
		internal MotorolaCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaCommand']/method[@name='getCode' and count(parameter)=0]"
		public unsafe sbyte Code {
			[Register ("getCode", "()B", "GetGetCodeHandler")]
			get {
				// Calls getCode with JNI signature ()B on every read, with no managed cache; the
				// Java byte arrives as a signed sbyte in -128..127, so a code Java holds as -1
				// reads here as -1 and becomes 255 only if cast to byte.
				return _members.InstanceMethods.InvokeAbstractSByteMethod ("getCode.()B", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaCommand']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("valueOf", "(B)Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;", "")]
		public static unsafe MotorolaCommand ValueOf (sbyte p0)
		{
			try {
				// Space for the single argument is taken on the stack, which needs the unsafe
				// context the method declares and is released on return without a heap allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Calls the static Java valueOf(byte) and wraps its result; TransferLocalRef hands
				// the returned local reference to the wrapper, which releases it, and a null Java
				// result (a zero handle) comes back as null.
				return global::Java.Lang.Object.GetObject<MotorolaCommand> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(B)Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaCommand']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;", "")]
		public static unsafe MotorolaCommand ValueOf (string p0)
		{
			// Copies the managed string into a new Java string held as a JNI local reference; the
			// finally below deletes it even when the call throws, so repeated lookups do not fill
			// the local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A Java enum's valueOf(String) needs the exact, case-sensitive constant name, so
				// ValueOf("ACK") gives the same constant as Ack, while "ack" makes Java throw
				// IllegalArgumentException, which surfaces here as a managed exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;", __args);
				return global::Java.Lang.Object.GetObject<MotorolaCommand> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaCommand']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;", "")]
		public static unsafe MotorolaCommand[] Values ()
		{
			try {
				// Calls the static Java values(), which builds a fresh Java array of the constants
				// in declaration order; GetArray copies it into a new managed array of wrappers,
				// so changing that array leaves the enum untouched.
				return (MotorolaCommand[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (MotorolaCommand));
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaCommand']/field[@name='ACK']"
		[Register ("ACK")]
		public static MotorolaCommand Ack {
			get {
				// Each constant getter reads its static field over JNI on every access, using the
				// field name joined to its JNI type signature, then wraps the returned local
				// reference; reading once into a local avoids repeated JNI calls in tight loops.
				return global::Java.Lang.Object.GetObject<MotorolaCommand> (_members.StaticFields.GetObjectValue ("ACK.Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaCommand']/field[@name='AIM_OFF']"
		[Register ("AIM_OFF")]
		public static MotorolaCommand AimOff {
			get {
				return global::Java.Lang.Object.GetObject<MotorolaCommand> (_members.StaticFields.GetObjectValue ("AIM_OFF.Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaCommand']/field[@name='AIM_ON']"
		[Register ("AIM_ON")]
		public static MotorolaCommand AimOn {
			get {
				return global::Java.Lang.Object.GetObject<MotorolaCommand> (_members.StaticFields.GetObjectValue ("AIM_ON.Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaCommand']/field[@name='BEEP']"
		[Register ("BEEP")]
		public static MotorolaCommand Beep {
			get {
				return global::Java.Lang.Object.GetObject<MotorolaCommand> (_members.StaticFields.GetObjectValue ("BEEP.Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaCommand']/field[@name='DECODE_DATA']"
		[Register ("DECODE_DATA")]
		public static MotorolaCommand DecodeData {
			get {
				return global::Java.Lang.Object.GetObject<MotorolaCommand> (_members.StaticFields.GetObjectValue ("DECODE_DATA.Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaCommand']/field[@name='EVENT']"
		[Register ("EVENT")]
		public static MotorolaCommand Event {
			get {
				return global::Java.Lang.Object.GetObject<MotorolaCommand> (_members.StaticFields.GetObjectValue ("EVENT.Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaCommand']/field[@name='INVALID_CHECKSUM']"
		[Register ("INVALID_CHECKSUM")]
		public static MotorolaCommand InvalidChecksum {
			get {
				return global::Java.Lang.Object.GetObject<MotorolaCommand> (_members.StaticFields.GetObjectValue ("INVALID_CHECKSUM.Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaCommand']/field[@name='INVALID_SOURCE_MESSAGE']"
		[Register ("INVALID_SOURCE_MESSAGE")]
		public static MotorolaCommand InvalidSourceMessage {
			get {
				return global::Java.Lang.Object.GetObject<MotorolaCommand> (_members.StaticFields.GetObjectValue ("INVALID_SOURCE_MESSAGE.Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaCommand']/field[@name='LED_OFF']"
		[Register ("LED_OFF")]
		public static MotorolaCommand LedOff {
			get {
				return global::Java.Lang.Object.GetObject<MotorolaCommand> (_members.StaticFields.GetObjectValue ("LED_OFF.Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaCommand']/field[@name='LED_ON']"
		[Register ("LED_ON")]
		public static MotorolaCommand LedOn {
			get {
				return global::Java.Lang.Object.GetObject<MotorolaCommand> (_members.StaticFields.GetObjectValue ("LED_ON.Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaCommand']/field[@name='NAK']"
		[Register ("NAK")]
		public static MotorolaCommand Nak {
			get {
				// Equals on these wrappers compares on the Java side, which is dependable for enum
				// constants, so compare a received value against Nak or Ack with Equals rather
				// than relying on wrapper identity.
				return global::Java.Lang.Object.GetObject<MotorolaCommand> (_members.StaticFields.GetObjectValue ("NAK.Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaCommand']/field[@name='PARAM_DEFAULTS']"
		[Register ("PARAM_DEFAULTS")]
		public static MotorolaCommand ParamDefaults {
			get {
				return global::Java.Lang.Object.GetObject<MotorolaCommand> (_members.StaticFields.GetObjectValue ("PARAM_DEFAULTS.Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaCommand']/field[@name='PARAM_REQUEST']"
		[Register ("PARAM_REQUEST")]
		public static MotorolaCommand ParamRequest {
			get {
				return global::Java.Lang.Object.GetObject<MotorolaCommand> (_members.StaticFields.GetObjectValue ("PARAM_REQUEST.Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaCommand']/field[@name='PARAM_SEND']"
		[Register ("PARAM_SEND")]
		public static MotorolaCommand ParamSend {
			get {
				return global::Java.Lang.Object.GetObject<MotorolaCommand> (_members.StaticFields.GetObjectValue ("PARAM_SEND.Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaCommand']/field[@name='REPLY_REVISION']"
		[Register ("REPLY_REVISION")]
		public static MotorolaCommand ReplyRevision {
			get {
				return global::Java.Lang.Object.GetObject<MotorolaCommand> (_members.StaticFields.GetObjectValue ("REPLY_REVISION.Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaCommand']/field[@name='REQUEST_REVISION']"
		[Register ("REQUEST_REVISION")]
		public static MotorolaCommand RequestRevision {
			get {
				return global::Java.Lang.Object.GetObject<MotorolaCommand> (_members.StaticFields.GetObjectValue ("REQUEST_REVISION.Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaCommand']/field[@name='SCAN_DISABLE']"
		[Register ("SCAN_DISABLE")]
		public static MotorolaCommand ScanDisable {
			get {
				return global::Java.Lang.Object.GetObject<MotorolaCommand> (_members.StaticFields.GetObjectValue ("SCAN_DISABLE.Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaCommand']/field[@name='SCAN_ENABLE']"
		[Register ("SCAN_ENABLE")]
		public static MotorolaCommand ScanEnable {
			get {
				return global::Java.Lang.Object.GetObject<MotorolaCommand> (_members.StaticFields.GetObjectValue ("SCAN_ENABLE.Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaCommand']/field[@name='SLEEP']"
		[Register ("SLEEP")]
		public static MotorolaCommand Sleep {
			get {
				return global::Java.Lang.Object.GetObject<MotorolaCommand> (_members.StaticFields.GetObjectValue ("SLEEP.Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaCommand']/field[@name='START_DECODE']"
		[Register ("START_DECODE")]
		public static MotorolaCommand StartDecode {
			get {
				return global::Java.Lang.Object.GetObject<MotorolaCommand> (_members.StaticFields.GetObjectValue ("START_DECODE.Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaCommand']/field[@name='STOP_DECODE']"
		[Register ("STOP_DECODE")]
		public static MotorolaCommand StopDecode {
			get {
				return global::Java.Lang.Object.GetObject<MotorolaCommand> (_members.StaticFields.GetObjectValue ("STOP_DECODE.Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaCommand']/field[@name='TIMEOUT']"
		[Register ("TIMEOUT")]
		public static MotorolaCommand Timeout {
			get {
				return global::Java.Lang.Object.GetObject<MotorolaCommand> (_members.StaticFields.GetObjectValue ("TIMEOUT.Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaCommand']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static MotorolaCommand Unknown {
			get {
				// As with the other constants, a name-and-signature string that does not resolve
				// against the Java class makes this getter throw instead of returning null.
				return global::Java.Lang.Object.GetObject<MotorolaCommand> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
