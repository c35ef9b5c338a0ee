/*
 * Exposes two Java classes to .NET on Android through JNI: a sealed enum wrapper whose four static
 * properties read Java static fields and whose ToBytes, ValueOf and Values forward to the matching
 * Java methods, and a parameter class that pairs an OpticonBarcodeType with a boolean. Each class
 * keeps one static JniPeerMembers (_members), built from its Java class path, and every field read
 * and method call resolves its target by a "name.signature" string through it. Calls from .NET put
 * their arguments in stackalloc'd JniArgumentValue arrays, and returned local references are given
 * to GetObject or GetArray with TransferLocalRef so the wrapper takes them over. Calls coming from
 * Java into the parameter class reach static n_ methods, whose delegates are built on first
 * request by the Get...Handler methods named in the Register attributes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UpcELeadingZeroCDTransmission']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/type/UpcELeadingZeroCDTransmission", DoNotGenerateAcw=true)]
	public sealed class UpcELeadingZeroCDTransmission : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UpcELeadingZeroCDTransmission']/field[@name='UpcELeadingZeroNotTransmitCD']"
		[Register ("UpcELeadingZeroNotTransmitCD")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcELeadingZeroCDTransmission UpcELeadingZeroNotTransmitCD {
			// Each read asks Java for the static field again and wraps the reference it returns;
			// nothing is cached on the managed side.
			get {
				// The id is the Java field name, a dot, then its JNI type signature; "L...;" marks
				// an object of this enum class.
				const string __id = "UpcELeadingZeroNotTransmitCD.Lcom/draderio/lib/dev/barcode/opticon/type/UpcELeadingZeroCDTransmission;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference from the field read to the wrapper,
				// which then owns its release.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcELeadingZeroCDTransmission> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UpcELeadingZeroCDTransmission']/field[@name='UpcELeadingZeroTransmitCD']"
		[Register ("UpcELeadingZeroTransmitCD")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcELeadingZeroCDTransmission UpcELeadingZeroTransmitCD {
			get {
				// Same lookup as the property above; only the field name before the dot differs,
				// and it must match the Java field exactly.
				const string __id = "UpcELeadingZeroTransmitCD.Lcom/draderio/lib/dev/barcode/opticon/type/UpcELeadingZeroCDTransmission;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcELeadingZeroCDTransmission> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UpcELeadingZeroCDTransmission']/field[@name='UpcENoLeadingZeroNotTransmitCD']"
		[Register ("UpcENoLeadingZeroNotTransmitCD")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcELeadingZeroCDTransmission UpcENoLeadingZeroNotTransmitCD {
			get {
				// The text before the dot must match the Java field name, or the static-field
				// lookup has nothing to bind to.
				const string __id = "UpcENoLeadingZeroNotTransmitCD.Lcom/draderio/lib/dev/barcode/opticon/type/UpcELeadingZeroCDTransmission;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcELeadingZeroCDTransmission> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UpcELeadingZeroCDTransmission']/field[@name='UpcENoLeadingZeroTransmitCD']"
		[Register ("UpcENoLeadingZeroTransmitCD")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcELeadingZeroCDTransmission UpcENoLeadingZeroTransmitCD {
			get {
				// Like the three ids above, the signature part names this same enum class as the
				// field's type.
				const string __id = "UpcENoLeadingZeroTransmitCD.Lcom/draderio/lib/dev/barcode/opticon/type/UpcELeadingZeroCDTransmission;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcELeadingZeroCDTransmission> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle taken from the shared _members; "new" hides the base class member of
		/// the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Built once when the type is first used; it binds the Java class path to this managed
		/// type, and every accessor and method in this class goes through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/UpcELeadingZeroCDTransmission", typeof (UpcELeadingZeroCDTransmission));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class and managed type to the Java.Lang.Object base, both
		/// taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java reference already exists and needs a managed wrapper; transfer tells
		/// the base whether it now owns that handle.
		/// </summary>
		internal UpcELeadingZeroCDTransmission (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UpcELeadingZeroCDTransmission']/method[@name='toBytes' and count(parameter)=0]"
		[Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			// "toBytes.()[B" means no parameters and a byte[] result; GetArray turns the returned
			// Java array into a managed byte[] and takes over its local reference.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod ("toBytes.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UpcELeadingZeroCDTransmission']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/UpcELeadingZeroCDTransmission;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcELeadingZeroCDTransmission ValueOf (byte[] p0)
		{
			// The managed bytes are turned into a Java byte array so they can be passed as the
			// single JNI argument.
			IntPtr native_p0 = JNIEnv.NewArray (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The call is static, so there is no instance argument; the signature takes byte[]
				// and returns this enum type.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/UpcELeadingZeroCDTransmission;", __args);
				return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcELeadingZeroCDTransmission> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// After the call the Java array's contents are copied back into p0, so changes the
				// Java method made are visible to the caller; a null p0 or zero handle skips both
				// the copy and the release.
				if (p0 != null) {
					if (native_p0 != IntPtr.Zero) {
						JNIEnv.CopyArray (native_p0, p0);
						// The local reference from NewArray is released here because nothing else
						// holds it.
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UpcELeadingZeroCDTransmission']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/UpcELeadingZeroCDTransmission;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcELeadingZeroCDTransmission ValueOf (string p0)
		{
			// A Java string is created from p0 and passed as the only argument to the static
			// valueOf(String).
			IntPtr native_p0 = JNIEnv.NewString (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/UpcELeadingZeroCDTransmission;", __args);
				return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcELeadingZeroCDTransmission> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released in finally, so the local reference is freed even when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='UpcELeadingZeroCDTransmission']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/UpcELeadingZeroCDTransmission;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcELeadingZeroCDTransmission[] Values ()
		{
			// The Java method returns an array of enum objects; GetArray wraps each element as
			// UpcELeadingZeroCDTransmission.
			return (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcELeadingZeroCDTransmission[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/opticon/type/UpcELeadingZeroCDTransmission;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.UpcELeadingZeroCDTransmission));
		}

	}
}

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Param
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamEnableStatus']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/param/OpticonParamEnableStatus", DoNotGenerateAcw=true)]
	public class OpticonParamEnableStatus : global::Java.Lang.Object {


		/// <summary>
		/// JNI class handle for the parameter class, read from its own _members rather than the
		/// enum's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared by all instances; its InstanceMethods resolves the getName, getValue, setValue
		/// and equals ids below.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/param/OpticonParamEnableStatus", typeof (OpticonParamEnableStatus));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; protected, so only subclasses and the runtime can use it.
		/// </summary>
		protected OpticonParamEnableStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached callback delegate for getName, built once and then reused.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Name's getter names this method, so the runtime calls it to
		/// get the delegate that routes a Java-side getName call into managed code.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Entry point from Java: native__this is the Java object the call was made on.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI caller and must not be
			// released by the wrapper.
			global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatus __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Name is virtual, so a managed override is honoured; its result goes back to Java as
			// a new local handle.
			return JNIEnv.ToLocalJniHandle (__this.Name);
		}
#pragma warning restore 0169

		static Delegate cb_getValue;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on Value's getter; it creates the bool-returning
		/// callback on first request.
		/// </summary>
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetValue);
			return cb_getValue;
		}

		/// <summary>
		/// Wraps the calling Java object without taking its reference and returns its Value, which
		/// may come from a managed override.
		/// </summary>
		static bool n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatus __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Value;
		}
#pragma warning restore 0169

		static Delegate cb_setValue_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on Value's setter; the delegate takes the extra bool
		/// argument that Java passes.
		/// </summary>
		static Delegate GetSetValue_ZHandler ()
		{
			if (cb_setValue_Z == null)
				cb_setValue_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetValue_Z);
			return cb_setValue_Z;
		}

		/// <summary>
		/// Java's setValue(boolean) arrives here and is applied through the managed Value setter.
		/// </summary>
		static void n_SetValue_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatus __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Value = p0;
		}
#pragma warning restore 0169

		static Delegate cb_equals_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on Equals; the long field name encodes the Java
		/// parameter type.
		/// </summary>
		static Delegate GetEquals_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_Handler ()
		{
			if (cb_equals_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_ == null)
				cb_equals_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_);
			return cb_equals_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_;
		}

		/// <summary>
		/// Both the receiver and the argument are wrapped with DoNotTransfer, since Java still owns
		/// both references.
		/// </summary>
		static bool n_Equals_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatus __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamEnableStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the OpticonBarcodeType overload below, not Equals(object), because p0 has that
			// static type.
			return __this.Equals (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamEnableStatus']/constructor[@name='OpticonParamEnableStatus' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.opticon.type.OpticonBarcodeType']]"
		[Register (".ctor", "(Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;)V", "")]
		public unsafe OpticonParamEnableStatus (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when this object is being made for an existing Java instance;
			// returning then avoids building a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null barcode type is passed to Java as a null reference rather than failing here.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// GetType() lets a managed subclass be created as its own Java type; the returned
			// reference is bound with SetHandle before FinishCreateInstance completes
			// construction.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamEnableStatus']/constructor[@name='OpticonParamEnableStatus' and count(parameter)=2 and parameter[1][@type='com.draderio.lib.dev.barcode.opticon.type.OpticonBarcodeType'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;Z)V", "")]
		public unsafe OpticonParamEnableStatus (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the one-argument constructor, for wrappers created around an
			// existing Java object.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The boolean goes as the JNI Z argument, matching the "Z" in the constructor
			// signature.
			__args [1] = new JniArgumentValue (p1);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;Z)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;Z)V", this, __args);
		}

		/// <summary>
		/// Virtual so a subclass can override it; Java callers then reach the override through
		/// GetGetNameHandler.
		/// </summary>
		public virtual unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamEnableStatus']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;";

	try {
		// Virtual dispatch, so a Java subclass's getName is the one that runs.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		// The returned local reference is owned by the new or found OpticonBarcodeType wrapper.
		return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	} finally {
	}
			}
		}

		/// <summary>
		/// Getter and setter each map to a separate Java method and each has its own callback
		/// handler.
		/// </summary>
		public virtual unsafe bool Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamEnableStatus']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()Z", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()Z";

	try {
		// "getValue.()Z" means no parameters and a boolean result, read straight from the JNI
		// call.
		return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
	} finally {
	}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamEnableStatus']/method[@name='setValue' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setValue", "(Z)V", "GetSetValue_ZHandler")]
			set {
				const string __id = "setValue.(Z)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The new value is passed as the single boolean argument to setValue.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamEnableStatus']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.opticon.type.OpticonBarcodeType']]"
		[Register ("equals", "(Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;)Z", "GetEquals_Lcom_draderio_lib_dev_barcode_opticon_type_OpticonBarcodeType_Handler")]
		public virtual unsafe bool Equals (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType p0)
		{
			// This overload takes OpticonBarcodeType, not object, so it does not override
			// Equals(object) and is picked only when the argument's static type is
			// OpticonBarcodeType.
			const string __id = "equals.(Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;)Z";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument reaches Java as a null reference, and the Java method decides
				// the result.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
