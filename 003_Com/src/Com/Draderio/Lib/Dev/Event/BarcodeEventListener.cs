/*
 * Binds the Java listener interface for barcode decode and state-change callbacks, so managed and
 * Java code can call each other through it. The interface declares the two callbacks, and its
 * Register attributes name static handler getters on the invoker type. Java calls into .NET
 * through those getters: each returns a cached delegate whose static method resolves the managed
 * peer and arguments, then calls the interface method. The invoker handles the other direction: it
 * wraps a Java object that implements the interface and forwards each call over JNI, using a
 * method ID it looks up once per instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Event
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.draderio.lib.dev.event']/interface[@name='BarcodeEventListener']"
	[Register ("com/draderio/lib/dev/event/BarcodeEventListener", "", "Com.Draderio.Lib.Dev.Event.IBarcodeEventListenerInvoker")]
	public partial interface IBarcodeEventListener : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.event']/interface[@name='BarcodeEventListener']/method[@name='onDecodeEvent' and count(parameter)=2 and parameter[1][@type='com.draderio.lib.dev.barcode.type.BarcodeType'] and parameter[2][@type='java.lang.String']]"
		[Register ("onDecodeEvent", "(Lcom/draderio/lib/dev/barcode/type/BarcodeType;Ljava/lang/String;)V", "GetOnDecodeEvent_Lcom_draderio_lib_dev_barcode_type_BarcodeType_Ljava_lang_String_Handler:Com.Draderio.Lib.Dev.Event.IBarcodeEventListenerInvoker, CytaVan")]
		void OnDecodeEvent (global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.event']/interface[@name='BarcodeEventListener']/method[@name='onStateChanged' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.type.EventType']]"
		[Register ("onStateChanged", "(Lcom/draderio/lib/dev/barcode/type/EventType;)V", "GetOnStateChanged_Lcom_draderio_lib_dev_barcode_type_EventType_Handler:Com.Draderio.Lib.Dev.Event.IBarcodeEventListenerInvoker, CytaVan")]
		void OnStateChanged (global::Com.Draderio.Lib.Dev.Barcode.Type.EventType p0);

	}

	/// <summary>
	/// DoNotGenerateAcw=true means no Java class is emitted for this type, because it only wraps
	/// Java objects that already implement the interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/draderio/lib/dev/event/BarcodeEventListener", DoNotGenerateAcw=true)]
	internal class IBarcodeEventListenerInvoker : global::Java.Lang.Object, IBarcodeEventListener {

		/// <summary>
		/// Peer metadata for the interface type itself. Validate checks handles against its class
		/// handle, through java_class_ref.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/draderio/lib/dev/event/BarcodeEventListener", typeof (IBarcodeEventListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete runtime class of the wrapped instance, held in class_ref, rather
		/// than the interface type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own Java class. Both method-ID lookups resolve
		/// against it, so it must stay valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IBarcodeEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBarcodeEventListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before any wrapping happens, so a handle that
		/// does not implement the interface throws InvalidCastException instead of producing a
		/// broken peer.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.draderio.lib.dev.event.BarcodeEventListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deleting the reference makes a second Dispose skip the
			// delete, so the global reference is never freed twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBarcodeEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which lasts only for the current JNI
			// frame. Promoting it to a global reference lets class_ref outlive this call, and the
			// local reference is then dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Built on the first request and reused afterwards, so every Java call to onDecodeEvent
		/// shares one delegate.
		/// </summary>
		static Delegate cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_type_BarcodeType_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Found through the connector string on the interface's Register attribute. The
		/// JNINativeWrapper wrapping is what the runtime binds to the Java method.
		/// </summary>
		static Delegate GetOnDecodeEvent_Lcom_draderio_lib_dev_barcode_type_BarcodeType_Ljava_lang_String_Handler ()
		{
			if (cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_type_BarcodeType_Ljava_lang_String_ == null)
				cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_type_BarcodeType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDecodeEvent_Lcom_draderio_lib_dev_barcode_type_BarcodeType_Ljava_lang_String_);
			return cb_onDecodeEvent_Lcom_draderio_lib_dev_barcode_type_BarcodeType_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calling onDecodeEvent. DoNotTransfer leaves reference ownership
		/// with the caller, and the Java string is copied into a managed string before dispatch.
		/// </summary>
		static void n_OnDecodeEvent_Lcom_draderio_lib_dev_barcode_type_BarcodeType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Draderio.Lib.Dev.Event.IBarcodeEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Event.IBarcodeEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnDecodeEvent (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache, where zero means the ID has not been looked up yet.
		/// </summary>
		IntPtr id_onDecodeEvent_Lcom_draderio_lib_dev_barcode_type_BarcodeType_Ljava_lang_String_;
		public unsafe void OnDecodeEvent (global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType p0, string p1)
		{
			if (id_onDecodeEvent_Lcom_draderio_lib_dev_barcode_type_BarcodeType_Ljava_lang_String_ == IntPtr.Zero)
				id_onDecodeEvent_Lcom_draderio_lib_dev_barcode_type_BarcodeType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onDecodeEvent", "(Lcom/draderio/lib/dev/barcode/type/BarcodeType;Ljava/lang/String;)V");
			// The managed string becomes a new JNI local reference, which is deleted once the call
			// returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			// A null BarcodeType is passed to Java as a null reference.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDecodeEvent_Lcom_draderio_lib_dev_barcode_type_BarcodeType_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cached the same way as the decode delegate, on first request.
		/// </summary>
		static Delegate cb_onStateChanged_Lcom_draderio_lib_dev_barcode_type_EventType_;
#pragma warning disable 0169
		static Delegate GetOnStateChanged_Lcom_draderio_lib_dev_barcode_type_EventType_Handler ()
		{
			if (cb_onStateChanged_Lcom_draderio_lib_dev_barcode_type_EventType_ == null)
				cb_onStateChanged_Lcom_draderio_lib_dev_barcode_type_EventType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStateChanged_Lcom_draderio_lib_dev_barcode_type_EventType_);
			return cb_onStateChanged_Lcom_draderio_lib_dev_barcode_type_EventType_;
		}

		/// <summary>
		/// Entry point for Java calling onStateChanged. It resolves the managed listener and the
		/// EventType wrapper without taking ownership, then dispatches.
		/// </summary>
		static void n_OnStateChanged_Lcom_draderio_lib_dev_barcode_type_EventType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Event.IBarcodeEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Event.IBarcodeEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Type.EventType p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.EventType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnStateChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onStateChanged_Lcom_draderio_lib_dev_barcode_type_EventType_;
		/// <summary>
		/// Only an object reference is passed, so no local reference needs cleanup, unlike
		/// OnDecodeEvent.
		/// </summary>
		public unsafe void OnStateChanged (global::Com.Draderio.Lib.Dev.Barcode.Type.EventType p0)
		{
			if (id_onStateChanged_Lcom_draderio_lib_dev_barcode_type_EventType_ == IntPtr.Zero)
				id_onStateChanged_Lcom_draderio_lib_dev_barcode_type_EventType_ = JNIEnv.GetMethodID (class_ref, "onStateChanged", "(Lcom/draderio/lib/dev/barcode/type/EventType;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onStateChanged_Lcom_draderio_lib_dev_barcode_type_EventType_, __args);
		}

	}

}
