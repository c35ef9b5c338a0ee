/*
 * Exposes the constants of the Java enum com/draderio/lib/dev/barcode/type/ScannerType to managed
 * code as static properties, together with its index getter and lookups by int, by name and as a
 * full array. Every member goes through the shared _members table, which resolves the Java class
 * and caches field and method IDs by name-and-signature keys. Instances come only from wrapping
 * Java objects the runtime returns; the internal constructor takes an existing reference, and
 * managed code cannot make a new constant.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Type {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='ScannerType']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/type/ScannerType", DoNotGenerateAcw=true)]
	public sealed class ScannerType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='ScannerType']/field[@name='None']"
		[Register ("None")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.ScannerType None {
			// Each read fetches the static field again and wraps the returned local reference,
			// taking ownership of it; keep the value in a local when reading it repeatedly.
			get { return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.ScannerType> (_members.StaticFields.GetObjectValue ("None.Lcom/draderio/lib/dev/barcode/type/ScannerType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='ScannerType']/field[@name='Scanner1D']"
		[Register ("Scanner1D")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.ScannerType Scanner1D {
			get { return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.ScannerType> (_members.StaticFields.GetObjectValue ("Scanner1D.Lcom/draderio/lib/dev/barcode/type/ScannerType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='ScannerType']/field[@name='Scanner2D']"
		[Register ("Scanner2D")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.ScannerType Scanner2D {
			get { return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.ScannerType> (_members.StaticFields.GetObjectValue ("Scanner2D.Lcom/draderio/lib/dev/barcode/type/ScannerType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='ScannerType']/field[@name='Scanner2D_SE4710']"
		[Register ("Scanner2D_SE4710")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.ScannerType Scanner2DSE4710 {
			// The managed name drops the underscore, but the Java field key keeps it as
			// Scanner2D_SE4710.
			get { return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.ScannerType> (_members.StaticFields.GetObjectValue ("Scanner2D_SE4710.Lcom/draderio/lib/dev/barcode/type/ScannerType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// The keys below must match the Java names and JNI signatures exactly; a mismatch fails
		/// only at run time, when the ID is looked up.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/type/ScannerType", typeof (ScannerType));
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
		/// Only the runtime wraps existing Java constants through this; transfer says whether the
		/// wrapper owns javaReference.
		/// </summary>
		internal ScannerType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='ScannerType']/method[@name='getIndex' and count(parameter)=0]"
		public unsafe int Index {
			[Register ("getIndex", "()I", "GetGetIndexHandler")]
			get {
				// Called as an abstract method, so it is always dispatched virtually on the Java
				// object; the sealed managed type has no override to bypass.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getIndex.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='ScannerType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/draderio/lib/dev/barcode/type/ScannerType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Type.ScannerType ValueOf (int p0)
		{
			// p0 is passed unchanged to the Java valueOf(int) overload; which ints it accepts is
			// decided on the Java side.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/draderio/lib/dev/barcode/type/ScannerType;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.ScannerType> (__result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='ScannerType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/type/ScannerType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Type.ScannerType ValueOf (string p0)
		{
			// The name becomes a Java string local reference, freed in finally whether or not the
			// lookup throws; Java enum valueOf(String) throws IllegalArgumentException for an
			// unknown name, so pass "Scanner2D_SE4710", not "Scanner2DSE4710".
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/type/ScannerType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.ScannerType> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='ScannerType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/type/ScannerType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Type.ScannerType[] Values ()
		{
			// Java values() returns a fresh array in declaration order; GetArray turns it into a
			// managed array of ScannerType wrappers and takes ownership of the array's local
			// reference.
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/type/ScannerType;";
			return (Com.Draderio.Lib.Dev.Barcode.Type.ScannerType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Draderio.Lib.Dev.Barcode.Type.ScannerType));
		}
	}
}
