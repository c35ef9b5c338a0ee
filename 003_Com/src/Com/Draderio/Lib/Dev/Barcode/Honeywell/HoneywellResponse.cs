/*
 * Exposes a Java enum with three constants to C# by wrapping each Java object in a managed peer
 * and reaching every member through JNI. The shared _members table resolves the Java class by
 * name. The static properties read its static fields, Code calls the instance getter, and ValueOf
 * and Values call the Java static methods. Each call crosses into Java and hands the returned
 * local reference to the wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Honeywell {
	/// <summary>
	/// Sealed and with only an internal handle constructor, so C# code can neither subclass it nor
	/// create a value; instances come only from Java through the members below.
	/// </summary>
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/honeywell/HoneywellResponse", DoNotGenerateAcw=true)]
	public sealed class HoneywellResponse : global::Java.Lang.Enum {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal HoneywellResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static initialisation runs before any static member here is used, so class_ref and the
		/// three properties can rely on this table; the string must match the Java class's JNI name
		/// exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/draderio/lib/dev/barcode/honeywell/HoneywellResponse", typeof (HoneywellResponse));

		[global::Android.Runtime.Register ("ACK")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.HoneywellResponse Ack {
			// The key is the field name, a dot, then the field's JNI type signature. Each read
			// asks Java for the field again, and TransferLocalRef lets the wrapper release the
			// local reference it receives.
			get { return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.HoneywellResponse> (_members.StaticFields.GetObjectValue ("ACK.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellResponse;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("ENQ")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.HoneywellResponse Enq {
			get { return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.HoneywellResponse> (_members.StaticFields.GetObjectValue ("ENQ.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellResponse;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("NAK")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.HoneywellResponse Nak {
			get { return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.HoneywellResponse> (_members.StaticFields.GetObjectValue ("NAK.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellResponse;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		public unsafe sbyte Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell']/enum[@name='HoneywellResponse']/method[@name='getCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCode", "()B", "GetGetCodeHandler")]
			get {
				// The B in the descriptor is a Java byte, which is signed, so a code of -1 reaches
				// C# as sbyte -1 rather than 255.
				return _members.InstanceMethods.InvokeAbstractSByteMethod ("getCode.()B", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell']/enum[@name='HoneywellResponse']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/HoneywellResponse;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.HoneywellResponse ValueOf (string p0)
		{
			// NewString builds the Java string that valueOf needs as a JNI reference. The finally
			// block deletes it whether valueOf returns or throws, so repeated calls from a managed
			// thread do not pile up local references.
			var __p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/HoneywellResponse;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.HoneywellResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell']/enum[@name='HoneywellResponse']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/HoneywellResponse;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.HoneywellResponse[] Values ()
		{
			// Java's values() returns an array of the constants; GetArray copies it into a new
			// managed array of peers of the type given.
			return (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.HoneywellResponse[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/honeywell/HoneywellResponse;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.HoneywellResponse));
		}

	}
}
