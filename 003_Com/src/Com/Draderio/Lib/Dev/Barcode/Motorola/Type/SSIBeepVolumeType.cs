/*
 * Gives C# access to the Java enum of beep volumes, with the constants High, Low and Medium.
 * Static properties read each constant's Java field, Code fetches its byte, ValueOf converts from
 * a byte or a name, and Values lists all constants; every JNI access is resolved through the
 * shared _members table, which pairs the Java class path with this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Motorola.Type
{

	/// <summary>
	/// DoNotGenerateAcw=true because the Java class already exists; this class only wraps its
	/// instances.
	/// </summary>
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/motorola/type/SSIBeepVolumeType", DoNotGenerateAcw=true)]
	public sealed class SSIBeepVolumeType : global::Java.Lang.Enum {


		[global::Android.Runtime.Register ("High")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepVolumeType High {
			get {
				// These High, Low and Medium constants are separate from the tone type's constants
				// of the same names, because the JNI descriptor in the key names this class, so
				// these properties cannot yield a tone value.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepVolumeType> (_members.StaticFields.GetObjectValue ("High.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepVolumeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Low")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepVolumeType Low {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepVolumeType> (_members.StaticFields.GetObjectValue ("Low.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepVolumeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Medium")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepVolumeType Medium {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepVolumeType> (_members.StaticFields.GetObjectValue ("Medium.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepVolumeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// new hides the base class member, so class_ref inside this type refers to the volume
		/// enum's Java class.
		/// </summary>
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
		/// Internal, so code outside the assembly cannot build wrappers itself and must use the
		/// static members.
		/// </summary>
		internal SSIBeepVolumeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/draderio/lib/dev/barcode/motorola/type/SSIBeepVolumeType", typeof (SSIBeepVolumeType));


		/// <summary>
		/// Signed byte from Java's getCode(): a value of -1 here is 0xFF on the Java side, or 255
		/// if read unsigned.
		/// </summary>
		public unsafe sbyte Code {
			[global::Android.Runtime.Register ("getCode", "()B", "GetGetCodeHandler")]
			get {
				const string __id = "getCode.()B";
				return _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
			}
		}

		/// <summary>
		/// The byte reaches Java unchanged, and the result is the constant Java's valueOf(byte)
		/// selects.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(B)Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepVolumeType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepVolumeType ValueOf (sbyte p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepVolumeType> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(B)Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepVolumeType;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepVolumeType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepVolumeType ValueOf (string p0)
		{
			// Local reference to a new Java copy of p0, released in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepVolumeType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepVolumeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Each call crosses JNI and builds a new array, so callers that loop over the constants
		/// often can keep the result.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepVolumeType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepVolumeType[] Values ()
		{
			return (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepVolumeType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepVolumeType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepVolumeType));
		}
	}
}
