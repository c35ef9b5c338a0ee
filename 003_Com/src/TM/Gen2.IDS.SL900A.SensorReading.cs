/*
 * Wraps a Java SensorReading built from either a short or a byte array and reads back four results
 * from it: an A/D error flag, a range limit, a raw reading and a value. Each property getter calls
 * the matching Java getter on the Java object. The static n_ methods, with their cached delegates,
 * are the reverse path: they let Java call into a managed subclass that overrides one of these
 * properties. The Register attribute on each getter names the handler method that supplies its
 * delegate.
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
				[global::Android.Runtime.Register ("com/thingmagic/Gen2$IDS$SL900A$SensorReading", DoNotGenerateAcw=true)]
				public partial class SensorReading : global::Java.Lang.Object
				{
					/// <summary>
					/// Cached delegate for Java-to-managed calls of getADError, created on first
					/// request and reused afterwards.
					/// </summary>
					static Delegate cb_getADError;
#pragma warning disable 0169
					static Delegate GetGetADErrorHandler ()
					{
						// Builds the delegate only on the first call; later calls return the
						// stored one.
						if (cb_getADError == null)
							cb_getADError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetADError);
						return cb_getADError;
					}

					static bool n_GetADError (IntPtr jnienv, IntPtr native__this)
					{
						// Entry point from Java: finds the managed wrapper for the Java object
						// without taking ownership of the reference, then returns ADError, which
						// may be a managed override.
						global::TM.Gen2.IDS.SL900A.SensorReading __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.SensorReading> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return __this.ADError;
					}
#pragma warning restore 0169

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SensorReading']/constructor[@name='Gen2.IDS.SL900A.SensorReading' and count(parameter)=1 and parameter[1][@type='short']]"
					[Register (".ctor", "(S)V", "")]
					public unsafe SensorReading (short p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						if (Handle != IntPtr.Zero)
							return;

						// The short goes straight into the argument buffer as a Java short, so no
						// Java reference is created and nothing needs freeing.
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						__args [0] = new JniArgumentValue (p0);
						var __r = _members.InstanceMethods.StartCreateInstance ("(S)V", GetType (), __args);
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(S)V", this, __args);
					}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SensorReading']/constructor[@name='Gen2.IDS.SL900A.SensorReading' and count(parameter)=1 and parameter[1][@type='byte[]']]"
					[Register (".ctor", "([B)V", "")]
					public unsafe SensorReading (byte[] p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						if (Handle != IntPtr.Zero)
							return;

						// Copies the managed bytes into a new Java byte array; the finally block
						// copies it back into p0 and frees it.
						IntPtr native_p0 = JNIEnv.NewArray (p0);
						try {
							global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
							__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
							global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("([B)V", GetType (), __args);
							SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
							_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
						} finally {
							// Copies the Java array back into p0 so any change the Java
							// constructor made is visible to the caller; with a null p0 both steps
							// are skipped.
							if (p0 != null) {
								JNIEnv.CopyArray (native_p0, p0);
								JNIEnv.DeleteLocalRef (native_p0);
							}
						}
					}

					/// <summary>
					/// Same lazy delegate cache as cb_getADError, for getRangeLimit.
					/// </summary>
					static Delegate cb_getRangeLimit;
#pragma warning disable 0169
					static Delegate GetGetRangeLimitHandler ()
					{
						if (cb_getRangeLimit == null)
							cb_getRangeLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetRangeLimit);
						return cb_getRangeLimit;
					}

					static sbyte n_GetRangeLimit (IntPtr jnienv, IntPtr native__this)
					{
						// Returns sbyte because the Java getter returns a Java byte, which is
						// signed.
						global::TM.Gen2.IDS.SL900A.SensorReading __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.SensorReading> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return __this.RangeLimit;
					}
#pragma warning restore 0169

					/// <summary>
					/// Same lazy delegate cache as cb_getADError, for getRaw.
					/// </summary>
					static Delegate cb_getRaw;
#pragma warning disable 0169
					static Delegate GetGetRawHandler ()
					{
						if (cb_getRaw == null)
							cb_getRaw = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetRaw);
						return cb_getRaw;
					}

					static short n_GetRaw (IntPtr jnienv, IntPtr native__this)
					{
						global::TM.Gen2.IDS.SL900A.SensorReading __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.SensorReading> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return __this.Raw;
					}
#pragma warning restore 0169

					/// <summary>
					/// Same lazy delegate cache as cb_getADError, for getValue.
					/// </summary>
					static Delegate cb_getValue;
#pragma warning disable 0169
					static Delegate GetGetValueHandler ()
					{
						if (cb_getValue == null)
							cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetValue);
						return cb_getValue;
					}

					static short n_GetValue (IntPtr jnienv, IntPtr native__this)
					{
						global::TM.Gen2.IDS.SL900A.SensorReading __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.SensorReading> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return __this.Value;
					}
#pragma warning restore 0169

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SensorReading']/method[@name='getADError' and count(parameter)=0]"
					public virtual unsafe bool ADError {
						[Register ("getADError", "()Z", "GetGetADErrorHandler")]
						get {
							const string __id = "getADError.()Z";
							// Calls getADError on the Java object; for a managed subclass, Java
							// dispatch can route the call back through n_GetADError to an
							// override.
							return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
						}
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SensorReading']/method[@name='getRangeLimit' and count(parameter)=0]"
					public virtual unsafe sbyte RangeLimit {
						[Register ("getRangeLimit", "()B", "GetGetRangeLimitHandler")]
						get {
							const string __id = "getRangeLimit.()B";
							// A Java byte is signed, so the range limit falls between -128 and
							// 127.
							return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
						}
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SensorReading']/method[@name='getRaw' and count(parameter)=0]"
					public virtual unsafe short Raw {
						[Register ("getRaw", "()S", "GetGetRawHandler")]
						get {
							const string __id = "getRaw.()S";
							// Raw and Value are both Java shorts, from -32768 to 32767.
							return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
						}
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SensorReading']/method[@name='getValue' and count(parameter)=0]"
					public virtual unsafe short Value {
						[Register ("getValue", "()S", "GetGetValueHandler")]
						get {
							const string __id = "getValue.()S";
							return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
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
					/// Wraps an existing Java reference without running a Java constructor;
					/// transfer says whether the wrapper takes over that reference.
					/// </summary>
					protected SensorReading (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}

					/// <summary>
					/// Shared table binding this type to its Java class, used by the constructors
					/// and getters above.
					/// </summary>
					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$SensorReading", typeof (SensorReading));
				}
			}
		}
	}
}
