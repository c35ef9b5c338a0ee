/*
 * Wraps a Java enum whose constants Disable, OneCheckDigit and TwoCheckDigit each carry a byte
 * code, so managed code can pick one by name or by byte and read its byte back. One shared
 * JniPeerMembers table keyed by the Java class name resolves every call. Static getters read the
 * constants from Java fields, ValueOf maps a byte or a name to a constant, and Values returns them
 * all. Returned wrappers take over the JNI local references they are built from.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Motorola.Type {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='Code11CheckDigitVerification']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/motorola/type/Code11CheckDigitVerification", DoNotGenerateAcw=true)]
	public sealed class Code11CheckDigitVerification : global::Java.Lang.Enum {
		/// <summary>
		/// Every name-and-signature string in the class is looked up through this table, so each
		/// must match the Java class exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draderio/lib/dev/barcode/motorola/type/Code11CheckDigitVerification", typeof (Code11CheckDigitVerification));
		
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
		
		/// <summary>
		/// Wraps an existing Java reference, and transfer decides whether the wrapper adopts it or
		/// copies it; code outside this assembly cannot call it, so constants come only from the
		/// members below.
		/// </summary>
		internal Code11CheckDigitVerification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='Code11CheckDigitVerification']/method[@name='getCode' and count(parameter)=0]"
		public unsafe sbyte Code {
			[Register ("getCode", "()B", "GetGetCodeHandler")]
			get {
				// Reads the byte from Java on every access through getCode; it arrives signed, so
				// a Java value of -128 is the lowest possible result.
				return _members.InstanceMethods.InvokeAbstractSByteMethod ("getCode.()B", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='Code11CheckDigitVerification']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("valueOf", "(B)Lcom/draderio/lib/dev/barcode/motorola/type/Code11CheckDigitVerification;", "")]
		public static unsafe Code11CheckDigitVerification ValueOf (sbyte p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Passes the byte through a one-slot stack buffer to the static Java
				// valueOf(byte); TransferLocalRef gives the returned reference to the wrapper, and
				// a zero handle comes back as null.
				return global::Java.Lang.Object.GetObject<Code11CheckDigitVerification> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(B)Lcom/draderio/lib/dev/barcode/motorola/type/Code11CheckDigitVerification;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='Code11CheckDigitVerification']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/Code11CheckDigitVerification;", "")]
		public static unsafe Code11CheckDigitVerification ValueOf (string p0)
		{
			// The name is copied into a Java string local reference that the finally deletes even
			// when the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/Code11CheckDigitVerification;", __args);
				// Matching uses the Java field names exactly, so ValueOf("OneCheckDigit") returns
				// the same constant as OneCheckDigit, while "onecheckdigit" makes Java throw.
				return global::Java.Lang.Object.GetObject<Code11CheckDigitVerification> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='Code11CheckDigitVerification']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/motorola/type/Code11CheckDigitVerification;", "")]
		public static unsafe Code11CheckDigitVerification[] Values ()
		{
			try {
				// Copies a fresh Java array of all constants, in declaration order, into a new
				// managed array, so edits to the result do not affect the enum.
				return (Code11CheckDigitVerification[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/motorola/type/Code11CheckDigitVerification;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Code11CheckDigitVerification));
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='Code11CheckDigitVerification']/field[@name='Disable']"
		[Register ("Disable")]
		public static Code11CheckDigitVerification Disable {
			get {
				// Reads the static field on each access and wraps the local reference returned;
				// caching the value in a local avoids a JNI call per use.
				return global::Java.Lang.Object.GetObject<Code11CheckDigitVerification> (_members.StaticFields.GetObjectValue ("Disable.Lcom/draderio/lib/dev/barcode/motorola/type/Code11CheckDigitVerification;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='Code11CheckDigitVerification']/field[@name='OneCheckDigit']"
		[Register ("OneCheckDigit")]
		public static Code11CheckDigitVerification OneCheckDigit {
			get {
				return global::Java.Lang.Object.GetObject<Code11CheckDigitVerification> (_members.StaticFields.GetObjectValue ("OneCheckDigit.Lcom/draderio/lib/dev/barcode/motorola/type/Code11CheckDigitVerification;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='Code11CheckDigitVerification']/field[@name='TwoCheckDigit']"
		[Register ("TwoCheckDigit")]
		public static Code11CheckDigitVerification TwoCheckDigit {
			get {
				// A name or signature here that no longer matches the Java field makes this getter
				// throw rather than return null.
				return global::Java.Lang.Object.GetObject<Code11CheckDigitVerification> (_members.StaticFields.GetObjectValue ("TwoCheckDigit.Lcom/draderio/lib/dev/barcode/motorola/type/Code11CheckDigitVerification;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
