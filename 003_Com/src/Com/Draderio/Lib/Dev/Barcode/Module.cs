/*
 * Binds the Java class com/draderio/lib/dev/barcode/Module as an abstract managed type with
 * availability, connection and power operations, and connects calls in both directions. Java calls
 * reach managed overrides through static n_ callbacks, which the Get...Handler method named in
 * each Register attribute hands to the runtime. Managed calls on a Java object with no managed
 * subclass go through ModuleInvoker, which forwards each member to its Java method by JNI
 * signature. Each class shares one JniPeerMembers table, and callback delegates are cached in
 * static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode {
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/Module", DoNotGenerateAcw=true)]
	public abstract class Module : global::Java.Lang.Object, global::DRADERIO.Control.IModuleControl {
		/// <summary>
		/// Handle of the Java class reference held by _members, for code in this assembly that
		/// needs the raw class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so the base class reads this
		/// type's Java class and managed type from one table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base whether this wrapper takes
		/// over that reference or only borrows it.
		/// </summary>
		protected Module (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The Java class name here must match the Java side, because class_ref, the threshold
		/// members and the default constructor all look the class up through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/Module", typeof (Module));

		/// <summary>
		/// The third Register argument names the static method below that supplies the callback, so
		/// a Java call to isAvailable reaches the managed override.
		/// </summary>
		public abstract bool IsAvailable {
			[Register ("isAvailable", "()Z", "GetIsAvailableHandler")]
			get;
		}

		public abstract bool IsConnected {
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get;
		}

		[Register ("connect", "()Z", "GetConnectHandler")]
		public abstract bool Connect ();

		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		public abstract void Disconnect ();

		[Register ("powerOff", "()V", "GetPowerOffHandler")]
		public abstract void PowerOff ();

		[Register ("powerOn", "()V", "GetPowerOnHandler")]
		public abstract void PowerOn ();

		/// <summary>
		/// Created on the first request and reused afterwards, so the runtime gets the same
		/// delegate on every later call.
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
		/// Java passes its JNI environment and its own object handle; GetObject finds the managed
		/// peer with DoNotTransfer, so the caller keeps the reference, and the override's value is
		/// returned.
		/// </summary>
		static bool n_IsAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Module __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Module> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAvailable;
		}
		#pragma warning restore 0169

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
			global::Com.Draderio.Lib.Dev.Barcode.Module __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Module> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}
		#pragma warning restore 0169

		static Delegate cb_connect;
		#pragma warning disable 0169
		static Delegate GetConnectHandler ()
		{
			if (cb_connect == null)
				cb_connect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Connect);
			return cb_connect;
		}

		/// <summary>
		/// The override's result goes back to Java as the boolean result of connect()Z.
		/// </summary>
		static bool n_Connect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Module __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Module> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Connect ();
		}
		#pragma warning restore 0169

		static Delegate cb_disconnect;
		#pragma warning disable 0169
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disconnect);
			return cb_disconnect;
		}

		/// <summary>
		/// Same lookup as above, but with a ()V signature, so nothing is returned to Java.
		/// </summary>
		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Draderio.Lib.Dev.Barcode.Module __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Module> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect ();
		}
		#pragma warning restore 0169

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
			global::Com.Draderio.Lib.Dev.Barcode.Module __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Module> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PowerOff ();
		}
		#pragma warning restore 0169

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
			global::Com.Draderio.Lib.Dev.Barcode.Module __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Module> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PowerOn ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// The base gets a null handle first; a non-zero Handle at this point means a peer is
		/// already attached, so no second Java object is made. Otherwise StartCreateInstance
		/// creates a Java object for GetType(), so a subclass gets its own Java class, SetHandle
		/// takes over the local reference, and only then can FinishCreateInstance run the Java
		/// constructor on this.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe Module () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}

	/// <summary>
	/// Concrete subclass used when a Java object of this class reaches managed code without a
	/// managed type of its own; every member here calls into Java rather than managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/Module", DoNotGenerateAcw=true)]
	internal class ModuleInvoker : Module {

		public ModuleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base table with one keyed to ModuleInvoker, so ThresholdType reports
		/// ModuleInvoker and calls go to the Java object's own implementation.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/draderio/lib/dev/barcode/Module", typeof (ModuleInvoker));

		public override unsafe bool IsAvailable {
			[Register ("isAvailable", "()Z", "GetIsAvailableHandler")]
			get {
				// The id joins the method name and JNI signature: "()Z" means no arguments and a
				// boolean result, matching InvokeAbstractBooleanMethod.
				const string __id = "isAvailable.()Z";
				try {
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		public override unsafe bool IsConnected {
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				const string __id = "isConnected.()Z";
				try {
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		[Register ("connect", "()Z", "GetConnectHandler")]
		public override unsafe bool Connect ()
		{
			const string __id = "connect.()Z";
			try {
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		public override unsafe void Disconnect ()
		{
			// "()V" means no arguments and no result, so the void invoke call is used.
			const string __id = "disconnect.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("powerOff", "()V", "GetPowerOffHandler")]
		public override unsafe void PowerOff ()
		{
			const string __id = "powerOff.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("powerOn", "()V", "GetPowerOnHandler")]
		public override unsafe void PowerOn ()
		{
			const string __id = "powerOn.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

	}

}
