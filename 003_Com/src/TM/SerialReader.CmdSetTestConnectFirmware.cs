// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']"
using System;
using Android.Runtime;
using Java.Interop;

namespace TM {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']"
	public partial class SerialReader : TM.Reader {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='cmdSetProtocolLicenseKey' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("cmdSetProtocolLicenseKey", "([B)Ljava/util/List;", "GetCmdSetProtocolLicenseKey_arrayBHandler")]
		public virtual unsafe global::System.Collections.IList CmdSetProtocolLicenseKey (byte[] p0)
		{
			// The key is the Java method name, a dot, then its JNI signature, which `_members`
			// uses to look up and cache the Java method ID. For example, "([B)Ljava/util/List;"
			// means one byte-array parameter returning a java.util.List. If this text drifts from
			// the Java declaration, the lookup fails at call time, not at build time.
			const string __id = "cmdSetProtocolLicenseKey.([B)Ljava/util/List;";
			// The managed bytes are copied into a new Java byte array held as a JNI local
			// reference. Java works on this copy, not on `p0` itself, so any change it makes is
			// invisible until it is copied back in the finally block.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// One argument slot per Java parameter, allocated on the stack for this call only.
				// The slot count and order must match the signature in `__id`, or JNI reads the
				// wrong values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A virtual invoke lets a Java subclass override of cmdSetProtocolLicenseKey run,
				// including one that routes back into a managed override through the callback
				// below. The result is a raw JNI object reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it. The caller gets a managed IList view over the Java list, not a copy
				// of its elements.
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs whether the Java call returns or throws. It copies any bytes Java
				// wrote back into the caller's array, so `p0` acts as an in/out buffer. It then
				// releases the temporary Java array. With a null `p0` there is nothing to copy
				// back.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					// Deleting the local reference here matters when this is called many times
					// from one native frame, because the JNI local reference table is limited and
					// would otherwise fill up.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this getter, named in the Register attribute's third argument, when a
		/// managed subclass overrides CmdSetProtocolLicenseKey and the Java method must be routed
		/// to managed code. It returns the delegate Java will call.
		/// </summary>
		static Delegate GetCmdSetProtocolLicenseKey_arrayBHandler ()
		{
			// The delegate is built once and kept in a static field, so later registrations reuse
			// it and it stays reachable for as long as Java may call it. Two threads racing here
			// may each build one; the last assignment wins.
			if (cb_cmdSetProtocolLicenseKey_arrayB == null)
				cb_cmdSetProtocolLicenseKey_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CmdSetProtocolLicenseKey_arrayB);
			return cb_cmdSetProtocolLicenseKey_arrayB;
		}

		/// <summary>
		/// Java calls this entry point with raw handles: the JNI environment, the Java `this`, and
		/// the byte array. It turns them into managed objects, calls the virtual managed method,
		/// and converts the result back to a handle.
		/// </summary>
		static IntPtr n_CmdSetProtocolLicenseKey_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the handles belong to the Java caller's frame; the
			// wrapper must not delete them.
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array's contents are copied into a fresh managed byte[], so the managed
			// override works on its own copy.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed IList is converted into a new Java local reference, which becomes the
			// return value Java receives.
			IntPtr __ret = global::Android.Runtime.JavaList.ToLocalJniHandle (__this.CmdSetProtocolLicenseKey (p0));
			// Copying the managed bytes back into the Java array mirrors the in/out behaviour of
			// the forward call: edits made by the managed override become visible to the Java
			// caller.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='cmdSetReadTxPower' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("cmdSetReadTxPower", "(I)V", "GetCmdSetReadTxPower_IHandler")]
		public virtual unsafe void CmdSetReadTxPower (int p0)
		{
			// "(I)V" is one Java int parameter and a void return.
			const string __id = "cmdSetReadTxPower.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The int is passed by value, so there is nothing to release afterwards, unlike the
			// array and stream methods in this class.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The same lazy-cache pattern applies here. The Action's types line up with the JNI call:
		/// the environment, the Java `this`, then the int.
		/// </summary>
		static Delegate GetCmdSetReadTxPower_IHandler ()
		{
			if (cb_cmdSetReadTxPower_I == null)
				cb_cmdSetReadTxPower_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_CmdSetReadTxPower_I);
			return cb_cmdSetReadTxPower_I;
		}

