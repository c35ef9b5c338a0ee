/*
 * Binds a Java enum with the constants Disable, OpccCheckDigit and UssCheckDigit so C# can obtain
 * them through static properties. Values lists the constants, and two ValueOf overloads look one
 * up by string or by int. All members resolve their Java targets through the shared static
 * _members table using name-plus-signature strings. The numeric lookup takes an int, while Code
 * returns an sbyte, so a value read from Code has to widen to int before it can be passed back.
 * Each access calls into Java anew.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Motorola.Type {

	/// <java-name>
	/// com/draderio/lib/dev/barcode/motorola/type/I2of5CheckDigitVerification
	/// </java-name>
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/motorola/type/I2of5CheckDigitVerification", DoNotGenerateAcw=true)]
	public sealed class I2of5CheckDigitVerification : global::Java.Lang.Enum {
		/// <summary>
		/// Fetches the Disable static field by name and JNI type. A wrong key string compiles but
		/// fails when the property is read.
		/// </summary>
		[global::Android.Runtime.Register ("Disable")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.I2of5CheckDigitVerification Disable {
			get {
				// The local reference from the field read passes to the wrapper under
				// TransferLocalRef, so it is released there.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.I2of5CheckDigitVerification> (_members.StaticFields.GetObjectValue ("Disable.Lcom/draderio/lib/dev/barcode/motorola/type/I2of5CheckDigitVerification;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern for OpccCheckDigit. Only the field name in the key differs.
		/// </summary>
		[global::Android.Runtime.Register ("OpccCheckDigit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.I2of5CheckDigitVerification OpccCheckDigit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.I2of5CheckDigitVerification> (_members.StaticFields.GetObjectValue ("OpccCheckDigit.Lcom/draderio/lib/dev/barcode/motorola/type/I2of5CheckDigitVerification;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern for UssCheckDigit.
		/// </summary>
		[global::Android.Runtime.Register ("UssCheckDigit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.I2of5CheckDigitVerification UssCheckDigit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.I2of5CheckDigitVerification> (_members.StaticFields.GetObjectValue ("UssCheckDigit.Lcom/draderio/lib/dev/barcode/motorola/type/I2of5CheckDigitVerification;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java class handle, taken from _members on each read.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binding table shared by all members. It ties the Java class path to this managed type.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draderio/lib/dev/barcode/motorola/type/I2of5CheckDigitVerification", typeof (I2of5CheckDigitVerification));

		/// <summary>
		/// Makes instance calls such as Code use this class's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Tells the base class which Java class this binding represents.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed type that pairs with ThresholdClass, taken from the same table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java reference under the given ownership mode. It is internal, so instances
		/// reach callers only through this class's static members.
		/// </summary>
		internal I2of5CheckDigitVerification (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// Returns the Java byte as an sbyte, so a Java byte stored from 0x80 shows here as -128.
		/// </summary>
		public unsafe sbyte Code {
			[global::Android.Runtime.Register ("getCode", "()B", "GetGetCodeHandler")]
			get {
				const string __id = "getCode.()B";
				// Calls getCode on the Java object with no arguments, using virtual dispatch.
				sbyte __rm = _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
				return __rm;
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='I2of5CheckDigitVerification']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/I2of5CheckDigitVerification;", "")]
		public static unsafe new global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.I2of5CheckDigitVerification ValueOf (string p0)
		{
			// The string argument becomes a Java local reference that the finally block always
			// deletes.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/I2of5CheckDigitVerification;", __args);
				// Wraps the Java result and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.I2of5CheckDigitVerification> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='I2of5CheckDigitVerification']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/draderio/lib/dev/barcode/motorola/type/I2of5CheckDigitVerification;", "")]
		public static unsafe new global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.I2of5CheckDigitVerification[] Values ()
		{
			// Calls the static values method with no arguments.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/motorola/type/I2of5CheckDigitVerification;", null);
			// Returns a new managed array wrapping each Java element.
			return (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.I2of5CheckDigitVerification[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.I2of5CheckDigitVerification));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='I2of5CheckDigitVerification']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("valueOf", "(I)Lcom/draderio/lib/dev/barcode/motorola/type/I2of5CheckDigitVerification;", "")]
		public static unsafe new global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.I2of5CheckDigitVerification ValueOf (int p0)
		{
			// The key uses (I), so this overload takes a Java int, not a byte. A Code value such
			// as -5 widens to the int -5 when passed, and its sign is preserved.
			const string __id = "valueOf.(I)Lcom/draderio/lib/dev/barcode/motorola/type/I2of5CheckDigitVerification;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is stored by value, so no JNI reference needs cleanup.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.I2of5CheckDigitVerification> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
