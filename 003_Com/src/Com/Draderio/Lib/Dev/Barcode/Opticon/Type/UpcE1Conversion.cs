/*
 * Gives C# access to a two-constant Java enum: reading constants from static fields, looking one
 * up by bytes or by name, listing all of them, and converting one to bytes. The static members
 * call Java static fields or methods, and ToBytes calls the instance method on this object's Java
 * peer. IDs are resolved through the shared, cached _members table. The local references created
 * or returned along the way are either released in finally blocks or handed to the wrappers built
 * from them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type {
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/type/UpcE1Conversion", DoNotGenerateAcw=true)]
	public sealed class UpcE1Conversion : global::Java.Lang.Enum {
		/// <summary>
		/// Resolves the Java class and caches member IDs under the "name.signature" keys used
		/// throughout this class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/UpcE1Conversion", typeof (UpcE1Conversion));

		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points inherited Java.Lang.Object members at this enum's member table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The constructor the runtime uses to wrap Java references returned by the members below.
		/// </summary>
		internal UpcE1Conversion (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Each get performs a JNI static-field lookup and wraps the local reference it returns.
		/// </summary>
		[global::Android.Runtime.Register ("DisableUpcE1")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcE1Conversion DisableUpcE1 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcE1Conversion> (_members.StaticFields.GetObjectValue ("DisableUpcE1.Lcom/draderio/lib/dev/barcode/opticon/type/UpcE1Conversion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lookup pattern as DisableUpcE1, for the enabling constant's field.
		/// </summary>
		[global::Android.Runtime.Register ("EnableUpcE1")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcE1Conversion EnableUpcE1 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcE1Conversion> (_members.StaticFields.GetObjectValue ("EnableUpcE1.Lcom/draderio/lib/dev/barcode/opticon/type/UpcE1Conversion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UpcE1Conversion']/method[@name='toBytes' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			const string __id = "toBytes.()[B";
			try {
				// Calls the Java toBytes through this object's peer; null means no arguments are
				// passed.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The byte array returned to C# is a copy of the Java array, and its local
				// reference is released by GetArray.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UpcE1Conversion']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/UpcE1Conversion;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcE1Conversion ValueOf (byte[] p0)
		{
			const string __id = "valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/UpcE1Conversion;";
			// Makes a Java-side copy of p0 for the call.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcE1Conversion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only a non-null p0 is synced back from the Java array and then released.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UpcE1Conversion']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/UpcE1Conversion;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcE1Conversion ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/UpcE1Conversion;";
			// Holds the constant's name as a Java string for the implicit enum lookup; a name that
			// matches no constant makes Java throw IllegalArgumentException.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcE1Conversion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Always deleted after the call, because Java does not keep this local reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UpcE1Conversion']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/UpcE1Conversion;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcE1Conversion[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/opticon/type/UpcE1Conversion;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The managed array is built fresh from Java's values() result, with one wrapper
				// per constant in declaration order.
				return (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcE1Conversion[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcE1Conversion));
			} finally {
			}
		}

	}
}
