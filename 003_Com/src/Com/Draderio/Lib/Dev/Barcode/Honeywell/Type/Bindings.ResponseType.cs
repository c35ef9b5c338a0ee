/*
 * Wraps the Java enum ResponseType so .NET code can read its four constants, call its getCode()
 * and use its static lookups. Static properties read Java static fields through the shared
 * _members table on every access, and each returned local reference is handed to a converter with
 * TransferLocalRef.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Type {
	[Register ("com/draderio/lib/dev/barcode/honeywell/type/ResponseType", DoNotGenerateAcw=true)]
	public sealed partial class ResponseType : global::Java.Lang.Enum {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/honeywell/type/ResponseType", typeof (ResponseType));

		/// <summary>
		/// Reads a constant by field id and wraps it; with no caching, InvalidTag, InvalidValue,
		/// Success and Unknown are each fetched afresh from Java on every access.
		/// </summary>
		static ResponseType GetStaticField (string id)
		{
			var value = _members.StaticFields.GetObjectValue (id);
			return global::Java.Lang.Object.GetObject<ResponseType> (value.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("InvalidTag")]
		public static ResponseType InvalidTag {
			get { return GetStaticField ("InvalidTag.Lcom/draderio/lib/dev/barcode/honeywell/type/ResponseType;"); }
		}

		[Register ("InvalidValue")]
		public static ResponseType InvalidValue {
			get { return GetStaticField ("InvalidValue.Lcom/draderio/lib/dev/barcode/honeywell/type/ResponseType;"); }
		}

		[Register ("Success")]
		public static ResponseType Success {
			get { return GetStaticField ("Success.Lcom/draderio/lib/dev/barcode/honeywell/type/ResponseType;"); }
		}

		[Register ("Unknown")]
		public static ResponseType Unknown {
			get { return GetStaticField ("Unknown.Lcom/draderio/lib/dev/barcode/honeywell/type/ResponseType;"); }
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		internal ResponseType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Here getCode returns a Java char (signature ()C), marshalled to a managed char, not an
		/// int, and this type offers no Value getter.
		/// </summary>
		public unsafe char Code {
			[Register ("getCode", "()C", "GetGetCodeHandler")]
			get {
				const string id = "getCode.()C";
				return _members.InstanceMethods.InvokeAbstractCharMethod (id, this, null);
			}
		}

		/// <summary>
		/// valueOf(char) is a Java method of this enum; its mapping from char to constant, and its
		/// result for a char that matches none, are decided in Java.
		/// </summary>
		[Register ("valueOf", "(C)Lcom/draderio/lib/dev/barcode/honeywell/type/ResponseType;", "")]
		public static unsafe ResponseType ValueOf (char p0)
		{
			const string id = "valueOf.(C)Lcom/draderio/lib/dev/barcode/honeywell/type/ResponseType;";
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (p0);
			var result = _members.StaticMethods.InvokeObjectMethod (id, args);
			return global::Java.Lang.Object.GetObject<ResponseType> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/ResponseType;", "")]
		public static unsafe ResponseType ValueOf (string p0)
		{
			const string id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/ResponseType;";
			// The Java copy of p0 is a local reference owned here and deleted in finally, whether
			// or not the implicit valueOf(String) throws for a name that matches no constant.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_p0);
				var result = _members.StaticMethods.InvokeObjectMethod (id, args);
				return global::Java.Lang.Object.GetObject<ResponseType> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Returns a new managed copy of the array Java's values() builds, with the constants in
		/// their Java declaration order.
		/// </summary>
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/type/ResponseType;", "")]
		public static unsafe ResponseType[] Values ()
		{
			const string id = "values.()[Lcom/draderio/lib/dev/barcode/honeywell/type/ResponseType;";
			var result = _members.StaticMethods.InvokeObjectMethod (id, null);
			return (ResponseType[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (ResponseType));
		}
	}
}
