/*
 * Wraps the two-constant Java enum TelepenOutputType, Aim and Original, exposing its int code,
 * string value and static lookups to .NET. Constants are read from Java static fields on every
 * access, and the getters and lookups call into Java by name-and-signature ids resolved through
 * the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Type {
	[Register ("com/draderio/lib/dev/barcode/honeywell/type/TelepenOutputType", DoNotGenerateAcw=true)]
	public sealed partial class TelepenOutputType : global::Java.Lang.Enum {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/honeywell/type/TelepenOutputType", typeof (TelepenOutputType));

		/// <summary>
		/// Shared by both constant properties; the id joins the Java field name and the JNI
		/// descriptor of this enum type, so renaming a Java constant requires changing the matching
		/// string here.
		/// </summary>
		static TelepenOutputType GetStaticField (string id)
		{
			var value = _members.StaticFields.GetObjectValue (id);
			return global::Java.Lang.Object.GetObject<TelepenOutputType> (value.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("Aim")]
		public static TelepenOutputType Aim {
			get { return GetStaticField ("Aim.Lcom/draderio/lib/dev/barcode/honeywell/type/TelepenOutputType;"); }
		}

		[Register ("Original")]
		public static TelepenOutputType Original {
			get { return GetStaticField ("Original.Lcom/draderio/lib/dev/barcode/honeywell/type/TelepenOutputType;"); }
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

		internal TelepenOutputType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Calls Java getCode() on every read; the int comes straight back through JNI, so no local
		/// reference needs releasing.
		/// </summary>
		public unsafe int Code {
			[Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				const string id = "getCode.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (id, this, null);
			}
		}

		public unsafe string Value {
			[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
			get {
				const string id = "getValue.()Ljava/lang/String;";
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod (id, this, null);
				// Converts the Java string result and frees its local reference in one step; a
				// Java null comes back as null.
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls this enum's own Java valueOf(int); which ints it accepts, and its result for
		/// others, are decided in Java.
		/// </summary>
		[Register ("valueOf", "(I)Lcom/draderio/lib/dev/barcode/honeywell/type/TelepenOutputType;", "")]
		public static unsafe TelepenOutputType ValueOf (int p0)
		{
			const string id = "valueOf.(I)Lcom/draderio/lib/dev/barcode/honeywell/type/TelepenOutputType;";
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (p0);
			var result = _members.StaticMethods.InvokeObjectMethod (id, args);
			return global::Java.Lang.Object.GetObject<TelepenOutputType> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/TelepenOutputType;", "")]
		public static unsafe TelepenOutputType ValueOf (string p0)
		{
			const string id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/TelepenOutputType;";
			// Local reference to the Java copy of p0, released in finally even when the implicit
			// Java valueOf(String) throws for a name other than Aim or Original.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_p0);
				var result = _members.StaticMethods.InvokeObjectMethod (id, args);
				return global::Java.Lang.Object.GetObject<TelepenOutputType> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Each call yields a fresh managed array built from the Java array values() returns, in
		/// Java declaration order.
		/// </summary>
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/type/TelepenOutputType;", "")]
		public static unsafe TelepenOutputType[] Values ()
		{
			const string id = "values.()[Lcom/draderio/lib/dev/barcode/honeywell/type/TelepenOutputType;";
			var result = _members.StaticMethods.InvokeObjectMethod (id, null);
			return (TelepenOutputType[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (TelepenOutputType));
		}
	}
}
