/*
 * Wraps the Java enum SCode2of5CDCheck as a sealed managed Java.Lang.Enum. Every member forwards
 * over JNI through the shared _members table. The CheckCD and NotCheckCD properties read Java
 * static fields, ToBytes calls a Java instance method, and the ValueOf overloads and Values call
 * Java static methods. Each JNI result comes back as a local reference that GetObject or
 * JNIEnv.GetArray takes over, so no member holds a JNI reference after it returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='SCode2of5CDCheck']"
	[Register ("com/draderio/lib/dev/barcode/opticon/type/SCode2of5CDCheck", DoNotGenerateAcw=true)]
	public sealed class SCode2of5CDCheck : global::Java.Lang.Enum
	{
		/// <summary>
		/// Every read crosses JNI. It fetches the static field by its name joined to its type
		/// descriptor, then hands the local reference to GetObject with TransferLocalRef so the
		/// wrapper owns it.
		/// </summary>
		[Register ("CheckCD")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5CDCheck CheckCD {
			get { return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5CDCheck> (_members.StaticFields.GetObjectValue ("CheckCD.Lcom/draderio/lib/dev/barcode/opticon/type/SCode2of5CDCheck;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("NotCheckCD")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5CDCheck NotCheckCD {
			get { return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5CDCheck> (_members.StaticFields.GetObjectValue ("NotCheckCD.Lcom/draderio/lib/dev/barcode/opticon/type/SCode2of5CDCheck;").Handle, JniHandleOwnership.TransferLocalRef); }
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
		/// GetObject builds wrappers through this constructor from a raw handle and an ownership
		/// flag, both for the constant properties and for ValueOf and Values results. Because it is
		/// internal, code outside this assembly cannot create constants of its own.
		/// </summary>
		internal SCode2of5CDCheck (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='SCode2of5CDCheck']/method[@name='toBytes' and count(parameter)=0]"
		[Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			const string __id = "toBytes.()[B";
			try {

				// The call dispatches virtually on the Java object, so the toBytes implementation
				// of this constant's runtime Java class is the one that runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='SCode2of5CDCheck']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/SCode2of5CDCheck;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5CDCheck ValueOf (byte[] p0)
		{
			const string __id = "valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/SCode2of5CDCheck;";
			// The managed bytes become a new Java array local reference before the call. The
			// finally block frees it only after Java has finished with it.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5CDCheck> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// When p0 is null, nothing is copied back or deleted. Otherwise CopyArray writes
				// the Java array's contents back into p0 before the reference is freed. This
				// happens even when the Java call threw.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='SCode2of5CDCheck']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/SCode2of5CDCheck;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5CDCheck ValueOf (string p0)
		{
			// This is the Java enum's valueOf(String), which matches a constant by its exact name,
			// for example "CheckCD". For any other name Java throws IllegalArgumentException, and
			// the caller receives it as an exception.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/SCode2of5CDCheck;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5CDCheck> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='SCode2of5CDCheck']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/SCode2of5CDCheck;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5CDCheck[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/opticon/type/SCode2of5CDCheck;";
			try {

				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5CDCheck[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5CDCheck));
			} finally {
			}
		}

		/// <summary>
		/// This is the single JNI member table for the class. The class name resolves the Java type
		/// and the managed type pairs it with this wrapper. Every field, method and type lookup
		/// above goes through it.
		/// </summary>
		internal static readonly JniPeerMembers  _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/SCode2of5CDCheck", typeof (SCode2of5CDCheck));
	}
}
