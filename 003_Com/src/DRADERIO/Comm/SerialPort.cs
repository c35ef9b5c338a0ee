/*
 * Lets managed code drive a Java serial-port class of the handheld's library through JNI: every
 * member forwards to the Java object this peer wraps, found by the class name given to
 * XAPeerMembers. The public constructor creates that Java object from p0 and p1. Connect and
 * Disconnect call its Java methods. The two stream properties fetch the Java streams and wrap them
 * as .NET Streams, so reading and writing go straight to the Java side.
 */
using System;
using System.IO;
using Android.Runtime;
using Java.Interop;

namespace DRADERIO.Comm {
	/// <summary>
	/// Managed peer for the handheld's serial port (device path and baud rate). After Connect
	/// succeeds, InputStream and OutputStream carry the module's bytes.
	/// </summary>
	[global::Android.Runtime.Register ("com/draderio/lib/system/comm/SerialPort", DoNotGenerateAcw=true)]
	public class SerialPort : global::Java.Lang.Object, global::DRADERIO.Comm.IDevice {
		/// <summary>
		/// Caches the JNI class and method lookups for this Java class; each call below names its
		/// Java method as "name.signature", and the runtime resolves it through this object.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/system/comm/SerialPort", typeof (SerialPort));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java.Lang.Object base uses these two members to learn which Java class and managed
		/// type this peer is bound to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists; transfer
		/// says whether the peer takes over the passed reference.
		/// </summary>
		protected SerialPort (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe SerialPort (string p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer whose Handle is already set is bound to a Java object, so the constructor
			// must not create a second one.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/lang/String;I)V";
			// The path string is a local reference, released once the Java constructor ran.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The two JNI arguments live on the stack only for the create call; p1 goes across
				// as a Java int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// StartCreateInstance and FinishCreateInstance together create and construct the
				// Java object. Between them, SetHandle binds that object to this peer and takes
				// over its local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("connect", "()Z", "GetConnectHandler")]
		public virtual unsafe bool Connect ()
		{
			const string __id = "connect.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		public virtual unsafe void Disconnect ()
		{
			const string __id = "disconnect.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		public virtual unsafe Stream InputStream {
			[Register ("getInputStream", "()Ljava/io/InputStream;", "GetGetInputStreamHandler")]
			get {
				const string __id = "getInputStream.()Ljava/io/InputStream;";
				// Null until the port is connected.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe Stream OutputStream {
			[Register ("getOutputStream", "()Ljava/io/OutputStream;", "GetGetOutputStreamHandler")]
			get {
				const string __id = "getOutputStream.()Ljava/io/OutputStream;";
				// Like InputStream, each get asks Java for the stream again and wraps the returned
				// reference in an invoker that owns it.
				return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
