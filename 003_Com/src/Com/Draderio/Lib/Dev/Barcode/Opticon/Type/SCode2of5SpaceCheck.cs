/*
 * Wraps the Java enum SCode2of5SpaceCheck, which has the constants
 * DisableSpaceCheckForIndustrial2of5 and EnableSpaceCheckForIndustrial2of5, as a sealed managed
 * Java.Lang.Enum. Every member goes through the shared _members table: static fields for the two
 * constant properties, static methods for ValueOf and Values, and an instance method for ToBytes.
 * Instances only come from Java handles, which GetObject and GetArray wrap. Arguments sent to Java
 * are freed in finally blocks, so a Java exception leaves no local reference behind.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='SCode2of5SpaceCheck']"
	[Register ("com/draderio/lib/dev/barcode/opticon/type/SCode2of5SpaceCheck", DoNotGenerateAcw=true)]
	public sealed class SCode2of5SpaceCheck : global::Java.Lang.Enum
	{
		/// <summary>
		/// The field is looked up by name and type descriptor on every access. The returned local
		/// reference is handed to GetObject, which takes ownership.
		/// </summary>
		[Register ("DisableSpaceCheckForIndustrial2of5")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5SpaceCheck DisableSpaceCheckForIndustrial2of5 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5SpaceCheck> (_members.StaticFields.GetObjectValue ("DisableSpaceCheckForIndustrial2of5.Lcom/draderio/lib/dev/barcode/opticon/type/SCode2of5SpaceCheck;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("EnableSpaceCheckForIndustrial2of5")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5SpaceCheck EnableSpaceCheckForIndustrial2of5 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5SpaceCheck> (_members.StaticFields.GetObjectValue ("EnableSpaceCheckForIndustrial2of5.Lcom/draderio/lib/dev/barcode/opticon/type/SCode2of5SpaceCheck;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold overrides read from _members, so they always name this Java class and
		/// this managed type rather than the Java.Lang.Enum base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so new constants cannot be made outside this assembly. Wrappers are built here
		/// from a JNI handle and its ownership mode.
		/// </summary>
		internal SCode2of5SpaceCheck (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='SCode2of5SpaceCheck']/method[@name='toBytes' and count(parameter)=0]"
		[Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			const string __id = "toBytes.()[B";
			try {

				// The null argument list reflects the Java method's empty signature "()[B". The
				// call is dispatched virtually on this constant.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='SCode2of5SpaceCheck']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/SCode2of5SpaceCheck;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5SpaceCheck ValueOf (byte[] p0)
		{
			// The "([B)" in this key chooses the byte-array valueOf over the String overload
			// below.
			const string __id = "valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/SCode2of5SpaceCheck;";
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// The one JNI argument is placed in a stack buffer that is discarded when the
				// method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5SpaceCheck> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The copy-back and release happen only when p0 is non-null. Bytes Java left in
				// its array overwrite p0's contents before the Java array is deleted.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='SCode2of5SpaceCheck']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/SCode2of5SpaceCheck;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5SpaceCheck ValueOf (string p0)
		{
			// Looks up a constant by exact name through the Java enum's valueOf(String). For
			// example, "EnableSpaceCheckForIndustrial2of5" matches, and any other text makes Java
			// throw IllegalArgumentException.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/SCode2of5SpaceCheck;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5SpaceCheck> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='SCode2of5SpaceCheck']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/SCode2of5SpaceCheck;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5SpaceCheck[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/opticon/type/SCode2of5SpaceCheck;";
			try {

				// Calls the Java enum's static values(), which returns every constant in a new
				// Java array, with no arguments.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5SpaceCheck[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.SCode2of5SpaceCheck));
			} finally {
			}
		}

		/// <summary>
		/// Pairs the JNI class path with the managed type. Every key string above is resolved
		/// against this one table.
		/// </summary>
		internal static readonly JniPeerMembers  _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/SCode2of5SpaceCheck", typeof (SCode2of5SpaceCheck));
	}
}
