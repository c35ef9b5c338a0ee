/*
 * Wraps a Java barcode module class so managed code can call it and managed subclasses can
 * override it. Each public member forwards to the Java method of the same JNI name through the
 * shared _members table. On the way in and out it converts strings, arrays and object references.
 * Each member also has a static n_ callback and a lazily built delegate, named in its Register
 * attribute, through which Java reaches a managed override. The callback finds the managed peer
 * for the Java this and calls the virtual member. Instances are either wrapped around an existing
 * Java handle or created as a new Java object from a listener.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleSE955']"
	[global::Android.Runtime.RegisterAttribute ("com/draderio/lib/dev/barcode/ModuleSE955", DoNotGenerateAcw=true)]
	public class ModuleSE955 : global::Com.Draderio.Lib.Dev.Barcode.Module {
		/// <summary>
		/// Holds the Java class reference and a cache of method IDs for the class named here. Every
		/// call below finds its Java method by a "name.signature" key in this table, so the key
		/// text must match the Java method exactly or the lookup fails when the call is made.
		/// </summary>
		internal new static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draderio/lib/dev/barcode/ModuleSE955", typeof (global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955));

		/// <summary>
		/// Raw handle of the Java class, read from the same peer members; new hides the base
		/// Module's own class_ref, so code written against this type gets this class, not the base
		/// one.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's table rather than the base's ties every Java call on this
		/// instance to ModuleSE955's Java class. It also lets the runtime tell a plain instance
		/// apart from a managed subclass.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type at which dispatch
		/// changes. When the runtime type is a managed subclass, calls go to Java non-virtually, so
		/// an override that calls base does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; no Java constructor runs,
		/// and transfer says whether this wrapper takes over the passed reference.
		/// </summary>
		protected ModuleSE955 (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleSE955']/constructor[@name='ModuleSE955' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.event.ScanSSIEventListener']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/draderio/lib/dev/event/ScanSSIEventListener;)V", "")]
		public unsafe ModuleSE955 (global::Com.Draderio.Lib.Dev.Event.IScanSSIEventListener p0)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Base was given a zero handle, so a handle exists here only if one was bound during
			// base construction. That happens when Java itself created the object and activated
			// this managed peer, and then a second Java object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null listener is passed as a null Java reference instead of failing on the cast to
			// Java.Lang.Object.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// GetType() is passed so a managed subclass gets its own Java class. For such a
			// subclass the object is allocated here and its Java constructor runs in
			// FinishCreateInstance. Binding the handle in between lets callbacks made by that
			// constructor already find this managed peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/draderio/lib/dev/event/ScanSSIEventListener;)V", GetType (), __args);
			// TransferLocalRef gives the wrapper ownership of the local reference returned by
			// creation, so nothing else may delete it.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/draderio/lib/dev/event/ScanSSIEventListener;)V", this, __args);
		}

		/// <summary>
		/// Cached delegate through which Java calls a managed override of getCharSetName. It is
		/// built on the first request and reused, and every member below repeats this
		/// cache-then-return pattern with its own field.
		/// </summary>
		static Delegate cb_getCharSetName;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of CharSetName's Register attribute, which is how the
		/// runtime finds it when it registers native methods for a managed subclass.
		/// JNINativeWrapper wraps n_GetCharSetName so a managed exception is handed to Java instead
		/// of crossing the native boundary unhandled.
		/// </summary>
		static Delegate GetGetCharSetNameHandler ()
		{
			if (cb_getCharSetName == null)
				cb_getCharSetName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCharSetName);
			return cb_getCharSetName;
		}

		static IntPtr n_GetCharSetName (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java this reference belongs to the calling frame and must
			// not be freed here; the lookup yields the existing managed peer or a new wrapper
			// around that reference.
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// NewString makes a Java copy of the managed text as a local reference, which is
			// returned to Java and owned by the caller from then on.
			return JNIEnv.NewString (__this.CharSetName);
		}
#pragma warning restore 0169

		public virtual unsafe string CharSetName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleSE955']/method[@name='getCharSetName' and count(parameter)=0]"
			[Register ("getCharSetName", "()Ljava/lang/String;", "GetGetCharSetNameHandler")]
			get {
				// The Java result is a local reference. TransferLocalRef makes GetString free it
				// after copying the text, so repeated reads do not pile up local references. A
				// null Java string comes back as null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCharSetName.()Ljava/lang/String;", this, null).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isAvailable;
#pragma warning disable 0169
		static Delegate GetIsAvailableHandler ()
		{
			if (cb_isAvailable == null)
				cb_isAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAvailable);
			return cb_isAvailable;
		}

		static bool n_IsAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Same lookup-and-forward as n_GetCharSetName, but a Java boolean needs no conversion,
			// so the property value goes back to Java as is.
			return __this.IsAvailable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base Module property, so a caller holding this object as a Module reaches
		/// isAvailable on this Java class through this table.
		/// </summary>
		public override unsafe bool IsAvailable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleSE955']/method[@name='isAvailable' and count(parameter)=0]"
			[Register ("isAvailable", "()Z", "GetIsAvailableHandler")]
			get {
				// The key joins the Java name to its JNI signature; "()Z" means no arguments and a
				// boolean result, and passing null for the argument pointer is how a call with no
				// arguments is made.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isAvailable.()Z", this, null);
			}
		}

		static Delegate cb_isConnected;
#pragma warning disable 0169
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsConnected);
			return cb_isConnected;
		}

		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual property, so Java sees the subclass's answer when a managed
			// subclass overrides IsConnected.
			return __this.IsConnected;
		}
#pragma warning restore 0169

		public override unsafe bool IsConnected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleSE955']/method[@name='isConnected' and count(parameter)=0]"
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isConnected.()Z", this, null);
			}
		}

		static Delegate cb_isDecode;
#pragma warning disable 0169
		static Delegate GetIsDecodeHandler ()
		{
			if (cb_isDecode == null)
				cb_isDecode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDecode);
			return cb_isDecode;
		}

		static bool n_IsDecode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsDecode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Declared virtual rather than override, so it is introduced at this level; a managed
		/// subclass that overrides it is reached from Java through GetIsDecodeHandler.
		/// </summary>
		public virtual unsafe bool IsDecode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleSE955']/method[@name='isDecode' and count(parameter)=0]"
			[Register ("isDecode", "()Z", "GetIsDecodeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isDecode.()Z", this, null);
			}
		}

		static Delegate cb_getRevision;
#pragma warning disable 0169
		static Delegate GetGetRevisionHandler ()
		{
			if (cb_getRevision == null)
				cb_getRevision = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRevision);
			return cb_getRevision;
		}

		static IntPtr n_GetRevision (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Revision);
		}
#pragma warning restore 0169

		public virtual unsafe string Revision {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleSE955']/method[@name='getRevision' and count(parameter)=0]"
			[Register ("getRevision", "()Ljava/lang/String;", "GetGetRevisionHandler")]
			get {
				// Converted and freed as in CharSetName; only a getter exists, so Revision cannot
				// be set through this wrapper.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRevision.()Ljava/lang/String;", this, null).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_aimOff;
#pragma warning disable 0169
		static Delegate GetAimOffHandler ()
		{
			if (cb_aimOff == null)
				cb_aimOff = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AimOff);
			return cb_aimOff;
		}

		static bool n_AimOff (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The bool from the managed AimOff, possibly a subclass override, goes straight back
			// to Java as the result of aimOff.
			return __this.AimOff ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleSE955']/method[@name='aimOff' and count(parameter)=0]"
		[Register ("aimOff", "()Z", "GetAimOffHandler")]
		public virtual unsafe bool AimOff ()
		{
			// Returns whatever the Java aimOff returns; the wrapper adds no check or state of its
			// own, and AimOn below is the same.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("aimOff.()Z", this, null);
		}

		static Delegate cb_aimOn;
#pragma warning disable 0169
		static Delegate GetAimOnHandler ()
		{
			if (cb_aimOn == null)
				cb_aimOn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AimOn);
			return cb_aimOn;
		}

		static bool n_AimOn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.AimOn ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleSE955']/method[@name='aimOn' and count(parameter)=0]"
		[Register ("aimOn", "()Z", "GetAimOnHandler")]
		public virtual unsafe bool AimOn ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("aimOn.()Z", this, null);
		}

		static Delegate cb_beep_I;
#pragma warning disable 0169
		static Delegate GetBeep_IHandler ()
		{
			if (cb_beep_I == null)
				cb_beep_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_Beep_I);
			return cb_beep_I;
		}

		static bool n_Beep_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The int arrives as a plain JNI int and is passed on unchanged, so this callback
			// needs no conversion or cleanup, unlike the string and array callbacks further down.
			return __this.Beep (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleSE955']/method[@name='beep' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("beep", "(I)Z", "GetBeep_IHandler")]
		public virtual unsafe bool Beep (int p0)
		{
			// Signature "(I)Z" means one int in and a boolean out. A value such as 3 is placed in
			// the single argument slot and reaches Java as the same 32-bit int.
			const string __id = "beep.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		static Delegate cb_connect;
#pragma warning disable 0169
		static Delegate GetConnectHandler ()
		{
			if (cb_connect == null)
				cb_connect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Connect);
			return cb_connect;
		}

		static bool n_Connect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Connect ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleSE955']/method[@name='connect' and count(parameter)=0]"
		[Register ("connect", "()Z", "GetConnectHandler")]
		public override unsafe bool Connect ()
		{
			// Connect, Disconnect, PowerOn, PowerOff, IsAvailable and IsConnected override Module
			// members, so code using the base type reaches these Java methods; every other member
			// here is a new virtual member.
			const string __id = "connect.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate cb_disconnect;
#pragma warning disable 0169
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disconnect);
			return cb_disconnect;
		}

		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Disconnect ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleSE955']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		public override unsafe void Disconnect ()
		{
			const string __id = "disconnect.()V";
			// No result comes back from a void call; a Java exception thrown by disconnect
			// surfaces here as a managed exception.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_ledOff;
#pragma warning disable 0169
		static Delegate GetLedOffHandler ()
		{
			if (cb_ledOff == null)
				cb_ledOff = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_LedOff);
			return cb_ledOff;
		}

		static bool n_LedOff (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.LedOff ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleSE955']/method[@name='ledOff' and count(parameter)=0]"
		[Register ("ledOff", "()Z", "GetLedOffHandler")]
		public virtual unsafe bool LedOff ()
		{
			// LedOff and LedOn, like the aim, scan, sleep, wake-up, decode and paramDefaults
			// calls, take no arguments and return the Java boolean unchanged.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("ledOff.()Z", this, null);
		}

		static Delegate cb_ledOn;
#pragma warning disable 0169
		static Delegate GetLedOnHandler ()
		{
			if (cb_ledOn == null)
				cb_ledOn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_LedOn);
			return cb_ledOn;
		}

		static bool n_LedOn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.LedOn ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleSE955']/method[@name='ledOn' and count(parameter)=0]"
		[Register ("ledOn", "()Z", "GetLedOnHandler")]
		public virtual unsafe bool LedOn ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("ledOn.()Z", this, null);
		}

		static Delegate cb_paramDefaults;
#pragma warning disable 0169
		static Delegate GetParamDefaultsHandler ()
		{
			if (cb_paramDefaults == null)
				cb_paramDefaults = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ParamDefaults);
			return cb_paramDefaults;
		}

		static bool n_ParamDefaults (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.ParamDefaults ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleSE955']/method[@name='paramDefaults' and count(parameter)=0]"
		[Register ("paramDefaults", "()Z", "GetParamDefaultsHandler")]
		public virtual unsafe bool ParamDefaults ()
		{
			// Keeps no managed copy of parameter state; any effect lies in the Java method alone.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("paramDefaults.()Z", this, null);
		}

		static Delegate cb_paramRequest_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_;
#pragma warning disable 0169
		static Delegate GetParamRequest_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_Handler ()
		{
			if (cb_paramRequest_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_ == null)
				cb_paramRequest_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParamRequest_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_);
			return cb_paramRequest_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_;
		}

		static IntPtr n_ParamRequest_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array into a new managed array; DoNotTransfer because the
			// array reference belongs to the Java caller.
			global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName[] p0 = (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName));
			// ToLocalJniHandle turns the managed result into a local reference handed back to
			// Java; a null result becomes a null reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParamRequest (p0));
			// The override may have changed elements of the managed copy, so it is copied back
			// into the Java array. If an override replaces element 0, the Java caller sees the new
			// element 0 as well. This is skipped when no managed copy exists.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleSE955']/method[@name='paramRequest' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.motorola.param.SSIParamName[]']]"
		[Register ("paramRequest", "([Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;)Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamValueList;", "GetParamRequest_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_Handler")]
		public virtual unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList ParamRequest (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName[] p0)
		{
			// NewArray builds a separate Java array holding the elements of p0, so the Java method
			// works on a copy, not on the managed array itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("paramRequest.([Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;)Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamValueList;", this, __args);
				// Wraps the returned object and takes over its local reference; a null Java result
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the call throws. Any change the Java method made to its array is
				// copied back into p0, so with a two-element array both slots are refreshed from
				// the Java side. Then the local reference is released.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_paramSend_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValueList_;
#pragma warning disable 0169
		static Delegate GetParamSend_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValueList_Handler ()
		{
			if (cb_paramSend_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValueList_ == null)
				cb_paramSend_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValueList_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ParamSend_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValueList_);
			return cb_paramSend_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValueList_;
		}

		static bool n_ParamSend_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValueList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The list is wrapped without taking over its reference, which stays owned by the
			// calling Java frame.
			global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.ParamSend (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleSE955']/method[@name='paramSend' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.motorola.param.SSIParamValueList']]"
		[Register ("paramSend", "(Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamValueList;)Z", "GetParamSend_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValueList_Handler")]
		public virtual unsafe bool ParamSend (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList p0)
		{
			const string __id = "paramSend.(Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamValueList;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null list is sent as a null Java reference. The Java object itself is passed, not
			// a copy, so unlike ParamRequest no copy-back is needed afterwards.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		static Delegate cb_powerOff;
#pragma warning disable 0169
		static Delegate GetPowerOffHandler ()
		{
			if (cb_powerOff == null)
				cb_powerOff = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PowerOff);
			return cb_powerOff;
		}

		static void n_PowerOff (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PowerOff ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleSE955']/method[@name='powerOff' and count(parameter)=0]"
		[Register ("powerOff", "()V", "GetPowerOffHandler")]
		public override unsafe void PowerOff ()
		{
			const string __id = "powerOff.()V";
			// Void like Disconnect, so the only sign of failure is an exception raised from the
			// Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_powerOn;
#pragma warning disable 0169
		static Delegate GetPowerOnHandler ()
		{
			if (cb_powerOn == null)
				cb_powerOn = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PowerOn);
			return cb_powerOn;
		}

		static void n_PowerOn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PowerOn ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleSE955']/method[@name='powerOn' and count(parameter)=0]"
		[Register ("powerOn", "()V", "GetPowerOnHandler")]
		public override unsafe void PowerOn ()
		{
			const string __id = "powerOn.()V";
			// PowerOn and PowerOff return nothing in Java, while Sleep and WakeUp return a
			// boolean, so only the latter give the caller a result to check.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_scanDisable;
#pragma warning disable 0169
		static Delegate GetScanDisableHandler ()
		{
			if (cb_scanDisable == null)
				cb_scanDisable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ScanDisable);
			return cb_scanDisable;
		}

		static bool n_ScanDisable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.ScanDisable ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleSE955']/method[@name='scanDisable' and count(parameter)=0]"
		[Register ("scanDisable", "()Z", "GetScanDisableHandler")]
		public virtual unsafe bool ScanDisable ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("scanDisable.()Z", this, null);
		}

		static Delegate cb_scanEnable;
#pragma warning disable 0169
		static Delegate GetScanEnableHandler ()
		{
			if (cb_scanEnable == null)
				cb_scanEnable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ScanEnable);
			return cb_scanEnable;
		}

		static bool n_ScanEnable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.ScanEnable ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleSE955']/method[@name='scanEnable' and count(parameter)=0]"
		[Register ("scanEnable", "()Z", "GetScanEnableHandler")]
		public virtual unsafe bool ScanEnable ()
		{
			// Neither ScanEnable nor ScanDisable records anything on the managed side, so the
			// scanning state lives only in the Java object.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("scanEnable.()Z", this, null);
		}

		static Delegate cb_setCharSetName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCharSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setCharSetName_Ljava_lang_String_ == null)
				cb_setCharSetName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetCharSetName_Ljava_lang_String_);
			return cb_setCharSetName_Ljava_lang_String_;
		}

		static bool n_SetCharSetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Java owns this string reference, so it is read with DoNotTransfer; a null Java
			// string arrives as null.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetCharSetName (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleSE955']/method[@name='setCharSetName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCharSetName", "(Ljava/lang/String;)Z", "GetSetCharSetName_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetCharSetName (string p0)
		{
			// Makes a Java copy of the text as a local reference. The finally frees it even if the
			// call throws, because local references are limited in number within one JNI frame.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("setCharSetName.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_sleep;
#pragma warning disable 0169
		static Delegate GetSleepHandler ()
		{
			if (cb_sleep == null)
				cb_sleep = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Sleep);
			return cb_sleep;
		}

		static bool n_Sleep (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Sleep ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleSE955']/method[@name='sleep' and count(parameter)=0]"
		[Register ("sleep", "()Z", "GetSleepHandler")]
		public virtual unsafe bool Sleep ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("sleep.()Z", this, null);
		}

		static Delegate cb_startDecode;
#pragma warning disable 0169
		static Delegate GetStartDecodeHandler ()
		{
			if (cb_startDecode == null)
				cb_startDecode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StartDecode);
			return cb_startDecode;
		}

		static bool n_StartDecode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.StartDecode ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleSE955']/method[@name='startDecode' and count(parameter)=0]"
		[Register ("startDecode", "()Z", "GetStartDecodeHandler")]
		public virtual unsafe bool StartDecode ()
		{
			// StartDecode and StopDecode keep no managed flag, so IsDecode is always a fresh call
			// to Java's isDecode rather than a cached value.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("startDecode.()Z", this, null);
		}

		static Delegate cb_stopDecode;
#pragma warning disable 0169
		static Delegate GetStopDecodeHandler ()
		{
			if (cb_stopDecode == null)
				cb_stopDecode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StopDecode);
			return cb_stopDecode;
		}

		static bool n_StopDecode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.StopDecode ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleSE955']/method[@name='stopDecode' and count(parameter)=0]"
		[Register ("stopDecode", "()Z", "GetStopDecodeHandler")]
		public virtual unsafe bool StopDecode ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("stopDecode.()Z", this, null);
		}

		static Delegate cb_wakeUp;
#pragma warning disable 0169
		static Delegate GetWakeUpHandler ()
		{
			if (cb_wakeUp == null)
				cb_wakeUp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_WakeUp);
			return cb_wakeUp;
		}

		static bool n_WakeUp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE955> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.WakeUp ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode']/class[@name='ModuleSE955']/method[@name='wakeUp' and count(parameter)=0]"
		[Register ("wakeUp", "()Z", "GetWakeUpHandler")]
		public virtual unsafe bool WakeUp ()
		{
			// Like every call here it goes through _members on this wrapper's handle, so it needs
			// the instance to have been created or wrapped around a Java object first.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("wakeUp.()Z", this, null);
		}

	}
}
