/*
 * Lets managed code build and query the Java class
 * com/draderio/lib/dev/barcode/opticon/param/OpticonParamValueList, a container of
 * OpticonParamValue entries, through JNI. A list can start empty, from one entry or from an array,
 * and then grow through three Add overloads. Entries are read by position (Get, GetValue) or by
 * OpticonParamName (GetAt, GetValueAt); Count gives the size, and ToBytes returns a byte array
 * produced by the Java side. Each outgoing call resolves its Java method through the shared static
 * _members table, and the static n_ callbacks carry Java calls back into the virtual members of a
 * managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Param
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamValueList']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/param/OpticonParamValueList", DoNotGenerateAcw=true)]
	public class OpticonParamValueList : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every member of this type. It binds the JNI class path to this managed type
		/// and caches class and method lookups, so the path must match the Java class name exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/param/OpticonParamValueList", typeof (OpticonParamValueList));

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members, for code in the assembly that
		/// needs it directly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object machinery at this type's own table, so methods resolve
		/// against OpticonParamValueList.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, identifies this exact binding type to the base runtime so
		/// it can be told apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; the transfer argument says whether this wrapper takes
		/// over the JNI reference.
		/// </summary>
		protected OpticonParamValueList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamValueList']/constructor[@name='OpticonParamValueList' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.opticon.param.OpticonParamValue[]']]"
		[Register (".ctor", "([Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamValue;)V", "")]
		public unsafe OpticonParamValueList (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValue[] p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when a handle already exists, so the Java constructor never runs
			// twice for one object.
			if (Handle != IntPtr.Zero)
				return;

			// The managed array is copied into a new Java array of element handles before the
			// call, because Java cannot read a managed array directly.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("([Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamValue;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamValue;)V", this, __args);
			} finally {
				// Cleanup runs only for a non-null array, and because it sits in finally it runs
				// even if construction throws. CopyArray writes the Java array's elements back
				// into p0, so changes the Java constructor made to the array show in the caller's
				// array. DeleteLocalRef then frees the temporary Java array reference.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamValueList']/constructor[@name='OpticonParamValueList' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.opticon.param.OpticonParamValue']]"
		[Register (".ctor", "(Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamValue;)V", "")]
		public unsafe OpticonParamValueList (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValue p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null entry reaches Java as a null reference. A bare null argument would not
			// compile, because it matches both this overload and the array overload, so callers
			// must cast it.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamValue;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamValue;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamValueList']/constructor[@name='OpticonParamValueList' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe OpticonParamValueList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The parameterless Java constructor gets null as its argument array because there is
			// nothing to marshal. It follows the same Start, SetHandle, Finish order as the other
			// constructors.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached getCount delegate. It is built on first request and kept reachable by this static
		/// field while native code may call it.
		/// </summary>
		static Delegate cb_getCount;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Count, so the runtime calls it when registering
		/// native methods for a managed subclass.
		/// </summary>
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCount);
			return cb_getCount;
		}

		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer without owning the Java reference, then reads the virtual
			// Count so that a subclass override answers the Java call.
			global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValueList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValueList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Count;
			return __ret;
		}
#pragma warning restore 0169

		public virtual unsafe int Count {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamValueList']/method[@name='getCount' and count(parameter)=0]"
			[Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				const string __id = "getCount.()I";
				// The int result comes back by value, so unlike the object-returning calls there
				// is no handle to wrap or release.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cache for the add(name, value) callback delegate. Each Add overload has its own cache
		/// because each maps to a different Java signature.
		/// </summary>
		static Delegate cb_add_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamName_Ljava_lang_Object_;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetAdd_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamName_Ljava_lang_Object_Handler ()
		{
			if (cb_add_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamName_Ljava_lang_Object_ == null)
				cb_add_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamName_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Add_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamName_Ljava_lang_Object_);
			return cb_add_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamName_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps both Java arguments without taking ownership, since they belong to the Java
		/// caller, then calls the virtual two-argument Add.
		/// </summary>
		static void n_Add_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamName_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValueList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValueList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamName p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamName> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Add (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamValueList']/method[@name='add' and count(parameter)=2 and parameter[1][@type='com.draderio.lib.dev.barcode.opticon.param.OpticonParamName'] and parameter[2][@type='java.lang.Object']]"
		[Register ("add", "(Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;Ljava/lang/Object;)V", "GetAdd_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamName_Ljava_lang_Object_Handler")]
		public virtual unsafe void Add (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamName p0, global::Java.Lang.Object p1)
		{
			// Adds a pair given as a name and a separate value. Either may be null and then
			// reaches Java as a null reference.
			const string __id = "add.(Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;Ljava/lang/Object;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate cb_add_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamValue_;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetAdd_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamValue_Handler ()
		{
			if (cb_add_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamValue_ == null)
				cb_add_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamValue_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Add_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamValue_);
			return cb_add_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamValue_;
		}

		/// <summary>
		/// Callback for add(OpticonParamValue). It looks up the peer and wraps the argument without
		/// ownership, then calls the virtual single-entry Add.
		/// </summary>
		static void n_Add_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValueList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValueList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValue p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValue> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Add (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamValueList']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.opticon.param.OpticonParamValue']]"
		[Register ("add", "(Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamValue;)V", "GetAdd_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamValue_Handler")]
		public virtual unsafe void Add (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValue p0)
		{
			// Passing a bare null to a single-argument Add would not compile, because it matches
			// both this overload and the array overload; callers must cast it to pick one.
			const string __id = "add.(Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamValue;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cache for the add(OpticonParamValue[]) callback delegate, built on first request.
		/// </summary>
		static Delegate cb_add_arrayLcom_draderio_lib_dev_barcode_opticon_param_OpticonParamValue_;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetAdd_arrayLcom_draderio_lib_dev_barcode_opticon_param_OpticonParamValue_Handler ()
		{
			if (cb_add_arrayLcom_draderio_lib_dev_barcode_opticon_param_OpticonParamValue_ == null)
				cb_add_arrayLcom_draderio_lib_dev_barcode_opticon_param_OpticonParamValue_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Add_arrayLcom_draderio_lib_dev_barcode_opticon_param_OpticonParamValue_);
			return cb_add_arrayLcom_draderio_lib_dev_barcode_opticon_param_OpticonParamValue_;
		}

		static void n_Add_arrayLcom_draderio_lib_dev_barcode_opticon_param_OpticonParamValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValueList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValueList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a new managed array before the virtual Add runs.
			global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValue[] p0 = (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValue[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValue));
			__this.Add (p0);
			// Writes the managed array's elements back into the Java array, so entries replaced by
			// a managed override are seen by the Java caller. This step is skipped when Java
			// passed null.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamValueList']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.opticon.param.OpticonParamValue[]']]"
		[Register ("add", "([Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamValue;)V", "GetAdd_arrayLcom_draderio_lib_dev_barcode_opticon_param_OpticonParamValue_Handler")]
		public virtual unsafe void Add (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValue[] p0)
		{
			const string __id = "add.([Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamValue;)V";
			// Copies the managed array into a temporary Java array for the call.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Cleanup runs only for a non-null array, and even if the call throws. The Java
				// array's elements are copied back into p0, and the temporary local reference is
				// freed.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		static Delegate cb_get_I;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGet_IHandler ()
		{
			if (cb_get_I == null)
				cb_get_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Get_I);
			return cb_get_I;
		}

		static IntPtr n_Get_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValueList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValueList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual Get and returns its result to Java as a new local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Get (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamValueList']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("get", "(I)Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamValue;", "GetGet_IHandler")]
		public virtual unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValue Get (int p0)
		{
			const string __id = "get.(I)Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamValue;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Looks up an entry by position. No bounds check is made here; the index goes to Java
			// unchanged.
			__args [0] = new JniArgumentValue (p0);
			// The returned local reference is owned by the wrapper through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValue> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate cb_getAt_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamName_;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetAt_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamName_Handler ()
		{
			if (cb_getAt_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamName_ == null)
				cb_getAt_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamName_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAt_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamName_);
			return cb_getAt_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamName_;
		}

		static IntPtr n_GetAt_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamName_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValueList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValueList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamName p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamName> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Callback for getAt. It wraps the Java name without owning it and returns the virtual
			// GetAt result as a new local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetAt (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamValueList']/method[@name='getAt' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.opticon.param.OpticonParamName']]"
		[Register ("getAt", "(Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;)Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamValue;", "GetGetAt_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamName_Handler")]
		public virtual unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValue GetAt (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamName p0)
		{
			const string __id = "getAt.(Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;)Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamValue;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Looks up an entry by OpticonParamName instead of by position. A null name reaches
			// Java as a null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValue> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate cb_getValue_I;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetValue_IHandler ()
		{
			if (cb_getValue_I == null)
				cb_getValue_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetValue_I);
			return cb_getValue_I;
		}

		static IntPtr n_GetValue_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValueList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValueList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Callback for getValue(int). It returns the result of the virtual GetValue as a new
			// local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetValue (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamValueList']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getValue", "(I)Ljava/lang/Object;", "GetGetValue_IHandler")]
		public virtual unsafe global::Java.Lang.Object GetValue (int p0)
		{
			const string __id = "getValue.(I)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Positional like Get, but the result is typed as a plain Java object rather than an
			// OpticonParamValue.
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate cb_getValueAt_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamName_;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetValueAt_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamName_Handler ()
		{
			if (cb_getValueAt_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamName_ == null)
				cb_getValueAt_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamName_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetValueAt_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamName_);
			return cb_getValueAt_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamName_;
		}

		static IntPtr n_GetValueAt_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamName_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValueList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValueList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamName p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamName> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Callback for getValueAt. It wraps the name without owning it and returns the virtual
			// GetValueAt result.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetValueAt (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamValueList']/method[@name='getValueAt' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.opticon.param.OpticonParamName']]"
		[Register ("getValueAt", "(Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;)Ljava/lang/Object;", "GetGetValueAt_Lcom_draderio_lib_dev_barcode_opticon_param_OpticonParamName_Handler")]
		public virtual unsafe global::Java.Lang.Object GetValueAt (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamName p0)
		{
			const string __id = "getValueAt.(Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Keyed by name like GetAt, with the result typed as a plain Java object.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cache for the toBytes callback delegate.
		/// </summary>
		static Delegate cb_toBytes;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetToBytesHandler ()
		{
			if (cb_toBytes == null)
				cb_toBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToBytes);
			return cb_toBytes;
		}

		static IntPtr n_ToBytes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValueList __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamValueList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed byte array from the virtual ToBytes is copied into a new Java byte
			// array, and that array's reference goes back to the caller.
			return global::Android.Runtime.JNIEnv.NewArray (__this.ToBytes ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamValueList']/method[@name='toBytes' and count(parameter)=0]"
		[Register ("toBytes", "()[B", "GetToBytesHandler")]
		public virtual unsafe byte[] ToBytes ()
		{
			const string __id = "toBytes.()[B";
			// GetArray copies the Java byte[] into a new managed byte[] and, with
			// TransferLocalRef, releases the returned local reference. Later changes to the
			// managed array therefore do not reach Java.
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

	}
}
