/*
 * Wraps a two-constant Java enum, Decoder and Host, in the same way as the command enum beside it.
 * A shared JniPeerMembers table keyed by the Java class name resolves every method and field by
 * name and signature. Static getters read the constants over JNI, while ValueOf and Values look
 * them up by byte, by name or all together. Each returned wrapper owns the JNI local reference it
 * was built from.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Motorola {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaMsgSrc']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/motorola/MotorolaMsgSrc", DoNotGenerateAcw=true)]
	public sealed class MotorolaMsgSrc : global::Java.Lang.Enum {
		/// <summary>
		/// Every field and method string below is resolved through this table, so each must match
		/// this Java class exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draderio/lib/dev/barcode/motorola/MotorolaMsgSrc", typeof (MotorolaMsgSrc));
		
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
		
		internal MotorolaMsgSrc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaMsgSrc']/method[@name='getCode' and count(parameter)=0]"
		public unsafe sbyte Code {
			[Register ("getCode", "()B", "GetGetCodeHandler")]
			get {
				// Fetched from Java through getCode on each read; Java's byte maps to sbyte, so
				// values run from -128 to 127.
				return _members.InstanceMethods.InvokeAbstractSByteMethod ("getCode.()B", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaMsgSrc']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("valueOf", "(B)Lcom/draderio/lib/dev/barcode/motorola/MotorolaMsgSrc;", "")]
		public static unsafe MotorolaMsgSrc ValueOf (sbyte p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The argument travels in a one-slot stack buffer, and TransferLocalRef gives the
				// returned local reference to the wrapper; a null Java result yields null.
				return global::Java.Lang.Object.GetObject<MotorolaMsgSrc> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(B)Lcom/draderio/lib/dev/barcode/motorola/MotorolaMsgSrc;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaMsgSrc']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/MotorolaMsgSrc;", "")]
		public static unsafe MotorolaMsgSrc ValueOf (string p0)
		{
			// The Java copy of the name is a local reference that the finally deletes even if
			// valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/MotorolaMsgSrc;", __args);
				// Matching is case-sensitive against the Java field names, so ValueOf("Host")
				// returns the Host constant while "HOST" makes Java throw.
				return global::Java.Lang.Object.GetObject<MotorolaMsgSrc> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaMsgSrc']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/motorola/MotorolaMsgSrc;", "")]
		public static unsafe MotorolaMsgSrc[] Values ()
		{
			try {
				// Each call builds a new managed array from a fresh Java array, in Java
				// declaration order.
				return (MotorolaMsgSrc[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/motorola/MotorolaMsgSrc;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (MotorolaMsgSrc));
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaMsgSrc']/field[@name='Decoder']"
		[Register ("Decoder")]
		public static MotorolaMsgSrc Decoder {
			get {
				// Field names in this enum are mixed case, unlike the upper-case command
				// constants, and the lookup string must keep that exact case.
				return global::Java.Lang.Object.GetObject<MotorolaMsgSrc> (_members.StaticFields.GetObjectValue ("Decoder.Lcom/draderio/lib/dev/barcode/motorola/MotorolaMsgSrc;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola']/class[@name='MotorolaMsgSrc']/field[@name='Host']"
		[Register ("Host")]
		public static MotorolaMsgSrc Host {
			get {
				return global::Java.Lang.Object.GetObject<MotorolaMsgSrc> (_members.StaticFields.GetObjectValue ("Host.Lcom/draderio/lib/dev/barcode/motorola/MotorolaMsgSrc;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
