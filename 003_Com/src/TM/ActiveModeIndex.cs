/*
 * Wraps the Java nested class LLRPReader$ActiveModeIndex so managed code can read and change its
 * two integer values: the Tari property and the active mode index, which is reached through a get
 * and set method pair. Each managed accessor forwards to the Java getter or setter of the same
 * name through JNI, using the shared _members table. Each n_ method runs the other way: it finds
 * the managed wrapper for a Java reference and calls the managed member, so a managed subclass can
 * override what Java calls. The Get...Handler methods build those callback delegates on first use
 * and cache them in the static cb_ fields.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace TM
{
	public partial class LLRPReader
	{
		[Register("com/thingmagic/LLRPReader$ActiveModeIndex", DoNotGenerateAcw = true)]
		public class ActiveModeIndex : global::Java.Lang.Object
		{
			/// <summary>
			/// _members is created once per type from the Java class name, and every JNI call in
			/// this class goes through it. A call key such as "getTari.()I" pairs the Java method
			/// name with its JNI signature; here that means no arguments and an int result.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers("com/thingmagic/LLRPReader$ActiveModeIndex", typeof(ActiveModeIndex));

			private static Delegate cb_getTari;
			private static Delegate cb_setTari_I;
			private static Delegate cb_getActiveModeIndex;
			private static Delegate cb_setActiveModeIndex_I;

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

			/// <summary>
			/// Wraps a Java object that already exists, as GetObject does. transfer says whether
			/// this wrapper takes over the passed reference or leaves it to the caller.
			/// </summary>
			protected ActiveModeIndex(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			/// <summary>
			/// The Register attribute on the Tari getter names this method. The delegate is built
			/// on the first request and reused after that, so one delegate serves every instance.
			/// </summary>
			private static Delegate GetGetTariHandler()
			{
				if (cb_getTari == null)
					cb_getTari = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetTari));
				return cb_getTari;
			}

			private static int n_GetTari(IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer is used because the reference belongs to the Java caller for the
				// length of the callback, so the wrapper must not release it.
				ActiveModeIndex __this = global::Java.Lang.Object.GetObject<ActiveModeIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Tari;
			}

			private static Delegate GetSetTari_IHandler()
			{
				if (cb_setTari_I == null)
					cb_setTari_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetTari_I));
				return cb_setTari_I;
			}

			private static void n_SetTari_I(IntPtr jnienv, IntPtr native__this, int p0)
			{
				ActiveModeIndex __this = global::Java.Lang.Object.GetObject<ActiveModeIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Tari = p0;
			}

			public virtual unsafe int Tari
			{
				[Register("getTari", "()I", "GetGetTariHandler")]
				get
				{
					return _members.InstanceMethods.InvokeVirtualInt32Method("getTari.()I", this, null);
				}
				[Register("setTari", "(I)V", "GetSetTari_IHandler")]
				set
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(value);
					_members.InstanceMethods.InvokeVirtualVoidMethod("setTari.(I)V", this, __args);
				}
			}

			private static Delegate GetGetActiveModeIndexHandler()
			{
				if (cb_getActiveModeIndex == null)
					cb_getActiveModeIndex = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetActiveModeIndex));
				return cb_getActiveModeIndex;
			}

			private static int n_GetActiveModeIndex(IntPtr jnienv, IntPtr native__this)
			{
				ActiveModeIndex __this = global::Java.Lang.Object.GetObject<ActiveModeIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GetActiveModeIndex();
			}

			[Register("getActiveModeIndex", "()I", "GetGetActiveModeIndexHandler")]
			public virtual unsafe int GetActiveModeIndex()
			{
				return _members.InstanceMethods.InvokeVirtualInt32Method("getActiveModeIndex.()I", this, null);
			}

			private static Delegate GetSetActiveModeIndex_IHandler()
			{
				if (cb_setActiveModeIndex_I == null)
					cb_setActiveModeIndex_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetActiveModeIndex_I));
				return cb_setActiveModeIndex_I;
			}

			private static void n_SetActiveModeIndex_I(IntPtr jnienv, IntPtr native__this, int p0)
			{
				ActiveModeIndex __this = global::Java.Lang.Object.GetObject<ActiveModeIndex>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetActiveModeIndex(p0);
			}

			[Register("setActiveModeIndex", "(I)V", "GetSetActiveModeIndex_IHandler")]
			public virtual unsafe void SetActiveModeIndex(int p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setActiveModeIndex.(I)V", this, __args);
			}
		}
	}
}
