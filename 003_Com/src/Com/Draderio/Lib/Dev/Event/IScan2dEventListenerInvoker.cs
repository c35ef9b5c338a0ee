/*
 * Connects managed code with Java objects that implement the Scan2dEventListener interface, in
 * both directions. The constructor checks that the handle implements the interface and keeps a
 * global reference to the object's concrete class. An outgoing OnDecodeEvent looks up the Java
 * method on that class once, marshals its arguments and calls it. An incoming Java call goes
 * through the static native callback, which turns the raw JNI handles back into managed objects
 * and passes them to the managed implementation.
 */
using System;

using Android.Runtime;


namespace Com.Draderio.Lib.Dev.Event
{
	[Register ("com/draderio/lib/dev/event/Scan2dEventListener", DoNotGenerateAcw=true)]
	internal class IScan2dEventListenerInvoker : Java.Lang.Object, IScan2dEventListener {

		/// <summary>
		/// Peer metadata for the Java interface, shared by all instances; both java_class_ref and
		/// ThresholdType read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/draderio/lib/dev/event/Scan2dEventListener", typeof (IScan2dEventListenerInvoker));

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

		public static IScan2dEventListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IScan2dEventListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects any handle whose Java class does not implement the interface by throwing
			// InvalidCastException, so the base constructor never receives such a handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.draderio.lib.dev.event.Scan2dEventListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// class_ref is a global reference owned by this instance and must be released here;
			// setting it to zero keeps a second Dispose from deleting it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IScan2dEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame, so it is promoted to a global reference and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_honeywell_type_Barcode2dType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnDecodeEvent_Lcom_draderio_lib_dev_barcode_honeywell_type_Barcode2dType_Ljava_lang_String_Handler ()
		{
			// The native callback delegate is created on the first request and kept in the static
			// field for all later requests.
			if (cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_honeywell_type_Barcode2dType_Ljava_lang_String_ == null)
				cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_honeywell_type_Barcode2dType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDecodeEvent_Lcom_draderio_lib_dev_barcode_honeywell_type_Barcode2dType_Ljava_lang_String_);
			return cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_honeywell_type_Barcode2dType_Ljava_lang_String_;
		}

		static void n_OnDecodeEvent_Lcom_draderio_lib_dev_barcode_honeywell_type_Barcode2dType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The handles are borrowed from the incoming JNI call, so DoNotTransfer leaves their
			// ownership with Java; a null p0 handle gives a null p0.
			IScan2dEventListener __this = global::Java.Lang.Object.GetObject<IScan2dEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Barcode2dType? p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Barcode2dType> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnDecodeEvent (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onDecodeEvent_Lcom_draderio_lib_dev_barcode_honeywell_type_Barcode2dType_Ljava_lang_String_;
		public unsafe void OnDecodeEvent (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Barcode2dType? p0, string p1)
		{
			// The method ID is resolved against the concrete class the first time and reused
			// afterwards, which saves a lookup on every call.
			if (id_onDecodeEvent_Lcom_draderio_lib_dev_barcode_honeywell_type_Barcode2dType_Ljava_lang_String_ == IntPtr.Zero)
				id_onDecodeEvent_Lcom_draderio_lib_dev_barcode_honeywell_type_Barcode2dType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onDecodeEvent", "(Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDecodeEvent_Lcom_draderio_lib_dev_barcode_honeywell_type_Barcode2dType_Ljava_lang_String_, __args);
			// The Java string created for p1 is a local reference, so it is deleted once the call
			// returns; p0 is passed by its existing handle, or as a zero handle when it is null.
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
