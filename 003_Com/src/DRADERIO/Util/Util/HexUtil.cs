/*
 * Calls a static Java hex-formatting method of the handheld's library and returns its text as a
 * managed string. Only the runtime's wrapping constructor exists and Dump is static, so callers
 * never need an instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DRADERIO.Util.Util {
	/// <summary>
	/// Managed peer for the library's hex helper; Dump renders a slice of bytes as hex text for
	/// logging.
	/// </summary>
	[global::Android.Runtime.Register ("com/draderio/lib/util/HexUtil", DoNotGenerateAcw=true)]
	public class HexUtil : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/util/HexUtil", typeof (HexUtil));

		internal static IntPtr class_ref {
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

		protected HexUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("dump", "([BII)Ljava/lang/String;", "")]
		public static unsafe string Dump (byte[] p0, int p1, int p2)
		{
			const string __id = "dump.([BII)Ljava/lang/String;";
			// The managed bytes are copied into a new Java byte array, and changes Java makes to
			// it are not copied back. Its local reference is released in finally, even when the
			// call throws.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
