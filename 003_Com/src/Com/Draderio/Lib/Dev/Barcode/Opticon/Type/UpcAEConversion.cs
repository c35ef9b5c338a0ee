/*
 * Lets C# use a Java enum that has two constants. C# code picks a constant through the static
 * properties, ValueOf or Values, and ToBytes turns it into a byte array. Every call crosses JNI
 * through the shared _members table, which caches the IDs it needs under descriptor keys. Local
 * references created for arguments are released in finally blocks, and returned ones are owned by
 * the wrappers built from them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type {
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/type/UpcAEConversion", DoNotGenerateAcw=true)]
	public sealed class UpcAEConversion : global::Java.Lang.Enum {
		/// <summary>
		/// Caches the JNI class for this enum and its member IDs; each property and method below
		/// looks itself up here by its descriptor key.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/UpcAEConversion", typeof (UpcAEConversion));

		/// <summary>
		/// Hides the inherited class_ref so that lookups in this type use this enum's JNI class.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		/// <summary>
		/// Gives the base class this enum's JNI class instead of the generic Java.Lang.Enum class.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference with the ownership the caller passes in; GetObject uses
		/// it for every value returned by this class.
		/// </summary>
		internal UpcAEConversion (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Reads the Java static field fresh on each access and wraps the local reference, which
		/// the wrapper then owns.
		/// </summary>
		[global::Android.Runtime.Register ("TransmitAsUPCA")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcAEConversion TransmitAsUPCA {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcAEConversion> (_members.StaticFields.GetObjectValue ("TransmitAsUPCA.Lcom/draderio/lib/dev/barcode/opticon/type/UpcAEConversion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same field read as TransmitAsUPCA, for the remaining constant.
		/// </summary>
		[global::Android.Runtime.Register ("TransmitUPCE")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcAEConversion TransmitUPCE {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcAEConversion> (_members.StaticFields.GetObjectValue ("TransmitUPCE.Lcom/draderio/lib/dev/barcode/opticon/type/UpcAEConversion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UpcAEConversion']/method[@name='toBytes' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			const string __id = "toBytes.()[B";
			try {
				// Because the class is sealed, this always calls the Java toBytes of the enum
				// constant itself, with no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the returned Java byte array into a new managed array and releases the
				// Java local reference.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UpcAEConversion']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/UpcAEConversion;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcAEConversion ValueOf (byte[] p0)
		{
			const string __id = "valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/UpcAEConversion;";
			// Copies p0 into a new Java array so that Java can read it.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcAEConversion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// A non-null p0 gets the Java array's contents copied back before the local
				// reference is deleted, so p0 reflects any change Java made.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UpcAEConversion']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/UpcAEConversion;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcAEConversion ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/UpcAEConversion;";
			// Creates a Java string from p0 that lives only for the duration of this call.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcAEConversion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleted in finally, so the local reference is freed even when valueOf throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UpcAEConversion']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/UpcAEConversion;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcAEConversion[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/opticon/type/UpcAEConversion;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Casts the result of GetArray to this type's array; the element type passed in
				// tells GetArray to wrap each item as UpcAEConversion.
				return (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcAEConversion[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcAEConversion));
			} finally {
			}
		}

	}
}
