/*
 * Exposes a Java enum of inverse-reading modes to C# as managed wrappers around its Java objects.
 * Every member works through the shared _members table, which binds this type to the Java class by
 * its JNI name. The three static properties fetch the Java enum constants, Code asks one constant
 * for its byte, the two ValueOf overloads look a constant up by byte or by name, and Values
 * fetches all constants at once. Each Java reference that comes back is handed to a wrapper that
 * takes over releasing it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Motorola.Type {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSIInverseType']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/motorola/type/SSIInverseType", DoNotGenerateAcw=true)]
	public sealed partial class SSIInverseType : global::Java.Lang.Enum {
		/// <summary>A field of type Lcom/draderio/lib/dev/barcode/motorola/type/SSIInverseType;</summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSIInverseType']/field[@name='InverseAutodetect']"
		[Register ("InverseAutodetect")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIInverseType InverseAutodetect {
			// Each read repeats the JNI static-field lookup through _members; this property keeps
			// no managed copy of its own.
			get {
				// The id is the Java field name followed by its JNI type descriptor, and both
				// parts must match the Java declaration exactly for the field to be found.
				const string __id = "InverseAutodetect.Lcom/draderio/lib/dev/barcode/motorola/type/SSIInverseType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives the local reference in __v to the wrapper that GetObject
				// returns, so nothing here deletes it.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIInverseType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>A field of type Lcom/draderio/lib/dev/barcode/motorola/type/SSIInverseType;</summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSIInverseType']/field[@name='InverseOnly']"
		[Register ("InverseOnly")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIInverseType InverseOnly {
			get {
				const string __id = "InverseOnly.Lcom/draderio/lib/dev/barcode/motorola/type/SSIInverseType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The only difference from the property above is the field name in __id, which
				// alone selects which constant is returned.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIInverseType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>A field of type Lcom/draderio/lib/dev/barcode/motorola/type/SSIInverseType;</summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSIInverseType']/field[@name='Regular']"
		[Register ("Regular")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIInverseType Regular {
			get {
				const string __id = "Regular.Lcom/draderio/lib/dev/barcode/motorola/type/SSIInverseType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIInverseType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The new modifier hides the base Enum class_ref, so code that asks this type for its Java
		/// class gets this class's handle from _members and not the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this peer belongs to, and both are read from _members so the two stay
		/// paired.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, and transfer decides whether the wrapper takes
		/// ownership of the reference; this is how GetObject builds instances, and it does not
		/// create new enum constants.
		/// </summary>
		internal SSIInverseType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSIInverseType']/method[@name='getCode' and count(parameter)=0]"
		public unsafe sbyte Code {
			// "()B" is the JNI signature of a Java method with no parameters that returns a byte.
			[Register ("getCode", "()B", "GetGetCodeHandler")]
			get {
				const string __id = "getCode.()B";
				// The call dispatches on this Java object, and because Java bytes are signed, a
				// code of 0xFF arrives as -1, so callers must compare codes as sbyte values.
				return _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSIInverseType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("valueOf", "(B)Lcom/draderio/lib/dev/barcode/motorola/type/SSIInverseType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIInverseType ValueOf (sbyte p0)
		{
			const string __id = "valueOf.(B)Lcom/draderio/lib/dev/barcode/motorola/type/SSIInverseType;";
			// One argument slot on the stack is enough for the single byte and lasts only for this
			// call, which is why the method is unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIInverseType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSIInverseType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/SSIInverseType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIInverseType ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/SSIInverseType;";
			// NewString creates a Java copy of the name as a local reference that this method owns
			// until the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIInverseType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs even when the Java call throws, for example when Java's enum valueOf
				// gets a name that matches no constant, so a failed lookup still frees the string
				// reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSIInverseType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/motorola/type/SSIInverseType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIInverseType[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/motorola/type/SSIInverseType;";
			// values() returns a Java array, and GetArray takes over that array reference and
			// converts each element to an SSIInverseType wrapper; the cast is needed because
			// GetArray is typed to return a general Array.
			return (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIInverseType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIInverseType));
		}

		/// <summary>
		/// Every __id string in this class is resolved against the Java class named here, so this
		/// name must match the Java class exactly. As a static readonly initializer, it runs before
		/// any member of the type is used, even though it is declared last.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/draderio/lib/dev/barcode/motorola/type/SSIInverseType", typeof (SSIInverseType));
	}
}
