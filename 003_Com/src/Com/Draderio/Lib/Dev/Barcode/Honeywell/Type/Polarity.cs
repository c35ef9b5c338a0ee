/*
 * Wraps a Java enum with two constants, High and Low, for use from C# through JNI. The shared
 * _members table binds every member to the Java class. The static properties fetch the enum's
 * static fields. Code and Value forward to the Java getters on the constant. ValueOf and Values
 * forward to the Java static lookups. Local references returned from Java are passed to wrappers
 * with TransferLocalRef, so each wrapper becomes responsible for freeing its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Type {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/enum[@name='Polarity']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/honeywell/type/Polarity", DoNotGenerateAcw=true)]
    public sealed class Polarity : global::Java.Lang.Enum {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/enum[@name='Polarity']/field[@name='High']"
		[Register ("High")]
		public static Polarity High {
			get {
				// The field is read through its name plus JNI type descriptor on each access. A
				// mismatch with the Java field surfaces only at run time.
				return global::Java.Lang.Object.GetObject<Polarity> (_members.StaticFields.GetObjectValue ("High.Lcom/draderio/lib/dev/barcode/honeywell/type/Polarity;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/enum[@name='Polarity']/field[@name='Low']"
		[Register ("Low")]
		public static Polarity Low {
			get {
				// This is identical to High except for the field name in the lookup key.
				return global::Java.Lang.Object.GetObject<Polarity> (_members.StaticFields.GetObjectValue ("Low.Lcom/draderio/lib/dev/barcode/honeywell/type/Polarity;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This shadows the base class_ref so that code in this assembly gets the Polarity class
		/// handle rather than the handle of the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Object code resolves every JNI member of this object through this table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// This and ThresholdType report this class to the base class, which uses them to decide
		/// the Java class that calls resolve against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java handle. The transfer argument decides
		/// whether the new wrapper owns and later frees that handle.
		/// </summary>
		internal Polarity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// This is initialised once, before any static member runs. The Java class name here must
		/// match the Register attribute, or all lookups fail.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draderio/lib/dev/barcode/honeywell/type/Polarity", typeof (Polarity));

		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/enum[@name='Polarity']/method[@name='getCode' and count(parameter)=0]"
		public unsafe int Code {
			[Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				// The call dispatches virtually on the Java object, so the constant's own getCode
				// result is returned.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getCode.()I", this, null);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/enum[@name='Polarity']/method[@name='getValue' and count(parameter)=0]"
		public unsafe string Value {
			[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
			get {
				// GetString copies the Java string into a managed string, then deletes the local
				// reference because of TransferLocalRef.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/enum[@name='Polarity']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/draderio/lib/dev/barcode/honeywell/type/Polarity;", "")]
		public static unsafe Polarity ValueOf (int p0)
		{
			const string __id = "valueOf.(I)Lcom/draderio/lib/dev/barcode/honeywell/type/Polarity;";
			// The single int argument sits in a stack buffer that is only needed for the duration
			// of the synchronous call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<Polarity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/enum[@name='Polarity']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/Polarity;", "")]
		public static unsafe Polarity ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/Polarity;";
			// The Java copy of the argument string belongs to this method. The finally block frees
			// it whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Polarity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the argument does not affect the returned Polarity, which owns its own
				// reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/enum[@name='Polarity']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/type/Polarity;", "")]
		public static unsafe Polarity[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/honeywell/type/Polarity;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The Java array is converted into a managed Polarity array, and its local reference
			// is released by TransferLocalRef.
			return (Polarity[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Polarity));
		}
		
	}
}
