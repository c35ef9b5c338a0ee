/*
 * Wraps a Java enum of decoding modes and passes every read to Java through one static JNI member
 * cache. Instances carry an int Code and a string Value, each fetched from Java per read. The
 * static ValueOf overloads go from an int or a Java constant name back to a constant, Values lists
 * all three, and one property per constant reads its Java static field on demand.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Type {
// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='DecodeMode']"
[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/honeywell/type/DecodeMode", DoNotGenerateAcw=true)]

public sealed class DecodeMode : global::Java.Lang.Enum {

	/// <summary>
	/// Static readonly, so it is initialized before any member runs and is shared by every call
	/// below.
	/// </summary>
	internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/honeywell/type/DecodeMode", typeof (DecodeMode));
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

	/// <summary>
	/// Together with ThresholdType, this lets the runtime choose virtual or non-virtual JNI
	/// dispatch for calls made through this type.
	/// </summary>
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
	/// Only the runtime creates wrappers, from references returned by Java. The transfer value says
	/// whether the incoming reference is taken over.
	/// </summary>
	internal DecodeMode(IntPtr javaReference, JniHandleOwnership transfer)  : base(javaReference, transfer)
	{
	}


	public unsafe int Code {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='DecodeMode']/method[@name='getCode' and count(parameter)=0]"
		[Register ("getCode", "()I", "GetGetCodeHandler")]
		get {
			// Not cached, so each read is a separate JNI call into the constant's getCode().
			return _members.InstanceMethods.InvokeAbstractInt32Method ("getCode.()I", this, null);
		}
	}


	public unsafe string Value {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='DecodeMode']/method[@name='getValue' and count(parameter)=0]"
		[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
		get {
			// TransferLocalRef frees the Java string's local reference once its text is copied
			// into the .NET string.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='DecodeMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("valueOf", "(I)Lcom/draderio/lib/dev/barcode/honeywell/type/DecodeMode;", "")]
	public static unsafe DecodeMode ValueOf (int p0)
	{
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		// Java's valueOf(int) decides the match and what happens when no constant has that code.
		// GetObject wraps the result.
		return GetObject<DecodeMode> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/draderio/lib/dev/barcode/honeywell/type/DecodeMode;", __args).Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='DecodeMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/DecodeMode;", "")]
	public static unsafe DecodeMode ValueOf (string p0)
	{
		// The name must match a Java constant exactly, for example "QuickOmnidirectional". Any
		// other spelling or case makes Java throw IllegalArgumentException.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/DecodeMode;", __args);
			return GetObject<DecodeMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the argument string on both the success path and the exception path.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='DecodeMode']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/type/DecodeMode;", "")]
	public static unsafe DecodeMode[] Values ()
	{
		// Each call copies the Java values() array into a new managed array of three wrappers in
		// declaration order.
		return (DecodeMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/honeywell/type/DecodeMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (DecodeMode));
	}

	public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.DecodeMode AdvancedLinearDecoding {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='DecodeMode']/field[@name='AdvancedLinearDecoding']"
		[Register ("AdvancedLinearDecoding")]
		get {
			// Here the Java field name and the C# property name are identical, so the key reads
			// the same as the property.
			return GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.DecodeMode> (_members.StaticFields.GetObjectValue ("AdvancedLinearDecoding.Lcom/draderio/lib/dev/barcode/honeywell/type/DecodeMode;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.DecodeMode FullOmnidirectional {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='DecodeMode']/field[@name='FullOmnidirectional']"
		[Register ("FullOmnidirectional")]
		get {
			// Read through JNI on each access, with no managed field holding the constant.
			return GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.DecodeMode> (_members.StaticFields.GetObjectValue ("FullOmnidirectional.Lcom/draderio/lib/dev/barcode/honeywell/type/DecodeMode;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.DecodeMode QuickOmnidirectional {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='DecodeMode']/field[@name='QuickOmnidirectional']"
		[Register ("QuickOmnidirectional")]
		get {
			// The key pairs the field name with the enum's type descriptor, and both must match
			// Java for the lookup to succeed.
			return GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.DecodeMode> (_members.StaticFields.GetObjectValue ("QuickOmnidirectional.Lcom/draderio/lib/dev/barcode/honeywell/type/DecodeMode;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

}
}
