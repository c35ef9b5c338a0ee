/*
 * Connects managed code with Java objects that implement ScanOpticonEventListener, in both
 * directions, for its decode and scanner-event methods. The constructor checks the handle against
 * the interface and keeps a global reference to the object's concrete class. Each outgoing method
 * resolves its Java method ID on that class the first time it is used, then marshals its arguments
 * into a JValue array and calls it. Each incoming Java call goes through a static native callback
 * that turns the JNI handles into managed objects and calls the matching method on the managed
 * listener.
 */
using System;

using Android.Runtime;


namespace Com.Draderio.Lib.Dev.Event
{
	[Register ("com/draderio/lib/dev/event/ScanOpticonEventListener", DoNotGenerateAcw=true)]
	internal class IScanOpticonEventListenerInvoker : Java.Lang.Object, IScanOpticonEventListener {

		/// <summary>
		/// Peer metadata for the Java interface, shared by all instances and read by java_class_ref
		/// and ThresholdType.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/draderio/lib/dev/event/ScanOpticonEventListener", typeof (IScanOpticonEventListenerInvoker));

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

		public static IScanOpticonEventListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IScanOpticonEventListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException, naming the actual Java class, when the handle does not
			// implement the interface; the constructor runs this before the base class takes the
			// handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.draderio.lib.dev.event.ScanOpticonEventListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference this instance owns, then clears it so that
			// disposing a second time deletes nothing.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IScanOpticonEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local and only valid in this JNI frame,
			// so a global copy is kept for later method lookups and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_CLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnDecodeEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_CLjava_lang_String_Handler ()
		{
			// Builds the native delegate for onDecodeEvent on the first request; later requests
			// return the cached static value.
			if (cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_CLjava_lang_String_ == null)
				cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_CLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, char, IntPtr>) n_OnDecodeEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_CLjava_lang_String_);
			return cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_CLjava_lang_String_;
		}

		static void n_OnDecodeEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_CLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, char p1, IntPtr native_p2)
		{
			// Ownership of the incoming handles stays with Java. The char argument arrives as a
			// plain value and needs no conversion, unlike the object and string handles.
			IScanOpticonEventListener __this = global::Java.Lang.Object.GetObject<IScanOpticonEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType? p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnDecodeEvent (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onDecodeEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_CLjava_lang_String_;
		public unsafe void OnDecodeEvent (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType? p0, char p1, string p2)
		{
			// The method ID is looked up once per instance from the concrete class, using the JNI
			// signature of an object, a char and a String, and is then cached.
			if (id_onDecodeEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_CLjava_lang_String_ == IntPtr.Zero)
				id_onDecodeEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_CLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onDecodeEvent", "(Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;CLjava/lang/String;)V");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The char goes straight into the JValue. Only the string needs a new local reference,
			// and it is deleted after the call.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDecodeEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_CLjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static Delegate? cb_onScannerEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonEventType_;
#pragma warning disable 0169
		static Delegate GetOnScannerEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonEventType_Handler ()
		{
			// Same lazy caching as the decode callback, for the single-argument scanner-event
			// delegate.
			if (cb_onScannerEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonEventType_ == null)
				cb_onScannerEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonEventType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnScannerEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonEventType_);
			return cb_onScannerEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonEventType_;
		}

		static void n_OnScannerEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonEventType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IScanOpticonEventListener __this = global::Java.Lang.Object.GetObject<IScanOpticonEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero p0 handle turns into a null event type before the managed listener is called.
			global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonEventType? p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonEventType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnScannerEvent (p0);
		}
#pragma warning restore 0169

		IntPtr id_onScannerEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonEventType_;
		public unsafe void OnScannerEvent (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonEventType? p0)
		{
			// Resolved once from the concrete class with a one-argument signature, then reused.
			if (id_onScannerEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonEventType_ == IntPtr.Zero)
				id_onScannerEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonEventType_ = JNIEnv.GetMethodID (class_ref, "onScannerEvent", "(Lcom/draderio/lib/dev/barcode/opticon/type/OpticonEventType;)V");
			// No local reference is created in this method, so nothing needs deleting after the
			// call; a null p0 is sent as a zero handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onScannerEvent_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonEventType_, __args);
		}

	}
}
