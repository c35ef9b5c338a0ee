/*
 * Wraps the Java class com/thingmagic/FixedReaderFirmwareLoadOptions so managed code can create it
 * and read or write two boolean options through JNI. Constructors create the Java object and bind
 * its handle to this instance, and the EraseFirmware and RevertDefaultSettings properties forward
 * each get and set to the matching Java method. The static n_ methods run the other way: Java
 * reaches them through delegates returned by the handler methods named in each Register attribute,
 * and they find the managed peer and use its property. Every JNI lookup in the type goes through
 * the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM
{
	[Register("com/thingmagic/FixedReaderFirmwareLoadOptions", DoNotGenerateAcw=true)]
	public class FixedReaderFirmwareLoadOptions : global::TM.FirmwareLoadOptions
	{
		/// <summary>
		/// Holds this class's cached Java type and method lookups; new hides the base table so
		/// calls resolve against this Java class.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/FixedReaderFirmwareLoadOptions", typeof (FixedReaderFirmwareLoadOptions));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer says whether this wrapper takes ownership
		/// of that reference.
		/// </summary>
		protected FixedReaderFirmwareLoadOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(ZZ)V", "")]
		public unsafe FixedReaderFirmwareLoadOptions (bool p0, bool p1)  : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set by the base constructor means a Java object exists for this
			// instance, so none is created here.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments are packed in the order of the (ZZ)V signature, so p0 is the first Java
			// argument and p1 the second.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// The handle is adopted between the start and finish calls so that
			// FinishCreateInstance works on this instance's Java object.
			var __r = _members.InstanceMethods.StartCreateInstance ("(ZZ)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(ZZ)V", this, __args);
		}

		[Register (".ctor", "(Z)V", "")]
		public unsafe FixedReaderFirmwareLoadOptions (bool p0)  : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
		}

		[Register (".ctor", "()V", "")]
		public unsafe FixedReaderFirmwareLoadOptions ()  : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The ()V constructor takes no arguments, so null replaces the argument array.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		static Delegate cb_getEraseFirmware;
#pragma warning disable 0169
		static Delegate GetGetEraseFirmwareHandler ()
		{
			// Built on first request and then reused, so each later request returns the same
			// delegate.
			if (cb_getEraseFirmware == null)
				cb_getEraseFirmware = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetEraseFirmware);
			return cb_getEraseFirmware;
		}

		static bool n_GetEraseFirmware (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer looks up the wrapper without taking ownership of the reference Java
			// passed in.
			global::TM.FixedReaderFirmwareLoadOptions __this = global::Java.Lang.Object.GetObject<global::TM.FixedReaderFirmwareLoadOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property lets a managed override answer Java's call.
			return __this.EraseFirmware;
		}

		static Delegate cb_setEraseFirmware_Z;
		static Delegate GetSetEraseFirmware_ZHandler ()
		{
			if (cb_setEraseFirmware_Z == null)
				cb_setEraseFirmware_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEraseFirmware_Z);
			return cb_setEraseFirmware_Z;
		}

		static void n_SetEraseFirmware_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// The peer for the Java object is found before the value is assigned.
			global::TM.FixedReaderFirmwareLoadOptions __this = global::Java.Lang.Object.GetObject<global::TM.FixedReaderFirmwareLoadOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EraseFirmware = p0;
		}
#pragma warning restore 0169

		public virtual unsafe bool EraseFirmware {
			[Register ("getEraseFirmware", "()Z", "GetGetEraseFirmwareHandler")]
			get {
				const string __id = "getEraseFirmware.()Z";
				
			try {
				// Invoked as a virtual Java method, so an override of getEraseFirmware on the Java
				// object answers the call.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
			}
			
			[Register ("setEraseFirmware", "(Z)V", "GetSetEraseFirmware_ZHandler")]
			set {
				const string __id = "setEraseFirmware.(Z)V";
				
			try {
				// One slot matches the single Z parameter of setEraseFirmware.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
			}
		}

		static Delegate cb_getRevertDefaultSettings;
#pragma warning disable 0169
		static Delegate GetGetRevertDefaultSettingsHandler ()
		{
			// Same lazy, cached delegate pattern as for EraseFirmware.
			if (cb_getRevertDefaultSettings == null)
				cb_getRevertDefaultSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetRevertDefaultSettings);
			return cb_getRevertDefaultSettings;
		}

		static bool n_GetRevertDefaultSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::TM.FixedReaderFirmwareLoadOptions __this = global::Java.Lang.Object.GetObject<global::TM.FixedReaderFirmwareLoadOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RevertDefaultSettings;
		}

		static Delegate cb_setRevertDefaultSettings_Z;
		static Delegate GetSetRevertDefaultSettings_ZHandler ()
		{
			if (cb_setRevertDefaultSettings_Z == null)
				cb_setRevertDefaultSettings_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRevertDefaultSettings_Z);
			return cb_setRevertDefaultSettings_Z;
		}

		static void n_SetRevertDefaultSettings_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Java's setRevertDefaultSettings call lands here and is routed through the managed
			// setter.
			global::TM.FixedReaderFirmwareLoadOptions __this = global::Java.Lang.Object.GetObject<global::TM.FixedReaderFirmwareLoadOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RevertDefaultSettings = p0;
		}
#pragma warning restore 0169

		public virtual unsafe bool RevertDefaultSettings {
			[Register ("getRevertDefaultSettings", "()Z", "GetGetRevertDefaultSettingsHandler")]
			get {
				const string __id = "getRevertDefaultSettings.()Z";
				
			try {
				// The boolean result of getRevertDefaultSettings is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
			}
			
			[Register ("setRevertDefaultSettings", "(Z)V", "GetSetRevertDefaultSettings_ZHandler")]
			set {
				const string __id = "setRevertDefaultSettings.(Z)V";
				
			try {
				// The new value is passed as the one Z argument of setRevertDefaultSettings.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
			}
		}

	}
}
