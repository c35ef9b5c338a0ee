/*
 * Wraps a Java enum as a sealed C# class in the same shape as the other enum wrappers here.
 * Decoding, Manual and Photo are read from Java static fields. Code and Value query the wrapped
 * constant, ValueOf maps an int or a name to a constant, and Values lists all of them. Every call
 * crosses JNI through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Type {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='ImageStyleType']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/honeywell/type/ImageStyleType", DoNotGenerateAcw=true)]
	public sealed class ImageStyleType : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='ImageStyleType']/field[@name='Decoding']"
		[Register ("Decoding")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ImageStyleType Decoding {
			get {
				// Fetches the Java static field Decoding and wraps it. Nothing is stored on the
				// managed side, so every read repeats the JNI field access.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ImageStyleType> (_members.StaticFields.GetObjectValue ("Decoding.Lcom/draderio/lib/dev/barcode/honeywell/type/ImageStyleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='ImageStyleType']/field[@name='Manual']"
		[Register ("Manual")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ImageStyleType Manual {
			get {
				// Same pattern, for Manual.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ImageStyleType> (_members.StaticFields.GetObjectValue ("Manual.Lcom/draderio/lib/dev/barcode/honeywell/type/ImageStyleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='ImageStyleType']/field[@name='Photo']"
		[Register ("Photo")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ImageStyleType Photo {
			get {
				// Same pattern, for Photo.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ImageStyleType> (_members.StaticFields.GetObjectValue ("Photo.Lcom/draderio/lib/dev/barcode/honeywell/type/ImageStyleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Because it is static and readonly, it is created once when the type is first initialized
		/// and is shared by every instance and static member.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/honeywell/type/ImageStyleType", typeof (ImageStyleType));

		internal static IntPtr class_ref {
			get {
				// Returns the handle of the Java class reference held by _members, for internal
				// use.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared table makes the Java.Interop base resolve instance calls
			// against this Java class.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called when an existing Java reference is wrapped. The transfer argument says whether
		/// the wrapper takes ownership of that reference.
		/// </summary>
		internal ImageStyleType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='ImageStyleType']/method[@name='getCode' and count(parameter)=0]"
		public unsafe int Code {
			[Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				// The call dispatches virtually on the Java object, so the getCode of the
				// constant's actual Java class runs.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getCode.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='ImageStyleType']/method[@name='getValue' and count(parameter)=0]"
		public unsafe string Value {
			[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
			get {
				// GetString releases the Java string's local reference, and a null Java result
				// gives null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='ImageStyleType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/draderio/lib/dev/barcode/honeywell/type/ImageStyleType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ImageStyleType ValueOf (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int goes into a JniArgumentValue slot, and the Java side sees it as a jint.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/draderio/lib/dev/barcode/honeywell/type/ImageStyleType;", __args);
			// A null handle from Java yields null rather than a wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ImageStyleType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='ImageStyleType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/ImageStyleType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ImageStyleType ValueOf (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// This is the valueOf(String) every Java enum has. It needs the exact constant
				// name, so "photo" does not find Photo. An unknown or null name throws a Java
				// exception that propagates out of this call.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/ImageStyleType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ImageStyleType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the name's local reference whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='ImageStyleType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/type/ImageStyleType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ImageStyleType[] Values ()
		{
			// values() takes no arguments, so the argument pointer is null.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/honeywell/type/ImageStyleType;", null);
			// GetArray converts the Java array into a managed array of ImageStyleType wrappers and
			// releases the array's local reference.
			return (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ImageStyleType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ImageStyleType));
		}
	}
}
