/*
 * Provides .NET access over JNI to the Java enum class registered for this type: its constants,
 * each constant's byte form, and lookup by bytes or name. Every member resolves its Java field or
 * method through the shared static _members table, keyed by name plus JNI signature. The getters
 * fetch Java constants afresh each time. ToBytes calls toBytes on the instance's Java object, and
 * ValueOf and Values call static Java methods and wrap the returned references as managed peers of
 * this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Ean8CDTransmission']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/type/Ean8CDTransmission", DoNotGenerateAcw=true)]
	public sealed class Ean8CDTransmission : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Ean8CDTransmission']/field[@name='NotTransmitEan8CD']"
		[Register ("NotTransmitEan8CD")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean8CDTransmission NotTransmitEan8CD {
			get {
				// Reads Java field "NotTransmitEan8CD" with type descriptor
				// "Lcom/.../Ean8CDTransmission;" after the dot. A mismatch only shows up when this
				// getter runs.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean8CDTransmission> (_members.StaticFields.GetObjectValue ("NotTransmitEan8CD.Lcom/draderio/lib/dev/barcode/opticon/type/Ean8CDTransmission;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Ean8CDTransmission']/field[@name='TransmitEan8CD']"
		[Register ("TransmitEan8CD")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean8CDTransmission TransmitEan8CD {
			get {
				// Same read for "TransmitEan8CD". TransferLocalRef hands the returned local
				// reference to the wrapper so it is not leaked.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean8CDTransmission> (_members.StaticFields.GetObjectValue ("TransmitEan8CD.Lcom/draderio/lib/dev/barcode/opticon/type/Ean8CDTransmission;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared by all members and created once. The class name string must match the Java class
		/// exactly for any call to resolve.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/Ean8CDTransmission", typeof (Ean8CDTransmission));

		internal static new IntPtr class_ref {
			get {
				// Handle of this class's Java class object, hiding the inherited one.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Makes base Java.Lang.Object code resolve members through this class's table.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Tells the base runtime which Java class this sealed binding stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference under the given ownership mode. It does not create a
		/// Java object.
		/// </summary>
		internal Ean8CDTransmission (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Ean8CDTransmission']/method[@name='toBytes' and count(parameter)=0]"
		[Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			// Name, dot, JNI signature: "()[B" is a parameterless method returning a byte array.
			const string __id = "toBytes.()[B";

			// Virtual call on this instance's Java object.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Copies the Java bytes into a managed byte[] and releases the Java local reference.
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Ean8CDTransmission']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/Ean8CDTransmission;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean8CDTransmission ValueOf (byte[] p0)
		{
			const string __id = "valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/Ean8CDTransmission;";
			// Java receives a new Java array copied from p0, not p0 itself.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray ((byte[])p0);
			try {
				// A stack slot for the one JNI argument. It needs no freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean8CDTransmission> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws. A null p0 skips the copy-back and the release.
				if (p0 != null) {
					// Carries any bytes Java changed back into p0, before the reference is
					// deleted.
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Ean8CDTransmission']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/Ean8CDTransmission;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean8CDTransmission ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/Ean8CDTransmission;";
			// Creates a Java string from the name. It must match a Java constant name exactly, for
			// example "TransmitEan8CD", or Java's lookup throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned Java constant as a managed peer of this type.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean8CDTransmission> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Always released, whether the lookup succeeds or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Ean8CDTransmission']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/Ean8CDTransmission;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean8CDTransmission[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/opticon/type/Ean8CDTransmission;";
			// Static values() call with no argument block.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Builds a new managed array holding one peer per Java constant, in declaration order.
			return (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean8CDTransmission[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean8CDTransmission));
		}

	}
}
