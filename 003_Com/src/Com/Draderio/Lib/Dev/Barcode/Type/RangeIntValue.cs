/*
 * Wraps the Java class com/draderio/lib/dev/barcode/type/RangeIntValue so managed code can create
 * one, read and write its two int properties Min and Max, and build one from a string through the
 * static Parse. Every call goes through the shared _members table, which finds the Java class and
 * caches method IDs by name-and-signature keys. The cb_ fields, Get...Handler methods and n_
 * methods form the reverse path: when a managed subclass overrides Max or Min, calls from Java
 * land in an n_ method, which finds the managed peer and forwards to the property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Type {
	[global::Android.Runtime.RegisterAttribute ("com/draderio/lib/dev/barcode/type/RangeIntValue", DoNotGenerateAcw=true)]
	public class RangeIntValue : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected RangeIntValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Per-class lookup table shared by every member: it resolves the Java class once and
		/// caches IDs under keys such as "getMax.()I", which must match the Java name and signature
		/// exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/type/RangeIntValue", typeof (RangeIntValue));


		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RangeIntValue () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created this object and is activating its managed
			// peer; the Java instance already exists, so no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get an instance of its own Java
			// counterpart; SetHandle then takes over the local reference before
			// FinishCreateInstance runs the constructor on it.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register (".ctor", "(II)V", "")]
		public unsafe RangeIntValue (int p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Stack-allocated arguments need no pinning or freeing; their order follows the (II)V
			// signature, p0 then p1.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
		}


#pragma warning disable 0169
		static Delegate cb_getMax;
#pragma warning restore 0169

		/// <summary>
		/// Found through the name in the Register attribute on Max when a managed override is
		/// registered with Java; the delegate is built once, and JNINativeWrapper wraps it so
		/// managed exceptions are handled before control returns to Java.
		/// </summary>
		static Delegate GetGetMaxHandler ()
		{
			if (cb_getMax == null)
				cb_getMax = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetMax));
			return cb_getMax;
		}

		/// <summary>
		/// Looks up the managed peer for native__this without taking ownership of that borrowed
		/// reference, then reads Max, which may be a managed override.
		/// </summary>
		static int n_GetMax (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<RangeIntValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Max;
		}

		public unsafe virtual int Max {
			[global::Android.Runtime.Register ("getMax", "()I", "GetGetMaxHandler")]
			get {
				// Virtual only when this object is exactly RangeIntValue; for a managed subclass
				// the Java method is called non-virtually, so an override calling base.Max does
				// not loop back through n_GetMax.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMax.()I", this, null);
			}
			[global::Android.Runtime.Register ("setMax", "(I)V", "GetSetMax_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setMax.(I)V", this, __args);
			}
		}

#pragma warning disable 0169
		static Delegate cb_setMax_I;
#pragma warning restore 0169

		static Delegate GetSetMax_IHandler ()
		{
			if (cb_setMax_I == null)
				cb_setMax_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetMax_I));
			return cb_setMax_I;
		}

		static void n_SetMax_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<RangeIntValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Max = p0;
		}

#pragma warning disable 0169
		static Delegate cb_getMin;
#pragma warning restore 0169

		static Delegate GetGetMinHandler ()
		{
			if (cb_getMin == null)
				cb_getMin = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetMin));
			return cb_getMin;
		}

		static int n_GetMin (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<RangeIntValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Min;
		}

		public unsafe virtual int Min {
			[global::Android.Runtime.Register ("getMin", "()I", "GetGetMinHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMin.()I", this, null);
			}
			[global::Android.Runtime.Register ("setMin", "(I)V", "GetSetMin_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setMin.(I)V", this, __args);
			}
		}

#pragma warning disable 0169
		static Delegate cb_setMin_I;
#pragma warning restore 0169

		static Delegate GetSetMin_IHandler ()
		{
			if (cb_setMin_I == null)
				cb_setMin_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetMin_I));
			return cb_setMin_I;
		}

		static void n_SetMin_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<RangeIntValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Min = p0;
		}

		[global::Android.Runtime.Register ("parse", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/type/RangeIntValue;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Type.RangeIntValue Parse (string p0)
		{
			// The local string reference is released in finally even if parse throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("parse.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/type/RangeIntValue;", __args);
				// The wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.RangeIntValue> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
