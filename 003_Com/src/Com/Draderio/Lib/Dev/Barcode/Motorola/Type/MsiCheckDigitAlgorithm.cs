/*
 * Exposes a Java enum with two constants, Mod10Mod10 and Mod10Mod11, to C#. Static properties
 * fetch each constant, and Values and ValueOf call the Java static methods by string key.
 * Everything goes through the static _members table, which links the Java class path to this
 * managed type. Code reads the constant's byte from Java on each access. Nothing is stored on the
 * C# side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Motorola.Type {

	/// <java-name>
	/// com/draderio/lib/dev/barcode/motorola/type/MsiCheckDigitAlgorithm
	/// </java-name>
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/motorola/type/MsiCheckDigitAlgorithm", DoNotGenerateAcw=true)]
	public sealed class MsiCheckDigitAlgorithm : global::Java.Lang.Enum {
		/// <summary>
		/// Reads the Mod10Mod10 static field. The key carries the name and type descriptor, and a
		/// mismatch surfaces only when this runs.
		/// </summary>
		[global::Android.Runtime.Register ("Mod10Mod10")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.MsiCheckDigitAlgorithm Mod10Mod10 {
			get {
				// GetObject takes ownership of the local reference because of TransferLocalRef, so
				// no separate delete follows.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.MsiCheckDigitAlgorithm> (_members.StaticFields.GetObjectValue ("Mod10Mod10.Lcom/draderio/lib/dev/barcode/motorola/type/MsiCheckDigitAlgorithm;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lookup for Mod10Mod11, differing only in the field name.
		/// </summary>
		[global::Android.Runtime.Register ("Mod10Mod11")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.MsiCheckDigitAlgorithm Mod10Mod11 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.MsiCheckDigitAlgorithm> (_members.StaticFields.GetObjectValue ("Mod10Mod11.Lcom/draderio/lib/dev/barcode/motorola/type/MsiCheckDigitAlgorithm;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class handle read from _members rather than held in a field.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared table through which every static and instance member here resolves its Java
		/// target.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draderio/lib/dev/barcode/motorola/type/MsiCheckDigitAlgorithm", typeof (MsiCheckDigitAlgorithm));

		/// <summary>
		/// Directs instance calls to this table instead of the Java.Lang.Enum one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Java class that the base class treats as this binding's own.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed type paired with ThresholdClass, from the same source.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java reference under the given ownership. Internal, so callers get instances
		/// only through the static members.
		/// </summary>
		internal MsiCheckDigitAlgorithm (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// Returns the Java byte as an sbyte, so values with the top bit set come out negative, and
		/// 0x80 gives -128.
		/// </summary>
		public unsafe sbyte Code {
			[global::Android.Runtime.Register ("getCode", "()B", "GetGetCodeHandler")]
			get {
				const string __id = "getCode.()B";
				// Makes a no-argument virtual call to getCode on this Java object.
				sbyte __rm = _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
				return __rm;
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='MsiCheckDigitAlgorithm']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/MsiCheckDigitAlgorithm;", "")]
		public static unsafe new global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.MsiCheckDigitAlgorithm ValueOf (string p0)
		{
			// Creates a Java string for p0, which the finally block deletes whether or not valueOf
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/MsiCheckDigitAlgorithm;", __args);
				// Wraps the constant returned by the Java valueOf.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.MsiCheckDigitAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='MsiCheckDigitAlgorithm']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/draderio/lib/dev/barcode/motorola/type/MsiCheckDigitAlgorithm;", "")]
		public static unsafe new global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.MsiCheckDigitAlgorithm[] Values ()
		{
			// Calls values with an empty argument list.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/motorola/type/MsiCheckDigitAlgorithm;", null);
			// Converts the Java array into a managed array of wrappers and frees the array
			// reference.
			return (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.MsiCheckDigitAlgorithm[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.MsiCheckDigitAlgorithm));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='MsiCheckDigitAlgorithm']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte']]"
		[global::Android.Runtime.Register ("valueOf", "(B)Lcom/draderio/lib/dev/barcode/motorola/type/MsiCheckDigitAlgorithm;", "")]
		public static unsafe new global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.MsiCheckDigitAlgorithm ValueOf (sbyte p0)
		{
			// Byte lookup. The value travels by value, and Java decides which constant it selects.
			const string __id = "valueOf.(B)Lcom/draderio/lib/dev/barcode/motorola/type/MsiCheckDigitAlgorithm;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.MsiCheckDigitAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