		/// <summary>
		/// The int needs no conversion; only the Java `this` is mapped back to its managed
		/// SerialReader before the virtual call.
		/// </summary>
		static void n_CmdSetReadTxPower_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CmdSetReadTxPower (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='cmdSetRegionLbt' and count(parameter)=2 and parameter[1][@type='com.thingmagic.Reader.Region'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("cmdSetRegionLbt", "(Lcom/thingmagic/Reader$Region;Z)V", "GetCmdSetRegionLbt_Lcom_thingmagic_Reader_Region_ZHandler")]
		public virtual unsafe void CmdSetRegionLbt (global::TM.Reader.Region p0, bool p1)
		{
			// "(Lcom/thingmagic/Reader$Region;Z)V" means an object of the nested Region class,
			// then a boolean, returning void. The `$` marks a nested Java class.
			const string __id = "cmdSetRegionLbt.(Lcom/thingmagic/Reader$Region;Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null region is passed as a zero handle, which Java receives as null. Otherwise the
			// Java peer's handle is passed, so the Java side sees the same object and not a copy.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The bool is marshalled as a JNI boolean in the second slot, matching the Z in the
			// signature.
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetCmdSetRegionLbt_Lcom_thingmagic_Reader_Region_ZHandler ()
		{
			if (cb_cmdSetRegionLbt_Lcom_thingmagic_Reader_Region_Z == null)
				cb_cmdSetRegionLbt_Lcom_thingmagic_Reader_Region_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_CmdSetRegionLbt_Lcom_thingmagic_Reader_Region_Z);
			return cb_cmdSetRegionLbt_Lcom_thingmagic_Reader_Region_Z;
		}

		/// <summary>
		/// Object parameters arrive as raw handles. Each one is mapped back to its managed wrapper
		/// before the managed method runs.
		/// </summary>
		static void n_CmdSetRegionLbt_Lcom_thingmagic_Reader_Region_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject reuses the existing managed peer for this Java object when one exists, or
			// creates a wrapper, without taking ownership of the handle.
			global::TM.Reader.Region p0 = global::Java.Lang.Object.GetObject<global::TM.Reader.Region> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CmdSetRegionLbt (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='cmdSetTxRxPorts' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("cmdSetTxRxPorts", "(II)V", "GetCmdSetTxRxPorts_IIHandler")]
		public virtual unsafe void CmdSetTxRxPorts (int p0, int p1)
		{
			// "(II)V" means two ints and no result, so the argument order here decides which value
			// Java reads first.
			const string __id = "cmdSetTxRxPorts.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The first argument goes to slot 0 and the second to slot 1. Swapping these lines
			// would swap the two values on the Java side without any error.
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetCmdSetTxRxPorts_IIHandler ()
		{
			if (cb_cmdSetTxRxPorts_II == null)
				cb_cmdSetTxRxPorts_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_CmdSetTxRxPorts_II);
			return cb_cmdSetTxRxPorts_II;
		}

		/// <summary>
		/// Both ints are forwarded unchanged in the order Java passed them.
		/// </summary>
		static void n_CmdSetTxRxPorts_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CmdSetTxRxPorts (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='cmdSetUserMode' and count(parameter)=1 and parameter[1][@type='com.thingmagic.SerialReader.UserMode']]"
		[global::Android.Runtime.Register ("cmdSetUserMode", "(Lcom/thingmagic/SerialReader$UserMode;)V", "GetCmdSetUserMode_Lcom_thingmagic_SerialReader_UserMode_Handler")]
		public virtual unsafe void CmdSetUserMode (global::TM.SerialReader.UserMode p0)
		{
			// The `$` in "SerialReader$UserMode" names the UserMode class nested inside
			// SerialReader on the Java side.
			const string __id = "cmdSetUserMode.(Lcom/thingmagic/SerialReader$UserMode;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// As with Region, null becomes a zero handle and Java receives null. Any other value
			// is passed as its Java peer handle.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetCmdSetUserMode_Lcom_thingmagic_SerialReader_UserMode_Handler ()
		{
			if (cb_cmdSetUserMode_Lcom_thingmagic_SerialReader_UserMode_ == null)
				cb_cmdSetUserMode_Lcom_thingmagic_SerialReader_UserMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CmdSetUserMode_Lcom_thingmagic_SerialReader_UserMode_);
			return cb_cmdSetUserMode_Lcom_thingmagic_SerialReader_UserMode_;
		}

		/// <summary>
		/// The mode handle is wrapped without taking ownership, then passed to the managed,
		/// possibly overridden, CmdSetUserMode.
		/// </summary>
		static void n_CmdSetUserMode_Lcom_thingmagic_SerialReader_UserMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TM.SerialReader.UserMode p0 = global::Java.Lang.Object.GetObject<global::TM.SerialReader.UserMode> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CmdSetUserMode (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='cmdSetUserProfile' and count(parameter)=3 and parameter[1][@type='com.thingmagic.SerialReader.SetUserProfileOption'] and parameter[2][@type='com.thingmagic.SerialReader.ConfigKey'] and parameter[3][@type='com.thingmagic.SerialReader.ConfigValue']]"
		[global::Android.Runtime.Register ("cmdSetUserProfile", "(Lcom/thingmagic/SerialReader$SetUserProfileOption;Lcom/thingmagic/SerialReader$ConfigKey;Lcom/thingmagic/SerialReader$ConfigValue;)V", "GetCmdSetUserProfile_Lcom_thingmagic_SerialReader_SetUserProfileOption_Lcom_thingmagic_SerialReader_ConfigKey_Lcom_thingmagic_SerialReader_ConfigValue_Handler")]
		public virtual unsafe void CmdSetUserProfile (global::TM.SerialReader.SetUserProfileOption p0, global::TM.SerialReader.ConfigKey p1, global::TM.SerialReader.ConfigValue p2)
		{
			// The signature lists three nested-class objects in order: an option, a key and a
			// value, returning void.
			const string __id = "cmdSetUserProfile.(Lcom/thingmagic/SerialReader$SetUserProfileOption;Lcom/thingmagic/SerialReader$ConfigKey;Lcom/thingmagic/SerialReader$ConfigValue;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Each of the three objects is converted independently, so any of them may be null and
			// reach Java as null; the slot positions follow the parameter order in `__id`.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type here takes five IntPtrs: the environment, the Java `this` and three
		/// object handles, matching the three-object signature.
		/// </summary>
		static Delegate GetCmdSetUserProfile_Lcom_thingmagic_SerialReader_SetUserProfileOption_Lcom_thingmagic_SerialReader_ConfigKey_Lcom_thingmagic_SerialReader_ConfigValue_Handler ()
		{
			if (cb_cmdSetUserProfile_Lcom_thingmagic_SerialReader_SetUserProfileOption_Lcom_thingmagic_SerialReader_ConfigKey_Lcom_thingmagic_SerialReader_ConfigValue_ == null)
				cb_cmdSetUserProfile_Lcom_thingmagic_SerialReader_SetUserProfileOption_Lcom_thingmagic_SerialReader_ConfigKey_Lcom_thingmagic_SerialReader_ConfigValue_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CmdSetUserProfile_Lcom_thingmagic_SerialReader_SetUserProfileOption_Lcom_thingmagic_SerialReader_ConfigKey_Lcom_thingmagic_SerialReader_ConfigValue_);
			return cb_cmdSetUserProfile_Lcom_thingmagic_SerialReader_SetUserProfileOption_Lcom_thingmagic_SerialReader_ConfigKey_Lcom_thingmagic_SerialReader_ConfigValue_;
		}

		/// <summary>
		/// Each of the three incoming handles is unwrapped separately with DoNotTransfer, because
		/// they stay owned by the Java caller.
		/// </summary>
		static void n_CmdSetUserProfile_Lcom_thingmagic_SerialReader_SetUserProfileOption_Lcom_thingmagic_SerialReader_ConfigKey_Lcom_thingmagic_SerialReader_ConfigValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TM.SerialReader.SetUserProfileOption p0 = global::Java.Lang.Object.GetObject<global::TM.SerialReader.SetUserProfileOption> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::TM.SerialReader.ConfigKey p1 = global::Java.Lang.Object.GetObject<global::TM.SerialReader.ConfigKey> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::TM.SerialReader.ConfigValue p2 = global::Java.Lang.Object.GetObject<global::TM.SerialReader.ConfigValue> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.CmdSetUserProfile (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='cmdSetWriteTxPower' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("cmdSetWriteTxPower", "(I)V", "GetCmdSetWriteTxPower_IHandler")]
		public virtual unsafe void CmdSetWriteTxPower (int p0)
		{
			// This mirrors CmdSetReadTxPower: one int in, nothing back, and only the Java method
			// name differs.
			const string __id = "cmdSetWriteTxPower.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetCmdSetWriteTxPower_IHandler ()
		{
			if (cb_cmdSetWriteTxPower_I == null)
				cb_cmdSetWriteTxPower_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_CmdSetWriteTxPower_I);
			return cb_cmdSetWriteTxPower_I;
		}

		/// <summary>
		/// The int arrives directly from Java and is forwarded unchanged to the managed override.
		/// </summary>
		static void n_CmdSetWriteTxPower_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CmdSetWriteTxPower (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='cmdTestSendCw' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("cmdTestSendCw", "(Z)V", "GetCmdTestSendCw_ZHandler")]
		public virtual unsafe void CmdTestSendCw (bool p0)
		{
			// "(Z)V" means a single Java boolean parameter with no result.
			const string __id = "cmdTestSendCw.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The managed bool is passed as a JNI boolean, true or false, in the only slot.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetCmdTestSendCw_ZHandler ()
		{
			if (cb_cmdTestSendCw_Z == null)
				cb_cmdTestSendCw_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_CmdTestSendCw_Z);
			return cb_cmdTestSendCw_Z;
		}

		/// <summary>
		/// The boolean comes straight from Java; no handle conversion is needed beyond the `this`
		/// lookup.
		/// </summary>
		static void n_CmdTestSendCw_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CmdTestSendCw (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='cmdTestSendPrbs' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("cmdTestSendPrbs", "(I)V", "GetCmdTestSendPrbs_IHandler")]
		public virtual unsafe void CmdTestSendPrbs (int p0)
		{
			// A single int is sent to the Java cmdTestSendPrbs, with the same value-only
			// marshalling as the other int setters.
			const string __id = "cmdTestSendPrbs.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetCmdTestSendPrbs_IHandler ()
		{
			if (cb_cmdTestSendPrbs_I == null)
				cb_cmdTestSendPrbs_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_CmdTestSendPrbs_I);
			return cb_cmdTestSendPrbs_I;
		}

		/// <summary>
		/// The int is forwarded unchanged to the managed CmdTestSendPrbs.
		/// </summary>
		static void n_CmdTestSendPrbs_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CmdTestSendPrbs (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='cmdTestSetFrequency' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("cmdTestSetFrequency", "(I)V", "GetCmdTestSetFrequency_IHandler")]
		public virtual unsafe void CmdTestSetFrequency (int p0)
		{
			// Another single-int, void Java call. Only the name in `__id` separates it from the
			// other int setters, so that string must stay exact.
			const string __id = "cmdTestSetFrequency.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetCmdTestSetFrequency_IHandler ()
		{
			if (cb_cmdTestSetFrequency_I == null)
				cb_cmdTestSetFrequency_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_CmdTestSetFrequency_I);
			return cb_cmdTestSetFrequency_I;
		}

		/// <summary>
		/// The int is forwarded to the managed CmdTestSetFrequency without conversion.
		/// </summary>
		static void n_CmdTestSetFrequency_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CmdTestSetFrequency (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='cmdVerifyImage' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cmdVerifyImage", "()Z", "GetCmdVerifyImageHandler")]
		public virtual unsafe bool CmdVerifyImage ()
		{
			// "()Z" means no parameters and a Java boolean result.
			const string __id = "cmdVerifyImage.()Z";
			// With no parameters, null is passed in place of an argument buffer. The Java boolean
			// is returned directly as a managed bool.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

#pragma warning disable 0169
		static Delegate GetCmdVerifyImageHandler ()
		{
			if (cb_cmdVerifyImage == null)
				cb_cmdVerifyImage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CmdVerifyImage);
			return cb_cmdVerifyImage;
		}

		/// <summary>
		/// The bool returned by the managed override goes straight back to Java as the method's
		/// result.
		/// </summary>
		static bool n_CmdVerifyImage (IntPtr jnienv, IntPtr native__this)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CmdVerifyImage ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='cmdWriteFlash' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("cmdWriteFlash", "(III[BI)V", "GetCmdWriteFlash_IIIarrayBIHandler")]
		public virtual unsafe void CmdWriteFlash (int p0, int p1, int p2, byte[] p3, int p4)
		{
			// "(III[BI)V" is three ints, a byte array, then an int, with void return. The array's
			// position in the middle fixes which slot gets the array handle.
			const string __id = "cmdWriteFlash.(III[BI)V";
			// The byte array is copied into a new Java array before the call. It is then copied
			// back and freed in finally, the same in/out handling as CmdSetProtocolLicenseKey.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			try {
				// Five slots match the five Java parameters. Slot 3 carries the array handle and
				// the others carry the int values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (p4);
				// Running this inside try means the temporary Java array is copied back and
				// released even if the Java method throws.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Bytes Java wrote into its array are copied back into `p3`, then the local
				// reference is deleted. A null `p3` skips both steps.
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetCmdWriteFlash_IIIarrayBIHandler ()
		{
			if (cb_cmdWriteFlash_IIIarrayBI == null)
				cb_cmdWriteFlash_IIIarrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr, int>) n_CmdWriteFlash_IIIarrayBI);
			return cb_cmdWriteFlash_IIIarrayBI;
		}

