/*
 * Binds the Java nested class LLRPReader$TagProcessor, a java.lang.Runnable. Code in this
 * assembly, or in a subclass of LLRPReader, can create it for a reader and hand it to a thread.
 * Run and ParseOff forward to Java, and their n_ callbacks let Java reach managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace TM
{
	public partial class LLRPReader
	{
		/// <summary>
		/// protected internal, so it can be used inside this assembly and by subclasses of
		/// LLRPReader. Because it implements IRunnable, it can be passed wherever a Java Runnable
		/// is expected.
		/// </summary>
		[Register("com/thingmagic/LLRPReader$TagProcessor", DoNotGenerateAcw = true)]
		protected internal class TagProcessor : global::Java.Lang.Object, global::Java.Lang.IRunnable
		{
			internal static readonly JniPeerMembers _members = new XAPeerMembers("com/thingmagic/LLRPReader$TagProcessor", typeof(TagProcessor));

			private static Delegate cb_parseOff;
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

			protected TagProcessor(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			/// <summary>
			/// __self is the enclosing reader required by the Java inner-class constructor, and p1
			/// is a second LLRPReader argument. Either may be the same reader or null. Each is sent
			/// as its own reference.
			/// </summary>
			[Register(".ctor", "(Lcom/thingmagic/LLRPReader;Lcom/thingmagic/LLRPReader;)V", "")]
			public unsafe TagProcessor(LLRPReader __self, LLRPReader p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The signature has the form "(L" + JNI name of LLRPReader + ";L" + LLRPReader's
				// class path + ";)V": the hidden enclosing instance first, then p1.
				string __id = "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";Lcom/thingmagic/LLRPReader;)V";
				if (Handle != IntPtr.Zero)
					return;
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(__self == null ? IntPtr.Zero : __self.Handle);
				__args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(__id, this, __args);
			}

			private static Delegate GetParseOffHandler()
			{
				if (cb_parseOff == null)
					cb_parseOff = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_ParseOff));
				return cb_parseOff;
			}

			private static void n_ParseOff(IntPtr jnienv, IntPtr native__this)
			{
				TagProcessor __this = global::Java.Lang.Object.GetObject<TagProcessor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ParseOff();
			}

			/// <summary>
			/// Forwards to the Java parseOff method. It takes no arguments, and its result is a
			/// change in Java state, not a return value.
			/// </summary>
			[Register("parseOff", "()V", "GetParseOffHandler")]
			public virtual unsafe void ParseOff()
			{
				_members.InstanceMethods.InvokeVirtualVoidMethod("parseOff.()V", this, null);
			}

			private static Delegate GetRunHandler()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Run));
				return cb_run;
			}

			private static void n_Run(IntPtr jnienv, IntPtr native__this)
			{
				TagProcessor __this = global::Java.Lang.Object.GetObject<TagProcessor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run();
			}

			/// <summary>
			/// Runs the Java run method on the calling thread. To run it in the background, pass
			/// this object to a thread instead of calling Run directly.
			/// </summary>
			[Register("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run()
			{
				_members.InstanceMethods.InvokeVirtualVoidMethod("run.()V", this, null);
			}
		}
	}
}
