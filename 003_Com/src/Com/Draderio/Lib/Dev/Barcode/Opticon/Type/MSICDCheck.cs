/*
 * Makes the Java enum MSICDCheck usable from .NET. Its six constants are NotCheckCD and five Check
 * variants, and each is fetched from the Java class's static field when its property is read.
 * ToBytes, the ValueOf overloads and Values call the Java methods of the same names through JNI.
 * All members share _members for lookups. Local references returned by Java go to wrappers or are
 * copied into managed arrays, and argument references created here are released before each method
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='MSICDCheck']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/type/MSICDCheck", DoNotGenerateAcw=true)]
	public sealed class MSICDCheck : global::Java.Lang.Enum {

		/// <summary>
		/// The single lookup table for this type. The JNI class name here and the member keys below
		/// are plain strings, resolved against the Java class at run time.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/MSICDCheck", typeof (MSICDCheck));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='MSICDCheck']/field[@name='Check1CD_Mod10']"
		[Register ("Check1CD_Mod10")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDCheck Check1CDMod10 {
			get {
				// The managed name drops the underscore, but the JNI key keeps the Java name.
				// Property Check1CDMod10 reads field "Check1CD_Mod10", and changing the key to
				// match the property would make the lookup fail.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDCheck> (_members.StaticFields.GetObjectValue ("Check1CD_Mod10.Lcom/draderio/lib/dev/barcode/opticon/type/MSICDCheck;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='MSICDCheck']/field[@name='Check2CD_Mod10Mode10']"
		[Register ("Check2CD_Mod10Mode10")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDCheck Check2CDMod10Mode10 {
			get {
				// Check2CDMod10Mode10 reads field "Check2CD_Mod10Mode10". The other Check2
				// properties follow the same mapping, removing only the underscore.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDCheck> (_members.StaticFields.GetObjectValue ("Check2CD_Mod10Mode10.Lcom/draderio/lib/dev/barcode/opticon/type/MSICDCheck;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='MSICDCheck']/field[@name='Check2CD_Mod10Mode11']"
		[Register ("Check2CD_Mod10Mode11")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDCheck Check2CDMod10Mode11 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDCheck> (_members.StaticFields.GetObjectValue ("Check2CD_Mod10Mode11.Lcom/draderio/lib/dev/barcode/opticon/type/MSICDCheck;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='MSICDCheck']/field[@name='Check2CD_Mod11Mode10']"
		[Register ("Check2CD_Mod11Mode10")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDCheck Check2CDMod11Mode10 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDCheck> (_members.StaticFields.GetObjectValue ("Check2CD_Mod11Mode10.Lcom/draderio/lib/dev/barcode/opticon/type/MSICDCheck;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='MSICDCheck']/field[@name='Check2CD_Mod11Mode11']"
		[Register ("Check2CD_Mod11Mode11")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDCheck Check2CDMod11Mode11 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDCheck> (_members.StaticFields.GetObjectValue ("Check2CD_Mod11Mode11.Lcom/draderio/lib/dev/barcode/opticon/type/MSICDCheck;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='MSICDCheck']/field[@name='NotCheckCD']"
		[Register ("NotCheckCD")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDCheck NotCheckCD {
			get {
				// NotCheckCD has no underscore, so its managed and Java names are the same.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDCheck> (_members.StaticFields.GetObjectValue ("NotCheckCD.Lcom/draderio/lib/dev/barcode/opticon/type/MSICDCheck;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Internal access to the JNI class handle held by _members, for other code in this
		/// assembly that needs this Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base reach the same lookup table this class uses for its own
		/// members.
		/// </summary>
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
		/// Wraps a Java reference that already exists, and no Java constructor runs. The transfer
		/// value decides whether the wrapper takes over that reference.
		/// </summary>
		internal MSICDCheck (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='MSICDCheck']/method[@name='toBytes' and count(parameter)=0]"
		[Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			// A virtual JNI call on this object. The result handle goes to GetArray with
			// TransferLocalRef, which copies the bytes and releases the Java array.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod ("toBytes.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='MSICDCheck']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/MSICDCheck;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDCheck ValueOf (byte[] p0)
		{
			// Java receives a copy of p0 as a new Java byte[], not the managed array itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// One-slot argument buffer on the stack. It is valid only until this method
				// returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDCheck __ret = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDCheck> (_members.StaticMethods.InvokeObjectMethod ("valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/MSICDCheck;", __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The write-back sits in finally, so it runs even when valueOf threw. A non-null
				// p0 then holds the Java array's last contents, and the local reference is deleted
				// right after.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='MSICDCheck']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/MSICDCheck;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDCheck ValueOf (string p0)
		{
			// Takes the exact Java constant name, with its underscore: "Check2CD_Mod11Mode11", not
			// the managed name "Check2CDMod11Mode11". A name that matches no constant makes Java
			// throw.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDCheck __ret = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDCheck> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/MSICDCheck;", __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The temporary Java string is freed on every path out of the try block.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='MSICDCheck']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/MSICDCheck;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDCheck[] Values ()
		{
			// Each call asks Java for a new array and converts it, so separate calls return
			// separate managed arrays.
			return (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDCheck[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/opticon/type/MSICDCheck;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.MSICDCheck));
		}

	}
}
