/*
 * Wraps the Java enum class registered for this type so .NET code can reach its constants, turn
 * one into bytes, and find one by bytes or by name. All JNI access is funnelled through the static
 * _members table, which binds to the Java class name and resolves members by name-plus-signature
 * strings. The getters read the Java static fields on each call. ToBytes calls the Java object's
 * toBytes, and the static ValueOf overloads and Values call the Java class and wrap its results as
 * managed peers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Ean13ForcedAddOn1']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/type/Ean13ForcedAddOn1", DoNotGenerateAcw=true)]
	public sealed class Ean13ForcedAddOn1 : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Ean13ForcedAddOn1']/field[@name='DisableEANForcedAddOnWhenEan13StartsWith379_379_529']"
		[Register ("DisableEANForcedAddOnWhenEan13StartsWith379_379_529")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean13ForcedAddOn1 DisableEANForcedAddOnWhenEan13StartsWith379379529 {
			get {
				// The C# property drops the underscores, but the Java field is read by its
				// registered name with the underscores kept,
				// "DisableEANForcedAddOnWhenEan13StartsWith379_379_529", then a dot and the JNI
				// descriptor. Editing this string to match the property name would make the lookup
				// fail at run time.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean13ForcedAddOn1> (_members.StaticFields.GetObjectValue ("DisableEANForcedAddOnWhenEan13StartsWith379_379_529.Lcom/draderio/lib/dev/barcode/opticon/type/Ean13ForcedAddOn1;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Ean13ForcedAddOn1']/field[@name='EnableEANForcedAddOnWhenEan13StartsWith378_379_529']"
		[Register ("EnableEANForcedAddOnWhenEan13StartsWith378_379_529")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean13ForcedAddOn1 EnableEANForcedAddOnWhenEan13StartsWith378379529 {
			get {
				// Likewise reads "EnableEANForcedAddOnWhenEan13StartsWith378_379_529" by its Java
				// name. TransferLocalRef hands the returned local reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean13ForcedAddOn1> (_members.StaticFields.GetObjectValue ("EnableEANForcedAddOnWhenEan13StartsWith378_379_529.Lcom/draderio/lib/dev/barcode/opticon/type/Ean13ForcedAddOn1;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Created once and shared by every member. It caches field and method IDs after their
		/// first use.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/Ean13ForcedAddOn1", typeof (Ean13ForcedAddOn1));

		/// <summary>
		/// Hides the base class_ref with this class's own Java class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Only wraps a Java object that already exists. It is not a way to make new constants.
		/// </summary>
		internal Ean13ForcedAddOn1 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Ean13ForcedAddOn1']/method[@name='toBytes' and count(parameter)=0]"
		[Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			// The id is the method name, a dot, then "()[B": no parameters and a byte-array
			// result.
			const string __id = "toBytes.()[B";

			// Dispatches virtually on this instance's Java object.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The managed byte[] is a copy, and the Java local reference is released here.
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Ean13ForcedAddOn1']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/Ean13ForcedAddOn1;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean13ForcedAddOn1 ValueOf (byte[] p0)
		{
			const string __id = "valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/Ean13ForcedAddOn1;";
			// Copies p0 into a new Java byte array for the call.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray ((byte[])p0);
			try {
				// One stack slot holds the array handle as the sole JNI argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean13ForcedAddOn1> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if valueOf throws. A null p0 means nothing was allocated, so nothing
				// is copied back or freed.
				if (p0 != null) {
					// Copies the Java array back into p0 so the caller sees any bytes Java
					// changed. This must come before the reference is deleted.
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Ean13ForcedAddOn1']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/Ean13ForcedAddOn1;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean13ForcedAddOn1 ValueOf (string p0)
		{
			// One java.lang.String parameter, returning this enum type.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/Ean13ForcedAddOn1;";
			// The text must be the Java name with underscores, for example
			// "EnableEANForcedAddOnWhenEan13StartsWith378_379_529", not the C# property name.
			// Java's enum lookup by name throws for the latter.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean13ForcedAddOn1> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released whether the lookup succeeded or threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Ean13ForcedAddOn1']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/Ean13ForcedAddOn1;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean13ForcedAddOn1[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/opticon/type/Ean13ForcedAddOn1;";
			// No arguments, so no argument block is passed.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Each element of the Java array becomes a managed peer, in Java declaration order.
			return (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean13ForcedAddOn1[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Ean13ForcedAddOn1));
		}

	}
}
