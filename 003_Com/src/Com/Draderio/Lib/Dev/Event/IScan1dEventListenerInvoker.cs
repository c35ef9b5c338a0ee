/*
 * Wraps a Java object that implements Scan1dEventListener so that C# calls reach it through JNI.
 * The constructor checks that the handle is an instance of that interface and keeps a global
 * reference to the object's class. Each interface method looks up its Java method ID on first use,
 * packs the arguments into JValue slots and calls the Java method. The static n_ methods run the
 * other way: they turn raw JNI handles into managed objects and call the listener's C# method. The
 * Java onDecodeEvent and onScannerEvent map to the C# OnClientDecodeEvent and
 * OnClientScannerEvent.
 */
using System;
using Android.Runtime;
using Com.Draderio.Lib.Dev.Barcode.Motorola.Type;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Event
{
	[global::Android.Runtime.Register ("com/draderio/lib/dev/event/Scan1dEventListener", DoNotGenerateAcw=true)]
	internal class IScan1dEventListenerInvoker : global::Java.Lang.Object, IScan1dEventListener {
		/// <summary>
		/// A global reference to the wrapped object's class, owned by this instance; Dispose
		/// releases it and zeroes it.
		/// </summary>
		IntPtr class_ref;

		public static IScan1dEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IScan1dEventListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong class throws
		/// InvalidCastException before any peer exists. The message names the handle's real Java
		/// class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.draderio.lib.dev.event.Scan1dEventListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose does not free the same reference
			// twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IScan1dEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference, valid only in the current JNI frame. It
			// is promoted to a global reference, and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The callback delegate is static and shared by all instances, while the method ID is
		/// looked up and cached per instance.
		/// </summary>
		static Delegate cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_;
		IntPtr id_onDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_;

		static Delegate GetOnClientDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_Handler ()
		{
			if (cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_ == null)
				cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, char, IntPtr>) n_OnClientDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_);
			return cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_;
		}

		/// <summary>
		/// Called from Java. Every handle is borrowed (DoNotTransfer), so no reference is released
		/// here, and the char argument arrives by value.
		/// </summary>
		static void n_OnClientDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, IntPtr native_p2)
		{
			IScan1dEventListener __this = global::Java.Lang.Object.GetObject<IScan1dEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			SSIBarcodeType p0 = global::Java.Lang.Object.GetObject<SSIBarcodeType> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnClientDecodeEvent (p0, p1, p2);
		}

		public unsafe void OnClientDecodeEvent (SSIBarcodeType p0, char p1, string p2)
		{
			// The name and JNI signature must match the Java method exactly for the lookup to
			// succeed.
			if (id_onDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_ == IntPtr.Zero)
				id_onDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onDecodeEvent", "(Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;CLjava/lang/String;)V");
			// The string becomes a new Java local reference that is deleted after the call. A null
			// p0 is passed as a Java null.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		private IntPtr id_onScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_;
		private static Delegate cb_onScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_;

		static Delegate GetOnClientScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_Handler ()
		{
			if (cb_onScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_ == null)
				cb_onScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClientScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_);
			return cb_onScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_;
		}

		static void n_OnClientScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IScan1dEventListener __this = global::Java.Lang.Object.GetObject<IScan1dEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			SSIEventType p0 = global::Java.Lang.Object.GetObject<SSIEventType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnClientScannerEvent (p0);
		}

		/// <summary>
		/// Follows the same path as OnClientDecodeEvent but with one object argument. No local
		/// reference is created, so nothing needs freeing.
		/// </summary>
		public unsafe void OnClientScannerEvent (SSIEventType p0)
		{
			if (id_onScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_ == IntPtr.Zero)
				id_onScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_ = JNIEnv.GetMethodID (class_ref, "onScannerEvent", "(Lcom/draderio/lib/dev/barcode/motorola/type/SSIEventType;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_, __args);
		}

		/// <summary>
		/// This is the interface's class, used by Validate, not the object's concrete class held in
		/// class_ref.
		/// </summary>
		private static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds the Java interface name to this managed type; both java_class_ref and the
		/// JniPeerMembers and ThresholdType overrides read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/draderio/lib/dev/event/Scan1dEventListener", typeof (IScan1dEventListenerInvoker));
	}
}
