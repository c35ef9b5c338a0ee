/*
 * Exposes four nested Java types of Gen2.IDS.SL900A to C#: LogLimit, with short-valued limit
 * getters and setters; LogModeData and LogState, read-only views built from a byte or a byte
 * array; and the LoggingForm Java enum, with its constants and a lookup by integer code. Each
 * managed call goes through a per-class static JniPeerMembers, which resolves the Java method or
 * field from a "name.signature" key and invokes it over JNI. The Get…Handler methods and n_…
 * callbacks carry calls the other way: Java calling an overridable method on a managed-subclass
 * instance reaches the C# member. Object results come back as JNI local references, which
 * GetObject turns into managed wrappers and takes ownership of.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']"
	public partial class Gen2 : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']"
		public partial class IDS : global::TM.Gen2.Gen2CustomTagOp {
			// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']"
			public partial class SL900A : global::TM.Gen2.IDS {
				// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LogLimit']"
				public partial class LogLimit : global::Java.Lang.Object {
					/// <summary>
					/// Binds LogLimit to its Java class by JNI name. Every property and setter
					/// below looks up and caches its Java method ID through this one shared
					/// instance, so a wrong class name here makes every member fail on first use.
					/// </summary>
					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$LogLimit", typeof (global::TM.Gen2.IDS.SL900A.LogLimit));

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LogLimit']/field[@name='extremeLowerLimit']"
					protected virtual unsafe short ExtremeLowerLimit {
						// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LogLimit']/method[@name='getExtremeLowerLimit' and count(parameter)=0]"
						[Register ("getExtremeLowerLimit", "()S", "GetGetExtremeLowerLimitHandler")]
						get {
							// The key is the Java method name, a dot, then the JNI signature.
							// "()S" means no arguments and a Java short result, which maps to a C#
							// short (-32768 to 32767).
							const string __id = "getExtremeLowerLimit.()S";
							// Null is passed because the getter takes no arguments. InvokeVirtual
							// picks a virtual or non-virtual Java call from the runtime type of
							// this. A managed subclass that overrides the property and calls base
							// therefore reaches the Java implementation instead of looping back
							// through its own n_ callback.
							return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
						}
					}

					/// <summary>
					/// The Register attribute on the ExtremeUpperLimit getter names this method.
					/// The runtime calls it to get the native entry point when a managed subclass
					/// overrides the getter and Java invokes getExtremeUpperLimit.
					/// </summary>
					static Delegate GetGetExtremeUpperLimitHandler ()
					{
						// Creates the delegate on first request and reuses it afterwards. The
						// static field keeps it reachable, so it is not collected while native
						// code may still call through it.
						if (cb_getExtremeUpperLimit == null)
							cb_getExtremeUpperLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetExtremeUpperLimit);
						return cb_getExtremeUpperLimit;
					}

					/// <summary>
					/// Entry point from Java. jnienv is the calling thread's JNI environment and
					/// native__this is a JNI reference to the Java object whose method was called.
					/// </summary>
					static short n_GetExtremeUpperLimit (IntPtr jnienv, IntPtr native__this)
					{
						// DoNotTransfer leaves the reference owned by the JNI call frame. The
						// wrapper returned for this Java object must not release native__this.
						global::TM.Gen2.IDS.SL900A.LogLimit __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.LogLimit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						// Dispatches through the virtual property, so a subclass override supplies
						// the value Java receives.
						return __this.ExtremeUpperLimit;
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LogLimit']/field[@name='extremeUpperLimit']"
					protected virtual unsafe short ExtremeUpperLimit {
						// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LogLimit']/method[@name='getExtremeUpperLimit' and count(parameter)=0]"
						[Register ("getExtremeUpperLimit", "()S", "GetGetExtremeUpperLimitHandler")]
						get {
							// Same key layout as the other getters. The signature must match the
							// Java method exactly, or the method-ID lookup fails when the property
							// is first read.
							const string __id = "getExtremeUpperLimit.()S";
							// Returns the Java short unchanged. No range check happens on either
							// side of the call.
							return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
						}
					}

					/// <summary>
					/// Handler for getLowerLimit overrides. It follows the same
					/// lazy-create-and-cache pattern as the other handlers.
					/// </summary>
					static Delegate GetGetLowerLimitHandler ()
					{
						if (cb_getLowerLimit == null)
							cb_getLowerLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetLowerLimit);
						return cb_getLowerLimit;
					}

					/// <summary>
					/// Java-to-managed callback for getLowerLimit. It wraps the Java object without
					/// taking ownership, then reads the managed property.
					/// </summary>
					static short n_GetLowerLimit (IntPtr jnienv, IntPtr native__this)
					{
						global::TM.Gen2.IDS.SL900A.LogLimit __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.LogLimit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						// A managed override of LowerLimit runs here. Without one, the property
						// calls back into Java.
						return __this.LowerLimit;
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LogLimit']/field[@name='lowerLimit']"
					protected virtual unsafe short LowerLimit {
						// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LogLimit']/method[@name='getLowerLimit' and count(parameter)=0]"
						[Register ("getLowerLimit", "()S", "GetGetLowerLimitHandler")]
						get {
							// Looked up as getLowerLimit with signature ()S on the LogLimit class.
							const string __id = "getLowerLimit.()S";
							return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
						}
					}

					/// <summary>
					/// Handler for getUpperLimit overrides. The delegate type Func&lt;IntPtr,
					/// IntPtr, short&gt; must match the n_GetUpperLimit signature, or the cast
					/// fails.
					/// </summary>
					static Delegate GetGetUpperLimitHandler ()
					{
						if (cb_getUpperLimit == null)
							cb_getUpperLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetUpperLimit);
						return cb_getUpperLimit;
					}

					/// <summary>
					/// Receives the JNI environment and object reference for a Java-side
					/// getUpperLimit call on a managed-backed instance.
					/// </summary>
					static short n_GetUpperLimit (IntPtr jnienv, IntPtr native__this)
					{
						global::TM.Gen2.IDS.SL900A.LogLimit __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.LogLimit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return __this.UpperLimit;
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LogLimit']/field[@name='upperLimit']"
					protected virtual unsafe short UpperLimit {
						// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LogLimit']/method[@name='getUpperLimit' and count(parameter)=0]"
						[Register ("getUpperLimit", "()S", "GetGetUpperLimitHandler")]
						get {
							// Key for getUpperLimit, which takes no arguments and returns a short.
							const string __id = "getUpperLimit.()S";
							return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
						}
					}

					/// <summary>
					/// Setter handlers use Action rather than Func because the Java method returns
					/// void ("V" in the signature).
					/// </summary>
					static Delegate GetSetExtremeLowerLimit_SHandler ()
					{
						if (cb_setExtremeLowerLimit_S == null)
							cb_setExtremeLowerLimit_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_SetExtremeLowerLimit_S);
						return cb_setExtremeLowerLimit_S;
					}

					/// <summary>
					/// p0 arrives already converted from the Java short argument. No marshalling is
					/// needed for a primitive.
					/// </summary>
					static void n_SetExtremeLowerLimit_S (IntPtr jnienv, IntPtr native__this, short p0)
					{
						global::TM.Gen2.IDS.SL900A.LogLimit __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.LogLimit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						// Forwards to the virtual setter, so a managed subclass that overrides
						// SetExtremeLowerLimit sees calls made from Java.
						__this.SetExtremeLowerLimit (p0);
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LogLimit']/method[@name='setExtremeLowerLimit' and count(parameter)=1 and parameter[1][@type='short']]"
					[Register ("setExtremeLowerLimit", "(S)V", "GetSetExtremeLowerLimit_SHandler")]
					public virtual unsafe void SetExtremeLowerLimit (short p0)
					{
						// "(S)V" means one Java short argument and no result.
						const string __id = "setExtremeLowerLimit.(S)V";
						// One argument slot on the stack. This is enough because the JNI call
						// finishes before the method returns and the memory is released.
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// Packs the short into a JNI jvalue. The Java side receives it as a short
						// with the same value, for example -40 stays -40.
						__args [0] = new JniArgumentValue (p0);
						// Runs the Java setter with virtual-or-nonvirtual selection, the same as
						// the getters. Nothing is returned and no value is checked here.
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					}

					/// <summary>
					/// Handler for setExtremeUpperLimit overrides, cached in its static field after
					/// the first request.
					/// </summary>
					static Delegate GetSetExtremeUpperLimit_SHandler ()
					{
						if (cb_setExtremeUpperLimit_S == null)
							cb_setExtremeUpperLimit_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_SetExtremeUpperLimit_S);
						return cb_setExtremeUpperLimit_S;
					}

					/// <summary>
					/// Called by Java when setExtremeUpperLimit is invoked on an object whose
					/// managed class overrides it.
					/// </summary>
					static void n_SetExtremeUpperLimit_S (IntPtr jnienv, IntPtr native__this, short p0)
					{
						global::TM.Gen2.IDS.SL900A.LogLimit __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.LogLimit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						__this.SetExtremeUpperLimit (p0);
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LogLimit']/method[@name='setExtremeUpperLimit' and count(parameter)=1 and parameter[1][@type='short']]"
					[Register ("setExtremeUpperLimit", "(S)V", "GetSetExtremeUpperLimit_SHandler")]
					public virtual unsafe void SetExtremeUpperLimit (short p0)
					{
						// Looks up setExtremeUpperLimit taking a short.
						const string __id = "setExtremeUpperLimit.(S)V";
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (p0);
						// The argument array stays valid during this call because the stackalloc
						// lives until the method returns.
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					}

					/// <summary>
					/// Handler for setLowerLimit overrides.
					/// </summary>
					static Delegate GetSetLowerLimit_SHandler ()
					{
						if (cb_setLowerLimit_S == null)
							cb_setLowerLimit_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_SetLowerLimit_S);
						return cb_setLowerLimit_S;
					}

					/// <summary>
					/// Java-to-managed entry for setLowerLimit. The Java short arrives as p0.
					/// </summary>
					static void n_SetLowerLimit_S (IntPtr jnienv, IntPtr native__this, short p0)
					{
						global::TM.Gen2.IDS.SL900A.LogLimit __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.LogLimit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						__this.SetLowerLimit (p0);
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LogLimit']/method[@name='setLowerLimit' and count(parameter)=1 and parameter[1][@type='short']]"
					[Register ("setLowerLimit", "(S)V", "GetSetLowerLimit_SHandler")]
					public virtual unsafe void SetLowerLimit (short p0)
					{
						// Key for setLowerLimit, which takes one short and returns void.
						const string __id = "setLowerLimit.(S)V";
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (p0);
						// Invokes setLowerLimit on the Java object behind this wrapper.
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					}

					/// <summary>
					/// Handler for setUpperLimit overrides, built once and then reused.
					/// </summary>
					static Delegate GetSetUpperLimit_SHandler ()
					{
						if (cb_setUpperLimit_S == null)
							cb_setUpperLimit_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_SetUpperLimit_S);
						return cb_setUpperLimit_S;
					}

					/// <summary>
					/// Java-to-managed entry for setUpperLimit. It forwards p0 to the virtual
					/// SetUpperLimit.
					/// </summary>
					static void n_SetUpperLimit_S (IntPtr jnienv, IntPtr native__this, short p0)
					{
						global::TM.Gen2.IDS.SL900A.LogLimit __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.LogLimit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						__this.SetUpperLimit (p0);
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LogLimit']/method[@name='setUpperLimit' and count(parameter)=1 and parameter[1][@type='short']]"
					[Register ("setUpperLimit", "(S)V", "GetSetUpperLimit_SHandler")]
					public virtual unsafe void SetUpperLimit (short p0)
					{
						// Key for setUpperLimit, which takes one short and returns void.
						const string __id = "setUpperLimit.(S)V";
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (p0);
						// Invokes the Java setter. Any Java exception it throws surfaces through
						// the JNI invocation.
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					}

				}

				// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LogModeData']"
				[global::Android.Runtime.Register ("com/thingmagic/Gen2$IDS$SL900A$LogModeData", DoNotGenerateAcw=true)]
				public class LogModeData : global::Java.Lang.Object {


					/// <summary>
					/// Binds LogModeData to its Java class. The class exposes two constructors and
					/// read-only getters, one each for the Java getters below.
					/// </summary>
					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$LogModeData", typeof (global::TM.Gen2.IDS.SL900A.LogModeData));
					/// <summary>
					/// Hides the base class_ref so code in this assembly gets the JNI class handle
					/// of this exact Java class.
					/// </summary>
					internal static new IntPtr class_ref {
						get {
							return _members.JniPeerType.PeerReference.Handle;
						}
					}

					/// <summary>
					/// Gives the base Java.Lang.Object this class's member table, so inherited
					/// operations resolve against the right Java class.
					/// </summary>
					public override global::Java.Interop.JniPeerMembers JniPeerMembers {
						get { return _members; }
					}

					/// <summary>
					/// Reports this binding's Java class to the base type, which uses it as the
					/// boundary between the bound Java class and managed subclasses.
					/// </summary>
					protected override IntPtr ThresholdClass {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					/// <summary>
					/// The managed counterpart of ThresholdClass. Together they decide when a call
					/// must avoid virtual dispatch.
					/// </summary>
					protected override global::System.Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					/// <summary>
					/// Wraps an existing Java object. The runtime uses it when GetObject needs a
					/// new managed wrapper for a reference; transfer says whether the wrapper takes
					/// ownership of the reference.
					/// </summary>
					protected LogModeData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LogModeData']/constructor[@name='LogModeData' and count(parameter)=1 and parameter[1][@type='byte']]"
					[Register (".ctor", "(B)V", "")]
					public unsafe LogModeData (sbyte p0)
						: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// A non-zero Handle means a Java instance already exists for this wrapper.
						// Creating another one would leave two Java objects for one managed
						// object, so construction stops here.
						if (Handle != IntPtr.Zero)
							return;

						// Constructor keys are just the signature, since every Java constructor
						// has the same name. "(B)V" takes one Java byte.
						const string __id = "(B)V";

						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// sbyte matches Java's signed byte, so the full range -128 to 127 passes
						// through unchanged.
						__args [0] = new JniArgumentValue (p0);
						// Allocates the Java object without running its constructor yet. Passing
						// GetType() lets a managed subclass be created through its own Java peer
						// class.
						var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
						// The handle is set before the Java constructor runs. Any callback into
						// managed code during construction can then find this wrapper.
						// TransferLocalRef lets the wrapper take over and release the local
						// reference.
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						// Runs the Java constructor with the byte argument on the object allocated
						// above.
						_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
					}


					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LogModeData']/constructor[@name='LogModeData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
					[Register (".ctor", "([B)V", "")]
					public unsafe LogModeData (byte[] p0)
						: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						if (Handle != IntPtr.Zero)
							return;

						const string __id = "([B)V";

						// Copies the managed bytes into a new Java byte array. The Java
						// constructor sees this copy, not the managed array itself.
						IntPtr native_p0 = JNIEnv.NewArray (p0);
						// The finally block frees the local reference even when creating the Java
						// object throws.
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (native_p0);
							var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
							SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
							_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
						} finally {
							// The guard means a null p0 skips both the copy-back and the release
							// step.
							if (p0 != null) {
								// Copies the Java array back into p0, so any change the Java
								// constructor made to the array's contents shows in the caller's
								// array.
								JNIEnv.CopyArray (native_p0, p0);
								// Frees the array's local reference. Without it, repeated
								// construction on one thread can exhaust the JNI local reference
								// table.
								JNIEnv.DeleteLocalRef (native_p0);
							}
						}
					}

					/// <summary>
					/// Caches the delegate for getBattCheckEnable overrides. It stays null until
					/// the runtime first asks for the handler.
					/// </summary>
					static Delegate cb_getBattCheckEnable;
					static Delegate GetGetBattCheckEnableHandler ()
					{
						if (cb_getBattCheckEnable == null)
							cb_getBattCheckEnable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetBattCheckEnable);
						return cb_getBattCheckEnable;
					}

					/// <summary>
					/// Java-to-managed entry for getBattCheckEnable. The bool result goes back to
					/// Java as a jboolean.
					/// </summary>
					static bool n_GetBattCheckEnable (IntPtr jnienv, IntPtr native__this)
					{
						global::TM.Gen2.IDS.SL900A.LogModeData __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.LogModeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return __this.BattCheckEnable;
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LogModeData']/method[@name='getBattCheckEnable' and count(parameter)=0]"
					public virtual unsafe bool BattCheckEnable {
						[Register ("getBattCheckEnable", "()Z", "GetGetBattCheckEnableHandler")]
						get {
							const string __id = "getBattCheckEnable.()Z";
							// "()Z" means no arguments and a Java boolean result.
							return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
						}
					}

					/// <summary>
					/// Cached delegate for getExt1SensorEnable overrides.
					/// </summary>
					static Delegate cb_getExt1SensorEnable;
					static Delegate GetGetExt1SensorEnableHandler ()
					{
						if (cb_getExt1SensorEnable == null)
							cb_getExt1SensorEnable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetExt1SensorEnable);
						return cb_getExt1SensorEnable;
					}

					/// <summary>
					/// Returns the managed Ext1SensorEnable to a Java caller of
					/// getExt1SensorEnable.
					/// </summary>
					static bool n_GetExt1SensorEnable (IntPtr jnienv, IntPtr native__this)
					{
						global::TM.Gen2.IDS.SL900A.LogModeData __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.LogModeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return __this.Ext1SensorEnable;
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LogModeData']/method[@name='getExt1SensorEnable' and count(parameter)=0]"
					public virtual unsafe bool Ext1SensorEnable {
						[Register ("getExt1SensorEnable", "()Z", "GetGetExt1SensorEnableHandler")]
						get {
							const string __id = "getExt1SensorEnable.()Z";
							// Calls getExt1SensorEnable on the Java object.
							return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
						}
					}

					/// <summary>
					/// Cached delegate for getExt2SensorEnable overrides.
					/// </summary>
					static Delegate cb_getExt2SensorEnable;
					static Delegate GetGetExt2SensorEnableHandler ()
					{
						if (cb_getExt2SensorEnable == null)
							cb_getExt2SensorEnable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetExt2SensorEnable);
						return cb_getExt2SensorEnable;
					}

					/// <summary>
					/// Returns the managed Ext2SensorEnable to a Java caller of
					/// getExt2SensorEnable.
					/// </summary>
					static bool n_GetExt2SensorEnable (IntPtr jnienv, IntPtr native__this)
					{
						global::TM.Gen2.IDS.SL900A.LogModeData __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.LogModeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return __this.Ext2SensorEnable;
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LogModeData']/method[@name='getExt2SensorEnable' and count(parameter)=0]"
					public virtual unsafe bool Ext2SensorEnable {
						[Register ("getExt2SensorEnable", "()Z", "GetGetExt2SensorEnableHandler")]
						get {
							const string __id = "getExt2SensorEnable.()Z";
							// Calls getExt2SensorEnable on the Java object.
							return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
						}
					}

					/// <summary>
					/// The delegate returns IntPtr because Form is an object, and a Java object
					/// crosses JNI as a reference.
					/// </summary>
					static Delegate cb_getForm;
					static Delegate GetGetFormHandler ()
					{
						if (cb_getForm == null)
							cb_getForm = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetForm);
						return cb_getForm;
					}

					/// <summary>
					/// Returns a JNI reference rather than a managed object, because Java can only
					/// receive references.
					/// </summary>
					static IntPtr n_GetForm (IntPtr jnienv, IntPtr native__this)
					{
						global::TM.Gen2.IDS.SL900A.LogModeData __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.LogModeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						// Makes a new local reference to the Java object behind Form. Java owns
						// it, and it is released when the JNI call returns.
						return JNIEnv.ToLocalJniHandle (__this.Form);
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LogModeData']/method[@name='getForm' and count(parameter)=0]"
					public virtual unsafe global::TM.Gen2.IDS.SL900A.LoggingForm Form {
						[Register ("getForm", "()Lcom/thingmagic/Gen2$IDS$SL900A$LoggingForm;", "GetGetFormHandler")]
						get {
							const string __id = "getForm.()Lcom/thingmagic/Gen2$IDS$SL900A$LoggingForm;";
							// The signature names the LoggingForm class. TransferLocalRef hands
							// the returned local reference to GetObject, which wraps it as a
							// managed LoggingForm and releases the local reference.
							return global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.LoggingForm> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					/// <summary>
					/// Delegate type uses sbyte to match the Java byte returned by getRaw.
					/// </summary>
					static Delegate cb_getRaw;
					static Delegate GetGetRawHandler ()
					{
						if (cb_getRaw == null)
							cb_getRaw = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetRaw);
						return cb_getRaw;
					}

					/// <summary>
					/// Java-to-managed entry for getRaw. It returns the managed Raw value as a Java
					/// byte.
					/// </summary>
					static sbyte n_GetRaw (IntPtr jnienv, IntPtr native__this)
					{
						global::TM.Gen2.IDS.SL900A.LogModeData __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.LogModeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return __this.Raw;
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LogModeData']/method[@name='getRaw' and count(parameter)=0]"
					public virtual unsafe sbyte Raw {
						[Register ("getRaw", "()B", "GetGetRawHandler")]
						get {
							const string __id = "getRaw.()B";
							// Java bytes are signed, so a stored bit pattern of 0xC0 (192
							// unsigned) reads here as -64. Cast to byte to get 192 back.
							return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
						}
					}

					/// <summary>
					/// Cached delegate for getStorage overrides. Its IntPtr result carries the
					/// reference to a StorageRule.
					/// </summary>
					static Delegate cb_getStorage;
					static Delegate GetGetStorageHandler ()
					{
						if (cb_getStorage == null)
							cb_getStorage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStorage);
						return cb_getStorage;
					}

					static IntPtr n_GetStorage (IntPtr jnienv, IntPtr native__this)
					{
						global::TM.Gen2.IDS.SL900A.LogModeData __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.LogModeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						// Hands Java a fresh local reference to the StorageRule behind the managed
						// Storage property.
						return JNIEnv.ToLocalJniHandle (__this.Storage);
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LogModeData']/method[@name='getStorage' and count(parameter)=0]"
					public virtual unsafe global::TM.Gen2.IDS.SL900A.StorageRule Storage {
						[Register ("getStorage", "()Lcom/thingmagic/Gen2$IDS$SL900A$StorageRule;", "GetGetStorageHandler")]
						get {
							const string __id = "getStorage.()Lcom/thingmagic/Gen2$IDS$SL900A$StorageRule;";
							// Wraps the returned StorageRule reference and takes ownership of the
							// local reference.
							return global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.StorageRule> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					/// <summary>
					/// Cached delegate for getTempSensorEnable overrides.
					/// </summary>
					static Delegate cb_getTempSensorEnable;
					static Delegate GetGetTempSensorEnableHandler ()
					{
						if (cb_getTempSensorEnable == null)
							cb_getTempSensorEnable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetTempSensorEnable);
						return cb_getTempSensorEnable;
					}

					/// <summary>
					/// Java-to-managed entry for getTempSensorEnable.
					/// </summary>
					static bool n_GetTempSensorEnable (IntPtr jnienv, IntPtr native__this)
					{
						global::TM.Gen2.IDS.SL900A.LogModeData __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.LogModeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return __this.TempSensorEnable;
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LogModeData']/method[@name='getTempSensorEnable' and count(parameter)=0]"
					public virtual unsafe bool TempSensorEnable {
						[Register ("getTempSensorEnable", "()Z", "GetGetTempSensorEnableHandler")]
						get {
							const string __id = "getTempSensorEnable.()Z";
							// Calls getTempSensorEnable, which takes no arguments and returns a
							// Java boolean.
							return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
						}
					}

				}

				// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LogState']"
				[global::Android.Runtime.Register ("com/thingmagic/Gen2$IDS$SL900A$LogState", DoNotGenerateAcw=true)]
				public class LogState : global::Java.Lang.Object {


					/// <summary>
					/// Binds LogState to its Java class. It is built only from a byte array and
					/// exposes three object-valued getters.
					/// </summary>
					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$LogState", typeof (global::TM.Gen2.IDS.SL900A.LogState));
					/// <summary>
					/// Hides the base class_ref so this class reports its own JNI class handle.
					/// </summary>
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
					/// Used by the runtime to wrap an existing Java LogState, for example when a
					/// Java method returns one.
					/// </summary>
					protected LogState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LogState']/constructor[@name='LogState' and count(parameter)=1 and parameter[1][@type='byte[]']]"
					[Register (".ctor", "([B)V", "")]
					public unsafe LogState (byte[] p0)
						: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// Skips creation when a Java peer already exists for this wrapper.
						if (Handle != IntPtr.Zero)
							return;

						// Signature "([B)V" takes one Java byte array.
						const string __id = "([B)V";

						// Copies p0 into a new Java byte array that the constructor receives.
						IntPtr native_p0 = JNIEnv.NewArray (p0);
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (native_p0);
							// Allocates the Java object for the runtime type, so managed
							// subclasses get their own peer.
							var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
							// Sets the handle before the Java constructor runs, so managed
							// callbacks can find this wrapper.
							SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
							// Runs the Java LogState constructor on the allocated object.
							_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
						} finally {
							if (p0 != null) {
								// Copies the Java array contents back into p0, so changes made by
								// the constructor are visible to the caller.
								JNIEnv.CopyArray (native_p0, p0);
								// Releases the array's local reference, which is no longer needed
								// once the constructor has run.
								JNIEnv.DeleteLocalRef (native_p0);
							}
						}
					}

					/// <summary>
					/// Cached delegate for getLimitCount overrides.
					/// </summary>
					static Delegate cb_getLimitCount;
					static Delegate GetGetLimitCountHandler ()
					{
						if (cb_getLimitCount == null)
							cb_getLimitCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLimitCount);
						return cb_getLimitCount;
					}

					static IntPtr n_GetLimitCount (IntPtr jnienv, IntPtr native__this)
					{
						global::TM.Gen2.IDS.SL900A.LogState __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.LogState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						// Converts the managed LimitCount into a local JNI reference that Java can
						// use.
						return JNIEnv.ToLocalJniHandle (__this.LimitCount);
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LogState']/method[@name='getLimitCount' and count(parameter)=0]"
					public virtual unsafe global::TM.Gen2.IDS.SL900A.LimitCounter LimitCount {
						[Register ("getLimitCount", "()Lcom/thingmagic/Gen2$IDS$SL900A$LimitCounter;", "GetGetLimitCountHandler")]
						get {
							const string __id = "getLimitCount.()Lcom/thingmagic/Gen2$IDS$SL900A$LimitCounter;";
							// Wraps the returned LimitCounter reference and takes over its local
							// reference.
							return global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.LimitCounter> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					/// <summary>
					/// Cached delegate for getStatFlags overrides.
					/// </summary>
					static Delegate cb_getStatFlags;
					static Delegate GetGetStatFlagsHandler ()
					{
						if (cb_getStatFlags == null)
							cb_getStatFlags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatFlags);
						return cb_getStatFlags;
					}

					static IntPtr n_GetStatFlags (IntPtr jnienv, IntPtr native__this)
					{
						global::TM.Gen2.IDS.SL900A.LogState __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.LogState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						// Passes the managed StatFlags back to Java as a local reference.
						return JNIEnv.ToLocalJniHandle (__this.StatFlags);
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LogState']/method[@name='getStatFlags' and count(parameter)=0]"
					public virtual unsafe global::TM.Gen2.IDS.SL900A.StatusFlags StatFlags {
						[Register ("getStatFlags", "()Lcom/thingmagic/Gen2$IDS$SL900A$StatusFlags;", "GetGetStatFlagsHandler")]
						get {
							const string __id = "getStatFlags.()Lcom/thingmagic/Gen2$IDS$SL900A$StatusFlags;";
							// Wraps the returned StatusFlags reference.
							return global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.StatusFlags> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					/// <summary>
					/// Cached delegate for getSystemStat overrides.
					/// </summary>
					static Delegate cb_getSystemStat;
					static Delegate GetGetSystemStatHandler ()
					{
						if (cb_getSystemStat == null)
							cb_getSystemStat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSystemStat);
						return cb_getSystemStat;
					}

					static IntPtr n_GetSystemStat (IntPtr jnienv, IntPtr native__this)
					{
						global::TM.Gen2.IDS.SL900A.LogState __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.LogState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						// Passes the managed SystemStat back to Java as a local reference.
						return JNIEnv.ToLocalJniHandle (__this.SystemStat);
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LogState']/method[@name='getSystemStat' and count(parameter)=0]"
					public virtual unsafe global::TM.Gen2.IDS.SL900A.SystemStatus SystemStat {
						[Register ("getSystemStat", "()Lcom/thingmagic/Gen2$IDS$SL900A$SystemStatus;", "GetGetSystemStatHandler")]
						get {
							const string __id = "getSystemStat.()Lcom/thingmagic/Gen2$IDS$SL900A$SystemStatus;";
							// Wraps the returned SystemStatus reference and takes ownership of the
							// local reference.
							return global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.SystemStatus> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

				}

				// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LoggingForm']"
				[global::Android.Runtime.Register ("com/thingmagic/Gen2$IDS$SL900A$LoggingForm", DoNotGenerateAcw=true)]
				public sealed partial class LoggingForm : global::Java.Lang.Enum {

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LoggingForm']/field[@name='DENSE']"
					[Register ("DENSE")]
					public static global::TM.Gen2.IDS.SL900A.LoggingForm Dense {
						// Each enum-constant property reads the Java static field on every access.
						// Nothing is cached on the managed side.
						get {
							// A static field key is the field name, a dot, then its JNI type. Here
							// the type is the LoggingForm class itself.
							const string __id = "DENSE.Lcom/thingmagic/Gen2$IDS$SL900A$LoggingForm;";
							// GetObjectValue returns a local reference to the constant, and
							// GetObject wraps it, taking ownership.
							return global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.LoggingForm> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LoggingForm']/field[@name='IRQ1']"
					[Register ("IRQ1")]
					public static global::TM.Gen2.IDS.SL900A.LoggingForm Irq1 {
						get {
							// Reads the IRQ1 constant of the Java enum.
							const string __id = "IRQ1.Lcom/thingmagic/Gen2$IDS$SL900A$LoggingForm;";
							return global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.LoggingForm> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LoggingForm']/field[@name='IRQ1IRQ2']"
					[Register ("IRQ1IRQ2")]
					public static global::TM.Gen2.IDS.SL900A.LoggingForm Irq1irq2 {
						get {
							// Reads IRQ1IRQ2. The managed name keeps the field's letters, with
							// only the first one capitalised.
							const string __id = "IRQ1IRQ2.Lcom/thingmagic/Gen2$IDS$SL900A$LoggingForm;";
							return global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.LoggingForm> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LoggingForm']/field[@name='IRQ2']"
					[Register ("IRQ2")]
					public static global::TM.Gen2.IDS.SL900A.LoggingForm Irq2 {
						get {
							// Reads the IRQ2 constant.
							const string __id = "IRQ2.Lcom/thingmagic/Gen2$IDS$SL900A$LoggingForm;";
							return global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.LoggingForm> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LoggingForm']/field[@name='LIMITSCROSSING']"
					[Register ("LIMITSCROSSING")]
					public static global::TM.Gen2.IDS.SL900A.LoggingForm Limitscrossing {
						get {
							// Reads the LIMITSCROSSING constant.
							const string __id = "LIMITSCROSSING.Lcom/thingmagic/Gen2$IDS$SL900A$LoggingForm;";
							return global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.LoggingForm> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LoggingForm']/field[@name='OUTOFLIMITS']"
					[Register ("OUTOFLIMITS")]
					public static global::TM.Gen2.IDS.SL900A.LoggingForm Outoflimits {
						get {
							// Reads the OUTOFLIMITS constant.
							const string __id = "OUTOFLIMITS.Lcom/thingmagic/Gen2$IDS$SL900A$LoggingForm;";
							return global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.LoggingForm> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
						}
					}


					/// <summary>
					/// Hides the base class_ref so the enum reports its own JNI class handle.
					/// </summary>
					internal static new IntPtr class_ref {
						get {
							return _members.JniPeerType.PeerReference.Handle;
						}
					}

					/// <summary>
					/// Supplies this enum's member table, which _members resolves against its Java
					/// class, to the base Java.Lang.Enum.
					/// </summary>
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
					/// Internal, so code outside this assembly cannot wrap arbitrary references as
					/// LoggingForm. Instances come from the constant properties, Get, or returned
					/// references.
					/// </summary>
					internal LoggingForm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LoggingForm']/method[@name='getCode' and count(parameter)=0]"
					public unsafe int Code {
						[Register ("getCode", "()I", "GetGetCodeHandler")]
						get {
							// "()I" means no arguments and a Java int result.
							const string __id = "getCode.()I";
							// Uses abstract invocation, which always dispatches virtually. Any
							// per-constant Java implementation of getCode therefore runs.
							return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
						}
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']/class[@name='IDS']/class[@name='SL900A']/class[@name='LoggingForm']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
					[Register ("get", "(I)Lcom/thingmagic/Gen2$IDS$SL900A$LoggingForm;", "")]
					public static unsafe global::TM.Gen2.IDS.SL900A.LoggingForm Get (int p0)
					{
						// Static lookup on the Java enum: takes a Java int and returns a
						// LoggingForm.
						const string __id = "get.(I)Lcom/thingmagic/Gen2$IDS$SL900A$LoggingForm;";
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// Passes the code as a Java int, for example 3 stays 3.
						__args [0] = new JniArgumentValue (p0);
						// The static call needs no instance. The result is a local reference to
						// whatever constant Java returns.
						var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
						// Wraps the returned constant and takes ownership of its local reference.
						return global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.LoggingForm> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}

				}

			}
		}
	}
}
