/*
 * Binds a Java enum with four constants, Level1 to Level4, so C# code can fetch them, list them
 * and look them up by name or by byte. All access runs through the static _members table, which
 * holds the Java class path and this managed type. The constant properties read Java static
 * fields, and the lookup methods call Java static methods, each identified by a
 * name-plus-signature string. Code calls back into the Java instance on each read. No results are
 * kept on the C# side, so every access is a separate JNI call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Motorola.Type {

	/// <java-name>
	/// com/draderio/lib/dev/barcode/motorola/type/Gs1DataBarLimitedSecurityLevel
	/// </java-name>
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/motorola/type/Gs1DataBarLimitedSecurityLevel", DoNotGenerateAcw=true)]
	public sealed class Gs1DataBarLimitedSecurityLevel : global::Java.Lang.Enum {
		/// <summary>
		/// Fetches the Level1 static field. The key string must match the Java field name and its
		/// JNI type exactly, otherwise the read fails at run time.
		/// </summary>
		[global::Android.Runtime.Register ("Level1")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.Gs1DataBarLimitedSecurityLevel Level1 {
			get {
				// TransferLocalRef moves ownership of the local reference from GetObjectValue into
				// the wrapper GetObject returns.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.Gs1DataBarLimitedSecurityLevel> (_members.StaticFields.GetObjectValue ("Level1.Lcom/draderio/lib/dev/barcode/motorola/type/Gs1DataBarLimitedSecurityLevel;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Level2 through Level4 repeat this lookup with only the field name in the key changed.
		/// </summary>
		[global::Android.Runtime.Register ("Level2")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.Gs1DataBarLimitedSecurityLevel Level2 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.Gs1DataBarLimitedSecurityLevel> (_members.StaticFields.GetObjectValue ("Level2.Lcom/draderio/lib/dev/barcode/motorola/type/Gs1DataBarLimitedSecurityLevel;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Level3")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.Gs1DataBarLimitedSecurityLevel Level3 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.Gs1DataBarLimitedSecurityLevel> (_members.StaticFields.GetObjectValue ("Level3.Lcom/draderio/lib/dev/barcode/motorola/type/Gs1DataBarLimitedSecurityLevel;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Last constant in the declared order here. Adding a Java constant needs a new property
		/// with the same key pattern.
		/// </summary>
		[global::Android.Runtime.Register ("Level4")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.Gs1DataBarLimitedSecurityLevel Level4 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.Gs1DataBarLimitedSecurityLevel> (_members.StaticFields.GetObjectValue ("Level4.Lcom/draderio/lib/dev/barcode/motorola/type/Gs1DataBarLimitedSecurityLevel;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class handle taken from _members each time it is read. It matches ThresholdClass.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Created once when the type initialises. Every static property and method below uses it
		/// to resolve Java members by their string keys.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draderio/lib/dev/barcode/motorola/type/Gs1DataBarLimitedSecurityLevel", typeof (Gs1DataBarLimitedSecurityLevel));

		/// <summary>
		/// Points the base class's instance-call machinery at this type's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Identifies the Java class used when the base class resolves members; it is read from the
		/// same table as class_ref.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, so both sides name the same binding.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Takes an existing Java reference plus an ownership mode; it is not reachable from
		/// outside the assembly.
		/// </summary>
		internal Gs1DataBarLimitedSecurityLevel (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// Returns the constant's byte as seen from Java. Values from 128 to 255 in unsigned terms
		/// come through as negatives, so 0xFF reads as -1.
		/// </summary>
		public unsafe sbyte Code {
			[global::Android.Runtime.Register ("getCode", "()B", "GetGetCodeHandler")]
			get {
				const string __id = "getCode.()B";
				// Dispatches the no-argument byte method on this Java object, passing no argument
				// buffer.
				sbyte __rm = _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
				return __rm;
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='Gs1DataBarLimitedSecurityLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/Gs1DataBarLimitedSecurityLevel;", "")]
		public static unsafe new global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.Gs1DataBarLimitedSecurityLevel ValueOf (string p0)
		{
			// p0 becomes a Java string local reference, which the finally block below deletes even
			// if valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Holds the single argument for the duration of the call only.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/Gs1DataBarLimitedSecurityLevel;", __args);
				// Wraps the returned Java object and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.Gs1DataBarLimitedSecurityLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='Gs1DataBarLimitedSecurityLevel']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/draderio/lib/dev/barcode/motorola/type/Gs1DataBarLimitedSecurityLevel;", "")]
		public static unsafe new global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.Gs1DataBarLimitedSecurityLevel[] Values ()
		{
			// Invokes the Java static values method with an empty argument list.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/motorola/type/Gs1DataBarLimitedSecurityLevel;", null);
			// Converts the returned Java array into a managed array of this type, and frees the
			// array reference.
			return (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.Gs1DataBarLimitedSecurityLevel[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.Gs1DataBarLimitedSecurityLevel));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='Gs1DataBarLimitedSecurityLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte']]"
		[global::Android.Runtime.Register ("valueOf", "(B)Lcom/draderio/lib/dev/barcode/motorola/type/Gs1DataBarLimitedSecurityLevel;", "")]
		public static unsafe new global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.Gs1DataBarLimitedSecurityLevel ValueOf (sbyte p0)
		{
			// Lookup by byte. The value is passed straight through, so no JNI reference has to be
			// released afterwards.
			const string __id = "valueOf.(B)Lcom/draderio/lib/dev/barcode/motorola/type/Gs1DataBarLimitedSecurityLevel;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The mapping from byte to constant lives in Java. This wrapper only passes the value
			// and wraps the result.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.Gs1DataBarLimitedSecurityLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
