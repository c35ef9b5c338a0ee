/*
 * Connects managed code with Java objects that implement ScanSSIEventListener, in both directions,
 * for a decode method and a scanner-event method. The handle is checked against the interface
 * before construction, and a global reference to the object's concrete class is kept for method
 * lookups. Outgoing calls cache their method IDs, pack their arguments into stack-allocated JValue
 * arrays and call Java. Incoming Java calls come through static native callbacks that rebuild
 * managed arguments from the JNI handles and call the managed listener.
 */
using System;

using Android.Runtime;


namespace Com.Draderio.Lib.Dev.Event
{
	[Register ("com/draderio/lib/dev/event/ScanSSIEventListener", DoNotGenerateAcw=true)]
	internal class IScanSSIEventListenerInvoker : Java.Lang.Object, IScanSSIEventListener {

		/// <summary>
		/// Peer metadata for the Java interface, shared across instances and used by java_class_ref
		/// and ThresholdType.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/draderio/lib/dev/event/ScanSSIEventListener", typeof (IScanSSIEventListenerInvoker));

		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IScanSSIEventListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IScanSSIEventListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException with the actual class name when the handle does not
			// implement ScanSSIEventListener, so the base constructor never wraps a mismatched
			// object.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.draderio.lib.dev.event.ScanSSIEventListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference belongs to this instance; it is deleted once and then
			// zeroed, so a repeated Dispose is harmless.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IScanSSIEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is only valid for this JNI frame, so it is turned into a
			// global reference for later GetMethodID calls and then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_Handler ()
		{
			// Creates the native decode delegate on the first request and returns the cached
			// static delegate after that.
			if (cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_ == null)
				cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, char, IntPtr>) n_OnDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_);
			return cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_;
		}

		static void n_OnDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, IntPtr native_p2)
		{
			// The incoming handles are borrowed, not owned, so DoNotTransfer is used; p1 is a
			// primitive char and is passed on unchanged.
			IScanSSIEventListener __this = global::Java.Lang.Object.GetObject<IScanSSIEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType? p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnDecodeEvent (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_;
		public unsafe void OnDecodeEvent (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType? p0, char p1, string p2)
		{
			// Looked up once per instance with the signature of an object, a char and a String,
			// then reused for later calls.
			if (id_onDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_ == IntPtr.Zero)
				id_onDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onDecodeEvent", "(Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;CLjava/lang/String;)V");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The char fits directly in a JValue, while the string needs a new Java local
			// reference that is deleted once the call returns.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDecodeEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBarcodeType_CLjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static Delegate? cb_onScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_;
#pragma warning disable 0169
		static Delegate GetOnScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_Handler ()
		{
			// Lazily creates and caches the scanner-event delegate, which takes three raw
			// pointers: the environment, the target and the event type.
			if (cb_onScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_ == null)
				cb_onScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_);
			return cb_onScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_;
		}

		static void n_OnScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IScanSSIEventListener __this = global::Java.Lang.Object.GetObject<IScanSSIEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero event-type handle turns into null before it is passed to the managed
			// listener.
			global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType? p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnScannerEvent (p0);
		}
#pragma warning restore 0169

		IntPtr id_onScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_;
		public unsafe void OnScannerEvent (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIEventType? p0)
		{
			// Resolves onScannerEvent once from the concrete class and caches its ID.
			if (id_onScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_ == IntPtr.Zero)
				id_onScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_ = JNIEnv.GetMethodID (class_ref, "onScannerEvent", "(Lcom/draderio/lib/dev/barcode/motorola/type/SSIEventType;)V");
			// Only an existing handle is passed, so no local reference needs cleaning up; a null
			// p0 is sent as a zero handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onScannerEvent_Lcom_draderio_lib_dev_barcode_motorola_type_SSIEventType_, __args);
		}

	}
}
