/*
 * Makes the Java enum of event types, such as SystemPowerUp, ParameterStored and Unknown,
 * available to C# as wrapper objects. A byte code can be turned into a constant with
 * ValueOf(sbyte) and read back with Code, while ValueOf(string) and Values work with names and the
 * full list. All JNI traffic goes through _members, and each returned Java local reference is
 * handed to a managed wrapper that then owns it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Motorola.Type
{

	/// <summary>
	/// Sealed and bound to the existing Java enum class; no Java callable wrapper is built, and
	/// Java.Lang.Enum supplies name and ordinal access.
	/// </summary>
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/motorola/type/SSIEventType", DoNotGenerateAcw=true)]
	public sealed class SSIEventType : global::Java.Lang.Enum {


		/// <summary>
		/// Seven constants are exposed, and each getter reads its static Java field on every
		/// access; two reads give wrappers for the same Java constant, with no caching in this
		/// class.
		/// </summary>
		[global::Android.Runtime.Register ("NonParameterDecode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType NonParameterDecode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType> (_members.StaticFields.GetObjectValue ("NonParameterDecode.Lcom/draderio/lib/dev/barcode/motorola/type/SSIEventType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ParameterDefaults")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType ParameterDefaults {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType> (_members.StaticFields.GetObjectValue ("ParameterDefaults.Lcom/draderio/lib/dev/barcode/motorola/type/SSIEventType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ParameterEntryError")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType ParameterEntryError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType> (_members.StaticFields.GetObjectValue ("ParameterEntryError.Lcom/draderio/lib/dev/barcode/motorola/type/SSIEventType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ParameterNumExpected")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType ParameterNumExpected {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType> (_members.StaticFields.GetObjectValue ("ParameterNumExpected.Lcom/draderio/lib/dev/barcode/motorola/type/SSIEventType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ParameterStored")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType ParameterStored {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType> (_members.StaticFields.GetObjectValue ("ParameterStored.Lcom/draderio/lib/dev/barcode/motorola/type/SSIEventType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SystemPowerUp")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType SystemPowerUp {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType> (_members.StaticFields.GetObjectValue ("SystemPowerUp.Lcom/draderio/lib/dev/barcode/motorola/type/SSIEventType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Unknown")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType Unknown {
			get {
				// Unknown is an ordinary constant read like the others; nothing here maps other
				// input to it, so ValueOf with an unlisted name still throws instead of returning
				// Unknown.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType> (_members.StaticFields.GetObjectValue ("Unknown.Lcom/draderio/lib/dev/barcode/motorola/type/SSIEventType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java class handle comes from the peer type held by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Base class code resolves JNI members through this table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These two report the Java class and managed type that this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called when a Java reference needs a managed wrapper; internal, so new constants cannot
		/// be made from outside the assembly.
		/// </summary>
		internal SSIEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Static readonly, so it is set up before any getter above reads it.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/draderio/lib/dev/barcode/motorola/type/SSIEventType", typeof (SSIEventType));


		/// <summary>
		/// Event codes are signed here, and reading the same bits unsigned adds 256 to negative
		/// values, so -2 is 254.
		/// </summary>
		public unsafe sbyte Code {
			[global::Android.Runtime.Register ("getCode", "()B", "GetGetCodeHandler")]
			get {
				const string __id = "getCode.()B";
				return _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Only forwards the byte and wraps the constant Java returns for it.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(B)Lcom/draderio/lib/dev/barcode/motorola/type/SSIEventType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType ValueOf (sbyte p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(B)Lcom/draderio/lib/dev/barcode/motorola/type/SSIEventType;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/SSIEventType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType ValueOf (string p0)
		{
			// Creates a Java copy of the name, which this method must release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/SSIEventType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when Java throws, for example on a name that is not one of the seven
				// constants, so the temporary string never outlives the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/draderio/lib/dev/barcode/motorola/type/SSIEventType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType[] Values ()
		{
			// Turns Java's values() array, in Java declaration order, into a managed array, and
			// GetArray releases the array's local reference through TransferLocalRef.
			return (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/motorola/type/SSIEventType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType));
		}
	}
}
