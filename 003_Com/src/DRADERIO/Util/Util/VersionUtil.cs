/*
 * Wraps a Java class whose static getVersion result is read through the Version property as a
 * managed string; the constructors only create or wrap Java instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DRADERIO.Util.Util
{
	[Register("com/draderio/lib/util/VersionUtil", DoNotGenerateAcw = true)]
	public class VersionUtil : Java.Lang.Object
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/draderio/lib/util/VersionUtil", typeof(VersionUtil));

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

		protected VersionUtil(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe VersionUtil() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the handle is already set, as happens when Java itself constructs
			// a managed subclass and binds it before this body runs.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		public static unsafe string Version
		{
			[Register("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get
			{
				var __rm = _members.StaticMethods.InvokeObjectMethod("getVersion.()Ljava/lang/String;", null);
				// A null Java string gives null; otherwise the text is copied and the local
				// reference freed.
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
