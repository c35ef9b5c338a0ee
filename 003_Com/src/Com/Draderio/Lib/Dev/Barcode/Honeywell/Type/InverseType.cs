/*
 * Wraps a Java enum and exposes the constants InverseAutodetect, InverseOnly and Regular. Each
 * constant comes from a Java static field, and Code reads the constant's code as a Java byte.
 * ValueOf finds a constant by byte code or by name, and Values lists all of them. JNI lookups go
 * through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Type {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='InverseType']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/honeywell/type/InverseType", DoNotGenerateAcw=true)]
	public sealed class InverseType : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='InverseType']/field[@name='InverseAutodetect']"
		[Register ("InverseAutodetect")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.InverseType InverseAutodetect {
			get {
				// Each get performs a JNI static field read and wraps the result. The descriptor
				// ties the field to the InverseType class.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.InverseType> (_members.StaticFields.GetObjectValue ("InverseAutodetect.Lcom/draderio/lib/dev/barcode/honeywell/type/InverseType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='InverseType']/field[@name='InverseOnly']"
		[Register ("InverseOnly")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.InverseType InverseOnly {
			get {
				// Same read, for InverseOnly.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.InverseType> (_members.StaticFields.GetObjectValue ("InverseOnly.Lcom/draderio/lib/dev/barcode/honeywell/type/InverseType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='InverseType']/field[@name='Regular']"
		[Register ("Regular")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.InverseType Regular {
			get {
				// Same read, for Regular.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.InverseType> (_members.StaticFields.GetObjectValue ("Regular.Lcom/draderio/lib/dev/barcode/honeywell/type/InverseType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Created once per type, it caches the Java class and the IDs named by the descriptors in
		/// this class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/honeywell/type/InverseType", typeof (InverseType));

		internal static IntPtr class_ref {
			get {
				// Raw JNI handle of that Java class.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base class the shared table.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// GetObject uses this constructor when it wraps a Java reference.
		/// </summary>
		internal InverseType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='InverseType']/method[@name='getCode' and count(parameter)=0]"
		public unsafe sbyte Code {
			[Register ("getCode", "()B", "GetGetCodeHandler")]
			get {
				// ()B means the Java getter returns a byte. Java bytes are signed, so the code
				// arrives as an sbyte in the range -128 to 127. A Java byte with bit pattern 0xFF
				// reads here as -1, and casting it to byte gives 255.
				return _members.InstanceMethods.InvokeAbstractSByteMethod ("getCode.()B", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='InverseType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("valueOf", "(B)Lcom/draderio/lib/dev/barcode/honeywell/type/InverseType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.InverseType ValueOf (sbyte p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The argument goes over as a Java byte. A caller holding an unsigned value above 127
			// must convert it first, so unchecked((sbyte)200) is -56.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(B)Lcom/draderio/lib/dev/barcode/honeywell/type/InverseType;", __args);
			// The Java valueOf(byte) picks the constant, and a null result comes back as null.
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.InverseType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='InverseType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/InverseType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.InverseType ValueOf (string p0)
		{
			// Creates a Java string local reference for the name.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// This is Java's built-in enum valueOf(String). It needs an exact name match and
				// throws a Java exception on an unknown or null name.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/InverseType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.InverseType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string reference, on an exception as well.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='InverseType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/type/InverseType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.InverseType[] Values ()
		{
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/honeywell/type/InverseType;", null);
			// Returns every constant in Java declaration order.
			return (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.InverseType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.InverseType));
		}
	}
}
