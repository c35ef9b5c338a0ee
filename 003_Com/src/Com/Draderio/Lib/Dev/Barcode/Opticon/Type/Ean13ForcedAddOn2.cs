/*
 * Exposes the Java enum class registered for this type to .NET through JNI: constants, a
 * per-constant byte form, and lookup by bytes or by name. The static _members table is bound to
 * the Java class name once, and every field and method goes through it by an id string of name
 * plus JNI signature. The two getters read Java static fields on each call. ToBytes runs on the
 * instance's Java object, while ValueOf and Values are static Java calls whose results are wrapped
 * as managed peers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Ean13ForcedAddOn2']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/type/Ean13ForcedAddOn2", DoNotGenerateAcw=true)]
	public sealed class Ean13ForcedAddOn2 : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Ean13ForcedAddOn2']/field[@name='DisableEANForcedAddOnWhenEan13StartsWith434_439_414_419_977_978']"
		[Register ("DisableEANForcedAddOnWhenEan13StartsWith434_439_414_419_977_978")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean13ForcedAddOn2 DisableEANForcedAddOnWhenEan13StartsWith434439414419977978 {
			get {
				// The Java field keeps its underscores,
				// "DisableEANForcedAddOnWhenEan13StartsWith434_439_414_419_977_978", although the
				// property name removes them. The text after the dot is the JNI type descriptor,
				// and both parts must match Java exactly.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean13ForcedAddOn2> (_members.StaticFields.GetObjectValue ("DisableEANForcedAddOnWhenEan13StartsWith434_439_414_419_977_978.Lcom/draderio/lib/dev/barcode/opticon/type/Ean13ForcedAddOn2;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Ean13ForcedAddOn2']/field[@name='EnableEANForcedAddOnWhenEan13StartsWith434_439_414_419_977_978']"
		[Register ("EnableEANForcedAddOnWhenEan13StartsWith434_439_414_419_977_978")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean13ForcedAddOn2 EnableEANForcedAddOnWhenEan13StartsWith434439414419977978 {
			get {
				// Same read for the Enable constant, again by the underscored Java name.
				// TransferLocalRef lets the wrapper own the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean13ForcedAddOn2> (_members.StaticFields.GetObjectValue ("EnableEANForcedAddOnWhenEan13StartsWith434_439_414_419_977_978.Lcom/draderio/lib/dev/barcode/opticon/type/Ean13ForcedAddOn2;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Initialised once and used by every member. It caches resolved IDs so each later call
		/// avoids a JNI lookup.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/Ean13ForcedAddOn2", typeof (Ean13ForcedAddOn2));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Directs the base class to this class's member table rather than the one for
		/// java.lang.Enum.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Gives the base runtime this class's Java handle. Being sealed, the type never stands
			// for a subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			// The managed type paired with ThresholdClass. It is always this type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object under the given ownership mode.
		/// </summary>
		internal Ean13ForcedAddOn2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Ean13ForcedAddOn2']/method[@name='toBytes' and count(parameter)=0]"
		[Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			const string __id = "toBytes.()[B";

			// "()[B" in the id means toBytes takes nothing and returns byte[]. The call is virtual
			// on the Java object.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Produces a managed copy of the Java bytes and frees the local reference.
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Ean13ForcedAddOn2']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/Ean13ForcedAddOn2;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean13ForcedAddOn2 ValueOf (byte[] p0)
		{
			const string __id = "valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/Ean13ForcedAddOn2;";
			// Java gets a new Java array holding a copy of p0's bytes.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray ((byte[])p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls the static valueOf with the single array argument and wraps the constant
				// it returns.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean13ForcedAddOn2> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// When p0 is null nothing was allocated, so the copy-back and release are skipped.
				if (p0 != null) {
					// Writes any Java-side changes back into p0 before the reference is freed on
					// the next line.
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Ean13ForcedAddOn2']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/Ean13ForcedAddOn2;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean13ForcedAddOn2 ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/Ean13ForcedAddOn2;";
			// Turns the name into a Java string. It must equal a Java constant name with
			// underscores, and Java's lookup throws for any other text.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A single JNI argument carries the Java string handle.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean13ForcedAddOn2> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed on every path, including a throwing lookup.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Ean13ForcedAddOn2']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/Ean13ForcedAddOn2;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean13ForcedAddOn2[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/opticon/type/Ean13ForcedAddOn2;";
			// values() takes no arguments, hence the null argument pointer.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Returns a new managed array of peers, one per Java constant, in declaration order.
			return (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean13ForcedAddOn2[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean13ForcedAddOn2));
		}

	}
}
