/*
 * Wraps a Java enum with two constants so C# code can read the constants and convert them to and
 * from other forms. Every member goes through the shared _members table. The static properties
 * read Java static fields, ValueOf and Values call Java static methods, and ToBytes calls toBytes
 * on the Java object behind this wrapper. Each Java reference that comes back is wrapped with
 * TransferLocalRef, so the wrapper or array conversion takes over releasing it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type {
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/type/UKSpaceInsertion", DoNotGenerateAcw=true)]
	public sealed class UKSpaceInsertion : global::Java.Lang.Enum {
		/// <summary>
		/// Resolves this Java class once and caches field and method IDs under the "name.signature"
		/// keys used below, so every member depends on this table.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/UKSpaceInsertion", typeof (UKSpaceInsertion));

		/// <summary>
		/// "new" hides the base class_ref, so code here gets the JNI handle of this enum class
		/// rather than that of Java.Lang.Enum.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// The runtime reaches this constructor when GetObject wraps a Java reference returned
		/// below. Because it is internal on a sealed class, C# code cannot create new constants.
		/// </summary>
		internal UKSpaceInsertion (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Each read looks up the Java static field by name and type descriptor and wraps the
		/// result. The lookup crosses JNI on every access, so a caller that needs the constant
		/// repeatedly can keep it in a local.
		/// </summary>
		[global::Android.Runtime.Register ("DisableSpaceInsertion")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UKSpaceInsertion DisableSpaceInsertion {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UKSpaceInsertion> (_members.StaticFields.GetObjectValue ("DisableSpaceInsertion.Lcom/draderio/lib/dev/barcode/opticon/type/UKSpaceInsertion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("EnableSpaceInsertion")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UKSpaceInsertion EnableSpaceInsertion {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UKSpaceInsertion> (_members.StaticFields.GetObjectValue ("EnableSpaceInsertion.Lcom/draderio/lib/dev/barcode/opticon/type/UKSpaceInsertion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UKSpaceInsertion']/method[@name='toBytes' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			// The key is the Java method name joined to its JNI signature. "()[B" means no
			// parameters and a byte array result, and _members uses the whole string to find the
			// method ID.
			const string __id = "toBytes.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetArray copies the Java bytes into a new managed byte[] and, under
				// TransferLocalRef, releases the Java array's local reference.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UKSpaceInsertion']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/UKSpaceInsertion;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UKSpaceInsertion ValueOf (byte[] p0)
		{
			const string __id = "valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/UKSpaceInsertion;";
			// NewArray copies p0 into a new Java array held as a local reference, which the
			// finally block releases.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UKSpaceInsertion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The copy-back and release run only for a non-null p0. CopyArray writes the Java
				// array's contents back into p0, so any change made on the Java side shows up in
				// the caller's array.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UKSpaceInsertion']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/UKSpaceInsertion;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UKSpaceInsertion ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/UKSpaceInsertion;";
			// The string is handed to Java as a new local reference, which is deleted in finally
			// whether or not the call succeeds.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UKSpaceInsertion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UKSpaceInsertion']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/UKSpaceInsertion;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UKSpaceInsertion[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/opticon/type/UKSpaceInsertion;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Each element of the Java array becomes a UKSpaceInsertion wrapper in a new
				// managed array, so editing the result does not affect Java.
				return (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UKSpaceInsertion[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UKSpaceInsertion));
			} finally {
			}
		}

	}
}
