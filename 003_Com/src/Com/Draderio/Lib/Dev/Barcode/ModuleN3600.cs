/*
 * Exposes a Java barcode-module class to managed code through JNI and lets Java calls reach
 * managed overrides. Most Java methods have two halves. A public member calls the Java method
 * through `_members.InstanceMethods`, using a "name.signature" key. A static `n_` callback, with a
 * getter that caches its delegate and is named in the `Register` attribute, routes Java calls back
 * to managed code. Strings and arrays become JNI local references for each call and are released
 * or copied back afterwards, so array edits made on either side reach the caller. The public
 * constructor creates the Java object only when the wrapper has no handle yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode
{
	/// <summary>
	/// Maps this type to the Java class path given here; DoNotGenerateAcw=true means no Java
	/// wrapper class is produced for it, because the Java class is expected to exist already.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/draderio/lib/dev/barcode/ModuleN3600", DoNotGenerateAcw=true)]
	public class ModuleN3600 : global::Com.Draderio.Lib.Dev.Barcode.Module {

		/// <summary>
		/// One per-type cache of the Java class and its method IDs, shared by all instances; every
		/// invoke below looks methods up in it by the "name.signature" string, so those strings
		/// must match the Java class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/ModuleN3600", typeof (ModuleN3600));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same cached peer type as the members
		/// below.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own member cache makes calls made through this wrapper resolve
		/// methods against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class handle and the managed type below are what the runtime compares against an
		/// instance's actual type when deciding how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that `_members` was built for, which is `ModuleN3600` itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected ModuleN3600 (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleN3600']/constructor[@name='ModuleN3600' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.event.Scan2dEventListener']]"
		[Register (".ctor", "(Lcom/draderio/lib/dev/event/Scan2dEventListener;)V", "")]
		public unsafe ModuleN3600 (global::Com.Draderio.Lib.Dev.Event.IScan2dEventListener p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the Java object existed first and this constructor
			// runs while wrapping it; creating a second Java object here would leave the first one
			// unwrapped.
			if (Handle != IntPtr.Zero)
				return;

			// One argument slot on the stack; a null listener is passed to Java as a null
			// reference rather than failing.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Passing `GetType()` lets a managed subclass get its own Java class instead of this
			// one; the call returns a local reference to the new object.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/draderio/lib/dev/event/Scan2dEventListener;)V", GetType (), __args);
			// The handle must be set before `FinishCreateInstance`, because the Java constructor
			// may call overridden methods back into managed code, and those callbacks need to find
			// this instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/draderio/lib/dev/event/Scan2dEventListener;)V", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the handler named in `CharSetName`'s `Register` attribute; it is
		/// built on first request and reused after that.
		/// </summary>
		static Delegate cb_getCharSetName;
		static Delegate GetGetCharSetNameHandler ()
		{
			if (cb_getCharSetName == null)
				cb_getCharSetName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCharSetName);
			return cb_getCharSetName;
		}

		/// <summary>
		/// Java-to-managed entry point: wraps `native__this` without taking ownership, reads the
		/// possibly overridden property, and returns a new Java string local reference (zero when
		/// the property is null).
		/// </summary>
		static IntPtr n_GetCharSetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleN3600 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleN3600> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CharSetName);
		}
#pragma warning restore 0169

		public unsafe virtual string CharSetName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleN3600']/method[@name='getCharSetName' and count(parameter)=0]"
			[Register ("getCharSetName", "()Ljava/lang/String;", "GetGetCharSetNameHandler")]
			get {
				// `TransferLocalRef` makes `GetString` take ownership of the returned local
				// reference and release it after converting; a null Java string comes back as
				// null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCharSetName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate cb_isAvailable;
		static Delegate GetIsAvailableHandler ()
		{
			if (cb_isAvailable == null)
				cb_isAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAvailable);
			return cb_isAvailable;
		}

		/// <summary>
		/// Looks up the managed wrapper for the Java caller and returns the (possibly overridden)
		/// managed property value as the JNI boolean result.
		/// </summary>
		static bool n_IsAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleN3600 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleN3600> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAvailable;
		}
#pragma warning restore 0169

		public override unsafe bool IsAvailable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleN3600']/method[@name='isAvailable' and count(parameter)=0]"
			[Register ("isAvailable", "()Z", "GetIsAvailableHandler")]
			get {
				// For an exact `ModuleN3600` instance this dispatches virtually in Java; for a
				// managed subclass the Java method is called non-virtually, so an override that
				// calls base does not loop back into itself.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isAvailable.()Z", this, null);
			}
		}

#pragma warning disable 0169
		static Delegate cb_isConnected;
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsConnected);
			return cb_isConnected;
		}

		/// <summary>
		/// Same routing as the other boolean callbacks: Java call, managed property, boolean back
		/// to Java.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleN3600 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleN3600> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}
#pragma warning restore 0169

		public override unsafe bool IsConnected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleN3600']/method[@name='isConnected' and count(parameter)=0]"
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				// No arguments are passed, so the argument pointer is null.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isConnected.()Z", this, null);
			}
		}

#pragma warning disable 0169
		static Delegate cb_isDecode;
		static Delegate GetIsDecodeHandler ()
		{
			if (cb_isDecode == null)
				cb_isDecode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDecode);
			return cb_isDecode;
		}

		static bool n_IsDecode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleN3600 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleN3600> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDecode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual but not an override, unlike `IsAvailable` and `IsConnected`, so it has no
		/// counterpart on the base type.
		/// </summary>
		public unsafe virtual bool IsDecode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleN3600']/method[@name='isDecode' and count(parameter)=0]"
			[Register ("isDecode", "()Z", "GetIsDecodeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isDecode.()Z", this, null);
			}
		}

#pragma warning disable 0169
		static Delegate cb_getRevision;
		static Delegate GetGetRevisionHandler ()
		{
			if (cb_getRevision == null)
				cb_getRevision = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRevision);
			return cb_getRevision;
		}

		/// <summary>
		/// Converts the managed `Revision` string into a fresh Java local reference for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetRevision (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleN3600 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleN3600> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Revision);
		}
#pragma warning restore 0169

		public unsafe virtual string Revision {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleN3600']/method[@name='getRevision' and count(parameter)=0]"
			[Register ("getRevision", "()Ljava/lang/String;", "GetGetRevisionHandler")]
			get {
				// Same ownership rule as `CharSetName`: the returned local reference is consumed
				// and released during conversion.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRevision.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate cb_connect;
		static Delegate GetConnectHandler ()
		{
			if (cb_connect == null)
				cb_connect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Connect);
			return cb_connect;
		}

		/// <summary>
		/// Routes a Java `connect` call to the managed `Connect`, which subclasses may override,
		/// and passes its boolean result back.
		/// </summary>
		static bool n_Connect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleN3600 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleN3600> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Connect ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleN3600']/method[@name='connect' and count(parameter)=0]"
		[Register ("connect", "()Z", "GetConnectHandler")]
		public override unsafe bool Connect ()
		{
			// The Java boolean result is returned unchanged; this wrapper does no retry or state
			// tracking.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("connect.()Z", this, null);
		}

#pragma warning disable 0169
		static Delegate cb_disconnect;
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disconnect);
			return cb_disconnect;
		}

		/// <summary>
		/// Void callback: nothing is marshalled back, and the managed `Disconnect` runs on the
		/// calling Java thread.
		/// </summary>
		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleN3600 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleN3600> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleN3600']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		public override unsafe void Disconnect ()
		{
			// Void invocation with no arguments; the outcome is only visible through the Java
			// object's later state.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("disconnect.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the array-taking `getMenu` handler; its delegate type has three
		/// pointer inputs: env, this and array.
		/// </summary>
		static Delegate cb_getMenu_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_;
		static Delegate GetGetMenu_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Handler ()
		{
			if (cb_getMenu_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ == null)
				cb_getMenu_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMenu_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_);
			return cb_getMenu_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_;
		}

		/// <summary>
		/// Java-to-managed entry point that receives the parameter-name array as a JNI reference
		/// owned by the Java caller.
		/// </summary>
		static IntPtr n_GetMenu_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleN3600 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleN3600> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// `GetArray` builds a managed copy of the Java array's elements; without the copy-back
			// below, edits made by the managed override would not reach Java.
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName[] p0 = (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName));
			// `ToLocalJniHandle` returns a new local reference to the result's Java object, or
			// zero when the managed method returns null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetMenu (p0));
			// The copy-back happens only for a non-null array; a null Java array arrives here as
			// null and stays null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleN3600']/method[@name='getMenu' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.honeywell.param.HoneywellParamName[]']]"
		[Register ("getMenu", "([Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValueList;", "GetGetMenu_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Handler")]
		public virtual unsafe Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList GetMenu (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName[] p0)
		{
			// `NewArray` creates a Java array holding the managed elements; a null managed array
			// is passed on as a null reference.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Returns a local reference to the Java result object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMenu.([Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValueList;", this, __args);
				// `GetObject` with `TransferLocalRef` either reuses or creates the managed wrapper
				// and releases the local reference; a null result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws. Elements the Java side changed are copied
				// back into the caller's array before the local array reference is deleted.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		static Delegate cb_getMenuRange_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_;
		static Delegate GetGetMenuRange_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Handler ()
		{
			if (cb_getMenuRange_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ == null)
				cb_getMenuRange_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMenuRange_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_);
			return cb_getMenuRange_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_;
		}

		/// <summary>
		/// Same array handling as the `getMenu` callback; only the managed method called differs.
		/// </summary>
		static IntPtr n_GetMenuRange_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleN3600 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleN3600> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName[] p0 = (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetMenuRange (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleN3600']/method[@name='getMenuRange' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.honeywell.param.HoneywellParamName[]']]"
		[Register ("getMenuRange", "([Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValueList;", "GetGetMenuRange_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Handler")]
		public virtual unsafe Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList GetMenuRange (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName[] p0)
		{
			// Same marshalling as `GetMenu`: build a Java array, invoke, wrap the result, then
			// copy elements back in the finally block.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMenuRange.([Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValueList;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					// Copying back before deleting keeps the managed array in step with any
					// Java-side edits; after `DeleteLocalRef` the native array must not be used.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		static Delegate cb_menuDefault;
		static Delegate GetMenuDefaultHandler ()
		{
			if (cb_menuDefault == null)
				cb_menuDefault = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_MenuDefault);
			return cb_menuDefault;
		}

		/// <summary>
		/// Routes Java's `menuDefault` to the managed method and returns its boolean.
		/// </summary>
		static bool n_MenuDefault (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleN3600 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleN3600> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MenuDefault ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleN3600']/method[@name='menuDefault' and count(parameter)=0]"
		[Register ("menuDefault", "()Z", "GetMenuDefaultHandler")]
		public virtual unsafe bool MenuDefault ()
		{
			// Parameterless boolean call; success is whatever the Java method reports.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("menuDefault.()Z", this, null);
		}

#pragma warning disable 0169
		static Delegate cb_powerOff;
		static Delegate GetPowerOffHandler ()
		{
			if (cb_powerOff == null)
				cb_powerOff = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PowerOff);
			return cb_powerOff;
		}

		/// <summary>
		/// Forwards a Java `powerOff` call to the managed override; nothing is returned.
		/// </summary>
		static void n_PowerOff (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleN3600 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleN3600> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PowerOff ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleN3600']/method[@name='powerOff' and count(parameter)=0]"
		[Register ("powerOff", "()V", "GetPowerOffHandler")]
		public override unsafe void PowerOff ()
		{
			// Calls Java `powerOff` with no arguments and no result.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("powerOff.()V", this, null);
		}

#pragma warning disable 0169
		static Delegate cb_powerOn;
		static Delegate GetPowerOnHandler ()
		{
			if (cb_powerOn == null)
				cb_powerOn = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PowerOn);
			return cb_powerOn;
		}

		/// <summary>
		/// Forwards a Java `powerOn` call to the managed override; nothing is returned.
		/// </summary>
		static void n_PowerOn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleN3600 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleN3600> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PowerOn ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleN3600']/method[@name='powerOn' and count(parameter)=0]"
		[Register ("powerOn", "()V", "GetPowerOnHandler")]
		public override unsafe void PowerOn ()
		{
			// Calls Java `powerOn` with no arguments and no result.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("powerOn.()V", this, null);
		}

#pragma warning disable 0169
		static Delegate cb_setCharSetName_Ljava_lang_String_;
		static Delegate GetSetCharSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setCharSetName_Ljava_lang_String_ == null)
				cb_setCharSetName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetCharSetName_Ljava_lang_String_);
			return cb_setCharSetName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry point for `setCharSetName`; the string reference belongs to the
		/// Java caller.
		/// </summary>
		static bool n_SetCharSetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleN3600 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleN3600> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// `DoNotTransfer` copies the text into a managed string without deleting the caller's
			// reference; a null Java string gives null.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetCharSetName (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleN3600']/method[@name='setCharSetName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCharSetName", "(Ljava/lang/String;)Z", "GetSetCharSetName_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetCharSetName (string p0)
		{
			// The new local reference is deleted in the finally block, so it is released even when
			// the Java method throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("setCharSetName.(Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		static Delegate cb_setMenu_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValueList_;
		static Delegate GetSetMenu_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValueList_Handler ()
		{
			if (cb_setMenu_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValueList_ == null)
				cb_setMenu_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValueList_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetMenu_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValueList_);
			return cb_setMenu_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValueList_;
		}

		/// <summary>
		/// Entry point for `setMenu`; the value-list reference is owned by the Java caller.
		/// </summary>
		static bool n_SetMenu_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValueList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleN3600 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleN3600> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming list without taking ownership, reusing an existing managed
			// wrapper when the runtime already has one.
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetMenu (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleN3600']/method[@name='setMenu' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.honeywell.param.HoneywellParamValueList']]"
		[Register ("setMenu", "(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValueList;)Z", "GetSetMenu_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValueList_Handler")]
		public virtual unsafe bool SetMenu (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null list reaches Java as a null reference; otherwise the wrapper's handle is
			// passed directly, with no copy.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("setMenu.(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValueList;)Z", this, __args);
		}

#pragma warning disable 0169
		static Delegate cb_triggerDeactivate;
		static Delegate GetTriggerDeactivateHandler ()
		{
			if (cb_triggerDeactivate == null)
				cb_triggerDeactivate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_TriggerDeactivate);
			return cb_triggerDeactivate;
		}

		/// <summary>
		/// Routes Java's `triggerDeactivate` to the managed method and returns its boolean.
		/// </summary>
		static bool n_TriggerDeactivate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleN3600 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleN3600> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TriggerDeactivate ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleN3600']/method[@name='triggerDeactivate' and count(parameter)=0]"
		[Register ("triggerDeactivate", "()Z", "GetTriggerDeactivateHandler")]
		public virtual unsafe bool TriggerDeactivate ()
		{
			// Boolean result comes straight from the Java method.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("triggerDeactivate.()Z", this, null);
		}

#pragma warning disable 0169
		static Delegate cb_triigerActivate;
		static Delegate GetTriigerActivateHandler ()
		{
			if (cb_triigerActivate == null)
				cb_triigerActivate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_TriigerActivate);
			return cb_triigerActivate;
		}

		/// <summary>
		/// Routes Java's `triigerActivate` to the managed method and returns its boolean; the Java
		/// name and signature strings must keep this exact spelling for the lookup to succeed.
		/// </summary>
		static bool n_TriigerActivate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleN3600 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleN3600> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TriigerActivate ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleN3600']/method[@name='triigerActivate' and count(parameter)=0]"
		[Register ("triigerActivate", "()Z", "GetTriigerActivateHandler")]
		public virtual unsafe bool TriigerActivate ()
		{
			// The key "triigerActivate.()Z" must match the Java method name exactly, or the method
			// lookup fails at call time.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("triigerActivate.()Z", this, null);
		}

	}
}
