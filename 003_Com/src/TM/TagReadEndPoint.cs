/*
 * Binds the Java nested class LLRPReader$TagReadEndPoint. It offers two constructors: one takes
 * only the enclosing reader and one also takes a Reader. Its one method, ErrorOccured, passes an
 * error text to Java, and n_ErrorOccured routes Java calls back to a managed override. Both
 * constructors follow the same steps: build the signature from the declaring type, skip creation
 * when a handle already exists, then bind the new Java object before finishing construction.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace TM
{
	public partial class LLRPReader 
	{
		[Register("com/thingmagic/LLRPReader$TagReadEndPoint", DoNotGenerateAcw = true)]
		public class TagReadEndPoint : global::Java.Lang.Object
		{
			internal static readonly JniPeerMembers _members = new XAPeerMembers("com/thingmagic/LLRPReader$TagReadEndPoint", typeof(TagReadEndPoint));

			private static Delegate cb_errorOccured_Ljava_lang_String_;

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

			protected TagReadEndPoint(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			/// <summary>
			/// __self is the enclosing LLRPReader that the Java inner-class constructor requires,
			/// and p1 is any Reader. Both may be null and are then sent as null references.
			/// </summary>
			[Register(".ctor", "(Lcom/thingmagic/LLRPReader;Lcom/thingmagic/Reader;)V", "")]
			public unsafe TagReadEndPoint(LLRPReader __self, Reader p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Builds the signature as the enclosing type's JNI name followed by the Reader
				// parameter, so it matches the two-argument Java constructor.
				string __id = "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";Lcom/thingmagic/Reader;)V";
				if (Handle != IntPtr.Zero)
					return;
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(__self == null ? IntPtr.Zero : __self.Handle);
				__args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(__id, this, __args);
			}

			/// <summary>
			/// Creates the Java object with only the hidden enclosing-instance argument, using the
			/// one-parameter Java constructor.
			/// </summary>
			[Register(".ctor", "(Lcom/thingmagic/LLRPReader;)V", "")]
			public unsafe TagReadEndPoint(LLRPReader __self) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				string __id = "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";)V";
				if (Handle != IntPtr.Zero)
					return;
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(__self == null ? IntPtr.Zero : __self.Handle);
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(__id, this, __args);
			}

			private static Delegate GetErrorOccured_Ljava_lang_String_Handler()
			{
				if (cb_errorOccured_Ljava_lang_String_ == null)
					cb_errorOccured_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_ErrorOccured_Ljava_lang_String_));
				return cb_errorOccured_Ljava_lang_String_;
			}

			/// <summary>
			/// The error text is copied into a managed string before the override runs. The Java
			/// caller keeps its own reference.
			/// </summary>
			private static void n_ErrorOccured_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				TagReadEndPoint __this = global::Java.Lang.Object.GetObject<TagReadEndPoint>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
				__this.ErrorOccured(p0);
			}

			/// <summary>
			/// A new Java string is made for the message and released in finally, so the local
			/// reference is freed even if errorOccured throws.
			/// </summary>
			[Register("errorOccured", "(Ljava/lang/String;)V", "GetErrorOccured_Ljava_lang_String_Handler")]
			public virtual unsafe void ErrorOccured(string p0)
			{
				IntPtr native_p0 = JNIEnv.NewString(p0);
				try
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod("errorOccured.(Ljava/lang/String;)V", this, __args);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_p0);
				}
			}
		}
	}
}
