/*
 * Wraps a Java enum of reason codes, exposing four constants through static getters that each read
 * a Java static field over JNI. Unlike its neighbours, lookup is by name only, and a constant's
 * byte is read through ReasonCode rather than Code. To turn a received byte into a constant, scan
 * Values and compare each element's ReasonCode. All calls share one JniPeerMembers table keyed by
 * the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Motorola {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaReasonCode']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/motorola/MotorolaReasonCode", DoNotGenerateAcw=true)]
	public sealed class MotorolaReasonCode : global::Java.Lang.Enum {
		/// <summary>
		/// Resolves every method and field string below against this Java class, so a wrong name or
		/// signature fails at run time.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draderio/lib/dev/barcode/motorola/MotorolaReasonCode", typeof (MotorolaReasonCode));
		
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		internal MotorolaReasonCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaReasonCode']/method[@name='getReasonCode' and count(parameter)=0]"
		public unsafe sbyte ReasonCode {
			[Register ("getReasonCode", "()B", "GetGetReasonCodeHandler")]
			get {
				// Calls getReasonCode with signature ()B on each read; a Java byte of -2 arrives
				// as sbyte -2, and a cast to byte would give 254.
				return _members.InstanceMethods.InvokeAbstractSByteMethod ("getReasonCode.()B", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaReasonCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/MotorolaReasonCode;", "")]
		public static unsafe MotorolaReasonCode ValueOf (string p0)
		{
			// The name becomes a Java string local reference that the finally frees, whether or
			// not valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Needs the exact, case-sensitive constant name such as "RESEND"; an unknown or
				// differently cased name makes Java throw IllegalArgumentException, which surfaces
				// as a managed exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/MotorolaReasonCode;", __args);
				return global::Java.Lang.Object.GetObject<MotorolaReasonCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaReasonCode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/motorola/MotorolaReasonCode;", "")]
		public static unsafe MotorolaReasonCode[] Values ()
		{
			try {
				// Returns a new managed array of wrappers in Java declaration order; for a
				// received byte of 3, the match is the element whose ReasonCode equals 3, and none
				// matching means no constant carries that byte.
				return (MotorolaReasonCode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/motorola/MotorolaReasonCode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (MotorolaReasonCode));
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaReasonCode']/field[@name='BAD_CONTEXT']"
		[Register ("BAD_CONTEXT")]
		public static MotorolaReasonCode BadContext {
			get {
				// Reads the static field on every access; the name-and-signature string must match
				// the Java field or the getter throws.
				return global::Java.Lang.Object.GetObject<MotorolaReasonCode> (_members.StaticFields.GetObjectValue ("BAD_CONTEXT.Lcom/draderio/lib/dev/barcode/motorola/MotorolaReasonCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaReasonCode']/field[@name='CANCEL']"
		[Register ("CANCEL")]
		public static MotorolaReasonCode Cancel {
			get {
				return global::Java.Lang.Object.GetObject<MotorolaReasonCode> (_members.StaticFields.GetObjectValue ("CANCEL.Lcom/draderio/lib/dev/barcode/motorola/MotorolaReasonCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaReasonCode']/field[@name='DENIED']"
		[Register ("DENIED")]
		public static MotorolaReasonCode Denied {
			get {
				return global::Java.Lang.Object.GetObject<MotorolaReasonCode> (_members.StaticFields.GetObjectValue ("DENIED.Lcom/draderio/lib/dev/barcode/motorola/MotorolaReasonCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaReasonCode']/field[@name='RESEND']"
		[Register ("RESEND")]
		public static MotorolaReasonCode Resend {
			get {
				// Equals on these wrappers compares on the Java side, which is dependable for enum
				// constants, so use it when testing a reply against Resend or the other constants.
				return global::Java.Lang.Object.GetObject<MotorolaReasonCode> (_members.StaticFields.GetObjectValue ("RESEND.Lcom/draderio/lib/dev/barcode/motorola/MotorolaReasonCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
