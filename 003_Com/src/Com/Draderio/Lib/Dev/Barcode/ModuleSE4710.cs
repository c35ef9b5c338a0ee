/*
 * Wraps a Java class from the barcode package so that managed code can drive it through JNI, and
 * so that calls made from Java can reach managed overrides. Each Java method appears as a managed
 * member. That member looks the method up by a "name.signature" key in the shared _members table,
 * packs its arguments into JniArgumentValue slots and converts the result back. For each Java
 * method, a cached static delegate is returned by the handler named in its Register attribute. The
 * delegate points at an n_ method that finds the managed peer for the Java this and calls the
 * managed virtual member, so a managed subclass override runs when Java calls it. An instance must
 * be built through the listener constructor, or wrapped from an existing handle, before any member
 * is called.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Draderio.Lib.Dev.Barcode {
	/// <java-name>
	/// com/draderio/lib/dev/barcode/ModuleSE4710
	/// </java-name>
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/ModuleSE4710", DoNotGenerateAcw=true)]
	public partial class ModuleSE4710 : global::Com.Draderio.Lib.Dev.Barcode.Module {
		/// <summary>
		/// Table of JNI class and method lookups for the Java class named here, shared by every
		/// instance. All invocations below resolve method IDs through it, and "new" hides the base
		/// Module's table so that calls bind to this class.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/ModuleSE4710", typeof (ModuleSE4710));
	
		/// <summary>
		/// Raw JNI handle of the Java class, read from the same peer table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
	
		/// <summary>
		/// Exposing this class's own table makes the base Java.Lang.Object machinery look up
		/// methods on this Java class rather than on Module.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
	
		/// <summary>
		/// ThresholdClass and ThresholdType give the base class the JNI class and managed type of
		/// this wrapper. Both come from the same table, so the two always describe one class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
	
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	
		/// <summary>
		/// Wraps a Java object that already exists. The transfer value tells whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected ModuleSE4710 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	
		/// <summary>
		/// Creates a new Java object of this class, passing the listener to its Java constructor.
		/// The base call starts with no handle, so nothing exists on the Java side until the steps
		/// below run.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/draderio/lib/dev/event/ScanSSIEventListener;)V", "")]
		public unsafe ModuleSE4710 (global::Com.Draderio.Lib.Dev.Event.IScanSSIEventListener p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor: one listener argument and a void return.
			const string __id = "(Lcom/draderio/lib/dev/event/ScanSSIEventListener;)V";
	
			// A handle is already set when the Java side created this object first and is only
			// attaching its managed peer. Running the creation steps in that case would build a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;
	
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener is passed to Java as a null reference (IntPtr.Zero); otherwise the
			// listener's existing Java handle is passed.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			// GetType() is passed rather than this class, so that for a managed subclass the Java
			// object is created for that subclass. The returned handle is a local reference.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// The handle must be set before FinishCreateInstance, because that step runs the Java
			// constructor on this object. TransferLocalRef makes the wrapper take over the local
			// reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
	
		/// <summary>
		/// Cached delegate for Java calls into getCharSetName. It stays null until the handler
		/// below first builds it, and is reused after that.
		/// </summary>
		static Delegate cb_getCharSetName;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on CharSetName. The runtime calls it when binding Java
		/// calls to managed code, and it builds the delegate through JNINativeWrapper.
		/// </summary>
		static Delegate GetGetCharSetNameHandler ()
		{
			// The null check runs without a lock, so two threads may each build a delegate. Either
			// delegate works, and the last assignment is the one kept.
			if (cb_getCharSetName == null)
				cb_getCharSetName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCharSetName);
			return cb_getCharSetName;
		}
	
		/// <summary>
		/// Entry point for Java calling getCharSetName. native__this is resolved to its managed
		/// peer without taking over the reference, the managed property runs, and its string
		/// becomes a new Java string reference handed back to Java.
		/// </summary>
		static IntPtr n_GetCharSetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CharSetName);
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Calls getCharSetName on the Java object. Because of TransferLocalRef, GetString converts
		/// the returned local reference to a managed string and releases it.
		/// </summary>
		public virtual unsafe string CharSetName {
			[global::Android.Runtime.Register ("getCharSetName", "()Ljava/lang/String;", "GetGetCharSetNameHandler")]
			get {
				// The key joins the Java method name and its JNI signature with a dot: "()" means
				// no arguments and "Ljava/lang/String;" means a String result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCharSetName.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	
		/// <summary>
		/// Each remaining cb_ field, Get...Handler method and n_ method follows the getCharSetName
		/// pattern: a lazily built cached delegate, and a static entry point that maps the Java
		/// this to its managed peer and calls the managed member.
		/// </summary>
		static Delegate cb_isAvailable;
#pragma warning disable 0169
		static Delegate GetIsAvailableHandler ()
		{
			if (cb_isAvailable == null)
				cb_isAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAvailable);
			return cb_isAvailable;
		}
	
		/// <summary>
		/// The managed property's boolean goes back to Java directly, with no conversion step.
		/// </summary>
		static bool n_IsAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAvailable;
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Overrides the Module member. "()Z" is a no-argument method returning a Java boolean, so
		/// the result needs no conversion.
		/// </summary>
		public override unsafe bool IsAvailable {
			[global::Android.Runtime.Register ("isAvailable", "()Z", "GetIsAvailableHandler")]
			get { return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isAvailable.()Z", this, null); }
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
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Also overrides Module, routing to this Java class's isConnected through the shared
		/// table.
		/// </summary>
		public override unsafe bool IsConnected {
			[global::Android.Runtime.Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get { return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isConnected.()Z", this, null); }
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
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDecode;
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Introduced as virtual in this class rather than overriding Module. When Java calls
		/// isDecode, n_IsDecode reaches whichever managed override the peer has.
		/// </summary>
		public virtual unsafe bool IsDecode {
			[global::Android.Runtime.Register ("isDecode", "()Z", "GetIsDecodeHandler")]
			get { return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isDecode.()Z", this, null); }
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
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Revision);
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Same string handling as CharSetName: the returned local reference is released after it
		/// has been read.
		/// </summary>
		public virtual unsafe string Revision {
			[global::Android.Runtime.Register ("getRevision", "()Ljava/lang/String;", "GetGetRevisionHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRevision.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	
		/// <summary>
		/// The aim, LED, power, scan, sleep and decode entries below take no Java arguments, so
		/// their delegates carry only the environment and this pointers.
		/// </summary>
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
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AimOff ();
		}
#pragma warning restore 0169
	
		/// <summary>
		/// aimOff and aimOn take no arguments, so null is passed in place of an argument buffer,
		/// and the boolean comes straight from the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("aimOff", "()Z", "GetAimOffHandler")]
		public virtual unsafe bool AimOff ()
		{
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
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AimOn ();
		}
#pragma warning restore 0169
	
		[global::Android.Runtime.Register ("aimOn", "()Z", "GetAimOnHandler")]
		public virtual unsafe bool AimOn ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("aimOn.()Z", this, null);
		}
	
		/// <summary>
		/// The _I suffix marks the int parameter. The delegate type adds that int after the
		/// environment and this pointers.
		/// </summary>
		static Delegate cb_beep_I;
#pragma warning disable 0169
		static Delegate GetBeep_IHandler ()
		{
			if (cb_beep_I == null)
				cb_beep_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_Beep_I);
			return cb_beep_I;
		}
	
		/// <summary>
		/// A Java int arrives as a managed int, so p0 is passed on without conversion.
		/// </summary>
		static bool n_Beep_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Beep (p0);
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Signature "(I)Z": one int argument and a boolean result.
		/// </summary>
		[global::Android.Runtime.Register ("beep", "(I)Z", "GetBeep_IHandler")]
		public virtual unsafe bool Beep (int p0)
		{
			const string __id = "beep.(I)Z";
			try {
				// One stack slot holds the int. The buffer only has to last for this call, which
				// is as long as the JNI invocation reads it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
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
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Connect ();
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Overrides Module and returns the Java method's boolean as is.
		/// </summary>
		[global::Android.Runtime.Register ("connect", "()Z", "GetConnectHandler")]
		public override unsafe bool Connect ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("connect.()Z", this, null);
		}
	
		/// <summary>
		/// Uses Action rather than Func because disconnect returns void.
		/// </summary>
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
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect ();
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Void signature "()V", invoked through InvokeVirtualVoidMethod, so there is no result to
		/// convert.
		/// </summary>
		[global::Android.Runtime.Register ("disconnect", "()V", "GetDisconnectHandler")]
		public override unsafe void Disconnect ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("disconnect.()V", this, null);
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
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LedOff ();
		}
#pragma warning restore 0169
	
		/// <summary>
		/// ledOff and ledOn are no-argument boolean calls resolved through the shared table.
		/// </summary>
		[global::Android.Runtime.Register ("ledOff", "()Z", "GetLedOffHandler")]
		public virtual unsafe bool LedOff ()
		{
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
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LedOn ();
		}
#pragma warning restore 0169
	
		[global::Android.Runtime.Register ("ledOn", "()Z", "GetLedOnHandler")]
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
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ParamDefaults ();
		}
#pragma warning restore 0169
	
		/// <summary>
		/// A no-argument call whose boolean result is returned unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("paramDefaults", "()Z", "GetParamDefaultsHandler")]
		public virtual unsafe bool ParamDefaults ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("paramDefaults.()Z", this, null);
		}
	
		/// <summary>
		/// The delegate takes and returns IntPtr because both the array argument and the
		/// SSIParamValueList result travel as JNI references.
		/// </summary>
		static Delegate cb_paramRequest_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_;
#pragma warning disable 0169
		static Delegate GetParamRequest_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_Handler ()
		{
			if (cb_paramRequest_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_ == null)
				cb_paramRequest_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_paramRequest_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_);
			return cb_paramRequest_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_;
		}
	
		/// <summary>
		/// Java calling paramRequest: the Java array is read into a managed SSIParamName array, the
		/// managed method runs, and its result becomes a local reference returned to Java.
		/// </summary>
		static IntPtr n_paramRequest_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName[] p0 = (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName));
			var __ret = JNIEnv.ToLocalJniHandle (__this.ParamRequest (p0));
			// After the managed call, the managed copy's elements are written back into the Java
			// array so that the Java caller sees any changes. This is skipped when the copy is
			// null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169
	
		[global::Android.Runtime.Register ("paramRequest", "([Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;)Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamValueList;", "GetParamRequest_arrayLcom_draderio_lib_dev_barcode_motorola_param_SSIParamName_Handler")]
		public virtual unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList ParamRequest (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName[] p0)
		{
			const string __id = "paramRequest.([Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;)Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamValueList;";
			// The managed array is copied into a new Java array, a local reference that this
			// method owns. For example, a 3-element array gives a 3-element Java array.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned reference is wrapped as an SSIParamValueList, and TransferLocalRef
				// makes the wrapper take it over.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the call throws. The Java array's elements are copied back into
				// p0, so changes made by the Java method show in the caller's array, and then the
				// local array reference is released. With a null p0, neither step runs.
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
	
		/// <summary>
		/// The list argument is wrapped without taking its reference, which stays with the JNI
		/// caller.
		/// </summary>
		static bool n_ParamSend_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValueList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.ParamSend (p0);
		}
#pragma warning restore 0169
	
		/// <summary>
		/// The handler name in this attribute must match
		/// GetParamSend_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValueList_Handler
		/// exactly.
		/// </summary>
		[global::Android.Runtime.Register ("paramSend", "(Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamValueList;)Z", "GetParamSend_Lcom_draderio_lib_dev_barcode_motorola_param_SSIParamValueList_Handler")]
		public virtual unsafe bool ParamSend (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamValueList p0)
		{
			const string __id = "paramSend.(Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamValueList;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object reads the list's Java handle; a null list is sent
				// as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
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
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PowerOff ();
		}
#pragma warning restore 0169
	
		/// <summary>
		/// PowerOff and PowerOn override Module and return nothing, so the call only forwards to
		/// the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("powerOff", "()V", "GetPowerOffHandler")]
		public override unsafe void PowerOff ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("powerOff.()V", this, null);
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
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PowerOn ();
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Same void call pattern as PowerOff, through the powerOn key.
		/// </summary>
		[global::Android.Runtime.Register ("powerOn", "()V", "GetPowerOnHandler")]
		public override unsafe void PowerOn ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("powerOn.()V", this, null);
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
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScanDisable ();
		}
#pragma warning restore 0169
	
		/// <summary>
		/// scanDisable and scanEnable are no-argument boolean calls whose result is whatever the
		/// Java method reports.
		/// </summary>
		[global::Android.Runtime.Register ("scanDisable", "()Z", "GetScanDisableHandler")]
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
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScanEnable ();
		}
#pragma warning restore 0169
	
		[global::Android.Runtime.Register ("scanEnable", "()Z", "GetScanEnableHandler")]
		public virtual unsafe bool ScanEnable ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("scanEnable.()Z", this, null);
		}
	
		/// <summary>
		/// The delegate takes an IntPtr for the Java string argument and returns a boolean.
		/// </summary>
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
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is read into a managed string. DoNotTransfer leaves the argument
			// reference for the JNI caller to release.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetCharSetName (p0);
		}
#pragma warning restore 0169
	
		[global::Android.Runtime.Register ("setCharSetName", "(Ljava/lang/String;)Z", "GetSetCharSetName_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetCharSetName (string p0)
		{
			const string __id = "setCharSetName.(Ljava/lang/String;)Z";
			// A new local Java string reference is created for the argument, and this method is
			// responsible for releasing it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Deleting in finally releases the local reference whether the call returns or
				// throws.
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
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Sleep ();
		}
#pragma warning restore 0169
	
		/// <summary>
		/// sleep and wakeUp are no-argument boolean calls resolved through the same table as every
		/// other member.
		/// </summary>
		[global::Android.Runtime.Register ("sleep", "()Z", "GetSleepHandler")]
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
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartDecode ();
		}
#pragma warning restore 0169
	
		/// <summary>
		/// startDecode and stopDecode each return the Java method's boolean result unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("startDecode", "()Z", "GetStartDecodeHandler")]
		public virtual unsafe bool StartDecode ()
		{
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
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StopDecode ();
		}
#pragma warning restore 0169
	
		[global::Android.Runtime.Register ("stopDecode", "()Z", "GetStopDecodeHandler")]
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
			global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710 __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.ModuleSE4710> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WakeUp ();
		}
#pragma warning restore 0169
	
		/// <summary>
		/// As with the other members, a managed override of this method is called from Java through
		/// n_WakeUp.
		/// </summary>
		[global::Android.Runtime.Register ("wakeUp", "()Z", "GetWakeUpHandler")]
		public virtual unsafe bool WakeUp ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("wakeUp.()Z", this, null);
		}
	}
}
