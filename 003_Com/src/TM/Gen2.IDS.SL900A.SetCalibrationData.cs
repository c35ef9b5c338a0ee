/*
 * Wraps a Java SL900A subclass built from a CalibrationData object, optionally with a byte and an
 * int, and exposes the calibration data as its cal field. The constructors pass the calibration
 * object's Java handle to the Java constructor, and the Cal property then reads or replaces that
 * field on the Java object. Constructors and field access resolve through _members.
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
				[global::Android.Runtime.Register ("com/thingmagic/Gen2$IDS$SL900A$SetCalibrationData", DoNotGenerateAcw=true)]
				public partial class SetCalibrationData : global::TM.Gen2.IDS.SL900A
				{
					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SetCalibrationData']/constructor[@name='Gen2.IDS.SL900A.SetCalibrationData' and count(parameter)=1 and parameter[1][@type='Gen2.IDS.SL900A.CalibrationData']]"
					[Register (".ctor", "(Lcom/thingmagic/Gen2$IDS$SL900A$CalibrationData;)V", "")]
					public unsafe SetCalibrationData (global::TM.Gen2.IDS.SL900A.CalibrationData p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// A non-zero Handle means a Java peer is already attached, so no second
						// Java object is created.
						if (Handle != IntPtr.Zero)
							return;

						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						// A null p0 is passed as a null Java reference; otherwise p0's own handle
						// is used, which stays owned by p0 and so is not freed here.
						__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
						// StartCreateInstance obtains the Java object, SetHandle ties it to this
						// wrapper, and FinishCreateInstance then completes the constructor call,
						// in that order.
						var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/thingmagic/Gen2$IDS$SL900A$CalibrationData;)V", GetType (), __args);
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Lcom/thingmagic/Gen2$IDS$SL900A$CalibrationData;)V", this, __args);
					}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SetCalibrationData']/constructor[@name='Gen2.IDS.SL900A.SetCalibrationData' and count(parameter)=3 and parameter[1][@type='Gen2.IDS.SL900A.CalibrationData'] and parameter[2][@type='byte'] and parameter[3][@type='int']]"
					[Register (".ctor", "(Lcom/thingmagic/Gen2$IDS$SL900A$CalibrationData;BI)V", "")]
					public unsafe SetCalibrationData (global::TM.Gen2.IDS.SL900A.CalibrationData p0, sbyte p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						if (Handle != IntPtr.Zero)
							return;

						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
						__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
						// p1 goes across as a signed Java byte and p2 as a Java int, following the
						// calibration object, in the order the signature string lists them.
						__args [1] = new JniArgumentValue (p1);
						__args [2] = new JniArgumentValue (p2);
						var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/thingmagic/Gen2$IDS$SL900A$CalibrationData;BI)V", GetType (), __args);
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Lcom/thingmagic/Gen2$IDS$SL900A$CalibrationData;BI)V", this, __args);
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SetCalibrationData']/field[@name='cal']"
					[Register ("cal")]
					public global::TM.Gen2.IDS.SL900A.CalibrationData Cal {
						get {
							const string __id = "cal.Lcom/thingmagic/Gen2$IDS$SL900A$CalibrationData;";
							// Reads the cal field on each access; a null field yields null.
							var __v = _members.InstanceFields.GetObjectValue (__id, this);
							return global::Java.Lang.Object.GetObject<TM.Gen2.IDS.SL900A.CalibrationData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
						}
						set {
							const string __id = "cal.Lcom/thingmagic/Gen2$IDS$SL900A$CalibrationData;";
							// The temporary local handle for value is freed after the store, while
							// the Java field holds its own reference.
							IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
							try {
								_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
							} finally {
								JNIEnv.DeleteLocalRef (__dest);
							}
						}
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
					/// Wraps an existing Java reference without running a Java constructor.
					/// </summary>
					protected SetCalibrationData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}

					/// <summary>
					/// Shared table binding this type to its Java class for the constructors and
					/// field access above.
					/// </summary>
					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$SetCalibrationData", typeof (SetCalibrationData));
				}
			}
		}
	}
}
