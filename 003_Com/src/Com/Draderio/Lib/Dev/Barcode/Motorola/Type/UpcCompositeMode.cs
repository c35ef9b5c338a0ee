/*
 * Makes the Java enum UpcCompositeMode available to C# as a bound class with three constants.
 * Constant getters, Code, ValueOf and Values all call through the single static _members table,
 * which resolves Java fields and methods by name and JNI signature. Returned local references are
 * adopted by wrappers from Java.Lang.Object.GetObject or JNIEnv.GetArray, and the one Java string
 * created here is deleted explicitly. Nothing is cached, so every access reaches into the Java
 * runtime.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Motorola.Type
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='UpcCompositeMode']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/motorola/type/UpcCompositeMode", DoNotGenerateAcw=true)]
	public sealed partial class UpcCompositeMode : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='UpcCompositeMode']/field[@name='AutodiscriminateUpcComposites']"
		[Register ("AutodiscriminateUpcComposites")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.UpcCompositeMode AutodiscriminateUpcComposites {
			get {
				// Field id format: the Java field name, a dot, then the enum's JNI type
				// descriptor. Renaming the Java constant without changing this string breaks only
				// this getter, at run time.
				const string __id = "AutodiscriminateUpcComposites.Lcom/draderio/lib/dev/barcode/motorola/type/UpcCompositeMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef makes the wrapper responsible for the local reference from
				// GetObjectValue.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.UpcCompositeMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='UpcCompositeMode']/field[@name='UpcAlwaysLinked']"
		[Register ("UpcAlwaysLinked")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.UpcCompositeMode UpcAlwaysLinked {
			get {
				const string __id = "UpcAlwaysLinked.Lcom/draderio/lib/dev/barcode/motorola/type/UpcCompositeMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.UpcCompositeMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='UpcCompositeMode']/field[@name='UpcNeverLinked']"
		[Register ("UpcNeverLinked")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.UpcCompositeMode UpcNeverLinked {
			get {
				const string __id = "UpcNeverLinked.Lcom/draderio/lib/dev/barcode/motorola/type/UpcCompositeMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.UpcCompositeMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A borrowed handle to the Java class, resolved by _members; callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's table so that base-class code looks members up on UpcCompositeMode
		/// rather than on java/lang/Enum.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class handle and the managed type below both come from _members, so the base class
		/// sees a matching pair.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer tells the wrapper
		/// whether it now owns javaReference.
		/// </summary>
		internal UpcCompositeMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='UpcCompositeMode']/method[@name='getCode' and count(parameter)=0]"
		public unsafe sbyte Code {
			[Register ("getCode", "()B", "GetGetCodeHandler")]
			get {
				// Java byte codes map to sbyte, so codes range from -128 to 127, and one stored
				// unsigned elsewhere as 128 arrives here as -128.
				return _members.InstanceMethods.InvokeAbstractSByteMethod ("getCode.()B", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='UpcCompositeMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("valueOf", "(B)Lcom/draderio/lib/dev/barcode/motorola/type/UpcCompositeMode;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.UpcCompositeMode ValueOf (sbyte p0)
		{
			// Converts a byte code back into a constant through the Java static valueOf(byte); the
			// Java side decides the outcome for a code with no match.
			const string __id = "valueOf.(B)Lcom/draderio/lib/dev/barcode/motorola/type/UpcCompositeMode;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument goes into a stack-allocated slot, and no conversion of its value
				// takes place.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.UpcCompositeMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='UpcCompositeMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/UpcCompositeMode;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.UpcCompositeMode ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/UpcCompositeMode;";
			// The name must match the Java constant exactly, such as UpcNeverLinked; an unknown
			// name makes Java's enum valueOf throw. The Java string made here belongs to this
			// method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.UpcCompositeMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released in finally, so an exception from valueOf does not leave the Java string
				// behind.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='UpcCompositeMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/motorola/type/UpcCompositeMode;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.UpcCompositeMode[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/motorola/type/UpcCompositeMode;";
			try {
				// values() has no arguments, so no buffer is passed, and Java returns a new array
				// on every call.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Each Java element becomes a wrapper in a new managed array, and the Java array's
				// reference is released; the cast is needed because GetArray returns a plain
				// Array.
				return (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.UpcCompositeMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.UpcCompositeMode));
			} finally {
			}
		}

		/// <summary>
		/// The new modifier hides the base Java.Lang.Enum table, and the JNI name must match the
		/// Java class, or every member of this type fails its lookup.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/motorola/type/UpcCompositeMode", typeof (UpcCompositeMode));
	}
}
