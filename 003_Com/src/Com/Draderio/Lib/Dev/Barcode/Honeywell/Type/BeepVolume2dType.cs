/*
 * Wraps a Java enum for C# through JNI. Four static properties read the Java constants High, Low,
 * Medium and Off, and the instance and static members call the Java methods getCode, getValue,
 * valueOf and values. Every member goes through the one shared _members table, which is bound to
 * the Java class by its JNI name. Each Java object comes back as a local reference that GetObject,
 * GetString or GetArray takes over and releases, so callers only ever hold managed wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Type {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='BeepVolume2dType']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/honeywell/type/BeepVolume2dType", DoNotGenerateAcw=true)]
	public sealed partial class BeepVolume2dType : global::Java.Lang.Enum {
		

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='BeepVolume2dType']/field[@name='High']"
		[Register ("High")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.BeepVolume2dType High {
			get {
				// The id is the Java field name, a dot, then the field's JNI type descriptor:
				// "High" plus "Lcom/.../BeepVolume2dType;". It must match the Java class exactly,
				// or the lookup fails when the property is read.
				const string __id = "High.Lcom/draderio/lib/dev/barcode/honeywell/type/BeepVolume2dType;";
				// Nothing is cached in this property, so every read is a new JNI static-field read
				// that returns a fresh local reference.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives the local reference to GetObject, which wraps it in a
				// managed peer and releases the JNI reference, so none is left behind.
				return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.BeepVolume2dType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='BeepVolume2dType']/field[@name='Low']"
		[Register ("Low")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.BeepVolume2dType Low {
			get {
				const string __id = "Low.Lcom/draderio/lib/dev/barcode/honeywell/type/BeepVolume2dType;";
				// Same pattern as High; only the field name in front of the shared descriptor
				// changes.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.BeepVolume2dType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='BeepVolume2dType']/field[@name='Medium']"
		[Register ("Medium")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.BeepVolume2dType Medium {
			get {
				const string __id = "Medium.Lcom/draderio/lib/dev/barcode/honeywell/type/BeepVolume2dType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.BeepVolume2dType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='BeepVolume2dType']/field[@name='Off']"
		[Register ("Off")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.BeepVolume2dType Off {
			get {
				const string __id = "Off.Lcom/draderio/lib/dev/barcode/honeywell/type/BeepVolume2dType;";
				// The C# name and the Java field name are the same here, so the id begins with
				// "Off".
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.BeepVolume2dType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw handle of the Java class, taken from _members; "new" hides the inherited member of
		/// the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java object types use this table for their own member calls, so they resolve
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base wrapper which Java class and managed type
		/// this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when GetObject wraps a Java reference; it is internal, so C# code
		/// outside the assembly cannot make new constants.
		/// </summary>
		internal BeepVolume2dType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared by every member of this type. It turns the id strings into JNI field and method
		/// lookups against the named Java class, so the class path must match the Java side.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/honeywell/type/BeepVolume2dType", typeof (BeepVolume2dType));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='BeepVolume2dType']/method[@name='getCode' and count(parameter)=0]"
		public unsafe int Code {
			[Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				const string __id = "getCode.()I";
				// The id "getCode.()I" means getCode, no arguments, returns int. The call is
				// dispatched on this Java object.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='BeepVolume2dType']/method[@name='getValue' and count(parameter)=0]"
		public unsafe string Value {
			[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()Ljava/lang/String;";
				// GetString turns the returned Java string into a .NET string and releases its
				// local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='BeepVolume2dType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/draderio/lib/dev/barcode/honeywell/type/BeepVolume2dType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.BeepVolume2dType ValueOf (int p0)
		{
			// One argument slot on the stack, enough for the single int passed to valueOf(int); it
			// needs no freeing.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.BeepVolume2dType> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/draderio/lib/dev/barcode/honeywell/type/BeepVolume2dType;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='BeepVolume2dType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/BeepVolume2dType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.BeepVolume2dType ValueOf (string p0)
		{
			// The C# string is copied into a new Java string whose local reference belongs to this
			// method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.BeepVolume2dType> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/BeepVolume2dType;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws, so the local reference for the argument is always
				// deleted.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='BeepVolume2dType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/type/BeepVolume2dType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.BeepVolume2dType[] Values ()
		{
			// GetArray builds a managed array of wrappers, one per element of the Java array, then
			// releases the array's local reference.
			return (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.BeepVolume2dType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/honeywell/type/BeepVolume2dType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.BeepVolume2dType));
		}

	}
}
