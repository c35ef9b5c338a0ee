/*
 * Wraps a Java SL900A subclass built from a LogLimit object, optionally followed by a byte and an
 * int. Both constructors fill a JNI argument buffer, create the Java object, and tie its handle to
 * this wrapper. Members resolve through _members by name and JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM
{
	public partial class Gen2
	{
		public partial class IDS
		{
			public partial class SL900A
			{
				[global::Android.Runtime.Register ("com/thingmagic/Gen2$IDS$SL900A$SetLogLimit", DoNotGenerateAcw=true)]
				public partial class SetLogLimit : global::TM.Gen2.IDS.SL900A
				{
					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SetLogLimit']/constructor[@name='Gen2.IDS.SL900A.SetLogLimit' and count(parameter)=1 and parameter[1][@type='Gen2.IDS.SL900A.LogLimit']]"
					[Register (".ctor", "(Lcom/thingmagic/Gen2$IDS$SL900A$LogLimit;)V", "")]
					public unsafe SetLogLimit (global::TM.Gen2.IDS.SL900A.LogLimit p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// A non-zero Handle means a Java peer is already attached, so construction
						// stops here.
						if (Handle != IntPtr.Zero)
							return;

						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						// A null p0 becomes a null Java reference; otherwise p0's own handle is
						// passed and stays owned by p0.
						__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
						// The handle is set between starting and finishing creation, so the
						// wrapper is tied to the Java object before the constructor call
						// completes.
						var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/thingmagic/Gen2$IDS$SL900A$LogLimit;)V", GetType (), __args);
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Lcom/thingmagic/Gen2$IDS$SL900A$LogLimit;)V", this, __args);
					}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SetLogLimit']/constructor[@name='Gen2.IDS.SL900A.SetLogLimit' and count(parameter)=3 and parameter[1][@type='Gen2.IDS.SL900A.LogLimit'] and parameter[2][@type='byte'] and parameter[3][@type='int']]"
					[Register (".ctor", "(Lcom/thingmagic/Gen2$IDS$SL900A$LogLimit;BI)V", "")]
					public unsafe SetLogLimit (global::TM.Gen2.IDS.SL900A.LogLimit p0, sbyte p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						if (Handle != IntPtr.Zero)
							return;

						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
						// Argument order must match the signature: the LogLimit object, then p1 as
						// a signed Java byte, then p2 as a Java int.
						__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
						__args [1] = new JniArgumentValue (p1);
						__args [2] = new JniArgumentValue (p2);
						var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/thingmagic/Gen2$IDS$SL900A$LogLimit;BI)V", GetType (), __args);
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Lcom/thingmagic/Gen2$IDS$SL900A$LogLimit;BI)V", this, __args);
					}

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

					/// <summary>
					/// Wraps an existing Java reference without running a Java constructor;
					/// transfer says who owns it.
					/// </summary>
					protected SetLogLimit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}

					/// <summary>
					/// Shared table binding this type to its Java class.
					/// </summary>
					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$SetLogLimit", typeof (SetLogLimit));
				}
			}
		}
	}
}
