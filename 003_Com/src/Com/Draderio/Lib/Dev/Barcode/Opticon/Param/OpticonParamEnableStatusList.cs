/*
 * Wraps a Java list-like class through JNI so C# code can create it, count it, add entries, read
 * and set a per-barcode-type enable flag, look up a barcode type by an int, and fetch a related
 * value list. Each public member finds its Java method by a name and signature string through the
 * shared _members table, converts managed arguments into JNI values, invokes the method, and wraps
 * any returned object as a managed peer. In the other direction, each Register attribute names a
 * static handler getter that lazily builds a delegate around an n_ method. That n_ method finds
 * the managed peer for the Java this and calls the virtual C# member, so an override in a managed
 * subclass runs when Java calls the method. Array arguments are copied into fresh Java arrays and
 * copied back after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Param;

/// <summary>
/// The Register attribute ties this type to the Java class by its JNI name; DoNotGenerateAcw means
/// no Java callable wrapper is emitted for this type itself, because the Java class already exists.
/// </summary>
[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/param/OpticonParamEnableStatusList", DoNotGenerateAcw=true)]
public class OpticonParamEnableStatusList : global::Java.Lang.Object {
	/// <summary>
	/// Each static delegate below is built lazily by its handler getter on first use and then
	/// reused, so every JNI callback is wrapped only once per process.
	/// </summary>
	static Delegate? cb_getCount;
	static Delegate? cb_getOpticonParamValueList;
	static Delegate? cb_add_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamEnableStatus_;
	static Delegate? cb_add_arrayLcom_draderio_lib_dev_barcode_opticon_param_OpticonParamEnableStatus_;
	static Delegate? cb_add_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_Z;
	static Delegate? cb_getEnableStatus_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_;
	static Delegate? cb_getOpticonBarcodeType_I;
	static Delegate? cb_setEnableStatus_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_Z;

	/// <summary>
	/// Shared lookup table for this Java class; every member below resolves and caches its JNI
	/// method ID here by the "name.signature" string it passes, so a typo in that string only fails
	/// when that call is made.
	/// </summary>
	internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/param/OpticonParamEnableStatusList", typeof (OpticonParamEnableStatusList));

	/// <summary>
	/// Raw JNI class reference of the Java class, taken from the same peer members used for method
	/// calls.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returning the shared table lets the Java.Lang.Object base use this class's method lookups
	/// rather than its own.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType report the Java class and managed type that this wrapper's
	/// members are declared on.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
	/// wrapper takes over the passed reference.
	/// </summary>
	protected OpticonParamEnableStatusList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Creates a new Java instance from an array of entries, calling the Java constructor with the
	/// matching array signature.
	/// </summary>
	[Register (".ctor", "([Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamEnableStatus;)V", "")]
	public unsafe OpticonParamEnableStatusList (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatus[] p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle can already be set when the runtime builds this peer for a Java object it
		// created, and then no second Java object may be made.
		if (Handle != IntPtr.Zero)
			return;

		// Copies the managed entries into a new Java array as a local reference, which the finally
		// block below releases.
		IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatus> (p0);
		try {
			// The argument block lives on the stack and is only valid for the two create calls in
			// this block.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			// Passing GetType() lets a managed subclass get an instance of its own Java class
			// rather than the base class.
			var __r = _members.InstanceMethods.StartCreateInstance ("([Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamEnableStatus;)V", GetType (), __args);
			// The handle must be set before the Java constructor runs so that callbacks made
			// during construction can find this peer; TransferLocalRef makes the wrapper take over
			// the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("([Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamEnableStatus;)V", this, __args);
		} finally {
			// The copy-back and release run only when p0 is non-null, and they run even if
			// construction throws.
			if (p0 != null) {
				// Copies elements back so any change the Java constructor made to the array shows
				// up in the caller's managed array.
				global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}

	/// <summary>
	/// Creates a new Java instance from a single entry; a null entry is passed to Java as a null
	/// reference.
	/// </summary>
	[Register (".ctor", "(Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamEnableStatus;)V", "")]
	public unsafe OpticonParamEnableStatusList (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatus? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamEnableStatus;)V", GetType (), __args);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("(Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamEnableStatus;)V", this, __args);
	}

	/// <summary>
	/// Creates an empty Java instance through the no-argument Java constructor; the steps match the
	/// other constructors, just with no arguments.
	/// </summary>
	[Register (".ctor", "()V", "")]
	public unsafe OpticonParamEnableStatusList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// Handler getter named by the Register attribute on Count; Java reaches n_GetCount through the
	/// delegate it returns.
	/// </summary>
	static Delegate GetGetCountHandler ()
	{
		if (cb_getCount == null)
			cb_getCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCount);
		return cb_getCount;
	}

	/// <summary>
	/// Java-to-managed entry for getCount: finds the managed peer without taking ownership of the
	/// handle and returns the virtual Count, so a subclass override is used.
	/// </summary>
	static int n_GetCount (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatusList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatusList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.Count;
	}

	/// <summary>
	/// Number reported by the Java getCount method; every read makes a JNI call, so cache the value
	/// in a loop that does not change the list.
	/// </summary>
	public virtual unsafe int Count {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamEnableStatusList']/method[@name='getCount' and count(parameter)=0]"
		[Register ("getCount", "()I", "GetGetCountHandler")]
		get {
			const string __id = "getCount.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
	}

	/// <summary>
	/// Handler getter for the value list getter, built and cached the same way as the Count
	/// handler.
	/// </summary>
	static Delegate GetGetOpticonParamValueListHandler ()
	{
		if (cb_getOpticonParamValueList == null)
			cb_getOpticonParamValueList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOpticonParamValueList);
		return cb_getOpticonParamValueList;
	}

	/// <summary>
	/// Java-to-managed entry for getOpticonParamValueList; the managed result is turned into a new
	/// local JNI reference that is handed back to the Java caller.
	/// </summary>
	static IntPtr n_GetOpticonParamValueList (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatusList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatusList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.OpticonParamValueList);
	}

	/// <summary>
	/// Related value list returned by the Java object, declared nullable on the managed side.
	/// </summary>
	public virtual unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValueList? OpticonParamValueList {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamEnableStatusList']/method[@name='getOpticonParamValueList' and count(parameter)=0]"
		[Register ("getOpticonParamValueList", "()Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamValueList;", "GetGetOpticonParamValueListHandler")]
		get {
			const string __id = "getOpticonParamValueList.()Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamValueList;";
			// The Java call returns a local reference; TransferLocalRef hands it to GetObject,
			// which returns the managed peer for that Java object.
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValueList> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Handler getter for the single-entry Add overload.
	/// </summary>
	static Delegate GetAdd_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamEnableStatus_Handler ()
	{
		if (cb_add_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamEnableStatus_ == null)
			cb_add_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamEnableStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Add_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamEnableStatus_);
		return cb_add_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamEnableStatus_;
	}

	/// <summary>
	/// Java-to-managed entry for add(entry): wraps both the list and the entry without taking
	/// ownership, then calls the virtual Add.
	/// </summary>
	static void n_Add_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamEnableStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatusList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatusList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatus> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.Add (p0);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamEnableStatusList']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.opticon.param.OpticonParamEnableStatus']]"
	[Register ("add", "(Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamEnableStatus;)V", "GetAdd_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamEnableStatus_Handler")]
	public virtual unsafe void Add (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatus p0)
	{
		// The signature in this id picks the single-entry overload among the three Java add
		// methods.
		const string __id = "add.(Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamEnableStatus;)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// A null entry is passed to Java as a null reference; the managed side does not check for
		// it.
		__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// Handler getter for the array Add overload.
	/// </summary>
	static Delegate GetAdd_arrayLcom_draderio_lib_dev_barcode_opticon_param_OpticonParamEnableStatus_Handler ()
	{
		if (cb_add_arrayLcom_draderio_lib_dev_barcode_opticon_param_OpticonParamEnableStatus_ == null)
			cb_add_arrayLcom_draderio_lib_dev_barcode_opticon_param_OpticonParamEnableStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Add_arrayLcom_draderio_lib_dev_barcode_opticon_param_OpticonParamEnableStatus_);
		return cb_add_arrayLcom_draderio_lib_dev_barcode_opticon_param_OpticonParamEnableStatus_;
	}

	/// <summary>
	/// Java-to-managed entry for add(entry[]): copies the Java array into a managed array, calls
	/// the virtual Add, then copies elements back so the Java caller sees changes made by the
	/// managed override.
	/// </summary>
	static void n_Add_arrayLcom_draderio_lib_dev_barcode_opticon_param_OpticonParamEnableStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatusList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatusList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatus[]? p0 = (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatus[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatus));
		// The null-forgiving operator only silences the nullable warning; a null Java array
		// reaches Add as null.
		__this.Add (p0!);
		if (p0 != null)
			JNIEnv.CopyArray (p0, native_p0);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamEnableStatusList']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.opticon.param.OpticonParamEnableStatus[]']]"
	[Register ("add", "([Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamEnableStatus;)V", "GetAdd_arrayLcom_draderio_lib_dev_barcode_opticon_param_OpticonParamEnableStatus_Handler")]
	public virtual unsafe void Add (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatus[] p0)
	{
		// The array signature in this id separates this overload from the single-entry one with
		// the same name.
		const string __id = "add.([Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamEnableStatus;)V";
		// The managed elements are copied into a new Java array local reference for the call; the
		// finally block releases it.
		IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatus> (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Copy-back and release are skipped when p0 is null and otherwise run even if the Java
			// call throws.
			if (p0 != null) {
				// Copies elements back so changes the Java add made to the array reach the
				// caller's managed array.
				global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}

	/// <summary>
	/// Handler getter for the Add overload that takes a barcode type and a boolean.
	/// </summary>
	static Delegate GetAdd_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_ZHandler ()
	{
		if (cb_add_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_Z == null)
			cb_add_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_Add_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_Z);
		return cb_add_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_Z;
	}

	/// <summary>
	/// Java-to-managed entry for add(type, flag): wraps the type argument as a managed peer and
	/// passes the boolean through unchanged.
	/// </summary>
	static void n_Add_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
	{
		global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatusList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatusList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.Add (p0, p1);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamEnableStatusList']/method[@name='add' and count(parameter)=2 and parameter[1][@type='com.draderio.lib.dev.barcode.opticon.type.OpticonBarcodeType'] and parameter[2][@type='boolean']]"
	[Register ("add", "(Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;Z)V", "GetAdd_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_ZHandler")]
	public virtual unsafe void Add (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType p0, bool p1)
	{
		// The Z at the end of the parameter list is the JNI code for the boolean argument.
		const string __id = "add.(Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;Z)V";
		// Two argument slots, in the same order as the Java parameters: the type reference first,
		// then the boolean.
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		__args [1] = new JniArgumentValue (p1);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// Handler getter for GetEnableStatus.
	/// </summary>
	static Delegate GetGetEnableStatus_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_Handler ()
	{
		if (cb_getEnableStatus_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_ == null)
			cb_getEnableStatus_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetEnableStatus_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_);
		return cb_getEnableStatus_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_;
	}

	/// <summary>
	/// Java-to-managed entry for getEnableStatus: wraps the type argument and returns the virtual
	/// method's boolean to Java.
	/// </summary>
	static bool n_GetEnableStatus_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatusList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatusList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.GetEnableStatus (p0);
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamEnableStatusList']/method[@name='getEnableStatus' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.opticon.type.OpticonBarcodeType']]"
	[Register ("getEnableStatus", "(Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;)Z", "GetGetEnableStatus_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_Handler")]
	public virtual unsafe bool GetEnableStatus (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType p0)
	{
		// The trailing Z in the signature marks a boolean return value, read with
		// InvokeVirtualBooleanMethod.
		const string __id = "getEnableStatus.(Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;)Z";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// A null type is passed as a null Java reference.
		__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
	}

	/// <summary>
	/// Handler getter for GetOpticonBarcodeType.
	/// </summary>
	static Delegate GetGetOpticonBarcodeType_IHandler ()
	{
		if (cb_getOpticonBarcodeType_I == null)
			cb_getOpticonBarcodeType_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetOpticonBarcodeType_I);
		return cb_getOpticonBarcodeType_I;
	}

	/// <summary>
	/// Java-to-managed entry for getOpticonBarcodeType(int): calls the virtual method and turns its
	/// managed result into a new local reference for Java.
	/// </summary>
	static IntPtr n_GetOpticonBarcodeType_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatusList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatusList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.GetOpticonBarcodeType (p0));
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamEnableStatusList']/method[@name='getOpticonBarcodeType' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getOpticonBarcodeType", "(I)Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;", "GetGetOpticonBarcodeType_IHandler")]
	public virtual unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType? GetOpticonBarcodeType (int p0)
	{
		const string __id = "getOpticonBarcodeType.(I)Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// The int goes to Java unchanged; no range check happens on the managed side.
		__args [0] = new JniArgumentValue (p0);
		// Takes over the returned local reference and yields the managed peer, or a null result as
		// declared by the nullable return type.
		return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Handler getter for SetEnableStatus; its delegate takes the type handle and the boolean and
	/// returns a boolean.
	/// </summary>
	static Delegate GetSetEnableStatus_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_ZHandler ()
	{
		if (cb_setEnableStatus_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_Z == null)
			cb_setEnableStatus_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_SetEnableStatus_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_Z);
		return cb_setEnableStatus_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_Z;
	}

	/// <summary>
	/// Java-to-managed entry for setEnableStatus: wraps the type argument, calls the virtual method
	/// and returns its boolean result to Java.
	/// </summary>
	static bool n_SetEnableStatus_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
	{
		global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatusList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatusList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.SetEnableStatus (p0, p1);
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamEnableStatusList']/method[@name='setEnableStatus' and count(parameter)=2 and parameter[1][@type='com.draderio.lib.dev.barcode.opticon.type.OpticonBarcodeType'] and parameter[2][@type='boolean']]"
	[Register ("setEnableStatus", "(Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;Z)Z", "GetSetEnableStatus_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_ZHandler")]
	public virtual unsafe bool SetEnableStatus (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType p0, bool p1)
	{
		// Unlike the add overload with the same argument types, this signature ends in Z, so the
		// Java method returns a boolean.
		const string __id = "setEnableStatus.(Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;Z)Z";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		// Arguments go in the Java parameter order: the type reference, then the new flag value.
		__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		__args [1] = new JniArgumentValue (p1);
		// Returns the Java method's boolean result unchanged.
		return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
	}

}
