/*
 * Exposes a Java enum of code pages to .NET by forwarding every call across JNI, so the managed
 * side holds no constant data of its own. The static _members cache resolves the Java class once
 * and each method or field ID the first time its "name.signature" key is used. The instance
 * getters, the static lookups and the constant properties all go through that cache. Each Java
 * reference that comes back is a local reference, wrapped by GetObject or converted by JNIEnv with
 * TransferLocalRef, so none is left behind. The registration attribute maps the type onto an
 * existing Java class, so no Java wrapper class is emitted for it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Type {
// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePages']"
[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/honeywell/type/CodePages", DoNotGenerateAcw=true)]

public sealed class CodePages : global::Java.Lang.Enum {
	
	/// <summary>
	/// The class path must match the Java type exactly, and a mismatch only shows up as a lookup
	/// failure on first use. Because the field is static readonly, it is built during type
	/// initialization, before any member below runs, and every instance and static call shares it.
	/// </summary>
	internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/honeywell/type/CodePages", typeof (CodePages));
	/// <summary>
	/// Raw JNI handle of the Java class, taken from the cache. The cache owns the handle, so
	/// callers must not delete it.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returning the shared cache lets the runtime and base-class code resolve this type's JNI
	/// members from the same table the wrappers below use.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	/// <summary>
	/// The runtime compares ThresholdClass and ThresholdType with an instance's actual type to
	/// choose between virtual and non-virtual JNI calls. Both read from _members, so they cannot
	/// disagree with the lookups made elsewhere.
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
	/// The runtime calls this, for example from GetObject, to wrap a Java object that already
	/// exists. The transfer value says how the incoming reference is owned, and with
	/// TransferLocalRef the local reference is released once the wrapper holds its own. There is no
	/// public constructor, so constants can only come from the Java side.
	/// </summary>
	internal CodePages(IntPtr javaReference, JniHandleOwnership transfer)  : base(javaReference, transfer)
	{
	}


	/// <summary>
	/// Calls Java getCode() virtually on every read, with no managed caching, so read it once into
	/// a local inside loops. In the key "getCode.()I", "()I" means no arguments and an int result,
	/// and the key must stay in step with the Java method.
	/// </summary>
	public unsafe int Code {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePages']/method[@name='getCode' and count(parameter)=0]"
		[Register ("getCode", "()I", "GetGetCodeHandler")]
		get {
			return _members.InstanceMethods.InvokeAbstractInt32Method ("getCode.()I", this, null);
		}
	}


	/// <summary>
	/// getValue() hands back a Java string as a local reference. GetString copies it into a .NET
	/// string and, because of TransferLocalRef, deletes that reference, so repeated reads do not
	/// fill the local reference table.
	/// </summary>
	public unsafe string Value {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePages']/method[@name='getValue' and count(parameter)=0]"
		[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
		get {
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePages']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("valueOf", "(I)Lcom/draderio/lib/dev/barcode/honeywell/type/CodePages;", "")]
	public static unsafe CodePages ValueOf (int p0)
	{
		// The argument buffer is stackalloc'd, so it needs no heap allocation or pinning. Its
		// length must equal the parameter count in the "(I)" signature.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		// The Java static valueOf(int) chooses the constant, and the Java side decides what
		// happens for a code with no match. GetObject wraps whatever comes back.
		return GetObject<CodePages> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/draderio/lib/dev/barcode/honeywell/type/CodePages;", __args).Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePages']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/CodePages;", "")]
	public static unsafe CodePages ValueOf (string p0)
	{
		// An enum's valueOf(String) matches Java constant names exactly and case-sensitively, not
		// the C# property names. "CP_Binary" finds the CPBinary constant, while "CPBinary" makes
		// Java throw IllegalArgumentException, which surfaces in .NET as an exception. A null name
		// is also rejected by Java.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/CodePages;", __args);
			return GetObject<CodePages> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// The finally block releases the argument string even when valueOf throws. Local
			// references otherwise pile up until control returns to Java, and repeated managed
			// calls can overflow the table.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePages']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/type/CodePages;", "")]
	public static unsafe CodePages[] Values ()
	{
		// Java's values() returns a fresh array of every constant in declaration order on each
		// call, and GetArray copies it into a new managed array. Two calls therefore give separate
		// arrays, and editing one changes neither the other nor the enum.
		return (CodePages[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/honeywell/type/CodePages;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (CodePages));
	}

	/// <summary>
	/// Every access reads the Java static field by its name and type descriptor, then wraps the
	/// result. The Java name keeps its underscore (CP_Binary) while the C# name drops it, so the
	/// property can be renamed but the key must not change.
	/// </summary>
	public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages CPBinary {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePages']/field[@name='CP_Binary']"
		[Register ("CP_Binary")]
		get {
			return GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages> (_members.StaticFields.GetObjectValue ("CP_Binary.Lcom/draderio/lib/dev/barcode/honeywell/type/CodePages;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// A typo in either the name "ISO2022" or the type descriptor of this key only fails when the
	/// getter first runs.
	/// </summary>
	public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages Iso2022 {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePages']/field[@name='ISO2022']"
		[Register ("ISO2022")]
		get {
			return GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages> (_members.StaticFields.GetObjectValue ("ISO2022.Lcom/draderio/lib/dev/barcode/honeywell/type/CodePages;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages Iso646 {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePages']/field[@name='ISO646']"
		[Register ("ISO646")]
		get {
			return GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages> (_members.StaticFields.GetObjectValue ("ISO646.Lcom/draderio/lib/dev/barcode/honeywell/type/CodePages;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Java names are turned into C# names by dropping underscores and changing case, so
	/// ISO646_04_GBR becomes Iso64604Gbr. The digits then run together, so use the key string to
	/// see the exact Java name.
	/// </summary>
	public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages Iso64604Gbr {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePages']/field[@name='ISO646_04_GBR']"
		[Register ("ISO646_04_GBR")]
		get {
			return GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages> (_members.StaticFields.GetObjectValue ("ISO646_04_GBR.Lcom/draderio/lib/dev/barcode/honeywell/type/CodePages;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages Iso64608Dnk {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePages']/field[@name='ISO646_08_DNK']"
		[Register ("ISO646_08_DNK")]
		get {
			return GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages> (_members.StaticFields.GetObjectValue ("ISO646_08_DNK.Lcom/draderio/lib/dev/barcode/honeywell/type/CodePages;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages Iso64611Swe {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePages']/field[@name='ISO646_11_SWE']"
		[Register ("ISO646_11_SWE")]
		get {
			return GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages> (_members.StaticFields.GetObjectValue ("ISO646_11_SWE.Lcom/draderio/lib/dev/barcode/honeywell/type/CodePages;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Iso646121Can and the next getter read two distinct Java fields, ISO646_121_CAN and
	/// ISO646_122_CAN, so they are separate constants despite sharing a suffix.
	/// </summary>
	public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages Iso646121Can {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePages']/field[@name='ISO646_121_CAN']"
		[Register ("ISO646_121_CAN")]
		get {
			return GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages> (_members.StaticFields.GetObjectValue ("ISO646_121_CAN.Lcom/draderio/lib/dev/barcode/honeywell/type/CodePages;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages Iso646122Can {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePages']/field[@name='ISO646_122_CAN']"
		[Register ("ISO646_122_CAN")]
		get {
			return GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages> (_members.StaticFields.GetObjectValue ("ISO646_122_CAN.Lcom/draderio/lib/dev/barcode/honeywell/type/CodePages;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages Iso64614Jpn {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePages']/field[@name='ISO646_14_JPN']"
		[Register ("ISO646_14_JPN")]
		get {
			return GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages> (_members.StaticFields.GetObjectValue ("ISO646_14_JPN.Lcom/draderio/lib/dev/barcode/honeywell/type/CodePages;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages Iso64615Ita {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePages']/field[@name='ISO646_15_ITA']"
		[Register ("ISO646_15_ITA")]
		get {
			return GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages> (_members.StaticFields.GetObjectValue ("ISO646_15_ITA.Lcom/draderio/lib/dev/barcode/honeywell/type/CodePages;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages Iso64616Prt {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePages']/field[@name='ISO646_16_PRT']"
		[Register ("ISO646_16_PRT")]
		get {
			return GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages> (_members.StaticFields.GetObjectValue ("ISO646_16_PRT.Lcom/draderio/lib/dev/barcode/honeywell/type/CodePages;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Iso64617Esp and Iso64685Esp below likewise read two separate fields that end in the same
	/// suffix.
	/// </summary>
	public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages Iso64617Esp {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePages']/field[@name='ISO646_17_ESP']"
		[Register ("ISO646_17_ESP")]
		get {
			return GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages> (_members.StaticFields.GetObjectValue ("ISO646_17_ESP.Lcom/draderio/lib/dev/barcode/honeywell/type/CodePages;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages Iso646207Irl {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePages']/field[@name='ISO646_207_IRL']"
		[Register ("ISO646_207_IRL")]
		get {
			return GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages> (_members.StaticFields.GetObjectValue ("ISO646_207_IRL.Lcom/draderio/lib/dev/barcode/honeywell/type/CodePages;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages Iso64621Deu {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePages']/field[@name='ISO646_21_DEU']"
		[Register ("ISO646_21_DEU")]
		get {
			return GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages> (_members.StaticFields.GetObjectValue ("ISO646_21_DEU.Lcom/draderio/lib/dev/barcode/honeywell/type/CodePages;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages Iso64657Chn {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePages']/field[@name='ISO646_57_CHN']"
		[Register ("ISO646_57_CHN")]
		get {
			return GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages> (_members.StaticFields.GetObjectValue ("ISO646_57_CHN.Lcom/draderio/lib/dev/barcode/honeywell/type/CodePages;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages Iso64660Nor {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePages']/field[@name='ISO646_60_NOR']"
		[Register ("ISO646_60_NOR")]
		get {
			return GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages> (_members.StaticFields.GetObjectValue ("ISO646_60_NOR.Lcom/draderio/lib/dev/barcode/honeywell/type/CodePages;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages Iso64669Fra {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePages']/field[@name='ISO646_69_FRA']"
		[Register ("ISO646_69_FRA")]
		get {
			return GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages> (_members.StaticFields.GetObjectValue ("ISO646_69_FRA.Lcom/draderio/lib/dev/barcode/honeywell/type/CodePages;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages Iso64685Esp {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePages']/field[@name='ISO646_85_ESP']"
		[Register ("ISO646_85_ESP")]
		get {
			return GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages> (_members.StaticFields.GetObjectValue ("ISO646_85_ESP.Lcom/draderio/lib/dev/barcode/honeywell/type/CodePages;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages Iso646ChChe {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePages']/field[@name='ISO646_CH_CHE']"
		[Register ("ISO646_CH_CHE")]
		get {
			// This Java name has letters (CH) where the others have a number, and the C# name
			// follows the same underscore-dropping rule. A constant added in Java needs a new
			// getter like these, but Values() includes it with no change here.
			return GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePages> (_members.StaticFields.GetObjectValue ("ISO646_CH_CHE.Lcom/draderio/lib/dev/barcode/honeywell/type/CodePages;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

}
}
