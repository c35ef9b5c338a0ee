/*
 * Wraps a Java enum for C# through JNI, exposing thirteen constants as static properties and
 * calling getCode, getValue, valueOf and values on the Java side. Several C# property names differ
 * from the Java field names, for example CP_ISO646 becomes CpIso646 and ISO2022_11_Dan becomes
 * ISO202211Dan, but every lookup id keeps the Java spelling. All members go through the shared
 * _members table, and each returned Java reference is converted to a managed object and released.
 * No values are cached, so each property read crosses into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Type {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePageType']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/honeywell/type/CodePageType", DoNotGenerateAcw=true)]
	public sealed partial class CodePageType : global::Java.Lang.Enum {
		

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePageType']/field[@name='CP_Binary']"
		[Register ("CP_Binary")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePageType CPBinary {
			get {
				// The C# property is CPBinary, but the id must use the Java field name "CP_Binary"
				// followed by the type descriptor.
				const string __id = "CP_Binary.Lcom/draderio/lib/dev/barcode/honeywell/type/CodePageType;";
				// A fresh JNI static-field read on every access.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObject takes over the local reference and wraps the constant.
				return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePageType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePageType']/field[@name='CP_ISO646']"
		[Register ("CP_ISO646")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePageType CpIso646 {
			get {
				// The id keeps the Java name "CP_ISO646", underscore and capitals included, and
				// not the C# name CpIso646.
				const string __id = "CP_ISO646.Lcom/draderio/lib/dev/barcode/honeywell/type/CodePageType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePageType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePageType']/field[@name='ISO2022']"
		[Register ("ISO2022")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePageType Iso2022 {
			get {
				// The Java field "ISO2022" is exposed in C# as Iso2022.
				const string __id = "ISO2022.Lcom/draderio/lib/dev/barcode/honeywell/type/CodePageType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePageType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePageType']/field[@name='ISO2022_11_Dan']"
		[Register ("ISO2022_11_Dan")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePageType ISO202211Dan {
			get {
				// The Java name "ISO2022_11_Dan" loses its underscores in the C# name
				// ISO202211Dan; the id needs them.
				const string __id = "ISO2022_11_Dan.Lcom/draderio/lib/dev/barcode/honeywell/type/CodePageType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePageType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePageType']/field[@name='ISO2022_11_Ger']"
		[Register ("ISO2022_11_Ger")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePageType ISO202211Ger {
			get {
				// The id uses the Java name, underscores included, as with ISO2022_11_Dan.
				const string __id = "ISO2022_11_Ger.Lcom/draderio/lib/dev/barcode/honeywell/type/CodePageType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePageType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePageType']/field[@name='ISO2022_11_Ita']"
		[Register ("ISO2022_11_Ita")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePageType ISO202211Ita {
			get {
				// Same pattern: the Java field name with underscores, then the shared descriptor.
				const string __id = "ISO2022_11_Ita.Lcom/draderio/lib/dev/barcode/honeywell/type/CodePageType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePageType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePageType']/field[@name='ISO2022_11_Nor']"
		[Register ("ISO2022_11_Nor")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePageType ISO202211Nor {
			get {
				// The id needs the exact Java spelling "ISO2022_11_Nor".
				const string __id = "ISO2022_11_Nor.Lcom/draderio/lib/dev/barcode/honeywell/type/CodePageType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePageType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePageType']/field[@name='ISO2022_11_Spa']"
		[Register ("ISO2022_11_Spa")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePageType ISO202211Spa {
			get {
				// Only the field name in front of the descriptor differs from the neighbouring
				// constants.
				const string __id = "ISO2022_11_Spa.Lcom/draderio/lib/dev/barcode/honeywell/type/CodePageType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePageType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePageType']/field[@name='ISO2022_11_Swe']"
		[Register ("ISO2022_11_Swe")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePageType ISO202211Swe {
			get {
				// The C# name ISO202211Swe drops the underscores, but the id keeps them.
				const string __id = "ISO2022_11_Swe.Lcom/draderio/lib/dev/barcode/honeywell/type/CodePageType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePageType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePageType']/field[@name='ISO2022_11_Swi']"
		[Register ("ISO2022_11_Swi")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePageType ISO202211Swi {
			get {
				// Same lookup pattern, using the Java field name "ISO2022_11_Swi".
				const string __id = "ISO2022_11_Swi.Lcom/draderio/lib/dev/barcode/honeywell/type/CodePageType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePageType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePageType']/field[@name='ISO2022_11_UK']"
		[Register ("ISO2022_11_UK")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePageType Iso202211Uk {
			get {
				// The C# name is Iso202211Uk, with different casing, while the id keeps the Java
				// "ISO2022_11_UK".
				const string __id = "ISO2022_11_UK.Lcom/draderio/lib/dev/barcode/honeywell/type/CodePageType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePageType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePageType']/field[@name='ISO2022_25_Fra']"
		[Register ("ISO2022_25_Fra")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePageType ISO202225Fra {
			get {
				// This constant's name has 25 where the earlier ISO2022_11 constants have 11; the
				// id must copy the Java name exactly.
				const string __id = "ISO2022_25_Fra.Lcom/draderio/lib/dev/barcode/honeywell/type/CodePageType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePageType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePageType']/field[@name='ISO2022_69_Fra']"
		[Register ("ISO2022_69_Fra")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePageType ISO202269Fra {
			get {
				// Same pattern as ISO2022_25_Fra, using the Java name "ISO2022_69_Fra".
				const string __id = "ISO2022_69_Fra.Lcom/draderio/lib/dev/barcode/honeywell/type/CodePageType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Like every constant here, it is returned as a managed wrapper, and the local
				// reference is released.
				return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePageType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java class that _members resolved; it hides the inherited member of the
		/// same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java object types this class's member table, so their calls resolve
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base wrapper which Java class and managed type
		/// this binding represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called by the runtime when a Java constant is wrapped; it is internal, so new values
		/// cannot be made from outside the assembly.
		/// </summary>
		internal CodePageType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The one table behind every id in this type; it resolves field and method ids against the
		/// Java class at this path.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/honeywell/type/CodePageType", typeof (CodePageType));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePageType']/method[@name='getCode' and count(parameter)=0]"
		public unsafe int Code {
			[Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				const string __id = "getCode.()I";
				// "getCode.()I" means the method getCode, no parameters, returning int; the call
				// goes to this wrapper's Java object.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePageType']/method[@name='getValue' and count(parameter)=0]"
		public unsafe string Value {
			[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()Ljava/lang/String;";
				// GetString copies the Java string into a .NET string and releases the returned
				// local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePageType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/draderio/lib/dev/barcode/honeywell/type/CodePageType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePageType ValueOf (int p0)
		{
			// A stack slot for the one int argument; it needs no cleanup.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The Java result is wrapped in the same way as the static constants.
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePageType> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/draderio/lib/dev/barcode/honeywell/type/CodePageType;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePageType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/CodePageType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePageType ValueOf (string p0)
		{
			// Copies the C# string into a new Java string whose local reference this method must
			// delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The String overload of valueOf is chosen by the signature inside the id.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePageType> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/CodePageType;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the reference in finally keeps it from leaking when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='CodePageType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/type/CodePageType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePageType[] Values ()
		{
			// Calls values() and builds a managed array of CodePageType wrappers from the returned
			// Java array, releasing the array's local reference.
			return (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePageType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/honeywell/type/CodePageType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.CodePageType));
		}

	}
}
