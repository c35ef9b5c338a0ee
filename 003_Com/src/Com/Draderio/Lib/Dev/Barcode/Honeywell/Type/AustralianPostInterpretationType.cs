/*
 * Brings a Java enum with four constants into C#, and each member forwards over JNI to the Java
 * class resolved by the static _members table. The static properties fetch the constants from Java
 * static fields, and Code and Value read each constant's int and string through instance getters.
 * ValueOf(int), ValueOf(string) and Values reach Java's static methods. Every returned Java
 * reference is handed over with TransferLocalRef, so the local references made by each call are
 * released once the managed result exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Type {
	/// <summary>
	/// Register ties this class to its Java name. DoNotGenerateAcw tells the Android build not to
	/// create a Java callable wrapper for it, since the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/honeywell/type/AustralianPostInterpretationType", DoNotGenerateAcw=true)]
	public sealed class AustralianPostInterpretationType : global::Java.Lang.Enum {

		/// <summary>
		/// Gives the raw JNI class handle from _members for code that must call JNI on this class
		/// directly; it is the same handle that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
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

		internal AustralianPostInterpretationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every member below goes through this one table, so the JNI class name here must match
		/// the Java enum exactly, including its package path.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/draderio/lib/dev/barcode/honeywell/type/AustralianPostInterpretationType", typeof (AustralianPostInterpretationType));

		[global::Android.Runtime.Register ("AlphanumericCTable")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.AustralianPostInterpretationType AlphanumericCTable {
			// Field keys follow name.signature, and here the signature names this same enum type,
			// so a mistyped class path in the key makes the field lookup fail.
			get { return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.AustralianPostInterpretationType> (_members.StaticFields.GetObjectValue ("AlphanumericCTable.Lcom/draderio/lib/dev/barcode/honeywell/type/AustralianPostInterpretationType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("BarOutput")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.AustralianPostInterpretationType BarOutput {
			get { return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.AustralianPostInterpretationType> (_members.StaticFields.GetObjectValue ("BarOutput.Lcom/draderio/lib/dev/barcode/honeywell/type/AustralianPostInterpretationType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("CombinationNandCTables")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.AustralianPostInterpretationType CombinationNandCTables {
			get { return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.AustralianPostInterpretationType> (_members.StaticFields.GetObjectValue ("CombinationNandCTables.Lcom/draderio/lib/dev/barcode/honeywell/type/AustralianPostInterpretationType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("NumericNTable")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.AustralianPostInterpretationType NumericNTable {
			get { return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.AustralianPostInterpretationType> (_members.StaticFields.GetObjectValue ("NumericNTable.Lcom/draderio/lib/dev/barcode/honeywell/type/AustralianPostInterpretationType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		public unsafe int Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/enum[@name='AustralianPostInterpretationType']/method[@name='getCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getCode.()I", this, null);
			}
		}

		public unsafe string Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/enum[@name='AustralianPostInterpretationType']/method[@name='getValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
			get {
				// InvokeAbstractObjectMethod returns a JniObjectReference and only its Handle is
				// passed on. GetString copies the text and, because of TransferLocalRef, deletes
				// the local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/enum[@name='AustralianPostInterpretationType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("valueOf", "(I)Lcom/draderio/lib/dev/barcode/honeywell/type/AustralianPostInterpretationType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.AustralianPostInterpretationType ValueOf (int p0)
		{
			// Worked path: ValueOf(5) stores 5 in the single argument slot and calls the Java
			// static method with the (I) descriptor. The mapping from a code to a constant lives
			// in Java, and its answer comes back through GetObject.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/draderio/lib/dev/barcode/honeywell/type/AustralianPostInterpretationType;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.AustralianPostInterpretationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/enum[@name='AustralianPostInterpretationType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/AustralianPostInterpretationType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.AustralianPostInterpretationType ValueOf (string p0)
		{
			// A null p0 yields a null handle from NewString, and Java's built-in valueOf then
			// throws for a null name; a name that matches no constant throws too.
			var __p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/AustralianPostInterpretationType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.AustralianPostInterpretationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the string reference in finally stops the JNI local-reference table
				// from growing on each call. This matters when the method runs in a loop on a
				// thread that never returns to Java.
				JNIEnv.DeleteLocalRef (__p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/enum[@name='AustralianPostInterpretationType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/type/AustralianPostInterpretationType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.AustralianPostInterpretationType[] Values ()
		{
			// The cast is needed because GetArray returns a plain Array built from the element
			// type passed as its last argument. Each call gives a new array with one entry per
			// Java constant.
			return (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.AustralianPostInterpretationType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/honeywell/type/AustralianPostInterpretationType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.AustralianPostInterpretationType));
		}

	}
}
