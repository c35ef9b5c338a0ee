/*
 * Wraps a Java enum with four constants, which combine two on/off choices named in the property
 * names. The static properties read the Java static fields, while ValueOf (by bytes or by name)
 * and Values call Java static methods. ToBytes asks a constant for its byte form. All of it goes
 * through the shared _members table, and each returned Java reference passes its ownership to the
 * managed wrapper or array built from it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type {
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/type/UpcALeadingZeroCDTransmission", DoNotGenerateAcw=true)]
	public sealed class UpcALeadingZeroCDTransmission : global::Java.Lang.Enum {
		/// <summary>
		/// Shared by every member below: it resolves the Java class once and caches IDs by
		/// descriptor key, for example "toBytes.()[B" for the byte conversion.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/UpcALeadingZeroCDTransmission", typeof (UpcALeadingZeroCDTransmission));

		/// <summary>
		/// Shadows the base class_ref with this enum's JNI class handle.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's table makes inherited Java.Lang.Object members resolve against
		/// this enum's Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Supplies this managed type to the base class alongside ThresholdClass so that both
		/// describe this enum.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Reached only by the runtime when it wraps a Java reference; C# code cannot add constants
		/// beyond the four exposed below.
		/// </summary>
		internal UpcALeadingZeroCDTransmission (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Each of the four properties reads its own Java static field by name and type on every
		/// access and wraps the returned local reference.
		/// </summary>
		[global::Android.Runtime.Register ("UpcALeadingZeroNotTransmitCD")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcALeadingZeroCDTransmission UpcALeadingZeroNotTransmitCD {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcALeadingZeroCDTransmission> (_members.StaticFields.GetObjectValue ("UpcALeadingZeroNotTransmitCD.Lcom/draderio/lib/dev/barcode/opticon/type/UpcALeadingZeroCDTransmission;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Differs from UpcALeadingZeroNotTransmitCD only in the Java field it reads.
		/// </summary>
		[global::Android.Runtime.Register ("UpcALeadingZeroTransmitCD")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcALeadingZeroCDTransmission UpcALeadingZeroTransmitCD {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcALeadingZeroCDTransmission> (_members.StaticFields.GetObjectValue ("UpcALeadingZeroTransmitCD.Lcom/draderio/lib/dev/barcode/opticon/type/UpcALeadingZeroCDTransmission;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the field for the constant with neither leading zero nor check-digit transmission,
		/// by the naming pattern shared with the other three.
		/// </summary>
		[global::Android.Runtime.Register ("UpcANoLeadingZeroNotTransmitCD")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcALeadingZeroCDTransmission UpcANoLeadingZeroNotTransmitCD {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcALeadingZeroCDTransmission> (_members.StaticFields.GetObjectValue ("UpcANoLeadingZeroNotTransmitCD.Lcom/draderio/lib/dev/barcode/opticon/type/UpcALeadingZeroCDTransmission;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The last of the four constants; Values returns all four in Java declaration order.
		/// </summary>
		[global::Android.Runtime.Register ("UpcANoLeadingZeroTransmitCD")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcALeadingZeroCDTransmission UpcANoLeadingZeroTransmitCD {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcALeadingZeroCDTransmission> (_members.StaticFields.GetObjectValue ("UpcANoLeadingZeroTransmitCD.Lcom/draderio/lib/dev/barcode/opticon/type/UpcALeadingZeroCDTransmission;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UpcALeadingZeroCDTransmission']/method[@name='toBytes' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			const string __id = "toBytes.()[B";
			try {
				// Calls toBytes virtually on this constant's Java peer, so the Java enum decides
				// which bytes come back.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The Java array is copied into a new managed byte[], and its local reference is
				// released under TransferLocalRef.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UpcALeadingZeroCDTransmission']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/UpcALeadingZeroCDTransmission;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcALeadingZeroCDTransmission ValueOf (byte[] p0)
		{
			const string __id = "valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/UpcALeadingZeroCDTransmission;";
			// The Java call sees a copy of p0, not p0 itself.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				// A single stack-allocated argument slot carries the Java array handle into the
				// static call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcALeadingZeroCDTransmission> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// For a non-null p0, Java's version of the array is copied back into p0 before the
				// local reference is deleted.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UpcALeadingZeroCDTransmission']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/UpcALeadingZeroCDTransmission;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcALeadingZeroCDTransmission ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/UpcALeadingZeroCDTransmission;";
			// Converts the name into a Java string for the implicit enum valueOf(String), which
			// throws IllegalArgumentException when no constant has that name.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcALeadingZeroCDTransmission> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed in every case once the call finishes, with no null check, unlike the
				// byte[] overload.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UpcALeadingZeroCDTransmission']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/UpcALeadingZeroCDTransmission;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcALeadingZeroCDTransmission[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/opticon/type/UpcALeadingZeroCDTransmission;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Wraps each element of Java's fresh values() array, so the managed result holds
				// the four constants in declaration order.
				return (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcALeadingZeroCDTransmission[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcALeadingZeroCDTransmission));
			} finally {
			}
		}

	}
}
