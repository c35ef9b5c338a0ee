/*
 * Wraps a Java object holding four object fields: application data, delay, log limit counter and
 * log mode. An instance is built by passing a byte array, optionally with an int, to a Java
 * constructor. After that, each property reads or writes the matching field on the Java object
 * directly: a get wraps whatever reference the field holds now, and a set stores a new reference
 * in it. Constructors and field access all resolve through _members, which maps the managed type
 * to its Java class.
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
				[global::Android.Runtime.Register ("com/thingmagic/Gen2$IDS$SL900A$MeasurementSetupData", DoNotGenerateAcw=true)]
				public partial class MeasurementSetupData : global::Java.Lang.Object
				{
					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.MeasurementSetupData']/constructor[@name='Gen2.IDS.SL900A.MeasurementSetupData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
					[Register (".ctor", "([B)V", "")]
					public unsafe MeasurementSetupData (byte[] p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// A non-zero Handle means a Java peer is already attached, so the
						// constructor returns early rather than create a second Java object for
						// the same wrapper.
						if (Handle != IntPtr.Zero)
							return;

						// Copies the managed bytes into a new Java byte array held by a local
						// reference, which the finally block releases.
						IntPtr native_p0 = JNIEnv.NewArray (p0);
						try {
							global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
							__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
							// Creation has three steps in this order: StartCreateInstance obtains
							// the Java object, SetHandle ties it to this wrapper, and
							// FinishCreateInstance completes the constructor call with the same
							// signature and arguments.
							global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("([B)V", GetType (), __args);
							SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
							_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
						} finally {
							// Copies the Java array back into p0, so any change the Java
							// constructor made to the bytes shows up in the caller's array, then
							// frees the local reference; with a null p0 both steps are skipped.
							if (p0 != null) {
								JNIEnv.CopyArray (native_p0, p0);
								JNIEnv.DeleteLocalRef (native_p0);
							}
						}
					}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.MeasurementSetupData']/constructor[@name='Gen2.IDS.SL900A.MeasurementSetupData' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
					[Register (".ctor", "([BI)V", "")]
					public unsafe MeasurementSetupData (byte[] p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						if (Handle != IntPtr.Zero)
							return;

						IntPtr native_p0 = JNIEnv.NewArray (p0);
						try {
							// Same steps as the one-argument constructor, with p1 passed as a Java
							// int after the byte array, as the signature ([BI)V requires.
							global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
							__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
							__args [1] = new global::Java.Interop.JniArgumentValue (p1);
							global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("([BI)V", GetType (), __args);
							SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
							_members.InstanceMethods.FinishCreateInstance ("([BI)V", this, __args);
						} finally {
							if (p0 != null) {
								JNIEnv.CopyArray (native_p0, p0);
								JNIEnv.DeleteLocalRef (native_p0);
							}
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.MeasurementSetupData']/field[@name='appData']"
					[Register ("appData")]
					public global::TM.Gen2.IDS.SL900A.ApplicationData AppData {
						get {
							const string __id = "appData.Lcom/thingmagic/Gen2$IDS$SL900A$ApplicationData;";
							// Reads the field by name and type signature; the local reference it
							// returns passes to the wrapper, and a null field yields null.
							var __v = _members.InstanceFields.GetObjectValue (__id, this);
							return global::Java.Lang.Object.GetObject<TM.Gen2.IDS.SL900A.ApplicationData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
						}
						set {
							const string __id = "appData.Lcom/thingmagic/Gen2$IDS$SL900A$ApplicationData;";
							// Turns value into a local JNI handle for the store and frees it
							// afterwards; the Java field holds its own reference to the object.
							IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
							try {
								_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
							} finally {
								JNIEnv.DeleteLocalRef (__dest);
							}
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.MeasurementSetupData']/field[@name='delayData']"
					[Register ("delayData")]
					public global::TM.Gen2.IDS.SL900A.Delay DelayData {
						get {
							const string __id = "delayData.Lcom/thingmagic/Gen2$IDS$SL900A$Delay;";
							// Same read path as AppData, for the delay field.
							var __v = _members.InstanceFields.GetObjectValue (__id, this);
							return global::Java.Lang.Object.GetObject<TM.Gen2.IDS.SL900A.Delay>(__v.Handle, JniHandleOwnership.TransferLocalRef);
						}
						set {
							const string __id = "delayData.Lcom/thingmagic/Gen2$IDS$SL900A$Delay;";
							// Same store-then-free steps as the AppData setter.
							IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
							try {
								_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
							} finally {
								JNIEnv.DeleteLocalRef (__dest);
							}
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.MeasurementSetupData']/field[@name='lmtCounter']"
					[Register ("lmtCounter")]
					public global::TM.Gen2.IDS.SL900A.GetMeasurementLogLimit LmtCounter {
						get {
							const string __id = "lmtCounter.Lcom/thingmagic/Gen2$IDS$SL900A$GetMeasurementLogLimit;";
							// Same read path as AppData, for the lmtCounter field.
							var __v = _members.InstanceFields.GetObjectValue (__id, this);
							return global::Java.Lang.Object.GetObject<TM.Gen2.IDS.SL900A.GetMeasurementLogLimit>(__v.Handle, JniHandleOwnership.TransferLocalRef);
						}
						set {
							const string __id = "lmtCounter.Lcom/thingmagic/Gen2$IDS$SL900A$GetMeasurementLogLimit;";
							IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
							try {
								_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
							} finally {
								JNIEnv.DeleteLocalRef (__dest);
							}
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.MeasurementSetupData']/field[@name='logModeData']"
					[Register ("logModeData")]
					public global::TM.Gen2.IDS.SL900A.LogModeData LogModeData {
						get {
							const string __id = "logModeData.Lcom/thingmagic/Gen2$IDS$SL900A$LogModeData;";
							// Same read path as AppData, for the logModeData field.
							var __v = _members.InstanceFields.GetObjectValue (__id, this);
							return global::Java.Lang.Object.GetObject<TM.Gen2.IDS.SL900A.LogModeData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
						}
						set {
							const string __id = "logModeData.Lcom/thingmagic/Gen2$IDS$SL900A$LogModeData;";
							// Same store-then-free steps as the AppData setter.
							IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
							try {
								_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
							} finally {
								JNIEnv.DeleteLocalRef (__dest);
							}
						}
					}

					internal static new IntPtr class_ref {
						// Handle of the Java class this wrapper is bound to, taken from _members.
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					public override global::Java.Interop.JniPeerMembers JniPeerMembers {
						get { return _members; }
					}

					protected override IntPtr ThresholdClass {
						// ThresholdClass and ThresholdType name the Java class and managed type
						// where this binding's members are declared, which the base class compares
						// against the runtime type of an instance.
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					protected override global::System.Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					/// <summary>
					/// Wraps an existing Java reference without running a Java constructor;
					/// transfer says whether the wrapper takes over that reference.
					/// </summary>
					protected MeasurementSetupData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}

					/// <summary>
					/// Shared table that binds this type to its Java class; every constructor and
					/// field access above resolves through it.
					/// </summary>
					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$MeasurementSetupData", typeof (MeasurementSetupData));
				}
			}
		}
	}
}
