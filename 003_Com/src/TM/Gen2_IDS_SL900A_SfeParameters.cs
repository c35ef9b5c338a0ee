/*
 * Wraps the Java SfeParameters value object. Its byte-valued settings and one boolean are read and
 * written through Java getter and setter calls, not through direct field access. Two constructors
 * create the Java peer, either empty or from a byte array plus an int. Every getter and setter is
 * registered with a handler factory. These factories lazily build and cache static delegates, so
 * that Java code calling those methods on a managed subclass is routed to the n_ callbacks, which
 * resolve the managed peer and use its property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM {
	public partial class Gen2 : global::Java.Lang.Object {
	public partial class IDS : global::TM.Gen2.Gen2CustomTagOp {
	public partial class SL900A : global::TM.Gen2.IDS {

	[global::Android.Runtime.Register ("com/thingmagic/Gen2$IDS$SL900A$SfeParameters", DoNotGenerateAcw=true)]
	public partial class SfeParameters : global::Java.Lang.Object {
		/// <summary>
		/// Static delegate caches, one per Java getter or setter. Each starts null and is filled
		/// the first time its handler factory runs.
		/// </summary>
		static Delegate cb_getAutorangeDisable;
		static Delegate cb_setAutorangeDisable_Z;
		static Delegate cb_getExt1;
		static Delegate cb_setExt1_B;
		static Delegate cb_getExt2;
		static Delegate cb_setExt2_B;
		static Delegate cb_getRang;
		static Delegate cb_setRang_B;
		static Delegate cb_getSeti;
		static Delegate cb_setSeti_B;
		static Delegate cb_getVerifySensorID;
		static Delegate cb_setVerifySensorID_B;
		/// <summary>
		/// JNI class handle for SfeParameters, read from the shared member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies this class's lookup table to base-class helpers.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the Java class used to tell this exact type apart from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, with ownership governed by transfer.
		/// </summary>
		protected SfeParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates the getAutorangeDisable callback once and returns the cached delegate on later
		/// calls.
		/// </summary>
		static Delegate GetGetAutorangeDisableHandler ()
		{
			if (cb_getAutorangeDisable == null)
				cb_getAutorangeDisable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetAutorangeDisable);
			return cb_getAutorangeDisable;
		}

		/// <summary>
		/// Called from Java with the raw receiver; it returns the managed property's value as the
		/// JNI boolean result.
		/// </summary>
		static bool n_GetAutorangeDisable (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the receiver reference with the JNI frame that owns it.
			global::TM.Gen2.IDS.SL900A.SfeParameters __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.SfeParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AutorangeDisable;
		}

		/// <summary>
		/// Lazy, cached factory for the setAutorangeDisable callback.
		/// </summary>
		static Delegate GetSetAutorangeDisable_ZHandler ()
		{
			if (cb_setAutorangeDisable_Z == null)
				cb_setAutorangeDisable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAutorangeDisable_Z);
			return cb_setAutorangeDisable_Z;
		}

		/// <summary>
		/// Forwards a Java setAutorangeDisable call into the managed property setter.
		/// </summary>
		static void n_SetAutorangeDisable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::TM.Gen2.IDS.SL900A.SfeParameters __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.SfeParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AutorangeDisable = p0;
		}

		/// <summary>
		/// Lazy factory for the getExt1 callback delegate.
		/// </summary>
		static Delegate GetGetExt1Handler ()
		{
			if (cb_getExt1 == null)
				cb_getExt1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetExt1);
			return cb_getExt1;
		}

		/// <summary>
		/// Returns Ext1 to Java as a signed byte.
		/// </summary>
		static sbyte n_GetExt1 (IntPtr jnienv, IntPtr native__this)
		{
			global::TM.Gen2.IDS.SL900A.SfeParameters __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.SfeParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Ext1;
		}

		/// <summary>
		/// Lazy factory for the setExt1 callback delegate.
		/// </summary>
		static Delegate GetSetExt1_BHandler ()
		{
			if (cb_setExt1_B == null)
				cb_setExt1_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetExt1_B);
			return cb_setExt1_B;
		}

		/// <summary>
		/// Stores the byte from Java through the managed Ext1 setter.
		/// </summary>
		static void n_SetExt1_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::TM.Gen2.IDS.SL900A.SfeParameters __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.SfeParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Ext1 = p0;
		}

		/// <summary>
		/// Lazy factory for the getExt2 callback delegate.
		/// </summary>
		static Delegate GetGetExt2Handler ()
		{
			if (cb_getExt2 == null)
				cb_getExt2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetExt2);
			return cb_getExt2;
		}

		/// <summary>
		/// Returns Ext2 to Java as a signed byte.
		/// </summary>
		static sbyte n_GetExt2 (IntPtr jnienv, IntPtr native__this)
		{
			global::TM.Gen2.IDS.SL900A.SfeParameters __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.SfeParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Ext2;
		}

		/// <summary>
		/// Lazy factory for the setExt2 callback delegate.
		/// </summary>
		static Delegate GetSetExt2_BHandler ()
		{
			if (cb_setExt2_B == null)
				cb_setExt2_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetExt2_B);
			return cb_setExt2_B;
		}

		/// <summary>
		/// Stores the byte from Java through the managed Ext2 setter.
		/// </summary>
		static void n_SetExt2_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::TM.Gen2.IDS.SL900A.SfeParameters __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.SfeParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Ext2 = p0;
		}

		/// <summary>
		/// Lazy factory for the getRang callback delegate.
		/// </summary>
		static Delegate GetGetRangHandler ()
		{
			if (cb_getRang == null)
				cb_getRang = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetRang);
			return cb_getRang;
		}

		/// <summary>
		/// Returns Rang to Java as a signed byte.
		/// </summary>
		static sbyte n_GetRang (IntPtr jnienv, IntPtr native__this)
		{
			global::TM.Gen2.IDS.SL900A.SfeParameters __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.SfeParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Rang;
		}

		/// <summary>
		/// Lazy factory for the setRang callback delegate.
		/// </summary>
		static Delegate GetSetRang_BHandler ()
		{
			if (cb_setRang_B == null)
				cb_setRang_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetRang_B);
			return cb_setRang_B;
		}

		/// <summary>
		/// Stores the byte from Java through the managed Rang setter.
		/// </summary>
		static void n_SetRang_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::TM.Gen2.IDS.SL900A.SfeParameters __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.SfeParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Rang = p0;
		}

		/// <summary>
		/// Lazy factory for the getSeti callback, wrapping n_GetSeti with a signed-byte result.
		/// </summary>
		static Delegate GetGetSetiHandler ()
		{
			if (cb_getSeti == null)
				cb_getSeti = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetSeti);
			return cb_getSeti;
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SfeParameters']/constructor[@name='Gen2.IDS.SL900A.SfeParameters' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SfeParameters () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java object is already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// No-argument creation ("()V"); the handle is bound before construction is
				// finished.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SfeParameters']/constructor[@name='Gen2.IDS.SL900A.SfeParameters' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register (".ctor", "([BI)V", "")]
		public unsafe SfeParameters (byte[] p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed bytes into a new Java byte array, because Java cannot read the
			// managed array directly.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The Java array handle fills the '[B' slot, and p1 fills the 'I' slot.
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __r = _members.InstanceMethods.StartCreateInstance ("([BI)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([BI)V", this, __args);
			} finally {
				// The copy-back and the release are skipped when p0 is null.
				if (p0 != null) {
					// Copies the Java array back into p0, so any change the Java constructor made
					// to the bytes shows up in the caller's array.
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					// Frees the temporary array reference; the copy-back above must run first,
					// because it reads through this reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SfeParameters']/method[@name='getAutorangeDisable' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SfeParameters']/method[@name='setAutorangeDisable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public virtual unsafe bool AutorangeDisable {
			// Binds the getter to Java getAutorangeDisable ("()Z" is no arguments, boolean result)
			// and names the override handler factory.
			[Register ("getAutorangeDisable", "()Z", "GetGetAutorangeDisableHandler")]
			get {
				const string __id = "getAutorangeDisable.()Z";
			
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					// Virtual dispatch, so a Java-side override determines the result.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
				}
			}
			// Binds the setter to Java setAutorangeDisable, which takes one boolean and returns
			// nothing.
			[Register ("setAutorangeDisable", "(Z)V", "GetSetAutorangeDisable_ZHandler")]
			set {
				const string __id = "setAutorangeDisable.(Z)V";
			
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// Sends the boolean as the single "(Z)V" argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SfeParameters']/method[@name='getExt1' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SfeParameters']/method[@name='setExt1' and count(parameter)=1 and parameter[1][@type='byte']]"
		public virtual unsafe sbyte Ext1 {
			// Binds to Java getExt1, which returns a byte ("()B").
			[Register ("getExt1", "()B", "GetGetExt1Handler")]
			get {
				const string __id = "getExt1.()B";
			
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					// Java bytes are signed, so a stored 0xC8 (200) reads back as -56; cast to
					// byte to recover 200.
					var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
					return __rm;
				} finally {
				}
			}
			// Binds to Java setExt1. A value above 127 must be given in its signed form, for
			// example 200 as -56.
			[Register ("setExt1", "(B)V", "GetSetExt1_BHandler")]
			set {
				const string __id = "setExt1.(B)V";
			
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SfeParameters']/method[@name='getExt2' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SfeParameters']/method[@name='setExt2' and count(parameter)=1 and parameter[1][@type='byte']]"
		public virtual unsafe sbyte Ext2 {
			// Binds to Java getExt2, which returns a signed byte with the same -128..127 range as
			// Ext1.
			[Register ("getExt2", "()B", "GetGetExt2Handler")]
			get {
				const string __id = "getExt2.()B";
			
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					// Virtual byte call; the result comes back unchanged as an sbyte.
					var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
					return __rm;
				} finally {
				}
			}
			// Binds to Java setExt2, which takes one byte.
			[Register ("setExt2", "(B)V", "GetSetExt2_BHandler")]
			set {
				const string __id = "setExt2.(B)V";
			
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SfeParameters']/method[@name='getRang' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SfeParameters']/method[@name='setRang' and count(parameter)=1 and parameter[1][@type='byte']]"
		public virtual unsafe sbyte Rang {
			// Binds to Java getRang, which returns a signed byte.
			[Register ("getRang", "()B", "GetGetRangHandler")]
			get {
				const string __id = "getRang.()B";
			
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					// Virtual byte call on the Java object; no conversion is applied to the
					// result.
					var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
					return __rm;
				} finally {
				}
			}
			// Binds to Java setRang, which takes one byte and returns nothing.
			[Register ("setRang", "(B)V", "GetSetRang_BHandler")]
			set {
				const string __id = "setRang.(B)V";
			
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Sends the value as the single "(B)V" argument.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

	}

	}
	}
	}
}
