/*
 * Exposes the Java class com.thingmagic.LLRPFirmwareLoadOptions, a subclass of the fixed-reader
 * firmware-load options, through JNI. Its constructors create the Java object through the
 * peer-member table and attach the resulting handle to this wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='LLRPFirmwareLoadOptions']"
	[global::Android.Runtime.Register ("com/thingmagic/LLRPFirmwareLoadOptions", DoNotGenerateAcw=true)]
	public class LLRPFirmwareLoadOptions : global::TM.FixedReaderFirmwareLoadOptions {
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected LLRPFirmwareLoadOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every handle and constructor call here resolves through this table, so the path must
		/// match the Java class name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/LLRPFirmwareLoadOptions", typeof (LLRPFirmwareLoadOptions));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LLRPFirmwareLoadOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops if a Java object is already attached, rather than creating another.
			if (Handle != IntPtr.Zero)
				return;

			// The no-argument constructor passes null for the argument block, so there is nothing
			// to free afterwards.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register (".ctor", "(ZZ)V", "")]
		public unsafe LLRPFirmwareLoadOptions (bool p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The booleans are passed as JNI primitives matching the two Z entries of the
			// signature, p0 first, so no local references are made and no cleanup is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __r = _members.InstanceMethods.StartCreateInstance ("(ZZ)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(ZZ)V", this, __args);
		}

	}
}
