/*
 * Exposes the Java enum SecurityLevel to C#: four constants read from Java static fields, a signed
 * byte code for each, and lookups from a byte or a name back to a constant. All JNI access goes
 * through one static JniPeerMembers table, bound to the Java class by its slash-separated JNI
 * name. Each object reference that comes back from Java is adopted by a managed wrapper, which
 * then frees it. The constructor is internal, so callers outside the assembly get values only from
 * the getters, ValueOf or Values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Motorola.Type
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SecurityLevel']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/motorola/type/SecurityLevel", DoNotGenerateAcw=true)]
	public sealed partial class SecurityLevel : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SecurityLevel']/field[@name='SecurityLevel0']"
		[Register ("SecurityLevel0")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SecurityLevel SecurityLevel0 {
			get {
				// The descriptor after the dot names this enum class itself, because each Java
				// constant is declared with the enum's own type.
				const string __id = "SecurityLevel0.Lcom/draderio/lib/dev/barcode/motorola/type/SecurityLevel;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObject wraps the Java constant and takes ownership of the local reference.
				// The getter stores nothing, so each access performs a fresh lookup.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SecurityLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SecurityLevel']/field[@name='SecurityLevel1']"
		[Register ("SecurityLevel1")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SecurityLevel SecurityLevel1 {
			get {
				const string __id = "SecurityLevel1.Lcom/draderio/lib/dev/barcode/motorola/type/SecurityLevel;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SecurityLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SecurityLevel']/field[@name='SecurityLevel2']"
		[Register ("SecurityLevel2")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SecurityLevel SecurityLevel2 {
			get {
				const string __id = "SecurityLevel2.Lcom/draderio/lib/dev/barcode/motorola/type/SecurityLevel;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SecurityLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SecurityLevel']/field[@name='SecurityLevel3']"
		[Register ("SecurityLevel3")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SecurityLevel SecurityLevel3 {
			get {
				const string __id = "SecurityLevel3.Lcom/draderio/lib/dev/barcode/motorola/type/SecurityLevel;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SecurityLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Borrowed handle to the Java class held by _members; it can be used for raw JNI calls but
		/// must not be freed by the caller.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overrides the inherited table, so base-class machinery that works from JniPeerMembers
		/// sees SecurityLevel rather than java/lang/Enum.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when Java hands back a reference to wrap; transfer tells the wrapper whether to
		/// take over javaReference or leave its release to the caller.
		/// </summary>
		internal SecurityLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SecurityLevel']/method[@name='getCode' and count(parameter)=0]"
		public unsafe sbyte Code {
			[Register ("getCode", "()B", "GetGetCodeHandler")]
			get {
				// getCode returns a Java byte, surfaced as sbyte, so no code is above 127. A byte
				// that is 255 when stored unsigned elsewhere reads here as -1.
				return _members.InstanceMethods.InvokeAbstractSByteMethod ("getCode.()B", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SecurityLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("valueOf", "(B)Lcom/draderio/lib/dev/barcode/motorola/type/SecurityLevel;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SecurityLevel ValueOf (sbyte p0)
		{
			// Finds a constant by its byte code through the Java static valueOf(byte); the
			// matching is done entirely in Java.
			const string __id = "valueOf.(B)Lcom/draderio/lib/dev/barcode/motorola/type/SecurityLevel;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The sbyte is passed on as a Java byte without conversion, so -1 and (sbyte)255
				// are the same argument.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SecurityLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SecurityLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/SecurityLevel;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SecurityLevel ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/SecurityLevel;";
			// The name must match the Java constant's identifier exactly, such as SecurityLevel2;
			// otherwise Java's enum valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SecurityLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed in finally, so the Java string is released on both the success path and
				// the exception path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SecurityLevel']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/motorola/type/SecurityLevel;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SecurityLevel[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/motorola/type/SecurityLevel;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The Java array is converted element by element into wrappers and its local
				// reference released. Editing the returned managed array changes nothing on the
				// Java side.
				return (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SecurityLevel[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SecurityLevel));
			} finally {
			}
		}

		/// <summary>
		/// The new modifier hides the Java.Lang.Enum table, so every lookup in this class targets
		/// SecurityLevel.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/motorola/type/SecurityLevel", typeof (SecurityLevel));
	}
}
