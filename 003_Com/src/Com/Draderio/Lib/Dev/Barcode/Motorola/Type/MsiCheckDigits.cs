/*
 * Binds a Java enum with two constants, OneCheckDigit and TwoCheckDigit, for use from C#. Each
 * static property reads a Java static field, and Values and ValueOf call Java static methods. Each
 * target is found through the static _members table using a name-plus-signature string. Code
 * fetches the constant's byte from Java. Every access is a separate JNI call with no caching.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Motorola.Type {

	/// <java-name>
	/// com/draderio/lib/dev/barcode/motorola/type/MsiCheckDigits
	/// </java-name>
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/motorola/type/MsiCheckDigits", DoNotGenerateAcw=true)]
	public sealed class MsiCheckDigits : global::Java.Lang.Enum {
		/// <summary>
		/// Reads the OneCheckDigit static field by name and type descriptor. A wrong key compiles
		/// but fails when the property is read.
		/// </summary>
		[global::Android.Runtime.Register ("OneCheckDigit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.MsiCheckDigits OneCheckDigit {
			get {
				// TransferLocalRef gives the wrapper ownership of the local reference returned by
				// the field read.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.MsiCheckDigits> (_members.StaticFields.GetObjectValue ("OneCheckDigit.Lcom/draderio/lib/dev/barcode/motorola/type/MsiCheckDigits;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lookup for TwoCheckDigit.
		/// </summary>
		[global::Android.Runtime.Register ("TwoCheckDigit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.MsiCheckDigits TwoCheckDigit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.MsiCheckDigits> (_members.StaticFields.GetObjectValue ("TwoCheckDigit.Lcom/draderio/lib/dev/barcode/motorola/type/MsiCheckDigits;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java class handle, always taken from _members.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Table shared by all members, linking the Java class path to this type. It is initialised
		/// before the first static access.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draderio/lib/dev/barcode/motorola/type/MsiCheckDigits", typeof (MsiCheckDigits));

		/// <summary>
		/// Lets instance calls such as Code resolve against this table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Java class the base class binds this wrapper to.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed type from the same table, matching ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference with the given ownership. Instances are not created
		/// from outside the assembly.
		/// </summary>
		internal MsiCheckDigits (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// Signed Java byte surfaced as an sbyte, so 0xFF from Java reads as -1.
		/// </summary>
		public unsafe sbyte Code {
			[global::Android.Runtime.Register ("getCode", "()B", "GetGetCodeHandler")]
			get {
				const string __id = "getCode.()B";
				// Calls the no-argument getCode on this Java object through virtual dispatch.
				sbyte __rm = _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
				return __rm;
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='MsiCheckDigits']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/MsiCheckDigits;", "")]
		public static unsafe new global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.MsiCheckDigits ValueOf (string p0)
		{
			// Creates a Java string that the finally block releases on every path.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/MsiCheckDigits;", __args);
				// Wraps the Java result and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.MsiCheckDigits> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='MsiCheckDigits']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/draderio/lib/dev/barcode/motorola/type/MsiCheckDigits;", "")]
		public static unsafe new global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.MsiCheckDigits[] Values ()
		{
			// Invokes values with no arguments.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/motorola/type/MsiCheckDigits;", null);
			// Wraps each Java element into a new managed array and releases the Java array
			// reference.
			return (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.MsiCheckDigits[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.MsiCheckDigits));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='MsiCheckDigits']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte']]"
		[global::Android.Runtime.Register ("valueOf", "(B)Lcom/draderio/lib/dev/barcode/motorola/type/MsiCheckDigits;", "")]
		public static unsafe new global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.MsiCheckDigits ValueOf (sbyte p0)
		{
			// Lookup by byte. No reference is created for the argument, and the mapping to a
			// constant is done in Java.
			const string __id = "valueOf.(B)Lcom/draderio/lib/dev/barcode/motorola/type/MsiCheckDigits;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.MsiCheckDigits> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
