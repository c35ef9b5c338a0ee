/*
 * Wraps a Java collection of SSIParamValue entries so managed code can build, query and serialize
 * it. Calls go from managed code to Java through the shared _members table, keyed by JNI name and
 * signature strings. For each virtual Java method there is also a reverse path, a lazily cached
 * delegate plus a static n_ method, through which Java can reach a managed subclass's override.
 * Entries are added singly, by name and value, or as an array, and read back by index or by
 * SSIParamName. ParseParams builds an instance from bytes and ToBytes turns one back into bytes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Motorola.Param
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.param']/class[@name='SSIParamValueList']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/motorola/param/SSIParamValueList", DoNotGenerateAcw=true)]
	public class SSIParamValueList : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for; both come from _members so they agree.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating one; it is protected so subclasses
		/// and the runtime can pass a handle through, with transfer deciding who releases it.
		/// </summary>
		protected SSIParamValueList (IntPtr javaReference, JniHandleOwnership transfer) : base (
    javaReference, transfer)
		{
		}

		// Java Constructor: com.draderio.lib.dev.barcode.motorola.param.SSIParamValueList.SSIParamValueList(com.draderio.lib.dev.barcode.motorola.param.SSIParamValue[])
		[global::Android.Runtime.Register (".ctor", "([Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamValue;)V", "")]
		public unsafe SSIParamValueList (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValue[] p0)
			: base (
    IntPtr.Zero,
    JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created this object and is now attaching
			// its managed peer; returning here avoids building a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// NewArray copies the managed elements into a new Java array held by a local
			// reference, which the finally block releases.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Creation is split in three: StartCreateInstance allocates the Java object,
				// SetHandle binds it to this wrapper, and only then FinishCreateInstance runs the
				// Java constructor. Binding first means any call back into managed code during
				// that constructor already finds this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("([Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamValue;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamValue;)V", this, __args);
			} finally {
				// After the constructor, the Java array's contents are copied back into p0, so any
				// element the Java side replaced shows up in the caller's array; a null p0 skips
				// both the copy and the delete.
				if (p0 != null) {
					if (p0 != null)
						JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Java Constructor: com.draderio.lib.dev.barcode.motorola.param.SSIParamValueList.SSIParamValueList(com.draderio.lib.dev.barcode.motorola.param.SSIParamValue)
		[global::Android.Runtime.Register (".ctor", "(Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamValue;)V", "")]
		public unsafe SSIParamValueList (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValue p0)
			: base (
    IntPtr.Zero,
    JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null p0 becomes IntPtr.Zero, which Java receives as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamValue;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamValue;)V", this, __args);
		}

		// Java Constructor: com.draderio.lib.dev.barcode.motorola.param.SSIParamValueList.SSIParamValueList()
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SSIParamValueList ()
			: base (
    IntPtr.Zero,
    JniHandleOwnership.DoNotTransfer)
		{
			// Same three-step creation as the other constructors, with no arguments.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the reverse getBeepCode path; stays null until the runtime first
		/// asks for the handler.
		/// </summary>
		static Delegate cb_getBeepCode;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method through the third argument of the Register attribute on
		/// BeepCode's getter and calls it when a managed subclass's override must be reachable from
		/// Java; the delegate is built once and reused.
		/// </summary>
		static Delegate GetGetBeepCodeHandler ()
		{
			if (cb_getBeepCode == null)
				cb_getBeepCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBeepCode);
			return cb_getBeepCode;
		}

		/// <summary>
		/// Java calls this with its own reference to the object, so DoNotTransfer wraps it without
		/// taking ownership; the managed BeepCode, possibly overridden, is read and handed back as
		/// a new local reference for Java.
		/// </summary>
		static IntPtr n_GetBeepCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BeepCode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the reverse setBeepCode path, created on first request.
		/// </summary>
		static Delegate cb_setBeepCode_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBeepCodeType_;
#pragma warning disable 0169
		static Delegate GetSetBeepCode_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBeepCodeType_Handler ()
		{
			if (cb_setBeepCode_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBeepCodeType_ == null)
				cb_setBeepCode_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBeepCodeType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBeepCode_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBeepCodeType_);
			return cb_setBeepCode_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBeepCodeType_;
		}

		/// <summary>
		/// Both the object and the new value are wrapped without taking ownership, since Java still
		/// owns those references for the length of the call.
		/// </summary>
		static void n_SetBeepCode_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBeepCodeType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BeepCode = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.param']/class[@name='SSIParamValueList']/method[@name='getBeepCode' and count(parameter)=0]"
		public virtual unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType BeepCode {
			[Register ("getBeepCode", "()Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;", "GetGetBeepCodeHandler")]
			get {
				const string __id = "getBeepCode.()Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;";
				// InvokeVirtualObjectMethod calls the Java getter with virtual dispatch; the
				// returned local reference is given to the wrapper through TransferLocalRef.
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBeepCodeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBeepCode", "(Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;)V", "GetSetBeepCode_Lcom_draderio_lib_dev_barcode_motorola_type_SSIBeepCodeType_Handler")]
			set   {
				const string __id = "setBeepCode.(Lcom/draderio/lib/dev/barcode/motorola/type/SSIBeepCodeType;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value becomes IntPtr.Zero, so Java receives null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the reverse getCount path, created on first request.
		/// </summary>
		static Delegate cb_getCount;
#pragma warning disable 0169
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCount);
			return cb_getCount;
		}

		/// <summary>
		/// Forwards Java's call to the managed Count, so a subclass override supplies the number
		/// Java sees.
		/// </summary>
		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Count;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.param']/class[@name='SSIParamValueList']/method[@name='getCount' and count(parameter)=0]"
		public virtual unsafe int Count {
			[Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				const string __id = "getCount.()I";
				try {
					// The int comes straight back from the JNI call with no reference to release.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the reverse path of the two-argument add overload.
		/// </summary>
		static Delegate cb_add_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetAdd_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_Ljava_lang_Object_Handler ()
		{
			if (cb_add_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_Ljava_lang_Object_ == null)
				cb_add_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Add_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_Ljava_lang_Object_);
			return cb_add_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_Ljava_lang_Object_;
		}

		/// <summary>
		/// The name and the value object are both wrapped without taking ownership before the
		/// managed Add, possibly overridden, runs.
		/// </summary>
		static void n_Add_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Add (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.param']/class[@name='SSIParamValueList']/method[@name='add' and count(parameter)=2 and parameter[1][@type='com.draderio.lib.dev.barcode.motorola.param.SSIParamName'] and parameter[2][@type='java.lang.Object']]"
		[Register ("add", "(Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;Ljava/lang/Object;)V", "GetAdd_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_Ljava_lang_Object_Handler")]
		public virtual unsafe void Add (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName p0, global::Java.Lang.Object p1)
		{
			const string __id = "add.(Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;Ljava/lang/Object;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Each argument is converted separately, so either may be null and becomes a Java
			// null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the reverse path of add with a single SSIParamValue.
		/// </summary>
		static Delegate cb_add_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValue_;
#pragma warning disable 0169
		static Delegate GetAdd_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValue_Handler ()
		{
			if (cb_add_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValue_ == null)
				cb_add_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValue_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Add_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValue_);
			return cb_add_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValue_;
		}

		/// <summary>
		/// Wraps the Java arguments without taking ownership and forwards to the managed Add
		/// overload for one SSIParamValue.
		/// </summary>
		static void n_Add_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValue p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValue> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Add (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.param']/class[@name='SSIParamValueList']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.motorola.param.SSIParamValue']]"
		[Register ("add", "(Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamValue;)V", "GetAdd_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValue_Handler")]
		public virtual unsafe void Add (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValue p0)
		{
			const string __id = "add.(Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamValue;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null entry becomes a Java null rather than being rejected here.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the reverse path of add with an SSIParamValue array.
		/// </summary>
		static Delegate cb_add_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamValue_;
#pragma warning disable 0169
		static Delegate GetAdd_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamValue_Handler ()
		{
			if (cb_add_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamValue_ == null)
				cb_add_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamValue_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Add_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamValue_);
			return cb_add_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamValue_;
		}

		static void n_Add_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed copy of the Java array; after the managed Add runs,
			// element changes are copied back so the Java caller sees them, and a null array skips
			// that step.
			global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValue[] p0 = (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValue[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValue));
			__this.Add (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.param']/class[@name='SSIParamValueList']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.motorola.param.SSIParamValue[]']]"
		[Register ("add", "([Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamValue;)V", "GetAdd_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamValue_Handler")]
		public virtual unsafe void Add (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValue[] p0)
		{
			const string __id = "add.([Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamValue;)V";
			// The managed array is copied into a new Java array before the call; unlike the
			// constructor, the local reference is created outside the try.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies the Java array's contents back into p0 so replacements made by the Java
				// method reach the caller, then frees the local reference; nothing happens for a
				// null p0.
				if (p0 != null) {
					if (p0 != null)
						JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the reverse get(int) path.
		/// </summary>
		static Delegate cb_get_I;
#pragma warning disable 0169
		static Delegate GetGet_IHandler ()
		{
			if (cb_get_I == null)
				cb_get_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Get_I);
			return cb_get_I;
		}

		/// <summary>
		/// Forwards the index from Java to the managed Get and returns the result as a new local
		/// reference.
		/// </summary>
		static IntPtr n_Get_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.param']/class[@name='SSIParamValueList']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("get", "(I)Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamValue;", "GetGet_IHandler")]
		public virtual unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValue Get (int p0)
		{
			const string __id = "get.(I)Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamValue;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The index travels by value as a JNI int; its range is checked, if at all, on the
			// Java side.
			__args [0] = new JniArgumentValue (p0);
			try {
				// The returned entry's local reference is passed to the wrapper through
				// TransferLocalRef.
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the reverse getAt path, which looks an entry up by SSIParamName.
		/// </summary>
		static Delegate cb_getAt_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_;
#pragma warning disable 0169
		static Delegate GetGetAt_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_Handler ()
		{
			if (cb_getAt_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_ == null)
				cb_getAt_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAt_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_);
			return cb_getAt_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_;
		}

		/// <summary>
		/// Wraps the name without taking ownership and returns the managed GetAt result to Java as
		/// a new local reference.
		/// </summary>
		static IntPtr n_GetAt_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetAt (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.param']/class[@name='SSIParamValueList']/method[@name='getAt' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.motorola.param.SSIParamName']]"
		[Register ("getAt", "(Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;)Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamValue;", "GetGetAt_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_Handler")]
		public virtual unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValue GetAt (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName p0)
		{
			const string __id = "getAt.(Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;)Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamValue;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null name is sent to Java as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the reverse getValue(int) path.
		/// </summary>
		static Delegate cb_getValue_I;
#pragma warning disable 0169
		static Delegate GetGetValue_IHandler ()
		{
			if (cb_getValue_I == null)
				cb_getValue_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetValue_I);
			return cb_getValue_I;
		}

		/// <summary>
		/// Forwards the index to the managed GetValue and hands the plain Java object back to the
		/// caller as a local reference.
		/// </summary>
		static IntPtr n_GetValue_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetValue (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.param']/class[@name='SSIParamValueList']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getValue", "(I)Ljava/lang/Object;", "GetGetValue_IHandler")]
		public virtual unsafe global::Java.Lang.Object GetValue (int p0)
		{
			const string __id = "getValue.(I)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			try {
				// The result is typed only as Java.Lang.Object, so callers must convert it to the
				// concrete value type themselves.
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the reverse getValueAt path.
		/// </summary>
		static Delegate cb_getValueAt_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_;
#pragma warning disable 0169
		static Delegate GetGetValueAt_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_Handler ()
		{
			if (cb_getValueAt_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_ == null)
				cb_getValueAt_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetValueAt_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_);
			return cb_getValueAt_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_;
		}

		/// <summary>
		/// Wraps the name without taking ownership and returns the managed GetValueAt result as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetValueAt_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetValueAt (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.param']/class[@name='SSIParamValueList']/method[@name='getValueAt' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.motorola.param.SSIParamName']]"
		[Register ("getValueAt", "(Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;)Ljava/lang/Object;", "GetGetValueAt_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_Handler")]
		public virtual unsafe global::Java.Lang.Object GetValueAt (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName p0)
		{
			const string __id = "getValueAt.(Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
				// Same call shape as GetAt, but Java returns the value object instead of the
				// SSIParamValue entry.
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.param']/class[@name='SSIParamValueList']/method[@name='parseParams' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("parseParams", "([B)Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamValueList;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList ParseParams (byte[] p0)
		{
			// Static, so it has no reverse-call handler: the Register attribute's third argument
			// is empty and no override can exist. The bytes are copied into a new Java byte array
			// for the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parseParams.([B)Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamValueList;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies the Java byte array back into p0, which makes any change Java made to the
				// buffer visible to the caller, then deletes the local reference; a null p0 skips
				// both.
				if (p0 != null) {
					if (p0 != null)
						JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the reverse toBytes path.
		/// </summary>
		static Delegate cb_toBytes;
#pragma warning disable 0169
		static Delegate GetToBytesHandler ()
		{
			if (cb_toBytes == null)
				cb_toBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToBytes);
			return cb_toBytes;
		}

		/// <summary>
		/// The managed ToBytes result, possibly from an override, is copied into a new Java byte
		/// array whose local reference is returned to Java.
		/// </summary>
		static IntPtr n_ToBytes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.ToBytes ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.param']/class[@name='SSIParamValueList']/method[@name='toBytes' and count(parameter)=0]"
		[Register ("toBytes", "()[B", "GetToBytesHandler")]
		public virtual unsafe byte[] ToBytes ()
		{
			const string __id = "toBytes.()[B";
			try {
				// GetArray with typeof(byte) copies the returned Java byte array into a managed
				// byte[] and takes over the array's local reference.
				return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Member table shared by every call in this class, built from the JNI class name and the
		/// managed type; the name and signature strings above are resolved against that Java class.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/motorola/param/SSIParamValueList", typeof (SSIParamValueList));
	}
}
