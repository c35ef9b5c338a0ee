/*
 * Wraps the Java nested class LLRPReader$MonitorKeepAlives, which managed code can create for a
 * given reader and then start and stop. Its inner class LoopTask is a java.util.TimerTask. Start,
 * Stop and LoopTask.Run forward to the Java methods of the same name, and their n_ callbacks let
 * Java reach managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace TM
{
	public partial class LLRPReader
	{
		[Register("com/thingmagic/LLRPReader$MonitorKeepAlives", DoNotGenerateAcw = true)]
		public class MonitorKeepAlives : global::Java.Lang.Object
		{
			internal static readonly JniPeerMembers _members = new XAPeerMembers("com/thingmagic/LLRPReader$MonitorKeepAlives", typeof(MonitorKeepAlives));

			private static Delegate cb_start;
			private static Delegate cb_stop;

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
			/// Wraps a Java MonitorKeepAlives that already exists, without creating a new Java
			/// object.
			/// </summary>
			protected MonitorKeepAlives(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			/// <summary>
			/// A Java inner-class constructor takes the enclosing instance as a hidden first
			/// parameter. That is why this constructor needs an LLRPReader and why its signature is
			/// built from the declaring type's JNI name.
			/// </summary>
			[Register(".ctor", "(Lcom/thingmagic/LLRPReader;)V", "")]
			public unsafe MonitorKeepAlives(LLRPReader __self) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The signature has the form "(L" + JNI name of LLRPReader + ";)V": one reader
				// argument and no result.
				string __id = "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";)V";
				// A nonzero Handle means a Java object is already bound to this wrapper, so no
				// second Java object is created.
				if (Handle != IntPtr.Zero)
					return;
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(__self == null ? IntPtr.Zero : __self.Handle);
				// These three steps must run in this order. The new Java reference is bound to
				// this wrapper by SetHandle before FinishCreateInstance completes construction, so
				// the pair is linked from then on.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(__id, this, __args);
			}

			private static Delegate GetStartHandler()
			{
				if (cb_start == null)
					cb_start = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Start));
				return cb_start;
			}

			private static void n_Start(IntPtr jnienv, IntPtr native__this)
			{
				MonitorKeepAlives __this = global::Java.Lang.Object.GetObject<MonitorKeepAlives>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Start();
			}

			/// <summary>
			/// Forwards to the Java start method with no arguments. Stop is its counterpart.
			/// </summary>
			[Register("start", "()V", "GetStartHandler")]
			public virtual unsafe void Start()
			{
				_members.InstanceMethods.InvokeVirtualVoidMethod("start.()V", this, null);
			}

			private static Delegate GetStopHandler()
			{
				if (cb_stop == null)
					cb_stop = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Stop));
				return cb_stop;
			}

			private static void n_Stop(IntPtr jnienv, IntPtr native__this)
			{
				MonitorKeepAlives __this = global::Java.Lang.Object.GetObject<MonitorKeepAlives>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Stop();
			}

			/// <summary>
			/// Forwards to the Java stop method. Calling it has no effect on the LLRPReader passed
			/// to the constructor in managed code.
			/// </summary>
			[Register("stop", "()V", "GetStopHandler")]
			public virtual unsafe void Stop()
			{
				_members.InstanceMethods.InvokeVirtualVoidMethod("stop.()V", this, null);
			}

			/// <summary>
			/// Extends java.util.TimerTask through its binding, so an instance can be handed to a
			/// java.util.Timer. Only a protected wrapping constructor is exposed, so managed code
			/// outside a subclass cannot create one.
			/// </summary>
			[Register("com/thingmagic/LLRPReader$MonitorKeepAlives$LoopTask", DoNotGenerateAcw = true)]
			public class LoopTask : Java.Util.TimerTask
			{
				internal static readonly JniPeerMembers _members = new XAPeerMembers("com/thingmagic/LLRPReader$MonitorKeepAlives$LoopTask", typeof(LoopTask));

				private static Delegate cb_run;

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

				protected LoopTask(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
				{
				}

				private static Delegate GetRunHandler()
				{
					if (cb_run == null)
						cb_run = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Run));
					return cb_run;
				}

				private static void n_Run(IntPtr jnienv, IntPtr native__this)
				{
					LoopTask __this = global::Java.Lang.Object.GetObject<LoopTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					__this.Run();
				}

				/// <summary>
				/// Overrides TimerTask.Run. A direct call runs the Java run method on the calling
				/// thread, not on a timer thread.
				/// </summary>
				[Register("run", "()V", "GetRunHandler")]
				public override unsafe void Run()
				{
					_members.InstanceMethods.InvokeVirtualVoidMethod("run.()V", this, null);
				}
			}
		}
	}
}
