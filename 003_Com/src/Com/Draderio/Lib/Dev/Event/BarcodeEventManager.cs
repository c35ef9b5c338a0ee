/*
 * Managed peer of the Java BarcodeEventManager class, which extends
 * DRADERIO.Util.Event.EventListener. Calling RaiseOnDecodeEvent or RaiseOnStateChanged from .NET
 * marshals the arguments and invokes the Java method through this class's peer member table. The
 * methods are virtual and registered with handler getters, so Java can also call into a managed
 * subclass: the getter returns a cached delegate, and its static method resolves the peer and
 * calls the virtual method. The public constructor creates a new Java object only when no handle
 * is attached yet.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Event
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.event']/class[@name='BarcodeEventManager']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/event/BarcodeEventManager", DoNotGenerateAcw=true)]
	public class BarcodeEventManager : global::DRADERIO.Util.Event.EventListener {
		/// <summary>
		/// Created once on first request and then reused for every Java-side raiseOnDecodeEvent
		/// call routed into .NET.
		/// </summary>
		static Delegate cb_raiseOnDecodeEvent_Lcom_draderio_lib_dev_barcode_type_BarcodeType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRaiseOnDecodeEvent_Lcom_draderio_lib_dev_barcode_type_BarcodeType_Ljava_lang_String_Handler ()
		{
			if (cb_raiseOnDecodeEvent_Lcom_draderio_lib_dev_barcode_type_BarcodeType_Ljava_lang_String_ == null)
				cb_raiseOnDecodeEvent_Lcom_draderio_lib_dev_barcode_type_BarcodeType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RaiseOnDecodeEvent_Lcom_draderio_lib_dev_barcode_type_BarcodeType_Ljava_lang_String_);
			return cb_raiseOnDecodeEvent_Lcom_draderio_lib_dev_barcode_type_BarcodeType_Ljava_lang_String_;
		}

		/// <summary>
		/// Resolves the managed peer and converts both arguments without taking ownership. It then
		/// calls the virtual method, so a managed override receives the call.
		/// </summary>
		static void n_RaiseOnDecodeEvent_Lcom_draderio_lib_dev_barcode_type_BarcodeType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Draderio.Lib.Dev.Event.BarcodeEventManager __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Event.BarcodeEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RaiseOnDecodeEvent (p0, p1);
		}
#pragma warning restore 0169
		/// <summary>
		/// Cached the same way as the decode delegate.
		/// </summary>
		static Delegate cb_raiseOnStateChanged_Lcom_draderio_lib_dev_barcode_type_EventType_;
#pragma warning disable 0169
		static Delegate GetRaiseOnStateChanged_Lcom_draderio_lib_dev_barcode_type_EventType_Handler ()
		{
			if (cb_raiseOnStateChanged_Lcom_draderio_lib_dev_barcode_type_EventType_ == null)
				cb_raiseOnStateChanged_Lcom_draderio_lib_dev_barcode_type_EventType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RaiseOnStateChanged_Lcom_draderio_lib_dev_barcode_type_EventType_);
			return cb_raiseOnStateChanged_Lcom_draderio_lib_dev_barcode_type_EventType_;
		}

		static void n_RaiseOnStateChanged_Lcom_draderio_lib_dev_barcode_type_EventType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Event.BarcodeEventManager __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Event.BarcodeEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Type.EventType p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.EventType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RaiseOnStateChanged (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draderio.lib.dev.event']/class[@name='BarcodeEventManager']/constructor[@name='BarcodeEventManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BarcodeEventManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor has already attached a handle, no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass be created as its own Java type.
			// SetHandle binds the new local reference to this peer and takes it over, and
			// FinishCreateInstance completes construction with the no-argument constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Wraps an existing Java reference, with ownership decided by transfer, instead of
		/// creating a new object.
		/// </summary>
		protected BarcodeEventManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.event']/class[@name='BarcodeEventManager']/method[@name='raiseOnDecodeEvent' and count(parameter)=2 and parameter[1][@type='com.draderio.lib.dev.barcode.type.BarcodeType'] and parameter[2][@type='java.lang.String']]"
		[Register ("raiseOnDecodeEvent", "(Lcom/draderio/lib/dev/barcode/type/BarcodeType;Ljava/lang/String;)V", "GetRaiseOnDecodeEvent_Lcom_draderio_lib_dev_barcode_type_BarcodeType_Ljava_lang_String_Handler")]
		public virtual unsafe void RaiseOnDecodeEvent (global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType p0, string p1)
		{
			// The local string reference is freed in finally, so it is released even if the Java
			// method throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// The key combines the Java name and the JNI signature. The peer table resolves
				// the method ID from it and caches it.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("raiseOnDecodeEvent.(Lcom/draderio/lib/dev/barcode/type/BarcodeType;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.event']/class[@name='BarcodeEventManager']/method[@name='raiseOnStateChanged' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.type.EventType']]"
		[Register ("raiseOnStateChanged", "(Lcom/draderio/lib/dev/barcode/type/EventType;)V", "GetRaiseOnStateChanged_Lcom_draderio_lib_dev_barcode_type_EventType_Handler")]
		public virtual unsafe void RaiseOnStateChanged (global::Com.Draderio.Lib.Dev.Barcode.Type.EventType p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null EventType is sent to Java as a null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("raiseOnStateChanged.(Lcom/draderio/lib/dev/barcode/type/EventType;)V", this, __args);
		}

		/// <summary>
		/// Hides the base class's member table, so lookups resolve against this Java class and not
		/// against EventListener.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/event/BarcodeEventManager", typeof (BarcodeEventManager));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members report this class's own Java class and managed type from the peer
		/// table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
