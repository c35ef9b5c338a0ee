using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Param
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamValue']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValue", DoNotGenerateAcw=true)]
	public class HoneywellParamValue : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class and cached method IDs for this Java class. The name string must
		/// match the Register attribute exactly, or member lookups resolve against the wrong class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValue", typeof (HoneywellParamValue));

		/// <summary>
		/// Raw JNI class handle for the Java class, shared by all instances through the static
		/// _members, so it is resolved once per process rather than per call.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class the per-class member cache, so InstanceMethods lookups use this
		/// Java class's method IDs.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime call the Java implementation
		/// non-virtually when the managed object is exactly this type, and virtually when a
		/// subclass may override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. The transfer argument decides
		/// whether the wrapper takes over the given reference or makes its own.
		/// </summary>
		protected HoneywellParamValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamValue']/constructor[@name='HoneywellParamValue' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.honeywell.param.HoneywellParamName']]"
		[Register (".ctor", "(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)V", "")]
		public unsafe HoneywellParamValue (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the peer was already bound to an existing Java object while
			// the base constructor ran, for example when Java created the instance of a managed
			// subclass. Creating another Java object here would orphan that one.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null name is passed to Java as a null reference. Whether the Java constructor
			// accepts that is decided on the Java side.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// StartCreateInstance uses GetType() rather than this class. When the caller is a
			// managed subclass, the Java object is then created from that subclass's Java type, so
			// its overrides are reachable from Java.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)V", GetType (), __args);
			// The handle must be set before FinishCreateInstance, which runs the Java constructor
			// against this peer. TransferLocalRef hands the local reference to the wrapper, which
			// turns it into its own reference and frees the local one.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamValue']/constructor[@name='HoneywellParamValue' and count(parameter)=2 and parameter[1][@type='com.draderio.lib.dev.barcode.honeywell.param.HoneywellParamName'] and parameter[2][@type='java.lang.Object']]"
		[Register (".ctor", "(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;Ljava/lang/Object;)V", "")]
		public unsafe HoneywellParamValue (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName p0, global::Java.Lang.Object p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the one-argument constructor: skip creation when the peer already has
			// a Java object.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The value is any Java object. Managed primitives must first be wrapped as Java
			// objects, such as Java.Lang.Integer, to be passed here. Null becomes a Java null.
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;Ljava/lang/Object;)V", GetType (), __args);
			// Same order as above: the handle is bound before the Java constructor runs, so calls
			// made from inside that constructor reach this managed instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;Ljava/lang/Object;)V", this, __args);
		}

#pragma warning disable 0169
		static Delegate cb_getName;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The delegate is created on first request and cached in a static, so every later
		/// registration of getName reuses the same instance instead of allocating a new one.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Entry point when Java calls getName on an instance backed by a managed subclass.
		/// DoNotTransfer is used because the incoming reference belongs to the JNI call frame.
		/// ToLocalJniHandle returns a fresh local reference for Java to own.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Name);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamValue']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;", "GetGetNameHandler")]
			get {
				// The id is "javaName.signature" and serves as the key for looking up and caching
				// the method ID. Both parts must match the Java method exactly.
				const string __id = "getName.()Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;";
				// The returned local reference is handed to the wrapper through TransferLocalRef.
				// A null result from Java becomes a null managed reference.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate cb_getValue;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValue);
			return cb_getValue;
		}

		/// <summary>
		/// Java-to-managed bridge for getValue, with the same reference handling as n_GetName.
		/// </summary>
		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Value);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_setValue_Ljava_lang_Object_;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetValue_Ljava_lang_Object_Handler ()
		{
			if (cb_setValue_Ljava_lang_Object_ == null)
				cb_setValue_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetValue_Ljava_lang_Object_);
			return cb_setValue_Ljava_lang_Object_;
		}

		/// <summary>
		/// Both the instance and the argument references are borrowed from the JNI frame, so
		/// neither is taken over. The property setter below then forwards the value.
		/// </summary>
		static void n_SetValue_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValue __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Value = p0;
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Object Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamValue']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()Ljava/lang/Object;", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()Ljava/lang/Object;";
				// The value comes back typed only as Java.Lang.Object. Callers must cast or
				// convert it with JavaCast to get a concrete wrapper type.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamValue']/method[@name='setValue' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("setValue", "(Ljava/lang/Object;)V", "GetSetValue_Ljava_lang_Object_Handler")]
			set {
				const string __id = "setValue.(Ljava/lang/Object;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Assigning null stores a Java null. The getter will then return null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

	}
}
