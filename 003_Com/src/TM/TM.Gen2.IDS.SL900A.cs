/*
 * Wraps four Java types nested under SL900A so managed code can use them through JNI. StartLog
 * holds a Calendar start time and is built from it, optionally with a byte and an int. StatusFlags
 * is built from one byte and answers boolean queries. StorageRule exposes two enum constants plus
 * lookup methods, and SystemStatus is built from a byte array and an int and reports counters. No
 * values are kept on the managed side: every constructor, field access and getter goes through the
 * class's static _members, which binds calls to the Java class by name and JNI signature, and the
 * virtual getters come with connector delegates so Java can call managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM {
	public partial class Gen2 {
		public partial class IDS : global::TM.Gen2.Gen2CustomTagOp {
			public partial class SL900A : global::TM.Gen2.IDS {
				// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.StartLog']"
				[global::Android.Runtime.Register ("com/thingmagic/Gen2$IDS$SL900A$StartLog", DoNotGenerateAcw=true)]
				public partial class StartLog : global::TM.Gen2.IDS.SL900A {
					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.StartLog']/field[@name='startTime']"
					[global::Android.Runtime.Register ("startTime")]
					public global::Java.Util.Calendar StartTime {
						// Reads the Java field as a new local reference; GetObject with
						// TransferLocalRef takes over that reference and releases it, returning
						// the managed peer for the Calendar, or null when the field holds null.
						get {
							// The id joins the Java field name and its JNI type descriptor with a
							// dot; _members uses it to find the field ID, so it has to match the
							// Java declaration exactly.
							const string __id = "startTime.Ljava/util/Calendar;";
							var __v = _members.InstanceFields.GetObjectValue (__id, this);
							return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (__v.Handle, JniHandleOwnership.TransferLocalRef);
						}
						set {
							const string __id = "startTime.Ljava/util/Calendar;";
							// ToLocalJniHandle makes a new local reference to the Calendar's Java
							// object, which SetValue stores into the Java field.
							var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
							try {
								_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
							} finally {
								// Deleting the local reference in finally means each set leaves no
								// reference behind, even when SetValue throws; the Java field
								// itself keeps the object reachable.
								global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
							}
						}
					}

					/// <summary>
					/// JNI class handle for the StartLog Java type; it hides the inherited
					/// class_ref, so code in this class resolves to this Java type rather than the
					/// parent.
					/// </summary>
					internal static new IntPtr class_ref {
						get {
							return _members.JniPeerType.PeerReference.Handle;
						}
					}

					/// <summary>
					/// Per-class binding table: every field read, constructor call and method call
					/// in StartLog looks up IDs here by "name.signature" strings, and the Java
					/// class name must match the Register attribute above.
					/// </summary>
					internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$StartLog", typeof (global::TM.Gen2.IDS.SL900A.StartLog));

					/// <summary>
					/// Overriding JniPeerMembers makes the base Java.Lang.Object machinery use this
					/// class's table instead of the parent's when it works on this instance.
					/// </summary>
					public override global::Java.Interop.JniPeerMembers JniPeerMembers {
						get { return _members; }
					}

					/// <summary>
					/// ThresholdClass and ThresholdType name the Java class and managed type this
					/// binding stands for; when an instance is a managed subclass, virtual
					/// invocations use them to call the Java implementation nonvirtually, so a base
					/// call from an override does not recurse.
					/// </summary>
					protected override IntPtr ThresholdClass {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					protected override global::System.Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					/// <summary>
					/// Used by the runtime to wrap a Java object that already exists; it creates no
					/// Java object, and transfer states whether the wrapper takes over the given
					/// reference.
					/// </summary>
					protected StartLog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.StartLog']/constructor[@name='Gen2.IDS.SL900A.StartLog' and count(parameter)=1 and parameter[1][@type='java.util.Calendar']]"
					[global::Android.Runtime.Register (".ctor", "(Ljava/util/Calendar;)V", "")]
					public unsafe StartLog (global::Java.Util.Calendar p0)
						: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// A nonzero handle means a Java object already backs this instance, for
						// example when the runtime created it from the Java side; making another
						// one here would leave that object unbound, so construction stops.
						if (Handle != IntPtr.Zero)
							return;

						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// A null Calendar is passed as a zero handle, which Java receives as null;
						// otherwise the Calendar's existing handle is passed and stays owned by
						// its wrapper.
						__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
						// StartCreateInstance is given GetType() so that a managed subclass of
						// StartLog gets its matching Java type; the reference it returns is local.
						var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Calendar;)V", GetType (), __args);
						// SetHandle takes over the local reference and binds the Java object to
						// this wrapper, so Handle is nonzero from here on.
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);

						// Completes construction with the same signature and arguments; it must
						// run after SetHandle so the Java object is already tied to this managed
						// peer.
						_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Calendar;)V", this, __args);
					}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.StartLog']/constructor[@name='Gen2.IDS.SL900A.StartLog' and count(parameter)=3 and parameter[1][@type='java.util.Calendar'] and parameter[2][@type='byte'] and parameter[3][@type='int']]"
					[global::Android.Runtime.Register (".ctor", "(Ljava/util/Calendar;BI)V", "")]
					public unsafe StartLog (global::Java.Util.Calendar p0, sbyte p1, int p2)
						: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// Same early return as the one-argument constructor: an existing handle
						// means a Java object already backs this instance.
						if (Handle != IntPtr.Zero)
							return;

						JniArgumentValue* __args = stackalloc JniArgumentValue [3];
						__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
						// A Java byte is signed, hence sbyte: a raw value such as 0xC8 has to be
						// passed as unchecked((sbyte)0xC8), which is -56.
						__args [1] = new JniArgumentValue (p1);
						__args [2] = new JniArgumentValue (p2);
						// The descriptor "(Ljava/util/Calendar;BI)V" lists Calendar, byte and int
						// in that order, matching the three argument slots filled above; both have
						// to change together.
						var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Calendar;BI)V", GetType (), __args);
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);

						_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Calendar;BI)V", this, __args);
					}

				}

				// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.StatusFlags']"
				[global::Android.Runtime.Register ("com/thingmagic/Gen2$IDS$SL900A$StatusFlags", DoNotGenerateAcw=true)]
				public partial class StatusFlags : global::Java.Lang.Object {
					internal static new IntPtr class_ref {
						get {
							return _members.JniPeerType.PeerReference.Handle;
						}
					}

					/// <summary>
					/// Binding table keyed on the StatusFlags Java class; the constructor and every
					/// flag getter below resolve their IDs through it.
					/// </summary>
					internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$StatusFlags", typeof (global::TM.Gen2.IDS.SL900A.StatusFlags));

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
					/// Wraps an existing Java StatusFlags object without creating a new one.
					/// </summary>
					protected StatusFlags (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.StatusFlags']/constructor[@name='Gen2.IDS.SL900A.StatusFlags' and count(parameter)=1 and parameter[1][@type='byte']]"
					[global::Android.Runtime.Register (".ctor", "(B)V", "")]
					public unsafe StatusFlags (sbyte p0)
						: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// A nonzero handle means a Java object already backs this instance, so no
						// second one is created.
						if (Handle != IntPtr.Zero)
							return;

						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// The flag byte is passed by value; because a Java byte is signed, a raw
						// status byte above 127, such as 0x90, must be cast unchecked to sbyte,
						// giving -112.
						__args [0] = new JniArgumentValue (p0);
						var __r = _members.InstanceMethods.StartCreateInstance ("(B)V", GetType (), __args);
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);

						_members.InstanceMethods.FinishCreateInstance ("(B)V", this, __args);
					}

					/// <summary>
					/// Cache for the delegate Java calls when a managed subclass overrides ADError;
					/// it is filled on first use and reused afterward.
					/// </summary>
					static Delegate cb_getADError;
#pragma warning disable 0169
					/// <summary>
					/// Named in the Register attribute on ADError; the runtime calls it when it
					/// registers native methods for a managed subclass, and it wraps n_GetADError
					/// with JNINativeWrapper so Java can invoke it.
					/// </summary>
					static Delegate GetGetADErrorHandler ()
					{
						if (cb_getADError == null)
							cb_getADError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetADError);
						return cb_getADError;
					}

					/// <summary>
					/// Java's entry into getADError on a managed subclass: it finds the managed
					/// peer for native__this without taking over that reference, which the JNI
					/// caller owns, and reads ADError, which runs the override.
					/// </summary>
					static bool n_GetADError (IntPtr jnienv, IntPtr native__this)
					{
						return global::Java.Lang.Object.GetObject<TM.Gen2.IDS.SL900A.StatusFlags> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ADError;
					}
#pragma warning restore 0169

					/// <summary>
					/// Each read is a JNI call to getADError and nothing is cached, so two reads
					/// can differ if the Java object changes in between.
					/// </summary>
					public virtual unsafe bool ADError {
						// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.StatusFlags']/method[@name='getADError' and count(parameter)=0]"
						[global::Android.Runtime.Register ("getADError", "()Z", "GetGetADErrorHandler")]
						get {
							// "getADError.()Z" means getADError with no parameters returning a
							// boolean; the Z must agree with the InvokeVirtualBooleanMethod call
							// below.
							const string __id = "getADError.()Z";
							try {
								// The call dispatches virtually on the Java side, so a Java
								// subclass's getADError runs when this wraps such an object; a
								// thrown Java exception comes back as a managed exception.
								var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
								return __rm;
							} finally {
							}
						}
					}

					/// <summary>
					/// Same connector pattern as ADError: a cache field, a handler factory named in
					/// Register, and a static callback that forwards to the Active property.
					/// </summary>
					static Delegate cb_getActive;
#pragma warning disable 0169
					static Delegate GetGetActiveHandler ()
					{
						if (cb_getActive == null)
							cb_getActive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetActive);
						return cb_getActive;
					}

					static bool n_GetActive (IntPtr jnienv, IntPtr native__this)
					{
						return global::Java.Lang.Object.GetObject<TM.Gen2.IDS.SL900A.StatusFlags> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Active;
					}
#pragma warning restore 0169

					public virtual unsafe bool Active {
						// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.StatusFlags']/method[@name='getActive' and count(parameter)=0]"
						[global::Android.Runtime.Register ("getActive", "()Z", "GetGetActiveHandler")]
						get {
							const string __id = "getActive.()Z";
							try {
								var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
								return __rm;
							} finally {
							}
						}
					}

					/// <summary>
					/// Full, LowBattery, Overwritten and the three shelf-life getters below repeat
					/// this pattern, each with its own cache field, and each cache must stay paired
					/// with the handler name in its property's Register attribute.
					/// </summary>
					static Delegate cb_getFull;
#pragma warning disable 0169
					static Delegate GetGetFullHandler ()
					{
						if (cb_getFull == null)
							cb_getFull = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetFull);
						return cb_getFull;
					}

					static bool n_GetFull (IntPtr jnienv, IntPtr native__this)
					{
						return global::Java.Lang.Object.GetObject<TM.Gen2.IDS.SL900A.StatusFlags> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Full;
					}
#pragma warning restore 0169

					public virtual unsafe bool Full {
						// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.StatusFlags']/method[@name='getFull' and count(parameter)=0]"
						[global::Android.Runtime.Register ("getFull", "()Z", "GetGetFullHandler")]
						get {
							const string __id = "getFull.()Z";
							try {
								var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
								return __rm;
							} finally {
							}
						}
					}

					static Delegate cb_getLowBattery;
#pragma warning disable 0169
					static Delegate GetGetLowBatteryHandler ()
					{
						if (cb_getLowBattery == null)
							cb_getLowBattery = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetLowBattery);
						return cb_getLowBattery;
					}

					static bool n_GetLowBattery (IntPtr jnienv, IntPtr native__this)
					{
						return global::Java.Lang.Object.GetObject<TM.Gen2.IDS.SL900A.StatusFlags> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LowBattery;
					}
#pragma warning restore 0169

					public virtual unsafe bool LowBattery {
						// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.StatusFlags']/method[@name='getLowBattery' and count(parameter)=0]"
						[global::Android.Runtime.Register ("getLowBattery", "()Z", "GetGetLowBatteryHandler")]
						get {
							const string __id = "getLowBattery.()Z";
							try {
								var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
								return __rm;
							} finally {
							}
						}
					}

					static Delegate cb_getOverwritten;
#pragma warning disable 0169
					static Delegate GetGetOverwrittenHandler ()
					{
						if (cb_getOverwritten == null)
							cb_getOverwritten = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetOverwritten);
						return cb_getOverwritten;
					}

					static bool n_GetOverwritten (IntPtr jnienv, IntPtr native__this)
					{
						return global::Java.Lang.Object.GetObject<TM.Gen2.IDS.SL900A.StatusFlags> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Overwritten;
					}
#pragma warning restore 0169

					public virtual unsafe bool Overwritten {
						// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.StatusFlags']/method[@name='getOverwritten' and count(parameter)=0]"
						[global::Android.Runtime.Register ("getOverwritten", "()Z", "GetGetOverwrittenHandler")]
						get {
							const string __id = "getOverwritten.()Z";
							try {
								var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
								return __rm;
							} finally {
							}
						}
					}

					static Delegate cb_getShelfLifeExpired;
#pragma warning disable 0169
					static Delegate GetGetShelfLifeExpiredHandler ()
					{
						if (cb_getShelfLifeExpired == null)
							cb_getShelfLifeExpired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetShelfLifeExpired);
						return cb_getShelfLifeExpired;
					}

					static bool n_GetShelfLifeExpired (IntPtr jnienv, IntPtr native__this)
					{
						return global::Java.Lang.Object.GetObject<TM.Gen2.IDS.SL900A.StatusFlags> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShelfLifeExpired;
					}
#pragma warning restore 0169

					public virtual unsafe bool ShelfLifeExpired {
						// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.StatusFlags']/method[@name='getShelfLifeExpired' and count(parameter)=0]"
						[global::Android.Runtime.Register ("getShelfLifeExpired", "()Z", "GetGetShelfLifeExpiredHandler")]
						get {
							// Like every flag here, the value comes straight from the
							// parameterless Java getter on each read, so it depends only on the
							// current state of the Java StatusFlags object.
							const string __id = "getShelfLifeExpired.()Z";
							try {
								var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
								return __rm;
							} finally {
							}
						}
					}

					static Delegate cb_getShelfLifeHigh;
#pragma warning disable 0169
					static Delegate GetGetShelfLifeHighHandler ()
					{
						if (cb_getShelfLifeHigh == null)
							cb_getShelfLifeHigh = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetShelfLifeHigh);
						return cb_getShelfLifeHigh;
					}

					static bool n_GetShelfLifeHigh (IntPtr jnienv, IntPtr native__this)
					{
						return global::Java.Lang.Object.GetObject<TM.Gen2.IDS.SL900A.StatusFlags> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShelfLifeHigh;
					}
#pragma warning restore 0169

					public virtual unsafe bool ShelfLifeHigh {
						// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.StatusFlags']/method[@name='getShelfLifeHigh' and count(parameter)=0]"
						[global::Android.Runtime.Register ("getShelfLifeHigh", "()Z", "GetGetShelfLifeHighHandler")]
						get {
							const string __id = "getShelfLifeHigh.()Z";
							try {
								var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
								return __rm;
							} finally {
							}
						}
					}

					static Delegate cb_getShelfLifeLow;
#pragma warning disable 0169
					static Delegate GetGetShelfLifeLowHandler ()
					{
						if (cb_getShelfLifeLow == null)
							cb_getShelfLifeLow = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetShelfLifeLow);
						return cb_getShelfLifeLow;
					}

					static bool n_GetShelfLifeLow (IntPtr jnienv, IntPtr native__this)
					{
						return global::Java.Lang.Object.GetObject<TM.Gen2.IDS.SL900A.StatusFlags> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShelfLifeLow;
					}
#pragma warning restore 0169

					public virtual unsafe bool ShelfLifeLow {
						// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.StatusFlags']/method[@name='getShelfLifeLow' and count(parameter)=0]"
						[global::Android.Runtime.Register ("getShelfLifeLow", "()Z", "GetGetShelfLifeLowHandler")]
						get {
							const string __id = "getShelfLifeLow.()Z";
							try {
								var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
								return __rm;
							} finally {
							}
						}
					}

				}

				// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.StorageRule']"
				[global::Android.Runtime.Register ("com/thingmagic/Gen2$IDS$SL900A$StorageRule", DoNotGenerateAcw=true)]
				public sealed partial class StorageRule : global::Java.Lang.Enum {
					/// <summary>
					/// Binding table for the StorageRule Java enum; static field reads, static
					/// method calls and the getCode call below all resolve through it.
					/// </summary>
					internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$StorageRule", typeof (global::TM.Gen2.IDS.SL900A.StorageRule));
					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.StorageRule']/field[@name='NORMAL']"
					[global::Android.Runtime.Register ("NORMAL")]
					public static global::TM.Gen2.IDS.SL900A.StorageRule Normal {
						get {
							// Java enum constants are static fields of their enum class, so the
							// descriptor names StorageRule itself; each read fetches NORMAL again
							// from Java.
							const string __id = "NORMAL.Lcom/thingmagic/Gen2$IDS$SL900A$StorageRule;";
							var __v = _members.StaticFields.GetObjectValue (__id);
							return global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.StorageRule> (__v.Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.StorageRule']/field[@name='ROLLING']"
					[global::Android.Runtime.Register ("ROLLING")]
					public static global::TM.Gen2.IDS.SL900A.StorageRule Rolling {
						get {
							const string __id = "ROLLING.Lcom/thingmagic/Gen2$IDS$SL900A$StorageRule;";
							var __v = _members.StaticFields.GetObjectValue (__id);
							// ROLLING is read the same way; GetObject takes over the returned
							// local reference via TransferLocalRef.
							return global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.StorageRule> (__v.Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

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
					/// Internal, and the class is sealed, so other assemblies can neither call this
					/// constructor nor subclass StorageRule; wrappers are made around Java enum
					/// objects.
					/// </summary>
					internal StorageRule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}

					public unsafe int Code {
						// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.StorageRule']/method[@name='getCode' and count(parameter)=0]"
						[global::Android.Runtime.Register ("getCode", "()I", "GetGetCodeHandler")]
						get {
							const string __id = "getCode.()I";
							try {
								// Code calls Java getCode on every access through normal Java
								// dispatch and returns its 32-bit int unchanged.
								var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
								return __rm;
							} finally {
							}
						}
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.StorageRule']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
					[global::Android.Runtime.Register ("get", "(I)Lcom/thingmagic/Gen2$IDS$SL900A$StorageRule;", "")]
					public static unsafe global::TM.Gen2.IDS.SL900A.StorageRule Get (int p0)
					{
						// Calls the static Java get(int) and wraps its result; which constant a
						// given int yields is decided by the Java method alone.
						const string __id = "get.(I)Lcom/thingmagic/Gen2$IDS$SL900A$StorageRule;";
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (p0);
							var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
							// TransferLocalRef lets GetObject release the returned local
							// reference; a null Java result gives null.
							return global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.StorageRule> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
						} finally {
						}
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.StorageRule']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
					[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/thingmagic/Gen2$IDS$SL900A$StorageRule;", "")]
					public static unsafe global::TM.Gen2.IDS.SL900A.StorageRule ValueOf (string p0)
					{
						const string __id = "valueOf.(Ljava/lang/String;)Lcom/thingmagic/Gen2$IDS$SL900A$StorageRule;";
						// NewString copies the managed string into a new Java string held by a
						// local reference, which the finally below deletes whether the call
						// returns or throws.
						var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (native_p0);
							// Java enum valueOf matches the constant name exactly, case included,
							// so "NORMAL" matches and "Normal" does not; an unknown name makes
							// Java throw IllegalArgumentException, which reaches the caller as a
							// managed exception.
							var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
							return global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.StorageRule> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
						} finally {
							global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
						}
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.StorageRule']/method[@name='values' and count(parameter)=0]"
					[global::Android.Runtime.Register ("values", "()[Lcom/thingmagic/Gen2$IDS$SL900A$StorageRule;", "")]
					public static unsafe global::TM.Gen2.IDS.SL900A.StorageRule[] Values ()
					{
						const string __id = "values.()[Lcom/thingmagic/Gen2$IDS$SL900A$StorageRule;";
						try {
							var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
							// Java values() returns a new array of the constants in declaration
							// order; GetArray converts it to a managed StorageRule[] and releases
							// the Java array reference through TransferLocalRef.
							return (global::TM.Gen2.IDS.SL900A.StorageRule[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TM.Gen2.IDS.SL900A.StorageRule));
						} finally {
						}
					}

				}

				// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SystemStatus']"
				[global::Android.Runtime.Register ("com/thingmagic/Gen2$IDS$SL900A$SystemStatus", DoNotGenerateAcw=true)]
				public partial class SystemStatus : global::Java.Lang.Object {
					internal static new IntPtr class_ref {
						get {
							return _members.JniPeerType.PeerReference.Handle;
						}
					}

					/// <summary>
					/// Binding table for the SystemStatus Java class; the constructor and the four
					/// getters below resolve their IDs through it.
					/// </summary>
					internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$SystemStatus", typeof (global::TM.Gen2.IDS.SL900A.SystemStatus));

					public override global::Java.Interop.JniPeerMembers JniPeerMembers {
						get { return _members; }
					}

					protected override IntPtr ThresholdClass {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					protected override global::System.Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					protected SystemStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SystemStatus']/constructor[@name='Gen2.IDS.SL900A.SystemStatus' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
					[global::Android.Runtime.Register (".ctor", "([BI)V", "")]
					public unsafe SystemStatus (byte[] p0, int p1)
						: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// A nonzero handle means a Java object already backs this instance, so no
						// second one is created.
						if (Handle != IntPtr.Zero)
							return;

						// NewArray copies the managed bytes into a new Java byte array held by a
						// local reference; the Java constructor sees that copy, not the managed
						// array.
						IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [2];
							__args [0] = new JniArgumentValue (native_p0);
							__args [1] = new JniArgumentValue (p1);
							// Creation runs inside try so that the Java array copy is always
							// cleaned up, even if the Java constructor throws.
							var __r = _members.InstanceMethods.StartCreateInstance ("([BI)V", GetType (), __args);
							SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
							// FinishCreateInstance gets the same arguments, including the Java
							// array, which therefore stays alive until the finally block runs.
							_members.InstanceMethods.FinishCreateInstance ("([BI)V", this, __args);
						} finally {
							// Copy-back and deletion are skipped for a null p0, since no Java
							// array was made from it.
							if (p0 != null) {
								// CopyArray writes the Java array's contents back into p0, so any
								// bytes the Java constructor changed in its argument show up in
								// the caller's array.
								global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
								// The local reference is deleted right after the copy rather than
								// being left until control returns to Java.
								global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
							}
						}
					}

					/// <summary>
					/// This cache and the connector methods below belong to SystemStatus and are
					/// separate from StatusFlags' members of the same names; Register on
					/// SystemStatus.Active names this class's GetGetActiveHandler.
					/// </summary>
					static Delegate cb_getActive;
#pragma warning disable 0169
					static Delegate GetGetActiveHandler ()
					{
						if (cb_getActive == null)
							cb_getActive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetActive);
						return cb_getActive;
					}

					static bool n_GetActive (IntPtr jnienv, IntPtr native__this)
					{
						return global::Java.Lang.Object.GetObject<TM.Gen2.IDS.SL900A.SystemStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Active;
					}
#pragma warning restore 0169

					public virtual unsafe bool Active {
						// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SystemStatus']/method[@name='getActive' and count(parameter)=0]"
						[global::Android.Runtime.Register ("getActive", "()Z", "GetGetActiveHandler")]
						get {
							const string __id = "getActive.()Z";
							try {
								var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
								return __rm;
							} finally {
							}
						}
					}

					static Delegate cb_getMeasurementAddressPointer;
#pragma warning disable 0169
					static Delegate GetGetMeasurementAddressPointerHandler ()
					{
						// The delegate type Func<IntPtr, IntPtr, short> must agree with the ()S
						// descriptor registered on MeasurementAddressPointer.
						if (cb_getMeasurementAddressPointer == null)
							cb_getMeasurementAddressPointer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetMeasurementAddressPointer);
						return cb_getMeasurementAddressPointer;
					}

					static short n_GetMeasurementAddressPointer (IntPtr jnienv, IntPtr native__this)
					{
						return global::Java.Lang.Object.GetObject<TM.Gen2.IDS.SL900A.SystemStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MeasurementAddressPointer;
					}
#pragma warning restore 0169

					/// <summary>
					/// A Java short is signed, so an address stored as 0xFFFF arrives as -1;
					/// masking with 0xFFFF gives 65535 where the pointer is meant as unsigned.
					/// </summary>
					public virtual unsafe short MeasurementAddressPointer {
						// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SystemStatus']/method[@name='getMeasurementAddressPointer' and count(parameter)=0]"
						[global::Android.Runtime.Register ("getMeasurementAddressPointer", "()S", "GetGetMeasurementAddressPointerHandler")]
						get {
							const string __id = "getMeasurementAddressPointer.()S";
							try {
								// InvokeVirtualInt16Method matches the S in the descriptor and
								// returns the Java short unchanged.
								var __rm = _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
								return __rm;
							} finally {
							}
						}
					}

					static Delegate cb_getNumMeasurements;
#pragma warning disable 0169
					static Delegate GetGetNumMeasurementsHandler ()
					{
						if (cb_getNumMeasurements == null)
							cb_getNumMeasurements = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetNumMeasurements);
						return cb_getNumMeasurements;
					}

					static short n_GetNumMeasurements (IntPtr jnienv, IntPtr native__this)
					{
						return global::Java.Lang.Object.GetObject<TM.Gen2.IDS.SL900A.SystemStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NumMeasurements;
					}
#pragma warning restore 0169

					/// <summary>
					/// NumMeasurements is a Java short too; a count that reads as negative can be
					/// widened with value &amp; 0xFFFF, so -2 becomes 65534.
					/// </summary>
					public virtual unsafe short NumMeasurements {
						// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SystemStatus']/method[@name='getNumMeasurements' and count(parameter)=0]"
						[global::Android.Runtime.Register ("getNumMeasurements", "()S", "GetGetNumMeasurementsHandler")]
						get {
							const string __id = "getNumMeasurements.()S";
							try {
								var __rm = _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
								return __rm;
							} finally {
							}
						}
					}

					static Delegate cb_getNumMemReplacements;
#pragma warning disable 0169
					static Delegate GetGetNumMemReplacementsHandler ()
					{
						if (cb_getNumMemReplacements == null)
							cb_getNumMemReplacements = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetNumMemReplacements);
						return cb_getNumMemReplacements;
					}

					static sbyte n_GetNumMemReplacements (IntPtr jnienv, IntPtr native__this)
					{
						return global::Java.Lang.Object.GetObject<TM.Gen2.IDS.SL900A.SystemStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NumMemReplacements;
					}
#pragma warning restore 0169

					/// <summary>
					/// NumMemReplacements maps a Java byte to sbyte, so values above 127 on the
					/// Java side read as negative here; value &amp; 0xFF gives back 0 to 255, so
					/// -56 becomes 200.
					/// </summary>
					public virtual unsafe sbyte NumMemReplacements {
						// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.SystemStatus']/method[@name='getNumMemReplacements' and count(parameter)=0]"
						[global::Android.Runtime.Register ("getNumMemReplacements", "()B", "GetGetNumMemReplacementsHandler")]
						get {
							const string __id = "getNumMemReplacements.()B";
							try {
								var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
								return __rm;
							} finally {
							}
						}
					}

				}

			}
		}
	}
}
