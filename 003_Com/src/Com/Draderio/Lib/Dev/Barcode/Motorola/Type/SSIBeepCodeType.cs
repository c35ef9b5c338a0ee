/*
 * Exposes a Java enum of beep codes to C# as a sealed wrapper class, so managed code can pick a
 * beep code constant, read its byte value and convert back from a byte or a name. Each static
 * property or method names a Java field or method by its JNI name and signature, asks the shared
 * _members table to perform the call, and turns the returned local reference into a managed
 * wrapper. No state is kept on the C# side beyond that table, so each constant is read from the
 * Java class every time it is requested.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Motorola.Type
{

	/// <summary>
	/// The attribute binds this class to the Java enum class with the same path, and
	/// DoNotGenerateAcw=true stops the build from generating a Java callable wrapper, because the
	/// Java type already exists and only needs a managed face; Java.Lang.Enum as the base gives the
	/// wrappers the Java enum's name and ordinal access.
	/// </summary>
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType", DoNotGenerateAcw=true)]
	public sealed class SSIBeepCodeType : global::Java.Lang.Enum {


		/// <summary>
		/// Every constant property in this class follows the same pattern, and the Register name
		/// must match the Java field name exactly, because a wrong name only fails when the field
		/// is looked up at run time, not at build time.
		/// </summary>
		[global::Android.Runtime.Register ("FastWarble")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType FastWarble {
			get {
				// The lookup key is the field name, a dot, then the field's JNI type descriptor
				// (L, class path, semicolon), so renaming a constant in Java means editing both
				// this string and the attribute above. GetObjectValue yields a local JNI
				// reference, and TransferLocalRef hands it to the wrapper, which then owns and
				// releases it; nothing is cached, so a second read repeats the JNI field access.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType> (_members.StaticFields.GetObjectValue ("FastWarble.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LongHigh1")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType LongHigh1 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType> (_members.StaticFields.GetObjectValue ("LongHigh1.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LongHigh2")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType LongHigh2 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType> (_members.StaticFields.GetObjectValue ("LongHigh2.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LongHigh3")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType LongHigh3 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType> (_members.StaticFields.GetObjectValue ("LongHigh3.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LongHigh4")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType LongHigh4 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType> (_members.StaticFields.GetObjectValue ("LongHigh4.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LongHigh5")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType LongHigh5 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType> (_members.StaticFields.GetObjectValue ("LongHigh5.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LongLow1")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType LongLow1 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType> (_members.StaticFields.GetObjectValue ("LongLow1.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LongLow2")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType LongLow2 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType> (_members.StaticFields.GetObjectValue ("LongLow2.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LongLow3")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType LongLow3 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType> (_members.StaticFields.GetObjectValue ("LongLow3.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LongLow4")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType LongLow4 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType> (_members.StaticFields.GetObjectValue ("LongLow4.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LongLow5")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType LongLow5 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType> (_members.StaticFields.GetObjectValue ("LongLow5.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Mix1")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType Mix1 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType> (_members.StaticFields.GetObjectValue ("Mix1.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Mix2")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType Mix2 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType> (_members.StaticFields.GetObjectValue ("Mix2.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Mix3")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType Mix3 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType> (_members.StaticFields.GetObjectValue ("Mix3.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Mix4")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType Mix4 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType> (_members.StaticFields.GetObjectValue ("Mix4.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NoChange")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType NoChange {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType> (_members.StaticFields.GetObjectValue ("NoChange.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The properties are independent of each other; adding one needs only a static field of
		/// this enum type on the Java class, with the same name in the attribute and in the lookup
		/// string.
		/// </summary>
		[global::Android.Runtime.Register ("ShortHigh1")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType ShortHigh1 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType> (_members.StaticFields.GetObjectValue ("ShortHigh1.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ShortHigh2")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType ShortHigh2 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType> (_members.StaticFields.GetObjectValue ("ShortHigh2.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ShortHigh3")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType ShortHigh3 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType> (_members.StaticFields.GetObjectValue ("ShortHigh3.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ShortHigh4")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType ShortHigh4 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType> (_members.StaticFields.GetObjectValue ("ShortHigh4.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ShortHigh5")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType ShortHigh5 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType> (_members.StaticFields.GetObjectValue ("ShortHigh5.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ShortLow1")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType ShortLow1 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType> (_members.StaticFields.GetObjectValue ("ShortLow1.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ShortLow2")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType ShortLow2 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType> (_members.StaticFields.GetObjectValue ("ShortLow2.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ShortLow3")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType ShortLow3 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType> (_members.StaticFields.GetObjectValue ("ShortLow3.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ShortLow4")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType ShortLow4 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType> (_members.StaticFields.GetObjectValue ("ShortLow4.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ShortLow5")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType ShortLow5 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType> (_members.StaticFields.GetObjectValue ("ShortLow5.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ShowWarble")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType ShowWarble {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType> (_members.StaticFields.GetObjectValue ("ShowWarble.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the peer type held by _members; new hides
		/// the base class member of the same name, so class_ref used inside this type means this
		/// enum's class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Handing out the shared _members table lets base class code resolve JNI members against
		/// this Java class rather than its own.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports to the base class which Java class this binding stands for, using the same
		/// handle as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, and transfer says whether the wrapper takes over the
		/// reference it is given. Being internal, it cannot be called from outside the assembly, so
		/// callers get constants only through the static properties, ValueOf or Values.
		/// </summary>
		internal SSIBeepCodeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Although declared after the properties that use it, this static readonly field is
		/// initialized before any of their getters can read it; it pairs the JNI class path with
		/// this managed type and serves every JNI lookup in the class.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType", typeof (SSIBeepCodeType));


		/// <summary>
		/// Reads the byte the Java constant carries through getCode(), JNI signature ()B. Java
		/// bytes are signed, so the value arrives as sbyte in the range -128 to 127: a code stored
		/// in Java as (byte)0xC8 reads back here as -56, and callers wanting 0 to 255 must mask
		/// with 0xFF.
		/// </summary>
		public unsafe sbyte Code {
			[global::Android.Runtime.Register ("getCode", "()B", "GetGetCodeHandler")]
			get {
				const string __id = "getCode.()B";
				// The abstract-method path dispatches virtually on the Java object, so a constant
				// that overrides getCode in Java is honored; null as the argument list matches the
				// empty parameter list.
				return _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Calls the Java class's static valueOf(byte), which takes a byte and returns the constant
		/// the Java side selects for it. The sbyte parameter maps one to one onto Java byte, so no
		/// range check or conversion happens here.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(B)Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType ValueOf (sbyte p0)
		{
			// The single argument sits in a stack-allocated JniArgumentValue array that needs no
			// cleanup; a primitive byte needs no JNI reference, unlike the string overload below.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(B)Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls Java's implicit enum valueOf(String): the name must match a constant's declared
		/// name exactly, case included, so ValueOf("LongHigh3") gives the same constant as the
		/// LongHigh3 property, while "longhigh3" makes the Java side throw
		/// IllegalArgumentException, which surfaces as a Java exception in C#.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType ValueOf (string p0)
		{
			// Copies the managed string into a new Java string, a local reference this method owns
			// and must release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// __rm holds the returned local reference, which GetObject on the next line takes
				// over through TransferLocalRef.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the argument string in finally releases its local reference on both
				// paths, including when valueOf throws; without it each call would leave one more
				// local reference alive in a table of limited size.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Calls Java's implicit values(), which returns all constants in their Java declaration
		/// order; that order need not match the order of the properties in this class, so
		/// positional code should rely on this array or the ordinal.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType[] Values ()
		{
			// JNIEnv.GetArray builds a managed array of wrappers of this type and, through
			// TransferLocalRef, releases the Java array's local reference; editing the returned
			// array does not affect later calls.
			return (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType));
		}
	}
}
