/*
 * Makes the Java enum class registered for this type usable from .NET code through JNI. Its
 * constants, their byte form and lookup by bytes or name all pass through the static _members
 * table. That table binds to the Java class by name and resolves members by name-plus-signature
 * strings. Property getters fetch the Java constants each time they run. ToBytes calls the
 * instance's Java toBytes, and ValueOf and Values call static Java methods and wrap what comes
 * back as managed peers of this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Ean13CDTransmission']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/type/Ean13CDTransmission", DoNotGenerateAcw=true)]
	public sealed class Ean13CDTransmission : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Ean13CDTransmission']/field[@name='NotTransmitEan13CD']"
		[Register ("NotTransmitEan13CD")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean13CDTransmission NotTransmitEan13CD {
			get {
				// Reads Java field "NotTransmitEan13CD" with descriptor
				// "Lcom/.../Ean13CDTransmission;"; both halves of the key must match the Java
				// declaration. TransferLocalRef lets the wrapper own and release the returned
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean13CDTransmission> (_members.StaticFields.GetObjectValue ("NotTransmitEan13CD.Lcom/draderio/lib/dev/barcode/opticon/type/Ean13CDTransmission;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Ean13CDTransmission']/field[@name='TransmitEan13CD']"
		[Register ("TransmitEan13CD")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean13CDTransmission TransmitEan13CD {
			get {
				// Same lookup for the other constant. Renaming the C# property does not affect the
				// read, but changing this string does.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean13CDTransmission> (_members.StaticFields.GetObjectValue ("TransmitEan13CD.Lcom/draderio/lib/dev/barcode/opticon/type/Ean13CDTransmission;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared by every member and initialised once. It caches resolved field and method IDs, so
		/// repeated calls avoid the JNI lookup cost.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/Ean13CDTransmission", typeof (Ean13CDTransmission));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes the base class resolve members against this class's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this type's Java class handle to the base runtime. With the class sealed, it
		/// never stands for a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass. It is always this type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The ownership flag decides whether the wrapper takes
		/// over that reference or keeps its own.
		/// </summary>
		internal Ean13CDTransmission (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Ean13CDTransmission']/method[@name='toBytes' and count(parameter)=0]"
		[Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			const string __id = "toBytes.()[B";

			// Virtual dispatch on the Java object, with no arguments, per the "()[B" signature in
			// the id.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Copies the returned Java byte array into a managed byte[] and releases the local
			// reference.
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Ean13CDTransmission']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/Ean13CDTransmission;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean13CDTransmission ValueOf (byte[] p0)
		{
			const string __id = "valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/Ean13CDTransmission;";
			// Java cannot read managed memory, so the bytes are copied into a new Java array
			// first.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray ((byte[])p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean13CDTransmission> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only a non-null p0 produced a Java array that needs copying back and releasing.
				if (p0 != null) {
					// Any edits valueOf made to the Java array are copied into p0 before the
					// reference is freed.
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Ean13CDTransmission']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/Ean13CDTransmission;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean13CDTransmission ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/Ean13CDTransmission;";
			// The text must be a Java constant name exactly, for example "TransmitEan13CD". Java's
			// name lookup throws for anything else.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the constant that valueOf returned as a managed peer of this type.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean13CDTransmission> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed on every path, so a throwing lookup still releases the Java string.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Ean13CDTransmission']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/Ean13CDTransmission;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean13CDTransmission[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/opticon/type/Ean13CDTransmission;";
			// Invokes the static values() with no argument block.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the Java array into a managed array of peers, one per constant, in Java
			// declaration order.
			return (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean13CDTransmission[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean13CDTransmission));
		}

	}
}
