/*
 * Presents the Java enum UpcEanSecurityLevel to C# with its four constants, Level0 to Level3, each
 * read live from a Java static field. The static _members table binds the type to its Java class
 * and is the only route for field reads, method calls and the class handle. Code returns a
 * constant's signed byte code, while ValueOf maps a byte or a name to a constant and Values
 * returns all constants in a new array. References returned by Java are owned by the wrappers that
 * adopt them; the temporary Java string in ValueOf(string) is freed by that method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Motorola.Type
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='UpcEanSecurityLevel']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/motorola/type/UpcEanSecurityLevel", DoNotGenerateAcw=true)]
	public sealed partial class UpcEanSecurityLevel : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='UpcEanSecurityLevel']/field[@name='Level0']"
		[Register ("Level0")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.UpcEanSecurityLevel Level0 {
			get {
				// The descriptor after the dot must be this enum's own JNI type, or the field is
				// not found when the getter runs.
				const string __id = "Level0.Lcom/draderio/lib/dev/barcode/motorola/type/UpcEanSecurityLevel;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The getter adopts the reference into a wrapper and keeps no copy, so repeated
				// reads repeat the JNI lookup.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.UpcEanSecurityLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='UpcEanSecurityLevel']/field[@name='Level1']"
		[Register ("Level1")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.UpcEanSecurityLevel Level1 {
			get {
				// Level1 to Level3 differ from Level0 only in the field name inside the id string.
				const string __id = "Level1.Lcom/draderio/lib/dev/barcode/motorola/type/UpcEanSecurityLevel;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.UpcEanSecurityLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='UpcEanSecurityLevel']/field[@name='Level2']"
		[Register ("Level2")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.UpcEanSecurityLevel Level2 {
			get {
				const string __id = "Level2.Lcom/draderio/lib/dev/barcode/motorola/type/UpcEanSecurityLevel;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.UpcEanSecurityLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='UpcEanSecurityLevel']/field[@name='Level3']"
		[Register ("Level3")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.UpcEanSecurityLevel Level3 {
			get {
				const string __id = "Level3.Lcom/draderio/lib/dev/barcode/motorola/type/UpcEanSecurityLevel;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.UpcEanSecurityLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java class, lent by _members for raw JNI use and not to be freed by
		/// callers.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The override makes base-class code use this type's table instead of the one for
		/// java/lang/Enum.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Read from the same _members as ThresholdType below, so the class handle and the managed
		/// type the base class compares against stay consistent.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Builds a wrapper around a Java constant that already exists; transfer decides whether
		/// the wrapper takes over the reference. The constructor is internal, so outside code
		/// cannot create levels of its own.
		/// </summary>
		internal UpcEanSecurityLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='UpcEanSecurityLevel']/method[@name='getCode' and count(parameter)=0]"
		public unsafe sbyte Code {
			[Register ("getCode", "()B", "GetGetCodeHandler")]
			get {
				// getCode returns a Java byte, so levels compare by sbyte values in -128..127; a
				// code of 0xFF in unsigned form reads here as -1.
				return _members.InstanceMethods.InvokeAbstractSByteMethod ("getCode.()B", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='UpcEanSecurityLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("valueOf", "(B)Lcom/draderio/lib/dev/barcode/motorola/type/UpcEanSecurityLevel;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.UpcEanSecurityLevel ValueOf (sbyte p0)
		{
			// Looks a level up by its byte code through Java's static valueOf(byte); the
			// correspondence between codes and levels lives only on the Java side.
			const string __id = "valueOf.(B)Lcom/draderio/lib/dev/barcode/motorola/type/UpcEanSecurityLevel;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The sbyte is passed through as a Java byte, so callers holding an unsigned value
				// cast it first; for example, (sbyte)0x80 is -128.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.UpcEanSecurityLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='UpcEanSecurityLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/UpcEanSecurityLevel;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.UpcEanSecurityLevel ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/UpcEanSecurityLevel;";
			// The name must be one of the Java identifiers Level0 to Level3 with exact case, or
			// Java's enum valueOf throws. The string created here is owned by this method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.UpcEanSecurityLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting in finally frees the Java string whether valueOf returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='UpcEanSecurityLevel']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/motorola/type/UpcEanSecurityLevel;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.UpcEanSecurityLevel[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/motorola/type/UpcEanSecurityLevel;";
			try {
				// values() takes no arguments, and Java returns the levels in declaration order in
				// a new array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// With TransferLocalRef, GetArray wraps each element and then drops the Java array
				// reference; the returned managed array is independent of Java.
				return (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.UpcEanSecurityLevel[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.UpcEanSecurityLevel));
			} finally {
			}
		}

		/// <summary>
		/// Static table for UpcEanSecurityLevel. The new modifier hides the inherited
		/// Java.Lang.Enum table so that every id above resolves against this class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/motorola/type/UpcEanSecurityLevel", typeof (UpcEanSecurityLevel));
	}
}
