/*
 * Wraps a Java enum of encoding choices whose code is a Java byte rather than an int, and reaches
 * Java through one shared static JNI member cache. Code returns that byte, and ValueOf(sbyte) goes
 * the other way. ValueOf(string) and Values come from the Java enum itself. The four constant
 * properties each read their Java static field on demand and wrap it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Type {
// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='EncodingType']"
[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/honeywell/type/EncodingType", DoNotGenerateAcw=true)]

public sealed class EncodingType : global::Java.Lang.Enum {

	/// <summary>
	/// Created during type initialization and shared by every member, so the Java class lookup
	/// happens at most once.
	/// </summary>
	internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/honeywell/type/EncodingType", typeof (EncodingType));
	internal static IntPtr class_ref {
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
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}

	/// <summary>
	/// Called by the runtime to wrap a constant returned from Java. The transfer value sets who
	/// owns the incoming reference.
	/// </summary>
	internal EncodingType(IntPtr javaReference, JniHandleOwnership transfer)  : base(javaReference, transfer)
	{
	}


	public unsafe sbyte Code {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='EncodingType']/method[@name='getCode' and count(parameter)=0]"
		[Register ("getCode", "()B", "GetGetCodeHandler")]
		get {
			// The signature "()B" returns a Java byte, which is signed, so C# gets an sbyte in
			// -128..127. For example, a Java code of (byte)0xC8 arrives as -56, and casting it to
			// byte gives 200.
			return _members.InstanceMethods.InvokeAbstractSByteMethod ("getCode.()B", this, null);
		}
	}


	// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='EncodingType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte']]"
	[Register ("valueOf", "(B)Lcom/draderio/lib/dev/barcode/honeywell/type/EncodingType;", "")]
	public static unsafe EncodingType ValueOf (sbyte p0)
	{
		// ValueOf takes an sbyte so a value read from Code can be passed straight back. To pass
		// 200, cast it first, since unchecked (sbyte)200 is -56.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		// The Java valueOf(byte) decides the match and what happens for a code with no constant.
		return GetObject<EncodingType> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(B)Lcom/draderio/lib/dev/barcode/honeywell/type/EncodingType;", __args).Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='EncodingType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/EncodingType;", "")]
	public static unsafe EncodingType ValueOf (string p0)
	{
		// The Java name must match exactly, for example "RawFormat". Java's valueOf rejects
		// unknown or null names with an exception.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/EncodingType;", __args);
			return GetObject<EncodingType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the argument's local reference whether or not the Java call throws.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='EncodingType']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/type/EncodingType;", "")]
	public static unsafe EncodingType[] Values ()
	{
		// Builds a new managed array of the four constants in Java declaration order on each call.
		return (EncodingType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/honeywell/type/EncodingType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (EncodingType));
	}

	public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.EncodingType AlphanumericEncoding {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='EncodingType']/field[@name='AlphanumericEncoding']"
		[Register ("AlphanumericEncoding")]
		get {
			// Each getter reads its static field through JNI every time. The field names match the
			// C# names exactly, as here.
			return GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.EncodingType> (_members.StaticFields.GetObjectValue ("AlphanumericEncoding.Lcom/draderio/lib/dev/barcode/honeywell/type/EncodingType;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.EncodingType Autodiscriminate {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='EncodingType']/field[@name='Autodiscriminate']"
		[Register ("Autodiscriminate")]
		get {
			return GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.EncodingType> (_members.StaticFields.GetObjectValue ("Autodiscriminate.Lcom/draderio/lib/dev/barcode/honeywell/type/EncodingType;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.EncodingType NumericEncoding {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='EncodingType']/field[@name='NumericEncoding']"
		[Register ("NumericEncoding")]
		get {
			return GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.EncodingType> (_members.StaticFields.GetObjectValue ("NumericEncoding.Lcom/draderio/lib/dev/barcode/honeywell/type/EncodingType;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.EncodingType RawFormat {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='EncodingType']/field[@name='RawFormat']"
		[Register ("RawFormat")]
		get {
			// The key string must keep the Java field name and descriptor even if the C# property
			// is renamed.
			return GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.EncodingType> (_members.StaticFields.GetObjectValue ("RawFormat.Lcom/draderio/lib/dev/barcode/honeywell/type/EncodingType;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

}
}
