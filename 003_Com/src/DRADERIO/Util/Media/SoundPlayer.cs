/*
 * Wraps a Java sound player that is built from an Android Context and an int and then started with
 * Play. If a managed subclass overrides Play, calls to Java's play reach that override through
 * n_Play, which the runtime connects by way of GetPlayHandler.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DRADERIO.Util.Media
{
	[Register("com/draderio/lib/media/SoundPlayer", DoNotGenerateAcw = true)]
	public class SoundPlayer : Java.Lang.Object
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/draderio/lib/media/SoundPlayer", typeof(SoundPlayer));

		/// <summary>
		/// GetPlayHandler builds this once and reuses it afterwards.
		/// </summary>
		private static Delegate cb_play;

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

		protected SoundPlayer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Landroid/content/Context;I)V", "")]
		public unsafe SoundPlayer(Android.Content.Context p0, int p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue[2];
			// A null Context is passed to Java as a null reference instead of failing here; the
			// int is passed unchanged.
			__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			__args[1] = new JniArgumentValue(p1);
			// Both calls receive the same arguments because each must match the constructor
			// selected by the signature string.
			var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;I)V", GetType(), __args);
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;I)V", this, __args);
		}

		private static Delegate GetPlayHandler()
		{
			if (cb_play == null)
				cb_play = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Play));
			return cb_play;
		}

		private static void n_Play(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<SoundPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed override when a subclass provides one.
			__this.Play();
		}

		[Register("play", "()V", "GetPlayHandler")]
		public virtual unsafe void Play()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("play.()V", this, null);
		}
	}
}