		/// <summary>
		/// The three ints and the trailing int come through as values; only the array is a handle
		/// that needs converting.
		/// </summary>
		static void n_CmdWriteFlash_IIIarrayBI (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3, int p4)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a new managed byte[] for the override to use.
			byte[] p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.CmdWriteFlash (p0, p1, p2, p3, p4);
			// After the override returns, its edits to `p3` are written back into the Java array
			// so the Java caller sees them.
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='connect' and count(parameter)=0]"
		[global::Android.Runtime.Register ("connect", "()V", "GetConnectHandler")]
		public override unsafe void Connect ()
		{
			// This overrides the base Reader's Connect. Because the invoke is virtual, the Java
			// object's own connect implementation runs.
			const string __id = "connect.()V";
			// No arguments are passed, so the argument pointer is null.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		static Delegate GetConnectHandler ()
		{
			if (cb_connect == null)
				cb_connect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Connect);
			return cb_connect;
		}

		/// <summary>
		/// Java reaches this when a managed subclass overrides Connect, and the call is dispatched
		/// to that override.
		/// </summary>
		static void n_Connect (IntPtr jnienv, IntPtr native__this)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Connect ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='destroy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("destroy", "()V", "GetDestroyHandler")]
		public override unsafe void Destroy ()
		{
			// Destroy overrides the base Reader and forwards to the Java destroy with no
			// arguments.
			const string __id = "destroy.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			// The Java `this` is mapped to its managed SerialReader so that the managed Destroy,
			// possibly overridden, runs.
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='doBackgroundReceiveAutonomousReading' and count(parameter)=0]"
		[global::Android.Runtime.Register ("doBackgroundReceiveAutonomousReading", "()V", "GetDoBackgroundReceiveAutonomousReadingHandler")]
		public virtual unsafe void DoBackgroundReceiveAutonomousReading ()
		{
			// This forwards with no arguments to the Java method of the same name and returns
			// nothing to the caller.
			const string __id = "doBackgroundReceiveAutonomousReading.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		static Delegate GetDoBackgroundReceiveAutonomousReadingHandler ()
		{
			if (cb_doBackgroundReceiveAutonomousReading == null)
				cb_doBackgroundReceiveAutonomousReading = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoBackgroundReceiveAutonomousReading);
			return cb_doBackgroundReceiveAutonomousReading;
		}

		static void n_DoBackgroundReceiveAutonomousReading (IntPtr jnienv, IntPtr native__this)
		{
			// The callback only resolves the managed instance and calls its virtual method; there
			// are no arguments or results to convert.
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoBackgroundReceiveAutonomousReading ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='executeTagOp' and count(parameter)=2 and parameter[1][@type='com.thingmagic.TagOp'] and parameter[2][@type='com.thingmagic.TagFilter']]"
		[global::Android.Runtime.Register ("executeTagOp", "(Lcom/thingmagic/TagOp;Lcom/thingmagic/TagFilter;)Ljava/lang/Object;", "GetExecuteTagOp_Lcom_thingmagic_TagOp_Lcom_thingmagic_TagFilter_Handler")]
		public override unsafe global::Java.Lang.Object ExecuteTagOp (global::TM.TagOp p0, global::TM.ITagFilter p1)
		{
			// This takes a TagOp and a TagFilter and returns a plain java.lang.Object, so callers
			// must cast the result to the expected type themselves.
			const string __id = "executeTagOp.(Lcom/thingmagic/TagOp;Lcom/thingmagic/TagFilter;)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// TagOp exposes Handle directly; null becomes a zero handle.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			// ITagFilter is an interface, so it is cast to Java.Lang.Object to reach its handle.
			// An implementation that is not such an object would make this cast throw
			// InvalidCastException.
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef gives the returned local reference to the wrapper; the result is
			// typed only as Java.Lang.Object.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate GetExecuteTagOp_Lcom_thingmagic_TagOp_Lcom_thingmagic_TagFilter_Handler ()
		{
			if (cb_executeTagOp_Lcom_thingmagic_TagOp_Lcom_thingmagic_TagFilter_ == null)
				cb_executeTagOp_Lcom_thingmagic_TagOp_Lcom_thingmagic_TagFilter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ExecuteTagOp_Lcom_thingmagic_TagOp_Lcom_thingmagic_TagFilter_);
			return cb_executeTagOp_Lcom_thingmagic_TagOp_Lcom_thingmagic_TagFilter_;
		}

		/// <summary>
		/// Both object handles are unwrapped without taking ownership, then passed to the managed
		/// ExecuteTagOp.
		/// </summary>
		static IntPtr n_ExecuteTagOp_Lcom_thingmagic_TagOp_Lcom_thingmagic_TagFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TM.TagOp p0 = global::Java.Lang.Object.GetObject<global::TM.TagOp> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::TM.ITagFilter p1 = global::Java.Lang.Object.GetObject<global::TM.ITagFilter> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local reference, which Java receives as the
			// method's return value.
			return JNIEnv.ToLocalJniHandle (__this.ExecuteTagOp (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='firmwareLoad' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[global::Android.Runtime.Register ("firmwareLoad", "(Ljava/io/InputStream;)V", "GetFirmwareLoad_Ljava_io_InputStream_Handler")]
		public override unsafe void FirmwareLoad (global::System.IO.Stream p0)
		{
			// The managed Stream stands in for a java.io.InputStream in the Java signature.
			const string __id = "firmwareLoad.(Ljava/io/InputStream;)V";
			// An adapter wraps the managed Stream as a Java InputStream. Java reads the firmware
			// bytes through it during the call, so the stream must stay open and readable until
			// the call returns.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the adapter's local reference is released here. Nothing is copied back, and
				// the managed stream is left open for its owner to dispose.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		static Delegate GetFirmwareLoad_Ljava_io_InputStream_Handler ()
		{
			if (cb_firmwareLoad_Ljava_io_InputStream_ == null)
				cb_firmwareLoad_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FirmwareLoad_Ljava_io_InputStream_);
			return cb_firmwareLoad_Ljava_io_InputStream_;
		}

		/// <summary>
		/// The Java InputStream is wrapped as a managed Stream, so a managed override reads from
		/// the Java stream directly.
		/// </summary>
		static void n_FirmwareLoad_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the underlying Java stream reference owned by the Java caller.
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FirmwareLoad (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='firmwareLoad' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='com.thingmagic.FirmwareLoadOptions']]"
		[global::Android.Runtime.Register ("firmwareLoad", "(Ljava/io/InputStream;Lcom/thingmagic/FirmwareLoadOptions;)V", "GetFirmwareLoad_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_Handler")]
		public override unsafe void FirmwareLoad (global::System.IO.Stream p0, global::TM.FirmwareLoadOptions p1)
		{
			// This overload adds a FirmwareLoadOptions object after the stream. The stream
			// handling is the same as the one-argument FirmwareLoad.
			const string __id = "firmwareLoad.(Ljava/io/InputStream;Lcom/thingmagic/FirmwareLoadOptions;)V";
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// Null options become a zero handle, so Java receives null for the options
				// argument.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		static Delegate GetFirmwareLoad_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_Handler ()
		{
			if (cb_firmwareLoad_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_ == null)
				cb_firmwareLoad_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FirmwareLoad_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_);
			return cb_firmwareLoad_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_;
		}

		static void n_FirmwareLoad_Ljava_io_InputStream_Lcom_thingmagic_FirmwareLoadOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The stream and the options are unwrapped separately, in signature order, before the
			// managed overload runs.
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::TM.FirmwareLoadOptions p1 = global::Java.Lang.Object.GetObject<global::TM.FirmwareLoadOptions> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FirmwareLoad (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']/method[@name='fromSL900aTime' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("fromSL900aTime", "(I)Ljava/util/Calendar;", "")]
		public static unsafe global::Java.Util.Calendar FromSL900aTime (int p0)
		{
			// This is a static Java method, "(I)Ljava/util/Calendar;", turning an int into a
			// java.util.Calendar. Its Register attribute names no handler, so it cannot be
			// overridden from managed code.
			const string __id = "fromSL900aTime.(I)Ljava/util/Calendar;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// StaticMethods is used because there is no `this`; the call resolves against the
				// Java class itself.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The Calendar's local reference is transferred to the returned wrapper, which
				// then owns its release.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This caches the callback delegate for the Java getAntennaReturnLoss, using the same lazy
		/// pattern as the other handler getters.
		/// </summary>
		static Delegate GetGetAntennaReturnLossHandler ()
		{
			if (cb_getAntennaReturnLoss == null)
				cb_getAntennaReturnLoss = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAntennaReturnLoss);
			return cb_getAntennaReturnLoss;
		}

		/// <summary>
		/// Java calls this with no arguments besides `this`, and expects a Java int array handle
		/// back.
		/// </summary>
		static IntPtr n_GetAntennaReturnLoss (IntPtr jnienv, IntPtr native__this)
		{
			global::TM.SerialReader __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed int[] is copied into a new Java int array, and its local reference is
			// returned to the Java caller.
			return JNIEnv.NewArray<int[]> (__this.GetAntennaReturnLoss ());
		}
#pragma warning restore 0169
	}
}
