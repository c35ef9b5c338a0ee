/*
 * Binds the Java nested class LLRPReader$SimpleTransportListener, which implements
 * ITransportListener and can be passed to LLRPReader.AddTransportListener. Its single method
 * Message forwards a boolean, a byte array and an int to Java. n_Message_ZarrayBI routes Java
 * calls back to a managed override, copying any changes to the byte array back into the Java
 * array.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace TM
{
	public partial class LLRPReader 
	{
		[Register("com/thingmagic/LLRPReader$SimpleTransportListener", DoNotGenerateAcw = true)]
		public class SimpleTransportListener : global::Java.Lang.Object, ITransportListener
		{
			internal static readonly JniPeerMembers _members = new XAPeerMembers("com/thingmagic/LLRPReader$SimpleTransportListener", typeof(SimpleTransportListener));

			private static Delegate cb_message_ZarrayBI;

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

			protected SimpleTransportListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			private static Delegate GetMessage_ZarrayBIHandler()
			{
				if (cb_message_ZarrayBI == null)
					cb_message_ZarrayBI = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool, IntPtr, int>(n_Message_ZarrayBI));
				return cb_message_ZarrayBI;
			}

			/// <summary>
			/// p1 is copied from the Java byte[] into a managed array for the override. CopyArray
			/// afterwards writes any changes the override made back into the Java array.
			/// </summary>
			private static void n_Message_ZarrayBI(IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1, int p2)
			{
				SimpleTransportListener __this = global::Java.Lang.Object.GetObject<SimpleTransportListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				byte[] p1 = (byte[])JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(byte));
				__this.Message(p0, p1, p2);
				if (p1 != null)
					JNIEnv.CopyArray(p1, native_p1);
			}

			/// <summary>
			/// Matches the signature (Z[BI)V: a boolean, a byte array and an int. The Java method
			/// receives its own copy of the managed bytes.
			/// </summary>
			[Register("message", "(Z[BI)V", "GetMessage_ZarrayBIHandler")]
			public virtual unsafe void Message(bool p0, byte[] p1, int p2)
			{
				IntPtr native_p1 = JNIEnv.NewArray(p1);
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[3];
					__args[0] = new JniArgumentValue(p0);
					__args[1] = new JniArgumentValue(native_p1);
					__args[2] = new JniArgumentValue(p2);
					_members.InstanceMethods.InvokeVirtualVoidMethod("message.(Z[BI)V", this, __args);
				}
				finally
				{
					// Copies the Java array back into p1 after the call, so changes made on the
					// Java side appear in the caller's array. The finally block also releases the
					// local reference.
					if (p1 != null)
					{
						JNIEnv.CopyArray(native_p1, p1);
						JNIEnv.DeleteLocalRef(native_p1);
					}
				}
			}
		}
	}
}
