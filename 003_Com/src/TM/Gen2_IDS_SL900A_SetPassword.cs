/*
 * Exposes the Java password-setting command as a .NET type. Its two public constructors create the
 * Java object with either two or four byte/int arguments, passed by JNI signature through the
 * class's static member table. There are no fields or methods beyond the peer plumbing inherited
 * from SL900A.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM {
	public partial class Gen2 : global::Java.Lang.Object {
	public partial class IDS : global::TM.Gen2.Gen2CustomTagOp {
	public partial class SL900A : global::TM.Gen2.IDS {

	[global::Android.Runtime.Register ("com/thingmagic/Gen2$IDS$SL900A$SetPassword", DoNotGenerateAcw=true)]
	public partial class SetPassword : global::TM.Gen2.IDS.SL900A {
		/// <summary>
		/// Hides the parent table so that constructor lookups use the SetPassword Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$SetPassword", typeof (SetPassword));
		internal static new IntPtr class_ref {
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

		/// <summary>
		/// Used when wrapping a Java object that already exists; no new Java instance is created.
		/// </summary>
		protected SetPassword (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SetPassword']/constructor[@name='Gen2.IDS.SL900A.SetPassword' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='int']]"
		[Register (".ctor", "(BI)V", "")]
		public unsafe SetPassword (sbyte p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already attached, so an existing Java object is not
			// replaced.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots, in the order of the "(BI)V" descriptor: the byte first, then the int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// Creation happens in two phases. The handle is bound to this peer between them,
				// so the peer owns the new local reference before the Java constructor finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(BI)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(BI)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SetPassword']/constructor[@name='Gen2.IDS.SL900A.SetPassword' and count(parameter)=4 and parameter[1][@type='byte'] and parameter[2][@type='int'] and parameter[3][@type='byte'] and parameter[4][@type='int']]"
		[Register (".ctor", "(BIBI)V", "")]
		public unsafe SetPassword (sbyte p0, int p1, sbyte p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Four slots in "(BIBI)V" order. The arguments alternate byte, int, byte, int
				// exactly as p0..p3 are given.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __r = _members.InstanceMethods.StartCreateInstance ("(BIBI)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(BIBI)V", this, __args);
			} finally {
			}
		}

	}

	}
	}
	}
}
