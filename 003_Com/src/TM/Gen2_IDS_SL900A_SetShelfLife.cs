/*
 * Wraps the Java shelf-life command, whose constructors take two block objects and optionally a
 * byte and an int. Each managed block is passed to Java by its handle, or as a zero handle when it
 * is null. The Java object is created in two phases, with the new reference bound to this peer in
 * between. Nothing beyond construction is exposed here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM {
	public partial class Gen2 : global::Java.Lang.Object {
	public partial class IDS : global::TM.Gen2.Gen2CustomTagOp {
	public partial class SL900A : global::TM.Gen2.IDS {

	[global::Android.Runtime.Register ("com/thingmagic/Gen2$IDS$SL900A$SetShelfLife", DoNotGenerateAcw=true)]
	public partial class SetShelfLife : global::TM.Gen2.IDS.SL900A {
		/// <summary>
		/// Member table keyed by the SetShelfLife Java class name; it hides SL900A's table.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$SetShelfLife", typeof (SetShelfLife));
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
		/// Wraps a Java object that already exists, without constructing a new one.
		/// </summary>
		protected SetShelfLife (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SetShelfLife']/constructor[@name='Gen2.IDS.SL900A.SetShelfLife' and count(parameter)=2 and parameter[1][@type='Gen2.IDS.SL900A.ShelfLifeBlock0'] and parameter[2][@type='Gen2.IDS.SL900A.ShelfLifeBlock1']]"
		[Register (".ctor", "(Lcom/thingmagic/Gen2$IDS$SL900A$ShelfLifeBlock0;Lcom/thingmagic/Gen2$IDS$SL900A$ShelfLifeBlock1;)V", "")]
		public unsafe SetShelfLife (global::TM.Gen2.IDS.SL900A.ShelfLifeBlock0 p0, global::TM.Gen2.IDS.SL900A.ShelfLifeBlock1 p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Construction is skipped if a handle was already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Passes each block's Java handle as it is; a null block becomes a zero handle, so
				// Java receives null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The full descriptor names both block types in order. The arguments must line up
				// with it, block0 before block1.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/thingmagic/Gen2$IDS$SL900A$ShelfLifeBlock0;Lcom/thingmagic/Gen2$IDS$SL900A$ShelfLifeBlock1;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/thingmagic/Gen2$IDS$SL900A$ShelfLifeBlock0;Lcom/thingmagic/Gen2$IDS$SL900A$ShelfLifeBlock1;)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SetShelfLife']/constructor[@name='Gen2.IDS.SL900A.SetShelfLife' and count(parameter)=4 and parameter[1][@type='Gen2.IDS.SL900A.ShelfLifeBlock0'] and parameter[2][@type='Gen2.IDS.SL900A.ShelfLifeBlock1'] and parameter[3][@type='byte'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Lcom/thingmagic/Gen2$IDS$SL900A$ShelfLifeBlock0;Lcom/thingmagic/Gen2$IDS$SL900A$ShelfLifeBlock1;BI)V", "")]
		public unsafe SetShelfLife (global::TM.Gen2.IDS.SL900A.ShelfLifeBlock0 p0, global::TM.Gen2.IDS.SL900A.ShelfLifeBlock1 p1, sbyte p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Four slots: two object handles followed by the byte and the int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The sbyte goes in as Java's signed byte and the int as a Java int, matching "BI"
				// at the end of the descriptor.
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/thingmagic/Gen2$IDS$SL900A$ShelfLifeBlock0;Lcom/thingmagic/Gen2$IDS$SL900A$ShelfLifeBlock1;BI)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/thingmagic/Gen2$IDS$SL900A$ShelfLifeBlock0;Lcom/thingmagic/Gen2$IDS$SL900A$ShelfLifeBlock1;BI)V", this, __args);
			} finally {
			}
		}

	}

	}
	}
	}
}
