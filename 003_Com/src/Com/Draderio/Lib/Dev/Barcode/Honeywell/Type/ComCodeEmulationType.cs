/*
 * Wraps a Java enum with three emulation settings, Ean128, Off and Rss, and forwards every read
 * across JNI through one static member cache. Code and Value call the Java getters on a constant.
 * ValueOf maps an int or a Java constant name back to a constant. Values lists them all, and the
 * static properties fetch individual constants, with each returned local reference released after
 * it is wrapped or converted.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Type {
// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='ComCodeEmulationType']"
[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/honeywell/type/ComCodeEmulationType", DoNotGenerateAcw=true)]

public sealed class ComCodeEmulationType : global::Java.Lang.Enum {

	/// <summary>
	/// Built once when the type initializes and shared by all members, so no member can run before
	/// the Java class has been looked up.
	/// </summary>
	internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/honeywell/type/ComCodeEmulationType", typeof (ComCodeEmulationType));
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
	/// Used by the runtime to wrap an existing Java constant. The transfer value decides who
	/// releases the incoming reference.
	/// </summary>
	internal ComCodeEmulationType(IntPtr javaReference, JniHandleOwnership transfer)  : base(javaReference, transfer)
	{
	}


	public unsafe int Code {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='ComCodeEmulationType']/method[@name='getCode' and count(parameter)=0]"
		[Register ("getCode", "()I", "GetGetCodeHandler")]
		get {
			// Calls the Java getCode() on every read, and nothing is stored in managed code.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("getCode.()I", this, null);
		}
	}


	public unsafe string Value {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='ComCodeEmulationType']/method[@name='getValue' and count(parameter)=0]"
		[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
		get {
			// Converts the Java string into a .NET string and frees the local reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='ComCodeEmulationType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("valueOf", "(I)Lcom/draderio/lib/dev/barcode/honeywell/type/ComCodeEmulationType;", "")]
	public static unsafe ComCodeEmulationType ValueOf (int p0)
	{
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		// The int goes into a one-element stack buffer that matches "(I)". The Java valueOf(int)
		// decides the result, including for codes with no constant.
		return GetObject<ComCodeEmulationType> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/draderio/lib/dev/barcode/honeywell/type/ComCodeEmulationType;", __args).Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='ComCodeEmulationType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/ComCodeEmulationType;", "")]
	public static unsafe ComCodeEmulationType ValueOf (string p0)
	{
		// The name is matched against the Java field names. "Off" is mixed case while "EAN128" and
		// "RSS" are upper case, so "OFF" finds nothing and Java throws IllegalArgumentException.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/ComCodeEmulationType;", __args);
			return GetObject<ComCodeEmulationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Runs even when the Java call throws, so the argument's local reference is never
			// leaked.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='ComCodeEmulationType']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/type/ComCodeEmulationType;", "")]
	public static unsafe ComCodeEmulationType[] Values ()
	{
		// Gives a new managed array on each call, holding the three constants in Java declaration
		// order.
		return (ComCodeEmulationType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/honeywell/type/ComCodeEmulationType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (ComCodeEmulationType));
	}

	public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ComCodeEmulationType Ean128 {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='ComCodeEmulationType']/field[@name='EAN128']"
		[Register ("EAN128")]
		get {
			// Reads the static field EAN128 afresh on each access, and the C# name Ean128 differs
			// only in case.
			return GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ComCodeEmulationType> (_members.StaticFields.GetObjectValue ("EAN128.Lcom/draderio/lib/dev/barcode/honeywell/type/ComCodeEmulationType;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ComCodeEmulationType Off {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='ComCodeEmulationType']/field[@name='Off']"
		[Register ("Off")]
		get {
			// The key keeps the Java field's exact mixed-case name, "Off".
			return GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ComCodeEmulationType> (_members.StaticFields.GetObjectValue ("Off.Lcom/draderio/lib/dev/barcode/honeywell/type/ComCodeEmulationType;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ComCodeEmulationType Rss {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='ComCodeEmulationType']/field[@name='RSS']"
		[Register ("RSS")]
		get {
			// Java field RSS is exposed as Rss, and the key string must keep the Java spelling.
			return GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ComCodeEmulationType> (_members.StaticFields.GetObjectValue ("RSS.Lcom/draderio/lib/dev/barcode/honeywell/type/ComCodeEmulationType;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

}
}
