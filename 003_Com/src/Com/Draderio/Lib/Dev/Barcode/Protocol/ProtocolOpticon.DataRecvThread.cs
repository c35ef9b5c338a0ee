/*
 * Exposes the Java thread class ProtocolOpticon$DataRecvThread, a Java.Lang.Thread subclass nested
 * in the outer protocol class. Managed code can create one bound to an outer instance, cancel it,
 * and hand byte arrays to its write method. Managed calls reach Java through _members by method
 * name and JNI signature, and the n_ callbacks route Java calls back into managed overrides. An
 * array passed to write is copied into a temporary Java byte[] and copied back afterwards, so
 * writes made on either side are kept.
 */
using System;


using Android.Runtime;
using Java.Interop;


namespace Com.Draderio.Lib.Dev.Barcode.Protocol
{
	public partial class ProtocolOpticon : global::Java.Lang.Object
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolOpticon.DataRecvThread']"
		[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/protocol/ProtocolOpticon$DataRecvThread", DoNotGenerateAcw=true)]
		public partial class DataRecvThread : global::Java.Lang.Thread
		{
			/// <summary>
			/// Java class handle for this nested thread type; it hides the class_ref inherited from
			/// Java.Lang.Thread.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Wraps a Java DataRecvThread that already exists; transfer decides who owns the
			/// reference passed in.
			/// </summary>
			protected DataRecvThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates a new Java DataRecvThread for the given outer instance; a null __self goes
			/// to Java as null.
			/// </summary>
			[Register (".ctor", "(Lcom/draderio/lib/dev/barcode/protocol/ProtocolOpticon;)V", "")]
			public unsafe DataRecvThread (global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Gives "(Lcom/draderio/lib/dev/barcode/protocol/ProtocolOpticon;)V" for this
				// class, matching the inner-class constructor.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";

				// Skips creation when a Java peer is already attached, so the wrapper never gets a
				// second Java object.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : __self.Handle);
					// The Java object is created for this wrapper's runtime type. SetHandle takes
					// over the local reference before FinishCreateInstance completes construction.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to cancel, built once by GetCancelHandler.
			/// </summary>
			static Delegate cb_cancel;
			#pragma warning disable 0169
			static Delegate GetCancelHandler ()
			{
				if (cb_cancel == null)
					cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
				return cb_cancel;
			}

			/// <summary>
			/// Lets Java's cancel() reach the virtual managed Cancel, so an override runs.
			/// </summary>
			static void n_Cancel (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon.DataRecvThread __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon.DataRecvThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Cancel ();
			}
			#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolOpticon.DataRecvThread']/method[@name='cancel' and count(parameter)=0]"
			[Register ("cancel", "()V", "GetCancelHandler")]
			public virtual unsafe void Cancel ()
			{
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod ("cancel.()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to write(byte[]).
			/// </summary>
			static Delegate cb_write_arrayB;
			#pragma warning disable 0169
			static Delegate GetWrite_arrayBHandler ()
			{
				if (cb_write_arrayB == null)
					cb_write_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Write_arrayB);
				return cb_write_arrayB;
			}

			/// <summary>
			/// The Java array is copied into managed memory for the managed Write and then copied
			/// back, so changes made by an override reach the Java caller.
			/// </summary>
			static void n_Write_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon.DataRecvThread __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolOpticon.DataRecvThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.Write (p0);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}
			#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolOpticon.DataRecvThread']/method[@name='write' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			[Register ("write", "([B)V", "GetWrite_arrayBHandler")]
			public virtual unsafe void Write (byte[] p0)
			{
				// NewArray makes a temporary Java copy of p0 for the call.
				IntPtr native_p0 = JNIEnv.NewArray ((Array) p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("write.([B)V", this, __args);
				} finally {
					// In finally: the copy-back keeps Java's changes in p0, and DeleteLocalRef
					// frees the temporary array even if write throws; both are skipped for a null
					// p0.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, (Array) p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}
			
			/// <summary>
			/// Member table that links this wrapper to the Java class by its JNI name; every call
			/// here looks up its method through it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/protocol/ProtocolOpticon$DataRecvThread", typeof (DataRecvThread));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		}
	}
}
