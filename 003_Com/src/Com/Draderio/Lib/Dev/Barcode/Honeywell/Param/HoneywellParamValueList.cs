/*
 * Lets managed code use a Java list class through a peer object. Each public member packs its
 * arguments into a stack-allocated JNI argument buffer and calls the Java method with the same
 * registered name and signature through the shared `_members` table. It then wraps any returned
 * reference as a managed object or string. Each overridable member also has a static `n_` callback
 * and a cached delegate, found by the handler name in its `Register` attribute, so Java calls on a
 * managed subclass reach the C# override. Constructors start the Java instance, bind its handle,
 * then finish it. String and array arguments become Java local references that are released once
 * the call ends.
 */
using System;
using Android.Runtime;

namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Param {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamValueList']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValueList", DoNotGenerateAcw=true)]
	public class HoneywellParamValueList : global::Java.Lang.Object {

		/// <summary>
		/// Single per-class table that maps the Java class name to this managed type. Every
		/// constructor, instance call and static call in this class resolves its method IDs through
		/// it. The `__id` strings used below must match the Java signatures exactly, or the lookup
		/// fails at run time.
		/// </summary>
		internal new static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValueList", typeof (HoneywellParamValueList));
		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared member table rather than looked
		/// up again on each access.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table makes inherited runtime code resolve members against
		/// this Java class, not against the base `java.lang.Object` table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle the runtime compares against when deciding how to dispatch calls for
		/// instances of this binding.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the class handle above, taken from the same member table so the
		/// two always agree.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java reference has to be wrapped rather than a new Java object
		/// created. `transfer` states whether this wrapper takes over the reference or leaves it
		/// with the caller.
		/// </summary>
		protected HoneywellParamValueList (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamValueList']/constructor[@name='HoneywellParamValueList' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.honeywell.param.HoneywellParamValue[]']]"
		[global::Android.Runtime.Register (".ctor", "([Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValue;)V", "")]
		public unsafe HoneywellParamValueList (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValue[] p0) : base (
			global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is handed a zero handle, so a nonzero handle here means this
			// object is already bound to a Java instance. Creating a second Java object would
			// orphan it, so construction stops.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Builds a Java array holding the handles of `p0`'s elements. This local reference
			// must live until the Java constructor returns and is released in the finally block.
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				// One slot, matching the single array parameter in the constructor signature.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The signature string picks which Java constructor runs. Passing `GetType()` lets
				// a managed subclass have its own Java class instantiated instead of this base
				// class.
				var __r = _members.InstanceMethods.StartCreateInstance ("([Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValue;)V", GetType (), __args);
				// The handle is set between start and finish. `TransferLocalRef` hands the
				// returned local reference to this wrapper, which then owns it.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor body now that `this` is bound. Any Java callback
				// during construction can therefore find this managed peer.
				_members.InstanceMethods.FinishCreateInstance ("([Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValue;)V", this, __args);
			} finally {
				// Elements are copied back first, so replacements the Java constructor made in the
				// array show up in the caller's `p0`. The temporary Java array is then freed. Both
				// steps are skipped when `p0` is null.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamValueList']/constructor[@name='HoneywellParamValueList' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.honeywell.param.HoneywellParamValue']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValue;)V", "")]
		public unsafe HoneywellParamValueList (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValue p0) : base (
			global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the array constructor: an already-bound object must not create another
			// Java instance.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// A single slot for the one object argument.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null managed argument is sent as a zero handle, which Java receives as null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Selects the Java constructor that takes one value object, again creating the Java
			// class that matches the runtime managed type.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValue;)V", GetType (), __args);
			// Binds the new Java reference before the constructor body runs, taking ownership of
			// the local reference.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same signature and argument buffer as the start
			// call. The two must stay identical.
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValue;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamValueList']/constructor[@name='HoneywellParamValueList' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe HoneywellParamValueList () : base (
			global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the wrapper is already attached to a Java object.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The no-argument constructor needs no argument buffer, so null is passed.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes ownership of the new instance's local reference.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor body now that the peer is bound.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Caches the marshaling delegate for `getCount` so it is wrapped at most once per process,
		/// not on every registration request.
		/// </summary>
		static Delegate cb_getCount;
#pragma warning disable 0169
		/// <summary>
		/// Named in the `Register` attribute on `Count`. The runtime calls it when a managed
		/// subclass overrides `Count` and Java needs a native entry point for `getCount`.
		/// </summary>
		static Delegate GetGetCountHandler ()
		{
			// Builds the wrapped delegate only on the first request. Later calls return the cached
			// one.
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCount);
			return cb_getCount;
		}

		/// <summary>
		/// Entry point when Java calls `getCount` on a managed subclass. It finds the managed peer
		/// for `native__this` without taking ownership of the caller's reference, then reads
		/// `Count` so any override runs.
		/// </summary>
		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Count;
		}
#pragma warning restore 0169

		/// <summary>
		/// Count is read fresh from the Java object on every access. Nothing is cached on the
		/// managed side.
		/// </summary>
		public virtual unsafe int Count {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamValueList']/method[@name='getCount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				// The key is the Java method name, a dot, then its JNI signature. The member table
				// uses it to find and cache the method ID.
				const string __id = "getCount.()I";
			
				// No arguments are passed. The Java `int` comes back directly as a C# `int`.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Cached delegate for the callback of the one-argument `add` overload that takes a
		/// parameter name.
		/// </summary>
		static Delegate cb_add_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the `Register` attribute of `Add(HoneywellParamName)`. It creates the
		/// wrapped delegate on first use and reuses it afterwards.
		/// </summary>
		static Delegate GetAdd_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Handler ()
		{
			// Lazily built, as with the other handlers in this class.
			if (cb_add_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ == null)
				cb_add_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Add_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_);
			// The same delegate instance is returned on every later request.
			return cb_add_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_;
		}

		/// <summary>
		/// Called from Java when a managed override of this `add` overload exists. Both `this` and
		/// the argument are looked up as managed peers without taking over Java's references, then
		/// handed to the virtual `Add`.
		/// </summary>
		static void n_Add_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// `DoNotTransfer` leaves ownership of `native__this` with the Java caller, so the
			// reference is not released here.
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument may come in as a zero handle from Java. It is forwarded as is to `Add`,
			// which maps null back to a zero handle.
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a subclass override receives the call.
			__this.Add (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamValueList']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.honeywell.param.HoneywellParamName']]"
		[global::Android.Runtime.Register ("add", "(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)V", "GetAdd_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Handler")]
		public virtual unsafe void Add (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName p0)
		{
			// The signature selects the overload taking only a `HoneywellParamName`. The other
			// overloads share the name `add` but differ in signature.
			const string __id = "add.(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)V";
			// One slot for the single object argument.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Null becomes a zero handle, which Java sees as null. Otherwise the peer's existing
			// handle is passed with no new reference created.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Calls the Java method that returns nothing.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate for the two-argument `add(name, Object)` overload.
		/// </summary>
		static Delegate cb_add_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Handler looked up through the `Register` attribute of the two-argument `Add`. The
		/// delegate is created once.
		/// </summary>
		static Delegate GetAdd_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Ljava_lang_Object_Handler ()
		{
			// Builds the four-pointer delegate (env, this, two arguments) only on the first
			// request.
			if (cb_add_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Ljava_lang_Object_ == null)
				cb_add_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Add_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Ljava_lang_Object_);
			// Reuses the cached delegate on later requests.
			return cb_add_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-to-managed bridge for the two-argument `add`. The `Object` argument is wrapped as a
		/// plain `Java.Lang.Object` peer, so any Java value can pass through.
		/// </summary>
		static void n_Add_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Resolves the managed peer that owns this Java instance without taking ownership of
			// the reference.
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the name argument without releasing Java's reference.
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The value is kept as a general Java object. The managed override decides how to
			// interpret it.
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual two-argument `Add`.
			__this.Add (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamValueList']/method[@name='add' and count(parameter)=2 and parameter[1][@type='com.draderio.lib.dev.barcode.honeywell.param.HoneywellParamName'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("add", "(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;Ljava/lang/Object;)V", "GetAdd_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Ljava_lang_Object_Handler")]
		public virtual unsafe void Add (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName p0, global::Java.Lang.Object p1)
		{
			// The two-argument overload pairs a name with an arbitrary Java value.
			const string __id = "add.(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;Ljava/lang/Object;)V";
			// Two slots, in the same order as the Java parameters.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// Zero handle for a null name.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// A null value is also passed through as a zero handle and is not rejected here.
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Runs the Java `add`, which returns nothing.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate for the three-argument `add` that also carries a
		/// `ResponseType`.
		/// </summary>
		static Delegate cb_add_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Ljava_lang_Object_Lcom_draderio_lib_dev_barcode_honeywell_type_ResponseType_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the three-argument `Add` registration. It wraps the native callback
		/// only once.
		/// </summary>
		static Delegate GetAdd_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Ljava_lang_Object_Lcom_draderio_lib_dev_barcode_honeywell_type_ResponseType_Handler ()
		{
			// First call builds the five-pointer delegate: env, this, and three arguments.
			if (cb_add_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Ljava_lang_Object_Lcom_draderio_lib_dev_barcode_honeywell_type_ResponseType_ == null)
				cb_add_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Ljava_lang_Object_Lcom_draderio_lib_dev_barcode_honeywell_type_ResponseType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Add_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Ljava_lang_Object_Lcom_draderio_lib_dev_barcode_honeywell_type_ResponseType_);
			// Later calls get the same delegate.
			return cb_add_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Ljava_lang_Object_Lcom_draderio_lib_dev_barcode_honeywell_type_ResponseType_;
		}

		/// <summary>
		/// Bridge for Java calls into a managed override of the three-argument `add`. Every
		/// argument is wrapped without taking over Java's references.
		/// </summary>
		static void n_Add_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Ljava_lang_Object_Lcom_draderio_lib_dev_barcode_honeywell_type_ResponseType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// Finds the managed peer for the Java `this`.
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The first argument becomes a `HoneywellParamName` peer.
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The second argument becomes a plain Java object peer.
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The third argument becomes a `ResponseType` peer.
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ResponseType p2 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ResponseType> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual three-argument `Add`.
			__this.Add (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamValueList']/method[@name='add' and count(parameter)=3 and parameter[1][@type='com.draderio.lib.dev.barcode.honeywell.param.HoneywellParamName'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='com.draderio.lib.dev.barcode.honeywell.type.ResponseType']]"
		[global::Android.Runtime.Register ("add", "(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;Ljava/lang/Object;Lcom/draderio/lib/dev/barcode/honeywell/type/ResponseType;)V", "GetAdd_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Ljava_lang_Object_Lcom_draderio_lib_dev_barcode_honeywell_type_ResponseType_Handler")]
		public virtual unsafe void Add (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName p0, global::Java.Lang.Object p1, global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ResponseType p2)
		{
			// Signature of the three-argument `add`, which differs from the two-argument form only
			// by the trailing `ResponseType`.
			const string __id = "add.(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;Ljava/lang/Object;Lcom/draderio/lib/dev/barcode/honeywell/type/ResponseType;)V";
			// Three argument slots, in Java parameter order.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			// Name handle, or zero for null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Value handle, or zero for null.
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// `ResponseType` handle, or zero for null.
			__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// Calls the three-argument Java method.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate for `add` taking one `HoneywellParamValue`.
		/// </summary>
		static Delegate cb_add_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValue_;
#pragma warning disable 0169
		/// <summary>
		/// Handler that the `Register` attribute on `Add(HoneywellParamValue)` points to.
		/// </summary>
		static Delegate GetAdd_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValue_Handler ()
		{
			// Creates the delegate lazily, once.
			if (cb_add_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValue_ == null)
				cb_add_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValue_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Add_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValue_);
			// Hands back the cached delegate.
			return cb_add_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValue_;
		}

		/// <summary>
		/// Bridge for Java calls into an override of `add(HoneywellParamValue)`. Both references
		/// stay owned by the Java caller.
		/// </summary>
		static void n_Add_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Looks up the managed peer for the Java instance.
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the value argument as a managed peer.
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValue p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValue> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Overload resolution picks the single-value `Add`, not the name-based one, because of
			// the argument's static type.
			__this.Add (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamValueList']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.honeywell.param.HoneywellParamValue']]"
		[global::Android.Runtime.Register ("add", "(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValue;)V", "GetAdd_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValue_Handler")]
		public virtual unsafe void Add (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValue p0)
		{
			// The value overload and the name overload have the same arity. Only the parameter
			// type in the signature tells them apart.
			const string __id = "add.(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValue;)V";
			// One slot for the value object.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Null is sent as a zero handle.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Runs the Java `add`, which returns nothing.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate for `add` taking an array of values.
		/// </summary>
		static Delegate cb_add_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValue_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the array overload's registration, created on first use.
		/// </summary>
		static Delegate GetAdd_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValue_Handler ()
		{
			// Builds the delegate only when it is still null.
			if (cb_add_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValue_ == null)
				cb_add_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValue_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Add_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValue_);
			// Returns the one cached delegate.
			return cb_add_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValue_;
		}

		/// <summary>
		/// Bridge for Java calls into an override of the array `add`. It copies the Java array into
		/// a managed array, runs the override, then writes the elements back.
		/// </summary>
		static void n_Add_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// `GetArray` builds a managed array of `HoneywellParamValue` peers from the Java array
			// without freeing Java's reference.
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValue[] p0 = (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValue[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValue));
			// The override may replace elements in `p0`.
			__this.Add (p0);
			// Writes the managed elements back into the Java array so the Java caller sees any
			// replacement. Skipped when there is no array.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamValueList']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.honeywell.param.HoneywellParamValue[]']]"
		[global::Android.Runtime.Register ("add", "([Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValue;)V", "GetAdd_arrayLcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamValue_Handler")]
		public virtual unsafe void Add (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValue[] p0)
		{
			// Signature of the array overload. The leading `[` marks an array parameter.
			const string __id = "add.([Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValue;)V";
			// Allocates a temporary Java array from the managed elements. It is freed in the
			// finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0); 
			// The try/finally keeps the temporary array from leaking even if the Java call throws.
			try {
				// One slot for the array handle.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The Java array's handle is passed directly, not a peer's handle.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Runs the Java `add` on the whole array.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// After the call, Java-side changes to the array are copied into `p0`, and the
				// local reference is released. Both steps are skipped when `p0` is null.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for index-based `get`.
		/// </summary>
		static Delegate cb_get_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the `Register` attribute on `Get(int)`, built lazily.
		/// </summary>
		static Delegate GetGet_IHandler ()
		{
			// The delegate takes env, this and the `int` index, and returns a JNI handle.
			if (cb_get_I == null)
				cb_get_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Get_I);
			// Reuses the cached delegate.
			return cb_get_I;
		}

		/// <summary>
		/// Java-to-managed bridge for `get(int)`. The index arrives as a plain `int`.
		/// </summary>
		static IntPtr n_Get_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// The override's result is turned into a new local JNI reference that is returned to
			// Java, which then owns it.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Get (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamValueList']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("get", "(I)Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValue;", "GetGet_IHandler")]
		public virtual unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValue Get (int p0)
		{
			// The signature declares a `HoneywellParamValue` return type, so the result is wrapped
			// as that type.
			const string __id = "get.(I)Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValue;";
			// One slot for the index.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The index is passed unchanged. No range check is done on the managed side.
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// `TransferLocalRef` lets the returned wrapper take over the local reference produced
			// by the call, so it is not leaked.
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValue> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for `getAt`, which looks up by name.
		/// </summary>
		static Delegate cb_getAt_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the `GetAt` registration, created once.
		/// </summary>
		static Delegate GetGetAt_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Handler ()
		{
			// Builds the delegate on first request.
			if (cb_getAt_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ == null)
				cb_getAt_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAt_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_);
			// Returns the cached delegate.
			return cb_getAt_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_;
		}

		/// <summary>
		/// Bridge for Java calls into an override of `getAt`. It wraps the name, calls the
		/// override, and returns a fresh local reference.
		/// </summary>
		static IntPtr n_GetAt_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed peer for the Java instance.
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the name argument without taking ownership.
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the returned value peer into a local reference for the Java caller.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetAt (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamValueList']/method[@name='getAt' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.honeywell.param.HoneywellParamName']]"
		[global::Android.Runtime.Register ("getAt", "(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValue;", "GetGetAt_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Handler")]
		public virtual unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValue GetAt (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName p0)
		{
			// Takes a `HoneywellParamName` and returns a `HoneywellParamValue`.
			const string __id = "getAt.(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValue;";
			// One slot for the name.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null name is passed as a zero handle.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Wraps the Java result as a value peer, taking over the call's local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValue> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for `getCommand`.
		/// </summary>
		static Delegate cb_getCommand_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellEngineType_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the `GetCommand` registration.
		/// </summary>
		static Delegate GetGetCommand_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellEngineType_Handler ()
		{
			// Created lazily on the first request.
			if (cb_getCommand_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellEngineType_ == null)
				cb_getCommand_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellEngineType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCommand_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellEngineType_);
			// Returns the cached delegate.
			return cb_getCommand_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellEngineType_;
		}

		/// <summary>
		/// Bridge for Java calls into an override of `getCommand`. The managed string result has to
		/// become a Java string.
		/// </summary>
		static IntPtr n_GetCommand_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellEngineType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed peer for the Java instance.
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the `HoneywellEngineType` argument without taking ownership.
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellEngineType p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellEngineType> (native_p0, JniHandleOwnership.DoNotTransfer);
			// `NewString` creates a Java string local reference from the override's result, and
			// that reference is returned to Java.
			return global::Android.Runtime.JNIEnv.NewString (__this.GetCommand (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamValueList']/method[@name='getCommand' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.honeywell.param.HoneywellEngineType']]"
		[global::Android.Runtime.Register ("getCommand", "(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellEngineType;)Ljava/lang/String;", "GetGetCommand_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellEngineType_Handler")]
		public virtual unsafe string GetCommand (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellEngineType p0)
		{
			// Takes a `HoneywellEngineType` and returns a Java `String`.
			const string __id = "getCommand.(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellEngineType;)Ljava/lang/String;";
			// One slot for the engine-type argument.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null engine type is passed as a zero handle.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// `GetString` copies the Java string into a managed string. `TransferLocalRef` also
			// frees the local reference.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for `getValue(int)`.
		/// </summary>
		static Delegate cb_getValue_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the `GetValue` registration, built once.
		/// </summary>
		static Delegate GetGetValue_IHandler ()
		{
			// The delegate takes env, this and an `int`, and returns a handle.
			if (cb_getValue_I == null)
				cb_getValue_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetValue_I);
			// Reuses the cached delegate.
			return cb_getValue_I;
		}

		/// <summary>
		/// Bridge for Java calls into an override of `getValue`. The returned object becomes a new
		/// local reference for Java.
		/// </summary>
		static IntPtr n_GetValue_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Looks up the peer, calls `GetValue` with the index, and converts the result to a JNI
			// local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetValue (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamValueList']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getValue", "(I)Ljava/lang/Object;", "GetGetValue_IHandler")]
		public virtual unsafe global::Java.Lang.Object GetValue (int p0)
		{
			// Unlike `get(int)`, this returns a plain Java `Object`, not a `HoneywellParamValue`.
			const string __id = "getValue.(I)Ljava/lang/Object;";
			// One slot for the index.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The index is passed as is.
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// The result is wrapped as a general Java object. Callers have to cast it to the type
			// they expect.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for `getValueAt`.
		/// </summary>
		static Delegate cb_getValueAt_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the `GetValueAt` registration.
		/// </summary>
		static Delegate GetGetValueAt_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Handler ()
		{
			// Created on first request.
			if (cb_getValueAt_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ == null)
				cb_getValueAt_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetValueAt_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_);
			// Returns the cached delegate.
			return cb_getValueAt_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_;
		}

		/// <summary>
		/// Bridge for Java calls into an override of `getValueAt`. The name is wrapped and the
		/// resulting object returned as a new local reference.
		/// </summary>
		static IntPtr n_GetValueAt_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed peer for the Java instance.
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the name without taking Java's reference.
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Hands Java a local reference to the override's result.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetValueAt (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamValueList']/method[@name='getValueAt' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.honeywell.param.HoneywellParamName']]"
		[global::Android.Runtime.Register ("getValueAt", "(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)Ljava/lang/Object;", "GetGetValueAt_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellParamName_Handler")]
		public virtual unsafe global::Java.Lang.Object GetValueAt (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName p0)
		{
			// Name-based lookup that returns a plain Java `Object` rather than a value wrapper.
			const string __id = "getValueAt.(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)Ljava/lang/Object;";
			// One slot for the name.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null name is passed as a zero handle.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Wraps the result as a general Java object, taking over the local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamValueList']/method[@name='parseParams' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='com.draderio.lib.dev.barcode.honeywell.param.HoneywellEngineType']]"
		[global::Android.Runtime.Register ("parseParams", "(Ljava/lang/String;ZLcom/draderio/lib/dev/barcode/honeywell/param/HoneywellEngineType;)Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValueList;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList ParseParams (string p0, bool p1, global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellEngineType p2)
		{
			// This static call has no callback or cached delegate because a static member cannot
			// be overridden. The string is first turned into a Java string local reference.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0); 
			// The finally block frees the Java string even if the call or the wrapping throws.
			try {
				// Three slots: string, boolean, engine type.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// Passes the Java string's handle.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The `bool` is passed as a JNI boolean, matching `Z` in the signature.
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				// A null engine type is passed as a zero handle.
				__args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// Calls the static Java `parseParams`, which returns a new list object.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("parseParams.(Ljava/lang/String;ZLcom/draderio/lib/dev/barcode/honeywell/param/HoneywellEngineType;)Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValueList;", __args);
				// Wraps the returned list as a managed peer that takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the Java string created for `p0`, whatever the call's outcome.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamValueList']/method[@name='parseParams' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.draderio.lib.dev.barcode.honeywell.param.HoneywellEngineType']]"
		[global::Android.Runtime.Register ("parseParams", "(Ljava/lang/String;Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellEngineType;)Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValueList;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList ParseParams (string p0, global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellEngineType p1)
		{
			// Two-argument `parseParams`: the same conversion as the three-argument form, without
			// the boolean.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0); 
			// Ensures the Java string is released.
			try {
				// Two slots: string and engine type.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Passes the Java string's handle.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// A null engine type is passed as a zero handle.
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Calls the static Java method with the shorter signature.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("parseParams.(Ljava/lang/String;Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellEngineType;)Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamValueList;", __args);
				// Wraps the result as a list peer that owns the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary Java string.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for `validate`.
		/// </summary>
		static Delegate cb_validate_Ljava_lang_String_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellEngineType_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the `Validate` registration, returning a delegate that yields a `bool`.
		/// </summary>
		static Delegate GetValidate_Ljava_lang_String_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellEngineType_Handler ()
		{
			// Builds the delegate only once.
			if (cb_validate_Ljava_lang_String_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellEngineType_ == null)
				cb_validate_Ljava_lang_String_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellEngineType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Validate_Ljava_lang_String_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellEngineType_);
			// Returns the cached delegate.
			return cb_validate_Ljava_lang_String_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellEngineType_;
		}

		/// <summary>
		/// Bridge for Java calls into an override of `validate`. The Java string is copied into a
		/// managed string before the override is called.
		/// </summary>
		static bool n_Validate_Ljava_lang_String_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellEngineType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Finds the managed peer for the Java instance.
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamValueList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// `DoNotTransfer` leaves the Java string reference with the caller. Only the
			// characters are copied.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the engine-type argument.
			global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellEngineType p1 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellEngineType> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually so a subclass's `Validate` runs.
			bool __ret = __this.Validate (p0, p1);
			// The `bool` goes back to Java as its boolean result.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamValueList']/method[@name='validate' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.draderio.lib.dev.barcode.honeywell.param.HoneywellEngineType']]"
		[global::Android.Runtime.Register ("validate", "(Ljava/lang/String;Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellEngineType;)Z", "GetValidate_Ljava_lang_String_Lcom_draderio_lib_dev_barcode_honeywell_param_HoneywellEngineType_Handler")]
		public virtual unsafe bool Validate (string p0, global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellEngineType p1)
		{
			// Takes a string and an engine type and returns a boolean (`Z`).
			const string __id = "validate.(Ljava/lang/String;Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellEngineType;)Z";
			// Creates a Java string for `p0`, released in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0); 
			// The try/finally keeps the Java string from leaking if `validate` throws.
			try {
				// Two slots: string and engine type.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Passes the Java string's handle.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// A null engine type is passed as a zero handle.
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Calls the Java `validate` and gets its boolean result back directly.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Frees the Java string after the call returns or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
