/*
 * Wraps the Java enum of beep tones, with the constants High, Low and Medium, for C# use. Each
 * property reads a static field of the Java class, Code reads the constant's byte through getCode,
 * and the ValueOf overloads and Values reach the Java static methods, all through the one _members
 * table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Motorola.Type
{

	/// <summary>
	/// Bound to the existing Java enum class, with no Java wrapper generated; since the constructor
	/// is internal, constants come only from the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/motorola/type/SSIBeepToneType", DoNotGenerateAcw=true)]
	public sealed class SSIBeepToneType : global::Java.Lang.Enum {


		[global::Android.Runtime.Register ("High")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepToneType High {
			get {
				// The key joins the field name and its JNI descriptor; the wrapper takes ownership
				// of the returned local reference, and since nothing is cached each read crosses
				// JNI again.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepToneType> (_members.StaticFields.GetObjectValue ("High.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepToneType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Low")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepToneType Low {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepToneType> (_members.StaticFields.GetObjectValue ("Low.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepToneType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Medium")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepToneType Medium {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepToneType> (_members.StaticFields.GetObjectValue ("Medium.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepToneType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Used when a Java reference needs a managed wrapper; transfer decides who owns the
		/// reference.
		/// </summary>
		internal SSIBeepToneType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/draderio/lib/dev/barcode/motorola/type/SSIBeepToneType", typeof (SSIBeepToneType));


		/// <summary>
		/// The Java byte arrives as a signed sbyte, so a code above 127 on the Java side reads as
		/// negative here, for example (byte)0x80 becomes -128.
		/// </summary>
		public unsafe sbyte Code {
			[global::Android.Runtime.Register ("getCode", "()B", "GetGetCodeHandler")]
			get {
				const string __id = "getCode.()B";
				return _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Passes the byte unchanged and returns whichever constant Java's valueOf(byte) chooses.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(B)Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepToneType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepToneType ValueOf (sbyte p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepToneType> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(B)Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepToneType;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The name must equal a Java constant name exactly: "Medium" works, while "medium" makes
		/// Java throw IllegalArgumentException.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepToneType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepToneType ValueOf (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepToneType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepToneType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary Java string even when valueOf throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepToneType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepToneType[] Values ()
		{
			// Returns a new managed array of all constants in Java declaration order.
			return (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepToneType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepToneType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepToneType));
		}
	}
}
