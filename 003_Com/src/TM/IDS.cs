/*
 * Exposes two nested Java classes to C# on Android through JNI: a calibration record of signed
 * byte and boolean values, and a delay setting with a mode object, a flag and a 16-bit time. For
 * calls from C# to Java, each property getter or setter looks up its Java method through the
 * per-class _members table, using the method name and JNI signature, and invokes it on the Java
 * peer of the current object. For calls from Java back to C#, each Get...Handler builds a delegate
 * to a static n_ method on first use and caches it in a static cb_ field. The runtime registers
 * that delegate as the Java native method, so the call reaches an override in a managed subclass.
 * Each n_ method finds the managed peer for the incoming Java reference and calls the virtual
 * member on it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2']"
	public partial class Gen2 : global::Java.Lang.Object {


		// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS']"
		public partial class IDS : global::TM.Gen2.Gen2CustomTagOp {


			// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A']"
			public partial class SL900A : global::TM.Gen2.IDS {


				// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A']/class[@name='CalibrationData']"
				public partial class CalibrationData : global::Java.Lang.Object {

					/// <summary>
					/// Binds this wrapper to its Java class by JNI name. Every accessor below
					/// resolves its method through this table with a "name.signature" key, so a
					/// wrong key fails only when that accessor runs, not at build time.
					/// </summary>
					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$CalibrationData", typeof (CalibrationData));

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A']/class[@name='CalibrationData']/method[@name='getCoarse1' and count(parameter)=0]"
					public unsafe virtual sbyte Coarse1 {
						// Maps this getter to the Java method getCoarse1 with signature ()B, which
						// takes no arguments and returns a Java byte. It also names the connector
						// the runtime asks for when a managed subclass overrides the property.
						[global::Android.Runtime.Register ("getCoarse1", "()B", "GetGetCoarse1Handler")]
						get {
							// A Java byte is signed, so it maps to sbyte: a stored bit pattern
							// 0xFF comes back as -1, not 255. The null argument pointer means the
							// call passes no arguments.
							return _members.InstanceMethods.InvokeVirtualSByteMethod ("getCoarse1.()B", this, null);
						}
					}

					/// <summary>
					/// Connector named in the Register attribute of Coarse2's getter. It creates
					/// the delegate on the first request and caches it in cb_getCoarse2, so later
					/// requests reuse the same instance.
					/// </summary>
					static Delegate GetGetCoarse2Handler ()
					{
						// The null check is not locked. Two threads arriving here together may
						// each create a delegate; the later assignment wins, and both delegates
						// wrap n_GetCoarse2.
						if (cb_getCoarse2 == null)
							cb_getCoarse2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetCoarse2);
						return cb_getCoarse2;
					}

					/// <summary>
					/// Callback that Java reaches through the registered native method. jnienv is
					/// the raw JNI environment and native__this is the Java receiver, from which
					/// the managed peer is found.
					/// </summary>
					static sbyte n_GetCoarse2 (IntPtr jnienv, IntPtr native__this)
					{
						// DoNotTransfer leaves the reference owned by the Java caller, so the
						// wrapper neither takes it over nor releases it.
						var __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.CalibrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						// Goes through the virtual property, so an override in a managed subclass
						// supplies the value. Without an override, the base getter simply calls
						// back into Java.
						return __this.Coarse2;
					}

					/// <summary>
					/// Connector for the write side of Coarse2. It uses the same lazy caching in
					/// cb_setCoarse2 as the getter connector above.
					/// </summary>
					static Delegate GetSetCoarse2_BHandler ()
					{
						if (cb_setCoarse2_B == null)
							cb_setCoarse2_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetCoarse2_B);
						return cb_setCoarse2_B;
					}

					/// <summary>
					/// Receives the new value as a raw Java byte and routes it through the managed
					/// setter, so an override sees every write made from Java.
					/// </summary>
					static void n_SetCoarse2_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
					{
						var __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.CalibrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						__this.Coarse2 = p0;
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A']/class[@name='CalibrationData']/method[@name='getCoarse2' and count(parameter)=0]"
					public unsafe virtual sbyte Coarse2 {
						[global::Android.Runtime.Register ("getCoarse2", "()B", "GetGetCoarse2Handler")]
						get {
							return _members.InstanceMethods.InvokeVirtualSByteMethod ("getCoarse2.()B", this, null);
						}
						[global::Android.Runtime.Register ("setCoarse2", "(B)V", "GetSetCoarse2_BHandler")]
						set {
							// stackalloc puts the single argument slot on the stack for this call
							// only, with no heap allocation. The pointer it returns is why the
							// property is marked unsafe.
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							// Wraps the sbyte as a JNI byte argument, keeping its sign: -1 reaches
							// Java as byte -1.
							__args [0] = new JniArgumentValue (value);
							// Invokes setCoarse2 with signature (B)V virtually on the Java object,
							// so an override in a Java subclass is the one that runs.
							_members.InstanceMethods.InvokeVirtualVoidMethod ("setCoarse2.(B)V", this, __args);
						}
					}

					/// <summary>
					/// Same caching pattern for Df. Each accessor has its own static slot, so
					/// creating one delegate never affects another.
					/// </summary>
					static Delegate GetGetDfHandler ()
					{
						if (cb_getDf == null)
							cb_getDf = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetDf);
						return cb_getDf;
					}

					static sbyte n_GetDf (IntPtr jnienv, IntPtr native__this)
					{
						var __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.CalibrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return __this.Df;
					}

					static Delegate GetSetDf_BHandler ()
					{
						if (cb_setDf_B == null)
							cb_setDf_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetDf_B);
						return cb_setDf_B;
					}

					static void n_SetDf_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
					{
						var __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.CalibrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						// Writes from Java land here and go through the managed Df setter. If a
						// subclass does not override it, the setter forwards the value back into
						// Java.
						__this.Df = p0;
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A']/class[@name='CalibrationData']/method[@name='getDf' and count(parameter)=0]"
					public unsafe virtual sbyte Df {
						[global::Android.Runtime.Register ("getDf", "()B", "GetGetDfHandler")]
						get {
							// Returns the Java byte as-is, in the range -128 to 127. No scaling or
							// conversion happens on the managed side.
							return _members.InstanceMethods.InvokeVirtualSByteMethod ("getDf.()B", this, null);
						}
						[global::Android.Runtime.Register ("setDf", "(B)V", "GetSetDf_BHandler")]
						set {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (value);
							_members.InstanceMethods.InvokeVirtualVoidMethod ("setDf.(B)V", this, __args);
						}
					}

					static Delegate GetGetExcResHandler ()
					{
						if (cb_getExcRes == null)
							cb_getExcRes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetExcRes);
						return cb_getExcRes;
					}

					static bool n_GetExcRes (IntPtr jnienv, IntPtr native__this)
					{
						var __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.CalibrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						// The managed bool is handed back to Java as the native method's boolean
						// result.
						return __this.ExcRes;
					}

					static Delegate GetSetExcRes_ZHandler ()
					{
						if (cb_setExcRes_Z == null)
							cb_setExcRes_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetExcRes_Z);
						return cb_setExcRes_Z;
					}

					static void n_SetExcRes_Z (IntPtr jnienv, IntPtr native__this, bool p0)
					{
						var __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.CalibrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						__this.ExcRes = p0;
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A']/class[@name='CalibrationData']/method[@name='getExcRes' and count(parameter)=0]"
					public unsafe virtual bool ExcRes {
						[global::Android.Runtime.Register ("getExcRes", "()Z", "GetGetExcResHandler")]
						get {
							// Z is the JNI code for boolean, and the invoker converts the Java
							// result directly to a C# bool.
							return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getExcRes.()Z", this, null);
						}
						[global::Android.Runtime.Register ("setExcRes", "(Z)V", "GetSetExcRes_ZHandler")]
						set {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							// A bool argument slot marshals as a JNI boolean, matching the (Z)V
							// signature used on the next line.
							__args [0] = new JniArgumentValue (value);
							_members.InstanceMethods.InvokeVirtualVoidMethod ("setExcRes.(Z)V", this, __args);
						}
					}

					static Delegate GetGetGndSwitchHandler ()
					{
						if (cb_getGndSwitch == null)
							cb_getGndSwitch = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetGndSwitch);
						return cb_getGndSwitch;
					}

					static bool n_GetGndSwitch (IntPtr jnienv, IntPtr native__this)
					{
						var __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.CalibrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return __this.GndSwitch;
					}

					static Delegate GetSetGndSwitch_ZHandler ()
					{
						if (cb_setGndSwitch_Z == null)
							cb_setGndSwitch_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetGndSwitch_Z);
						return cb_setGndSwitch_Z;
					}

					static void n_SetGndSwitch_Z (IntPtr jnienv, IntPtr native__this, bool p0)
					{
						var __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.CalibrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						// Same routing as ExcRes: a Java-side write runs the managed setter, which
						// an override may intercept.
						__this.GndSwitch = p0;
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A']/class[@name='CalibrationData']/method[@name='getGndSwitch' and count(parameter)=0]"
					public unsafe virtual bool GndSwitch {
						[global::Android.Runtime.Register ("getGndSwitch", "()Z", "GetGetGndSwitchHandler")]
						get {
							// Each read crosses into Java; no value is cached here, so repeated
							// reads reflect the current Java state.
							return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getGndSwitch.()Z", this, null);
						}
						[global::Android.Runtime.Register ("setGndSwitch", "(Z)V", "GetSetGndSwitch_ZHandler")]
						set {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (value);
							_members.InstanceMethods.InvokeVirtualVoidMethod ("setGndSwitch.(Z)V", this, __args);
						}
					}

					static Delegate GetGetIrlevHandler ()
					{
						if (cb_getIrlev == null)
							cb_getIrlev = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetIrlev);
						return cb_getIrlev;
					}

					static sbyte n_GetIrlev (IntPtr jnienv, IntPtr native__this)
					{
						var __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.CalibrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return __this.Irlev;
					}

					static Delegate GetSetIrlev_BHandler ()
					{
						if (cb_setIrlev_B == null)
							cb_setIrlev_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetIrlev_B);
						return cb_setIrlev_B;
					}

					static void n_SetIrlev_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
					{
						var __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.CalibrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						// Forwards a Java write of the byte through the managed Irlev setter.
						__this.Irlev = p0;
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A']/class[@name='CalibrationData']/method[@name='getIrlev' and count(parameter)=0]"
					public unsafe virtual sbyte Irlev {
						[global::Android.Runtime.Register ("getIrlev", "()B", "GetGetIrlevHandler")]
						get {
							return _members.InstanceMethods.InvokeVirtualSByteMethod ("getIrlev.()B", this, null);
						}
						[global::Android.Runtime.Register ("setIrlev", "(B)V", "GetSetIrlev_BHandler")]
						set {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (value);
							// Invokes setIrlev with the byte argument; the pointer from stackalloc
							// stays valid only until this call returns.
							_members.InstanceMethods.InvokeVirtualVoidMethod ("setIrlev.(B)V", this, __args);
						}
					}

					static Delegate GetGetOffIntHandler ()
					{
						if (cb_getOffInt == null)
							cb_getOffInt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetOffInt);
						return cb_getOffInt;
					}

					static sbyte n_GetOffInt (IntPtr jnienv, IntPtr native__this)
					{
						var __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.CalibrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						// Read-only callback: OffInt has no setter in this wrapper, so no setter
						// connector exists for it.
						return __this.OffInt;
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A']/class[@name='CalibrationData']/method[@name='getOffInt' and count(parameter)=0]"
					public unsafe virtual sbyte OffInt {
						// Getter only. The value can be read here but not written through this
						// wrapper.
						[global::Android.Runtime.Register ("getOffInt", "()B", "GetGetOffIntHandler")]
						get {
							return _members.InstanceMethods.InvokeVirtualSByteMethod ("getOffInt.()B", this, null);
						}
					}

					static Delegate GetGetRFUHandler ()
					{
						if (cb_getRFU == null)
							cb_getRFU = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetRFU);
						return cb_getRFU;
					}

					static sbyte n_GetRFU (IntPtr jnienv, IntPtr native__this)
					{
						var __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.CalibrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return __this.RFU;
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A']/class[@name='CalibrationData']/method[@name='getRFU' and count(parameter)=0]"
					public unsafe virtual sbyte RFU {
						// Another getter-only member that reads a signed byte from Java, with the
						// same sign handling as Coarse1.
						[global::Android.Runtime.Register ("getRFU", "()B", "GetGetRFUHandler")]
						get {
							return _members.InstanceMethods.InvokeVirtualSByteMethod ("getRFU.()B", this, null);
						}
					}

					static Delegate GetGetReftcHandler ()
					{
						if (cb_getReftc == null)
							cb_getReftc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetReftc);
						return cb_getReftc;
					}

					static sbyte n_GetReftc (IntPtr jnienv, IntPtr native__this)
					{
						var __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.CalibrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						// Returns Reftc as read through the managed property, so a subclass may
						// substitute its own value for Java callers.
						return __this.Reftc;
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A']/class[@name='CalibrationData']/method[@name='getReftc' and count(parameter)=0]"
					public unsafe virtual sbyte Reftc {
						[global::Android.Runtime.Register ("getReftc", "()B", "GetGetReftcHandler")]
						get {
							// Read-only; no setter is declared in this wrapper.
							return _members.InstanceMethods.InvokeVirtualSByteMethod ("getReftc.()B", this, null);
						}
					}

					static Delegate GetGetRingCalHandler ()
					{
						if (cb_getRingCal == null)
							cb_getRingCal = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetRingCal);
						return cb_getRingCal;
					}

					static sbyte n_GetRingCal (IntPtr jnienv, IntPtr native__this)
					{
						var __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.CalibrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return __this.RingCal;
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A']/class[@name='CalibrationData']/method[@name='getRingCal' and count(parameter)=0]"
					public unsafe virtual sbyte RingCal {
						[global::Android.Runtime.Register ("getRingCal", "()B", "GetGetRingCalHandler")]
						get {
							// Read-only, like RFU and Reftc; each read is a fresh JNI call.
							return _members.InstanceMethods.InvokeVirtualSByteMethod ("getRingCal.()B", this, null);
						}
					}

					static Delegate GetGetSelp12Handler ()
					{
						if (cb_getSelp12 == null)
							cb_getSelp12 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetSelp12);
						return cb_getSelp12;
					}

					static sbyte n_GetSelp12 (IntPtr jnienv, IntPtr native__this)
					{
						var __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.CalibrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return __this.Selp12;
					}

					static Delegate GetSetSelp12_BHandler ()
					{
						if (cb_setSelp12_B == null)
							cb_setSelp12_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetSelp12_B);
						return cb_setSelp12_B;
					}

					static void n_SetSelp12_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
					{
						var __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.CalibrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						// Routes a Java write of Selp12 through the overridable managed setter.
						__this.Selp12 = p0;
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A']/class[@name='CalibrationData']/method[@name='getSelp12' and count(parameter)=0]"
					public unsafe virtual sbyte Selp12 {
						[global::Android.Runtime.Register ("getSelp12", "()B", "GetGetSelp12Handler")]
						get {
							return _members.InstanceMethods.InvokeVirtualSByteMethod ("getSelp12.()B", this, null);
						}
						[global::Android.Runtime.Register ("setSelp12", "(B)V", "GetSetSelp12_BHandler")]
						set {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (value);
							// Sends the byte to setSelp12; values outside the sbyte range cannot
							// be passed, because the parameter type limits them to -128 to 127.
							_members.InstanceMethods.InvokeVirtualVoidMethod ("setSelp12.(B)V", this, __args);
						}
					}

					static Delegate GetGetSelp22Handler ()
					{
						if (cb_getSelp22 == null)
							cb_getSelp22 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetSelp22);
						return cb_getSelp22;
					}

					static sbyte n_GetSelp22 (IntPtr jnienv, IntPtr native__this)
					{
						var __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.CalibrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return __this.Selp22;
					}

					static Delegate GetSetSelp22_BHandler ()
					{
						if (cb_setSelp22_B == null)
							cb_setSelp22_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetSelp22_B);
						return cb_setSelp22_B;
					}

					static void n_SetSelp22_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
					{
						var __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.CalibrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						__this.Selp22 = p0;
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A']/class[@name='CalibrationData']/method[@name='getSelp22' and count(parameter)=0]"
					public unsafe virtual sbyte Selp22 {
						[global::Android.Runtime.Register ("getSelp22", "()B", "GetGetSelp22Handler")]
						get {
							return _members.InstanceMethods.InvokeVirtualSByteMethod ("getSelp22.()B", this, null);
						}
						[global::Android.Runtime.Register ("setSelp22", "(B)V", "GetSetSelp22_BHandler")]
						set {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (value);
							// Same single-argument call shape as Selp12, on setSelp22.
							_members.InstanceMethods.InvokeVirtualVoidMethod ("setSelp22.(B)V", this, __args);
						}
					}

					static Delegate GetGetSwExtEnHandler ()
					{
						if (cb_getSwExtEn == null)
							cb_getSwExtEn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetSwExtEn);
						return cb_getSwExtEn;
					}

					static bool n_GetSwExtEn (IntPtr jnienv, IntPtr native__this)
					{
						var __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.CalibrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return __this.SwExtEn;
					}

					static Delegate GetSetSwExtEn_ZHandler ()
					{
						if (cb_setSwExtEn_Z == null)
							cb_setSwExtEn_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSwExtEn_Z);
						return cb_setSwExtEn_Z;
					}

					static void n_SetSwExtEn_Z (IntPtr jnienv, IntPtr native__this, bool p0)
					{
						var __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.CalibrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						// A Java-side write of the boolean goes through the managed SwExtEn
						// setter.
						__this.SwExtEn = p0;
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A']/class[@name='CalibrationData']/method[@name='getSwExtEn' and count(parameter)=0]"
					public unsafe virtual bool SwExtEn {
						[global::Android.Runtime.Register ("getSwExtEn", "()Z", "GetGetSwExtEnHandler")]
						get {
							return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getSwExtEn.()Z", this, null);
						}
						[global::Android.Runtime.Register ("setSwExtEn", "(Z)V", "GetSetSwExtEn_ZHandler")]
						set {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (value);
							// Invokes setSwExtEn with a JNI boolean argument.
							_members.InstanceMethods.InvokeVirtualVoidMethod ("setSwExtEn.(Z)V", this, __args);
						}
					}

					/// <summary>
					/// Connector for the plain method SetCoars1. It is bound as an ordinary method
					/// with one byte parameter rather than as a property setter.
					/// </summary>
					static Delegate GetSetCoars1_BHandler ()
					{
						if (cb_setCoars1_B == null)
							cb_setCoars1_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetCoars1_B);
						return cb_setCoars1_B;
					}

					static void n_SetCoars1_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
					{
						var __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.CalibrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						// Calls the virtual method, so an override of SetCoars1 in a managed
						// subclass handles calls coming from Java.
						__this.SetCoars1 (p0);
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A']/class[@name='CalibrationData']/method[@name='setCoars1' and count(parameter)=1 and parameter[1][@type='byte']]"
					[global::Android.Runtime.Register ("setCoars1", "(B)V", "GetSetCoars1_BHandler")]
					public unsafe virtual void SetCoars1 (sbyte p0)
					{
						// One stack slot for the single byte argument, built the same way as in
						// the property setters above.
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (p0);
						// Invokes setCoars1 with signature (B)V. No value is returned, and nothing
						// is stored on the managed side.
						_members.InstanceMethods.InvokeVirtualVoidMethod ("setCoars1.(B)V", this, __args);
					}

				}


				// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A']/class[@name='Delay']"
				[global::Android.Runtime.Register ("com/thingmagic/Gen2$IDS$SL900A$Delay", DoNotGenerateAcw=true)]
				public class Delay : global::Java.Lang.Object {

					/// <summary>
					/// Peer table for Delay. Unlike CalibrationData, this part of the class also
					/// declares its callback slots, type handles and constructors here.
					/// </summary>
					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$Delay", typeof (Delay));

					/// <summary>
					/// One cached delegate slot per Java method that Java can call back into. Each
					/// is filled on first request by its Get...Handler.
					/// </summary>
					static Delegate cb_getIrqTimerEnable;
					static Delegate cb_setIrqTimerEnable_Z;
					static Delegate cb_getMode;
					static Delegate cb_setMode_Lcom_thingmagic_Gen2_IDS_SL900A_DelayMode_;
					static Delegate cb_getTime;
					static Delegate cb_setTime_S;

					/// <summary>
					/// Raw JNI handle of the Java class, read from the peer table without creating
					/// a new reference.
					/// </summary>
					internal static IntPtr class_ref {
						get {
							return _members.JniPeerType.PeerReference.Handle;
						}
					}

					/// <summary>
					/// Points the base class at this type's peer table, so member lookups resolve
					/// against this Java class rather than a base class.
					/// </summary>
					public override global::Java.Interop.JniPeerMembers JniPeerMembers {
						get {
							return _members;
						}
					}

					/// <summary>
					/// Reports this wrapper's own Java class handle to the base class during method
					/// dispatch.
					/// </summary>
					protected override IntPtr ThresholdClass {
						get {
							return _members.JniPeerType.PeerReference.Handle;
						}
					}

					/// <summary>
					/// Reports the managed type paired with ThresholdClass; both come from the same
					/// _members table, so they always describe the same class pair.
					/// </summary>
					protected override global::System.Type ThresholdType {
						get {
							return _members.ManagedPeerType;
						}
					}

					/// <summary>
					/// Used by the runtime to wrap a Java Delay that already exists. transfer says
					/// whether the wrapper takes ownership of javaReference.
					/// </summary>
					protected Delay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A']/class[@name='Delay']/constructor[@name='Gen2.IDS.SL900A.Delay' and count(parameter)=0]"
					[Register (".ctor", "()V", "")]
					public unsafe Delay () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// A non-zero handle means the Java object was created first and is being
						// wrapped now, so creating another one would produce a duplicate.
						if (Handle != IntPtr.Zero)
							return;

						// Creates the Java instance for the runtime type: GetType() returns the
						// subclass when a managed subclass is being constructed, so the matching
						// Java class is used.
						var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
						// The handle must be set before FinishCreateInstance runs the Java
						// constructor, so that callbacks made during construction can find this
						// peer. TransferLocalRef gives this object ownership of the local
						// reference.
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						// Runs the no-argument Java constructor on the object allocated above.
						_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
					}

					static Delegate GetGetIrqTimerEnableHandler ()
					{
						if (cb_getIrqTimerEnable == null)
							cb_getIrqTimerEnable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIrqTimerEnable);
						return cb_getIrqTimerEnable;
					}

					/// <summary>
					/// Callback used when a Java caller reads irqTimerEnable on a Delay whose
					/// managed class overrides IrqTimerEnable.
					/// </summary>
					static bool n_GetIrqTimerEnable (IntPtr jnienv, IntPtr native__this)
					{
						var __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.Delay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return __this.IrqTimerEnable;
					}

					static Delegate GetSetIrqTimerEnable_ZHandler ()
					{
						if (cb_setIrqTimerEnable_Z == null)
							cb_setIrqTimerEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIrqTimerEnable_Z);
						return cb_setIrqTimerEnable_Z;
					}

					static void n_SetIrqTimerEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
					{
						var __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.Delay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						__this.IrqTimerEnable = p0;
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A']/class[@name='Delay']/method[@name='getIrqTimerEnable' and count(parameter)=0]"
					public unsafe virtual bool IrqTimerEnable {
						[global::Android.Runtime.Register ("getIrqTimerEnable", "()Z", "GetGetIrqTimerEnableHandler")]
						get {
							// Boolean read through JNI signature ()Z; every read goes to Java.
							return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getIrqTimerEnable.()Z", this, null);
						}
						[global::Android.Runtime.Register ("setIrqTimerEnable", "(Z)V", "GetSetIrqTimerEnable_ZHandler")]
						set {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (value);
							// Writes the flag through setIrqTimerEnable with signature (Z)V.
							_members.InstanceMethods.InvokeVirtualVoidMethod ("setIrqTimerEnable.(Z)V", this, __args);
						}
					}

					static Delegate GetGetModeHandler ()
					{
						if (cb_getMode == null)
							cb_getMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMode);
						return cb_getMode;
					}

					/// <summary>
					/// Returns an object to Java, so the managed DelayMode must be turned into a
					/// JNI reference rather than returned as a managed value.
					/// </summary>
					static IntPtr n_GetMode (IntPtr jnienv, IntPtr native__this)
					{
						var __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.Delay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						// ToLocalJniHandle makes a new local reference for the DelayMode's Java
						// peer, which JNI hands back to the Java caller.
						return JNIEnv.ToLocalJniHandle (__this.Mode);
					}

					static Delegate GetSetMode_Lcom_thingmagic_Gen2_IDS_SL900A_DelayMode_Handler ()
					{
						if (cb_setMode_Lcom_thingmagic_Gen2_IDS_SL900A_DelayMode_ == null)
							cb_setMode_Lcom_thingmagic_Gen2_IDS_SL900A_DelayMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMode_Lcom_thingmagic_Gen2_IDS_SL900A_DelayMode_);
						return cb_setMode_Lcom_thingmagic_Gen2_IDS_SL900A_DelayMode_;
					}

					/// <summary>
					/// native_p0 is the Java DelayMode argument; it must be wrapped as a managed
					/// object before the property setter can accept it.
					/// </summary>
					static void n_SetMode_Lcom_thingmagic_Gen2_IDS_SL900A_DelayMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
					{
						var __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.Delay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						// DoNotTransfer again: the argument's reference belongs to the Java
						// caller, so the wrapper must not release it.
						var p0 = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.DelayMode> (native_p0, JniHandleOwnership.DoNotTransfer);
						__this.Mode = p0;
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A']/class[@name='Delay']/method[@name='getMode' and count(parameter)=0]"
					public unsafe virtual global::TM.Gen2.IDS.SL900A.DelayMode Mode {
						[global::Android.Runtime.Register ("getMode", "()Lcom/thingmagic/Gen2$IDS$SL900A$DelayMode;", "GetGetModeHandler")]
						get {
							// The returned local reference is handed to GetObject with
							// TransferLocalRef. The DelayMode wrapper then owns that reference, so
							// it is not leaked at this call site.
							return global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.DelayMode> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMode.()Lcom/thingmagic/Gen2$IDS$SL900A$DelayMode;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
						}
						[global::Android.Runtime.Register ("setMode", "(Lcom/thingmagic/Gen2$IDS$SL900A$DelayMode;)V", "GetSetMode_Lcom_thingmagic_Gen2_IDS_SL900A_DelayMode_Handler")]
						set {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							// A null value is sent as IntPtr.Zero, which is the JNI encoding of a
							// Java null. Any other value passes its existing Java handle without
							// copying.
							__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
							_members.InstanceMethods.InvokeVirtualVoidMethod ("setMode.(Lcom/thingmagic/Gen2$IDS$SL900A$DelayMode;)V", this, __args);
						}
					}

					static Delegate GetGetTimeHandler ()
					{
						if (cb_getTime == null)
							cb_getTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetTime);
						return cb_getTime;
					}

					static short n_GetTime (IntPtr jnienv, IntPtr native__this)
					{
						var __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.Delay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						// The managed short goes back to Java unchanged, in the range -32768 to
						// 32767.
						return __this.Time;
					}

					static Delegate GetSetTime_SHandler ()
					{
						if (cb_setTime_S == null)
							cb_setTime_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_SetTime_S);
						return cb_setTime_S;
					}

					static void n_SetTime_S (IntPtr jnienv, IntPtr native__this, short p0)
					{
						var __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.Delay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						__this.Time = p0;
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A']/class[@name='Delay']/method[@name='getTime' and count(parameter)=0]"
					public unsafe virtual short Time {
						[global::Android.Runtime.Register ("getTime", "()S", "GetGetTimeHandler")]
						get {
							// S is the JNI code for a 16-bit signed short: a stored 0xFFFF reads
							// as -1 and 0x8000 reads as -32768.
							return _members.InstanceMethods.InvokeVirtualInt16Method ("getTime.()S", this, null);
						}
						[global::Android.Runtime.Register ("setTime", "(S)V", "GetSetTime_SHandler")]
						set {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							// The short keeps its sign when passed, so -1 reaches Java as short
							// -1.
							__args [0] = new JniArgumentValue (value);
							_members.InstanceMethods.InvokeVirtualVoidMethod ("setTime.(S)V", this, __args);
						}
					}

				}
			}
		}
	}
}
