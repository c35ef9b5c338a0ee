/*
 * Wraps the Java command that carries an SfeParameters object. It exposes that object through a
 * direct field property and creates the Java peer with either the parameters alone or the
 * parameters plus a byte and an int. Managed SfeParameters arguments are passed by their Java
 * handle, so the Java object receives the same underlying parameters instance, not a copy of its
 * values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM {
	public partial class Gen2 : global::Java.Lang.Object {
	public partial class IDS : global::TM.Gen2.Gen2CustomTagOp {
	public partial class SL900A : global::TM.Gen2.IDS {

	[global::Android.Runtime.Register ("com/thingmagic/Gen2$IDS$SL900A$SetSfeParameters", DoNotGenerateAcw=true)]
	public partial class SetSfeParameters : global::TM.Gen2.IDS.SL900A {
		/// <summary>
		/// Separate table for this Java class, hiding the one inherited from SL900A.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$SetSfeParameters", typeof (SetSfeParameters));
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
		/// Wrapping constructor for a Java object that already exists.
		/// </summary>
		protected SetSfeParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SetSfeParameters']/field[@name='sfeParameter']"
		[Register ("sfeParameter")]
		public global::TM.Gen2.IDS.SL900A.SfeParameters SfeParameter {
			get {
				// The object descriptor in the field key must match the Java field's declared type
				// exactly, or the field lookup fails.
				return global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.SfeParameters> (_members.InstanceFields.GetObjectValue ("sfeParameter.Lcom/thingmagic/Gen2$IDS$SL900A$SfeParameters;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A temporary local reference to the value's Java object is made for the field
				// write.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("sfeParameter.Lcom/thingmagic/Gen2$IDS$SL900A$SfeParameters;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// The temporary reference is always freed, even when SetValue throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SetSfeParameters']/constructor[@name='Gen2.IDS.SL900A.SetSfeParameters' and count(parameter)=1 and parameter[1][@type='Gen2.IDS.SL900A.SfeParameters']]"
		[Register (".ctor", "(Lcom/thingmagic/Gen2$IDS$SL900A$SfeParameters;)V", "")]
		public unsafe SetSfeParameters (global::TM.Gen2.IDS.SL900A.SfeParameters p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Avoids creating a second Java object when one is already bound.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is sent as a zero handle, which Java sees as null; otherwise the
				// wrapper's existing Java handle is passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/thingmagic/Gen2$IDS$SL900A$SfeParameters;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/thingmagic/Gen2$IDS$SL900A$SfeParameters;)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SetSfeParameters']/constructor[@name='Gen2.IDS.SL900A.SetSfeParameters' and count(parameter)=3 and parameter[1][@type='Gen2.IDS.SL900A.SfeParameters'] and parameter[2][@type='byte'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Lcom/thingmagic/Gen2$IDS$SL900A$SfeParameters;BI)V", "")]
		public unsafe SetSfeParameters (global::TM.Gen2.IDS.SL900A.SfeParameters p0, sbyte p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Same null-to-zero-handle mapping as the one-argument constructor.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The byte and int follow the object in descriptor order ("...;BI)V").
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/thingmagic/Gen2$IDS$SL900A$SfeParameters;BI)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/thingmagic/Gen2$IDS$SL900A$SfeParameters;BI)V", this, __args);
			} finally {
			}
		}

	}

	}
	}
	}
}
