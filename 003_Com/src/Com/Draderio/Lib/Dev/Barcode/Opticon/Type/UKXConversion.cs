/*
 * Exposes a two-constant Java enum to C#. The constants come from Java static fields, and
 * instances can be looked up by byte array or by name. ToBytes turns an instance back into bytes
 * by calling Java. All access runs through the cached _members table, and every Java result is
 * turned into a managed wrapper or array that takes ownership of the returned local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type {
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/type/UKXConversion", DoNotGenerateAcw=true)]
	public sealed class UKXConversion : global::Java.Lang.Enum {
		/// <summary>
		/// Holds the JNI class and the cached field and method IDs, keyed by the descriptor strings
		/// in the members below.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/UKXConversion", typeof (UKXConversion));

		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		/// <summary>
		/// Reports this class's own JNI handle and managed type to the base Java.Lang.Object
		/// instead of those of Java.Lang.Enum.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used only to wrap existing Java references such as those returned by the getters below,
		/// never to create a new Java constant.
		/// </summary>
		internal UKXConversion (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// The field descriptor pairs the Java field name with its type "Lcom/.../UKXConversion;".
		/// A name or type that does not match the Java class makes the lookup fail at run time.
		/// </summary>
		[global::Android.Runtime.Register ("ConversionAXDisable")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UKXConversion ConversionAXDisable {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UKXConversion> (_members.StaticFields.GetObjectValue ("ConversionAXDisable.Lcom/draderio/lib/dev/barcode/opticon/type/UKXConversion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same static-field read as ConversionAXDisable; it returns the wrapper for the other
		/// constant.
		/// </summary>
		[global::Android.Runtime.Register ("ConversionAXEnable")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UKXConversion ConversionAXEnable {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UKXConversion> (_members.StaticFields.GetObjectValue ("ConversionAXEnable.Lcom/draderio/lib/dev/barcode/opticon/type/UKXConversion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UKXConversion']/method[@name='toBytes' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			const string __id = "toBytes.()[B";
			try {
				// A virtual call on this object's Java peer with no arguments, so the Java enum's
				// own toBytes produces the bytes.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UKXConversion']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/UKXConversion;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UKXConversion ValueOf (byte[] p0)
		{
			const string __id = "valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/UKXConversion;";
			// The Java array is a copy of p0, so the finally block later has to sync it back and
			// free it.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				// One argument slot is allocated on the stack, so the call itself needs no heap
				// allocation for its arguments.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UKXConversion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only a non-null p0 is copied back and released; after the call, p0 holds
				// whatever the Java array contains.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UKXConversion']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/UKXConversion;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UKXConversion ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/UKXConversion;";
			// valueOf(String) is the implicit Java enum lookup by constant name; an unknown name
			// makes Java throw IllegalArgumentException.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UKXConversion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java string unconditionally, because it is not needed once valueOf has
				// returned.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UKXConversion']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/UKXConversion;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UKXConversion[] Values ()
		{
			// "()[L...;" describes a static method with no parameters that returns an array of
			// this enum type.
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/opticon/type/UKXConversion;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Java's values() hands back a fresh array in declaration order, and GetArray
				// wraps each element in a new managed array.
				return (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UKXConversion[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UKXConversion));
			} finally {
			}
		}

	}
}
