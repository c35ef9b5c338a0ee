/*
 * Exposes a Java barcode-module class to managed code, and lets Java calls reach managed
 * overrides. Each Java method appears as a managed member that calls through JNI using the shared
 * `_members` table. Each also has a static `n_` callback for calls coming from Java, a cached
 * delegate built on first request, and a `Register` attribute that names the handler getter the
 * runtime uses to bind that callback. The two menu methods copy their array argument across in
 * both directions, so element changes made on either side reach the caller. Managed instances come
 * from the listener constructor or from wrapping an existing Java handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode
{
	/// <summary>
	/// `DoNotGenerateAcw` means no Java wrapper class is emitted for this type. The managed type
	/// maps onto the existing Java class named in the string, so that name must match the Java
	/// class exactly.
	/// </summary>
	[Register("com/draderio/lib/dev/barcode/ModuleIT5X80", DoNotGenerateAcw=true)]
	public class ModuleIT5X80 : Module
	{
		/// <summary>
		/// Holds the Java class reference and the method-ID lookups for this type. Every invoke
		/// below passes a "name.signature" string to it, and the lookup happens at call time, so a
		/// mismatch with the Java declaration surfaces as a runtime failure rather than a build
		/// error.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/draderio/lib/dev/barcode/ModuleIT5X80", typeof (ModuleIT5X80));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same peer type that `_members` resolved.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base `Java.Lang.Object` machinery this class's member table, so calls made
		/// through the base type resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports this class's Java class handle to the base object's dispatch logic, which
		/// compares it against the runtime type of the instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed counterpart of `ThresholdClass`; both come from `_members`, so they always
		/// describe the same peer pair.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed wrapper is needed. `transfer`
		/// says whether the wrapper takes over the incoming JNI reference or leaves it with the
		/// caller.
		/// </summary>
		protected ModuleIT5X80 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Signature string must match the Java constructor taking the scan listener; the same
		/// string is repeated in both create calls below.
		/// </summary>
		[Register (".ctor", "(Lcom/draderio/lib/dev/event/Scan2dEventListener;)V", "")]
		public unsafe ModuleIT5X80 (global::Com.Draderio.Lib.Dev.Event.IScan2dEventListener p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java object was already bound to this managed
			// instance, so creating another Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			 // The listener goes across as its JNI handle, or as a null reference when `p0` is
			 // null.
			 JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Creation is split in three steps and the order matters. Start allocates the Java
			// object. `SetHandle` binds it to this wrapper and takes over the local reference.
			// Finish then runs the Java constructor on the already-bound instance, so callbacks
			// during construction can find this managed object.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/draderio/lib/dev/event/Scan2dEventListener;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/draderio/lib/dev/event/Scan2dEventListener;)V", this, __args);
		}
		#pragma warning disable 0169
		static Delegate cb_getCharSetName;
		#pragma warning restore 0169

		/// <summary>
		/// Runs when Java calls `getCharSetName` on an object whose managed class overrides it. The
		/// `this` reference is borrowed, so the wrapper is looked up without taking ownership. The
		/// managed result is returned to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetCharSetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleIT5X80 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleIT5X80> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CharSetName);
		}

		/// <summary>
		/// Named in the `Register` attribute below, and called by the runtime when it binds natives
		/// for a managed subclass. The delegate is created once and reused; `JNINativeWrapper`
		/// wraps the callback for the transition back into Java.
		/// </summary>
		static Delegate GetGetCharSetNameHandler ()
		{
			if (cb_getCharSetName == null)
				cb_getCharSetName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCharSetName);
			return cb_getCharSetName;
		}

		/// <summary>
		/// Calls the Java getter and converts the returned string reference into a managed string.
		/// `TransferLocalRef` releases that local reference once converted.
		/// </summary>
		public virtual unsafe string CharSetName {
			[Register ("getCharSetName", "()Ljava/lang/String;", "GetGetCharSetNameHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCharSetName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the `isAvailable` callback, created lazily in
		/// `GetIsAvailableHandler`.
		/// </summary>
		static Delegate cb_isAvailable;
		#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for `isAvailable`: finds the existing wrapper from the borrowed
		/// reference and returns the managed property value unchanged.
		/// </summary>
		static bool n_IsAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleIT5X80 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleIT5X80> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAvailable;
		}

		static Delegate GetIsAvailableHandler ()
		{
			if (cb_isAvailable == null)
				cb_isAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAvailable);
			return cb_isAvailable;
		}

		/// <summary>
		/// Overrides the base `Module` member. The `Register` attribute maps it to Java
		/// `isAvailable()Z`, so a managed subclass override is also what Java callers see.
		/// </summary>
		public override unsafe bool IsAvailable {
			[Register ("isAvailable", "()Z", "GetIsAvailableHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isAvailable.()Z", this, null);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for `isConnected`, filled on first handler request.
		/// </summary>
		static Delegate cb_isConnected;
		#pragma warning restore 0169

		/// <summary>
		/// Routes a Java `isConnected` call to the managed property of the bound wrapper.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleIT5X80 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleIT5X80> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}

		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsConnected);
			return cb_isConnected;
		}

		/// <summary>
		/// Overrides the base `Module` member; the boolean comes straight from the Java method,
		/// with no arguments passed.
		/// </summary>
		public override unsafe bool IsConnected {
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isConnected.()Z", this, null);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for `isDecode`.
		/// </summary>
		static Delegate cb_isDecode;
		#pragma warning restore 0169

		/// <summary>
		/// Routes a Java `isDecode` call back into the managed `IsDecode` property.
		/// </summary>
		static bool n_IsDecode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleIT5X80 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleIT5X80> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDecode;
		}

		static Delegate GetIsDecodeHandler ()
		{
			if (cb_isDecode == null)
				cb_isDecode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDecode);
			return cb_isDecode;
		}

		/// <summary>
		/// Declared virtual, not override, so this member is introduced at this class rather than
		/// inherited from `Module`.
		/// </summary>
		public virtual unsafe bool IsDecode {
			[Register ("isDecode", "()Z", "GetIsDecodeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isDecode.()Z", this, null);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for `getRevision`.
		/// </summary>
		static Delegate cb_getRevision;
		#pragma warning restore 0169

		/// <summary>
		/// Returns the managed `Revision` value to Java as a fresh Java string reference.
		/// </summary>
		static IntPtr n_GetRevision (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleIT5X80 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleIT5X80> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Revision);
		}

		static Delegate GetGetRevisionHandler ()
		{
			if (cb_getRevision == null)
				cb_getRevision = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRevision);
			return cb_getRevision;
		}

		/// <summary>
		/// Same string-return path as `CharSetName`: a local reference comes back and is released
		/// as it is converted.
		/// </summary>
		public virtual unsafe string Revision {
			[Register ("getRevision", "()Ljava/lang/String;", "GetGetRevisionHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRevision.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for `connect`.
		/// </summary>
		static Delegate cb_connect;
		#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for `connect`; the managed method's boolean result is returned to
		/// Java as is.
		/// </summary>
		static bool n_Connect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleIT5X80 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleIT5X80> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Connect ();
		}

		static Delegate GetConnectHandler ()
		{
			if (cb_connect == null)
				cb_connect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Connect);
			return cb_connect;
		}

		/// <summary>
		/// Overrides `Module.Connect`; the result is whatever the Java `connect()` returns.
		/// </summary>
		[Register ("connect", "()Z", "GetConnectHandler")]
		public override unsafe bool Connect ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("connect.()Z", this, null);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for `disconnect`; its type is `Action` because the Java method returns
		/// void.
		/// </summary>
		static Delegate cb_disconnect;
		#pragma warning restore 0169

		/// <summary>
		/// Routes a Java `disconnect` call to the managed `Disconnect` of the bound wrapper.
		/// </summary>
		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleIT5X80 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleIT5X80> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect ();
		}

		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disconnect);
			return cb_disconnect;
		}

		/// <summary>
		/// Overrides `Module.Disconnect` and calls the Java void method with no arguments.
		/// </summary>
		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		public override unsafe void Disconnect ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("disconnect.()V", this, null);
		}
		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the array-taking `getMenu` callback; the long name encodes the Java
		/// parameter type.
		/// </summary>
		static Delegate cb_getMenu_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_;
		#pragma warning restore 0169

		/// <summary>
		/// The Java array is copied into a new managed array before the override runs. After the
		/// override returns, its elements are copied back into the Java array, so edits made by
		/// managed code are seen by the Java caller. A null Java array yields a null managed array,
		/// and the copy-back is then skipped.
		/// </summary>
		static IntPtr n_GetMenu_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleIT5X80 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleIT5X80> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName[] p0 = (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName));
			// The returned value list becomes a local JNI handle that is handed back to Java as
			// the method result.
			var __ret = JNIEnv.ToLocalJniHandle (__this.GetMenu (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		/// <summary>
		/// Handler getter for the `getMenu` callback, named in the `Register` attribute below.
		/// </summary>
		static Delegate GetGetMenu_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Handler ()
		{
			if (cb_getMenu_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ == null)
				cb_getMenu_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMenu_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_);
			return cb_getMenu_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_;
		}

		/// <summary>
		/// Converts the managed array to a Java array, calls `getMenu`, and wraps the returned
		/// value list. The wrapper takes over the returned local reference through
		/// `TransferLocalRef`.
		/// </summary>
		[Register ("getMenu", "([Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValueList;", "GetGetMenu_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Handler")]
		public virtual unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList GetMenu (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName[] p0)
		{
			// `native_p0` is a separate Java copy of `p0`, so any change made by the Java method
			// lives only in that copy until the `finally` block runs.
			var native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMenu.([Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValueList;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the call throws. Java-side element changes are copied back into
				// `p0`; for example, an element replaced at index 0 by the Java method shows up in
				// `p0[0]` afterwards. The temporary array reference is then released. Both steps
				// run only when `p0` is non-null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the `getMenuRange` callback.
		/// </summary>
		static Delegate cb_getMenuRange_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_;
		#pragma warning restore 0169

		/// <summary>
		/// Same copy-in, call, copy-back sequence as the `getMenu` callback, but dispatching to
		/// `GetMenuRange`.
		/// </summary>
		static IntPtr n_GetMenuRange_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleIT5X80 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleIT5X80> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName[] p0 = (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName));
			var __ret = JNIEnv.ToLocalJniHandle (__this.GetMenuRange (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		/// <summary>
		/// Handler getter for the `getMenuRange` callback, named in the `Register` attribute below.
		/// </summary>
		static Delegate GetGetMenuRange_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Handler ()
		{
			if (cb_getMenuRange_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ == null)
				cb_getMenuRange_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMenuRange_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_);
			return cb_getMenuRange_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_;
		}

		/// <summary>
		/// Same signature shape as `GetMenu`: takes a parameter-name array and returns a value
		/// list, calling Java `getMenuRange` instead.
		/// </summary>
		[Register ("getMenuRange", "([Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValueList;", "GetGetMenuRange_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Handler")]
		public virtual unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList GetMenuRange (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName[] p0)
		{
			// As in `GetMenu`, the array is copied to Java, then copied back and released in
			// `finally` when `p0` is non-null.
			var native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMenuRange.([Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValueList;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for `menuDefault`.
		/// </summary>
		static Delegate cb_menuDefault;
		#pragma warning restore 0169

		/// <summary>
		/// Routes a Java `menuDefault` call to the managed method and returns its boolean.
		/// </summary>
		static bool n_MenuDefault (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleIT5X80 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleIT5X80> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MenuDefault ();
		}

		static Delegate GetMenuDefaultHandler ()
		{
			if (cb_menuDefault == null)
				cb_menuDefault = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_MenuDefault);
			return cb_menuDefault;
		}

		/// <summary>
		/// Calls Java `menuDefault` with no arguments and returns its boolean result unchanged.
		/// </summary>
		[Register ("menuDefault", "()Z", "GetMenuDefaultHandler")]
		public virtual unsafe bool MenuDefault ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("menuDefault.()Z", this, null);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the void `powerOff` callback.
		/// </summary>
		static Delegate cb_powerOff;
		#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for `powerOff`; nothing is returned.
		/// </summary>
		static void n_PowerOff (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleIT5X80 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleIT5X80> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PowerOff ();
		}

		static Delegate GetPowerOffHandler ()
		{
			if (cb_powerOff == null)
				cb_powerOff = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PowerOff);
			return cb_powerOff;
		}

		/// <summary>
		/// Overrides `Module.PowerOff` and calls the Java void method.
		/// </summary>
		[Register ("powerOff", "()V", "GetPowerOffHandler")]
		public override unsafe void PowerOff ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("powerOff.()V", this, null);
		}
		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the void `powerOn` callback.
		/// </summary>
		static Delegate cb_powerOn;
		#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for `powerOn`, dispatching to the managed override on the bound
		/// wrapper.
		/// </summary>
		static void n_PowerOn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleIT5X80 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleIT5X80> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PowerOn ();
		}

		static Delegate GetPowerOnHandler ()
		{
			if (cb_powerOn == null)
				cb_powerOn = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PowerOn);
			return cb_powerOn;
		}

		/// <summary>
		/// Overrides `Module.PowerOn` and calls the Java void method.
		/// </summary>
		[Register ("powerOn", "()V", "GetPowerOnHandler")]
		public override unsafe void PowerOn ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("powerOn.()V", this, null);
		}
		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the `setCharSetName` callback.
		/// </summary>
		static Delegate cb_setCharSetName_Ljava_lang_String_;
		#pragma warning restore 0169

		/// <summary>
		/// The incoming Java string is borrowed from the caller, so it is read with `DoNotTransfer`
		/// and not released here.
		/// </summary>
		static bool n_SetCharSetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleIT5X80 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleIT5X80> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetCharSetName (p0);
		}

		/// <summary>
		/// Handler getter for the `setCharSetName` callback, named in the `Register` attribute
		/// below.
		/// </summary>
		static Delegate GetSetCharSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setCharSetName_Ljava_lang_String_ == null)
				cb_setCharSetName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetCharSetName_Ljava_lang_String_);
			return cb_setCharSetName_Ljava_lang_String_;
		}

		[Register ("setCharSetName", "(Ljava/lang/String;)Z", "GetSetCharSetName_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetCharSetName (string p0)
		{
			// Creates a Java string local reference for the argument. The `finally` block deletes
			// it whether or not the Java call throws.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("setCharSetName.(Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the `setMenu` callback.
		/// </summary>
		static Delegate cb_setMenu_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValueList_;
		#pragma warning restore 0169

		/// <summary>
		/// Wraps the incoming value list without taking over its reference, then passes it to the
		/// managed `SetMenu`.
		/// </summary>
		static bool n_SetMenu_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValueList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleIT5X80 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleIT5X80> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetMenu (p0);
		}

		/// <summary>
		/// Handler getter for the `setMenu` callback, named in the `Register` attribute below.
		/// </summary>
		static Delegate GetSetMenu_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValueList_Handler ()
		{
			if (cb_setMenu_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValueList_ == null)
				cb_setMenu_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValueList_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetMenu_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValueList_);
			return cb_setMenu_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValueList_;
		}

		[Register ("setMenu", "(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValueList;)Z", "GetSetMenu_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValueList_Handler")]
		public virtual unsafe bool SetMenu (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList p0)
		{
			// Passes the existing handle of `p0`, or a null reference when `p0` is null. No new
			// local reference is created, so there is nothing to release afterwards.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("setMenu.(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValueList;)Z", this, __args);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for `triggerDeactivate`.
		/// </summary>
		static Delegate cb_triggerDeactivate;
		#pragma warning restore 0169

		/// <summary>
		/// Routes a Java `triggerDeactivate` call to the managed method and returns its boolean.
		/// </summary>
		static bool n_TriggerDeactivate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleIT5X80 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleIT5X80> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TriggerDeactivate ();
		}

		static Delegate GetTriggerDeactivateHandler ()
		{
			if (cb_triggerDeactivate == null)
				cb_triggerDeactivate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_TriggerDeactivate);
			return cb_triggerDeactivate;
		}

		/// <summary>
		/// Calls Java `triggerDeactivate` with no arguments and returns its result.
		/// </summary>
		[Register ("triggerDeactivate", "()Z", "GetTriggerDeactivateHandler")]
		public virtual unsafe bool TriggerDeactivate ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("triggerDeactivate.()Z", this, null);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for `triigerActivate`; the spelling follows the Java method name it
		/// binds.
		/// </summary>
		static Delegate cb_triigerActivate;
		#pragma warning restore 0169

		/// <summary>
		/// Routes a Java `triigerActivate` call to the managed method and returns its boolean.
		/// </summary>
		static bool n_TriigerActivate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleIT5X80 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleIT5X80> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TriigerActivate ();
		}

		static Delegate GetTriigerActivateHandler ()
		{
			if (cb_triigerActivate == null)
				cb_triigerActivate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_TriigerActivate);
			return cb_triigerActivate;
		}

		/// <summary>
		/// The Java name and signature must match the Java declaration exactly, including its
		/// spelling, or the method lookup fails at call time.
		/// </summary>
		[Register ("triigerActivate", "()Z", "GetTriigerActivateHandler")]
		public virtual unsafe bool TriigerActivate ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("triigerActivate.()Z", this, null);
		}
	}
}
