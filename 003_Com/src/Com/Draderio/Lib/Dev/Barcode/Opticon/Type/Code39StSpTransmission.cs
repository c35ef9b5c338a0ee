/*
 * Lets .NET code use the Java enum class registered for this type: its constants, each constant's
 * byte form, and lookup by bytes or by name. The shared static _members table is the only route to
 * Java. It binds to the class name once and resolves every field and method from an id string.
 * Constants are read from Java on each property access, ToBytes calls toBytes on an instance's own
 * Java object, and ValueOf and Values call static Java methods, wrapping each returned reference
 * as a managed peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Code39StSpTransmission']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/type/Code39StSpTransmission", DoNotGenerateAcw=true)]
	public sealed class Code39StSpTransmission : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Code39StSpTransmission']/field[@name='NotTransmitStSp']"
		[Register ("NotTransmitStSp")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39StSpTransmission NotTransmitStSp {
			get {
				// Each access re-reads the Java static field "NotTransmitStSp", whose JNI type
				// descriptor follows the dot. Nothing is cached on the managed side.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39StSpTransmission> (_members.StaticFields.GetObjectValue ("NotTransmitStSp.Lcom/draderio/lib/dev/barcode/opticon/type/Code39StSpTransmission;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Code39StSpTransmission']/field[@name='TransmitStSp']"
		[Register ("TransmitStSp")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39StSpTransmission TransmitStSp {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39StSpTransmission> (_members.StaticFields.GetObjectValue ("TransmitStSp.Lcom/draderio/lib/dev/barcode/opticon/type/Code39StSpTransmission;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared by every member and created once. The string must match the Java class name
		/// exactly, or calls fail at run time.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/Code39StSpTransmission", typeof (Code39StSpTransmission));

		/// <summary>
		/// Hides the inherited class_ref, so code asking this type for its Java class gets this
		/// class's handle instead of the one for java.lang.Enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base Java.Lang.Object code resolve members against this class instead of
		/// java.lang.Enum.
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
		/// Only wraps an existing Java object. It cannot make a new constant, since the handle must
		/// already refer to one.
		/// </summary>
		internal Code39StSpTransmission (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Code39StSpTransmission']/method[@name='toBytes' and count(parameter)=0]"
		[Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			const string __id = "toBytes.()[B";

			// "toBytes.()[B" names a parameterless Java method that returns byte[]. The call
			// dispatches on this instance's Java object.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The result is a managed copy, so writing to it leaves the Java array unchanged.
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Code39StSpTransmission']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/Code39StSpTransmission;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39StSpTransmission ValueOf (byte[] p0)
		{
			const string __id = "valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/Code39StSpTransmission;";
			// Java receives a new Java byte array holding a copy of p0, not p0 itself.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray ((byte[])p0);
			try {
				// A single JNI argument slot on the stack. It holds only the array handle and
				// needs no cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39StSpTransmission> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Skipped for a null p0, which leaves nothing to copy back or release.
				if (p0 != null) {
					// Brings any changes Java made to the array back into p0. This has to run
					// before the local reference is deleted on the next line.
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Code39StSpTransmission']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/Code39StSpTransmission;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39StSpTransmission ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/Code39StSpTransmission;";
			// Converts the .NET string into a Java string local reference for the call.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// For a name that matches no Java constant, Java's enum valueOf throws instead of
				// returning a value.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39StSpTransmission> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed whether or not valueOf threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Code39StSpTransmission']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/Code39StSpTransmission;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39StSpTransmission[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/opticon/type/Code39StSpTransmission;";
			// values() takes no arguments, hence the null argument pointer.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Each element becomes a managed peer of this type. The managed array is a new one on
			// every call, so changing it does not touch the Java constants.
			return (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39StSpTransmission[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39StSpTransmission));
		}

	}
}
