/*
 * Wraps a Java enum so C# code can look up one constant by name or fetch all of them. Both static
 * methods call into Java through the shared peer table. Each hands the returned local reference to
 * a managed wrapper or array conversion that takes ownership of it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM
{
	public partial class Gen2 {
		public sealed partial class Bank : global::Java.Lang.Enum {
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$Bank", typeof (Bank));

			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/thingmagic/Gen2$Bank;", "")]
			public static unsafe TM.Gen2.Bank ValueOf (string p0)
			{
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/thingmagic/Gen2$Bank;", __args);
					return global::Java.Lang.Object.GetObject<TM.Gen2.Bank> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the temporary Java string even when the lookup throws, for instance
					// because no constant has that name.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/thingmagic/Gen2$Bank;", "")]
			public static unsafe TM.Gen2.Bank[] Values ()
			{
				return (TM.Gen2.Bank[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/thingmagic/Gen2$Bank;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (TM.Gen2.Bank));
			}

		}
	}
}
