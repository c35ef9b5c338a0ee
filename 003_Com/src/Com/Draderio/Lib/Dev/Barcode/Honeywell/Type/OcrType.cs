/*
 * Wraps a Java enum and exposes the constants MicrE13B, OcrA, OcrB, OffAll, SemiFont and
 * USCurrency. Each constant is fetched from its Java static field on demand. Code and Value ask
 * the Java constant for its int and its string. The ValueOf overloads look a constant up by code
 * or by name, and Values returns the whole set. All JNI member lookups share the static _members
 * table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Type {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='OcrType']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/honeywell/type/OcrType", DoNotGenerateAcw=true)]
	public sealed class OcrType : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='OcrType']/field[@name='MicrE13B']"
		[Register ("MicrE13B")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.OcrType MicrE13B {
			get {
				// Reads the static field MicrE13B through its name and JNI descriptor. GetObject
				// takes ownership of the returned local reference and returns the managed OcrType
				// for it.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.OcrType> (_members.StaticFields.GetObjectValue ("MicrE13B.Lcom/draderio/lib/dev/barcode/honeywell/type/OcrType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='OcrType']/field[@name='OcrA']"
		[Register ("OcrA")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.OcrType OcrA {
			get {
				// Same read, for OcrA.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.OcrType> (_members.StaticFields.GetObjectValue ("OcrA.Lcom/draderio/lib/dev/barcode/honeywell/type/OcrType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='OcrType']/field[@name='OcrB']"
		[Register ("OcrB")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.OcrType OcrB {
			get {
				// Same read, for OcrB.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.OcrType> (_members.StaticFields.GetObjectValue ("OcrB.Lcom/draderio/lib/dev/barcode/honeywell/type/OcrType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='OcrType']/field[@name='OffAll']"
		[Register ("OffAll")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.OcrType OffAll {
			get {
				// Same read, for OffAll.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.OcrType> (_members.StaticFields.GetObjectValue ("OffAll.Lcom/draderio/lib/dev/barcode/honeywell/type/OcrType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='OcrType']/field[@name='SemiFont']"
		[Register ("SemiFont")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.OcrType SemiFont {
			get {
				// Same read, for SemiFont.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.OcrType> (_members.StaticFields.GetObjectValue ("SemiFont.Lcom/draderio/lib/dev/barcode/honeywell/type/OcrType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='OcrType']/field[@name='USCurrency']"
		[Register ("USCurrency")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.OcrType USCurrency {
			get {
				// Same read, for USCurrency. The getter stores nothing, so each access repeats the
				// JNI call.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.OcrType> (_members.StaticFields.GetObjectValue ("USCurrency.Lcom/draderio/lib/dev/barcode/honeywell/type/OcrType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Created once for the type, it maps the JNI class name to OcrType and caches the IDs that
		/// the descriptor strings in this class resolve to.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/honeywell/type/OcrType", typeof (OcrType));

		internal static IntPtr class_ref {
			get {
				// Handle of the cached Java class reference.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Instance calls use the shared table.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this identifies the bound Java class and managed type
			// to the Java.Lang.Object base.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor is internal, so OcrType objects arise only when GetObject wraps the
		/// Java references returned here.
		/// </summary>
		internal OcrType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='OcrType']/method[@name='getCode' and count(parameter)=0]"
		public unsafe int Code {
			[Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getCode.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='OcrType']/method[@name='getValue' and count(parameter)=0]"
		public unsafe string Value {
			[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
			get {
				// A null Java string gives null. Otherwise the result is a .NET copy of the
				// string, and its local reference is released.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='OcrType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/draderio/lib/dev/barcode/honeywell/type/OcrType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.OcrType ValueOf (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is placed in a one-element argument block on the stack for the JNI call.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/draderio/lib/dev/barcode/honeywell/type/OcrType;", __args);
			// A null result from Java stays null. Otherwise it is wrapped as an OcrType.
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.OcrType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='OcrType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/OcrType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.OcrType ValueOf (string p0)
		{
			// Turns the name into a Java string local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// This is Java's implicit enum valueOf(String). "OcrA" finds OcrA, while "ocra" or
				// null throws a Java exception, which leaves this method after the finally block
				// runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/OcrType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.OcrType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This is needed because the reference was created here and is not handed to any
				// wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='OcrType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/type/OcrType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.OcrType[] Values ()
		{
			// A Java enum's values() returns every constant in declaration order.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/honeywell/type/OcrType;", null);
			// Converts the Java array to a managed OcrType array and releases the array's local
			// reference.
			return (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.OcrType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.OcrType));
		}
	}
}
