/*
 * Exposes static Java helpers as static managed members. Each member marshals its arguments, calls
 * the Java method by name and JNI signature through _members, and either returns nothing or
 * returns a managed copy of the Java string result. A Context argument passes its handle, or a
 * null reference when it is null. A string argument becomes a Java string that is deleted in
 * finally after the call. No member is virtual, so nothing here is called back from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DRADERIO.Util.Util
{
	[Register("com/draderio/lib/util/SysUtil", DoNotGenerateAcw = true)]
	public class SysUtil : Java.Lang.Object
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/draderio/lib/util/SysUtil", typeof(SysUtil));

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		protected SysUtil(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe SysUtil() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		public static unsafe string CurrentDateTime
		{
			[Register("getCurrentDateTime", "()Ljava/lang/String;", "GetGetCurrentDateTimeHandler")]
			get
			{
				// This has the same Java name as the GetCurrentDateTime method below; the two are
				// told apart only by their signatures, which is why each lookup key includes the
				// signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod("getCurrentDateTime.()Ljava/lang/String;", null);
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("getAppName", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetAppName(Android.Content.Context p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod("getAppName.(Landroid/content/Context;)Ljava/lang/String;", __args);
			return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register("getCurrentDateTime", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetCurrentDateTime(string p0)
		{
			// NewString makes a Java copy of the text as a local reference, which finally deletes
			// even when the Java method throws.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod("getCurrentDateTime.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// The result is converted before finally runs, so deleting the argument reference
				// cannot affect the returned string.
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		[Register("getVersion", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetVersion(Android.Content.Context p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod("getVersion.(Landroid/content/Context;)Ljava/lang/String;", __args);
			return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register("sleep", "(J)V", "")]
		public static unsafe void Sleep(long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			// p0 goes to Java as a 64-bit jlong; the Java method decides what unit it counts in.
			__args[0] = new JniArgumentValue(p0);
			_members.StaticMethods.InvokeVoidMethod("sleep.(J)V", __args);
		}

		[Register("wakeLock", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void WakeLock(Android.Content.Context p0, string p1)
		{
			IntPtr native_p1 = JNIEnv.NewString(p1);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				// The Context is borrowed rather than given a new reference, so only the string
				// reference needs cleanup.
				__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				__args[1] = new JniArgumentValue(native_p1);
				_members.StaticMethods.InvokeVoidMethod("wakeLock.(Landroid/content/Context;Ljava/lang/String;)V", __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p1);
			}
		}

		[Register("wakeUnlock", "()V", "")]
		public static unsafe void WakeUnlock()
		{
			// The method takes no arguments, so null stands for an empty argument list.
			_members.StaticMethods.InvokeVoidMethod("wakeUnlock.()V", null);
		}
	}
}
