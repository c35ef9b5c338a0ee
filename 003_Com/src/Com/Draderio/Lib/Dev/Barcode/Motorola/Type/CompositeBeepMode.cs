/*
 * Wraps a Java enum of beep modes with three exposed constants, each carrying a byte code that
 * Java supplies through getCode. A single JniPeerMembers table keyed by the Java class name serves
 * every member. Static getters fetch the constants from Java fields, ValueOf finds one by byte or
 * by exact name, and Values returns the full set. Each wrapper takes over the JNI local reference
 * it is built from.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Motorola.Type {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='CompositeBeepMode']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/motorola/type/CompositeBeepMode", DoNotGenerateAcw=true)]
	public sealed class CompositeBeepMode : global::Java.Lang.Enum {
		/// <summary>
		/// All the method and field strings below resolve against this table and must match the
		/// Java class exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draderio/lib/dev/barcode/motorola/type/CompositeBeepMode", typeof (CompositeBeepMode));
		
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Called to wrap a Java constant that already exists, with transfer deciding whether the
		/// given reference is adopted or copied; its internal access means other assemblies obtain
		/// constants only through the static members.
		/// </summary>
		internal CompositeBeepMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='CompositeBeepMode']/method[@name='getCode' and count(parameter)=0]"
		public unsafe sbyte Code {
			[Register ("getCode", "()B", "GetGetCodeHandler")]
			get {
				// Calls getCode over JNI on each read; the signed byte spans -128..127, so a value
				// such as -3 reads here as -3, or as 253 if cast to byte.
				return _members.InstanceMethods.InvokeAbstractSByteMethod ("getCode.()B", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='CompositeBeepMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("valueOf", "(B)Lcom/draderio/lib/dev/barcode/motorola/type/CompositeBeepMode;", "")]
		public static unsafe CompositeBeepMode ValueOf (sbyte p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The byte goes to the static Java valueOf(byte) through a stack buffer; the
				// returned local reference is handed to the wrapper, and a null Java result gives
				// null.
				return global::Java.Lang.Object.GetObject<CompositeBeepMode> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(B)Lcom/draderio/lib/dev/barcode/motorola/type/CompositeBeepMode;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='CompositeBeepMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/CompositeBeepMode;", "")]
		public static unsafe CompositeBeepMode ValueOf (string p0)
		{
			// Creates a Java string local reference for the name; the finally deletes it whether
			// or not valueOf succeeds.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/CompositeBeepMode;", __args);
				// The name must match a Java field name exactly, so
				// ValueOf("SingleBeepAfterBothAreDecoded") equals SingleBeepAfterBothAreDecoded,
				// while a misspelt or differently cased name makes Java throw.
				return global::Java.Lang.Object.GetObject<CompositeBeepMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='CompositeBeepMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/motorola/type/CompositeBeepMode;", "")]
		public static unsafe CompositeBeepMode[] Values ()
		{
			try {
				// Each call converts a new Java array into a new managed array of wrappers,
				// keeping Java declaration order.
				return (CompositeBeepMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/motorola/type/CompositeBeepMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (CompositeBeepMode));
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='CompositeBeepMode']/field[@name='BeepAsEachCodeTypeIsDecoded']"
		[Register ("BeepAsEachCodeTypeIsDecoded")]
		public static CompositeBeepMode BeepAsEachCodeTypeIsDecoded {
			get {
				// Reads the Java static field on each access and wraps the local reference it
				// returns; compare results with Equals, which defers to Java.
				return global::Java.Lang.Object.GetObject<CompositeBeepMode> (_members.StaticFields.GetObjectValue ("BeepAsEachCodeTypeIsDecoded.Lcom/draderio/lib/dev/barcode/motorola/type/CompositeBeepMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='CompositeBeepMode']/field[@name='DoubleBeepAfterBothAreDecoded']"
		[Register ("DoubleBeepAfterBothAreDecoded")]
		public static CompositeBeepMode DoubleBeepAfterBothAreDecoded {
			get {
				return global::Java.Lang.Object.GetObject<CompositeBeepMode> (_members.StaticFields.GetObjectValue ("DoubleBeepAfterBothAreDecoded.Lcom/draderio/lib/dev/barcode/motorola/type/CompositeBeepMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='CompositeBeepMode']/field[@name='SingleBeepAfterBothAreDecoded']"
		[Register ("SingleBeepAfterBothAreDecoded")]
		public static CompositeBeepMode SingleBeepAfterBothAreDecoded {
			get {
				// A field name or signature that fails to resolve against the Java class makes
				// this getter throw rather than return null.
				return global::Java.Lang.Object.GetObject<CompositeBeepMode> (_members.StaticFields.GetObjectValue ("SingleBeepAfterBothAreDecoded.Lcom/draderio/lib/dev/barcode/motorola/type/CompositeBeepMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
