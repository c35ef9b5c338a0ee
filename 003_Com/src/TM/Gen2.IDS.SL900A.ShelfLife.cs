/*
 * Exposes three Java classes nested under Gen2$IDS$SL900A to .NET through JNI: SfeParameters,
 * ShelfLifeBlock0 and ShelfLifeBlock1. Each managed property or method packs its arguments into
 * JniArgumentValue slots and forwards them through the class's static _members table, which names
 * the Java class and resolves members by "name.signature" strings. Calls going the other way
 * arrive at static n_ methods. These find the managed peer for the Java handle and forward to the
 * same managed member. The handler methods named in each Register attribute build and cache the
 * delegates for those callbacks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM{

	/// <java-name>
	/// com/thingmagic/Gen2
	/// </java-name>
	public partial class Gen2 : global::Java.Lang.Object {
		/// <java-name>
		/// com/thingmagic/Gen2$IDS
		/// </java-name>
		public partial class IDS : global::TM.Gen2.Gen2CustomTagOp {
			/// <summary>
			/// <para>Class representing the SL900a IDS custom command.</para><para><para> com.thingmagic.Gen2.IDS </para></para>
			/// </summary>
			/// <java-name>
			/// com/thingmagic/Gen2$IDS$SL900A
			/// </java-name>
			public partial class SL900A : global::TM.Gen2.IDS {
				/// <java-name>
				/// com/thingmagic/Gen2$IDS$SL900A$SfeParameters
				/// </java-name>
				public partial class SfeParameters : global::Java.Lang.Object {

					/// <summary>
					/// Called from Java when getSeti runs on an object whose managed peer overrides
					/// Seti. GetObject maps the raw handle to that peer, and DoNotTransfer leaves
					/// the handle's ownership with the caller, so nothing is released here.
					/// </summary>
					static sbyte n_GetSeti (nint jnienv, nint native__this)
						=> global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.SfeParameters> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Seti;

					/// <summary>
					/// Builds the setSeti callback delegate on first request and keeps it in a
					/// static field, so later requests reuse one wrapper.
					/// JNINativeWrapper.CreateDelegate wraps n_SetSeti_B so managed exceptions are
					/// handled before control returns to Java.
					/// </summary>
					static Delegate GetSetSeti_BHandler ()
					{
						if (cb_setSeti_B == null)
							cb_setSeti_B = JNINativeWrapper.CreateDelegate ((Action<nint, nint, sbyte>) n_SetSeti_B);
						return cb_setSeti_B;
					}

					/// <summary>
					/// Java-to-managed entry for setSeti: it resolves the peer as above and assigns
					/// through the managed Seti setter, so an override in a managed subclass
					/// receives the byte.
					/// </summary>
					static void n_SetSeti_B (nint jnienv, nint native__this, sbyte p0)
						=> global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.SfeParameters> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Seti = p0;

					/// <java-name>
					/// seti
					/// </java-name>
					public virtual unsafe sbyte Seti {
						// The JNI descriptor "()B" means no arguments and a Java byte result. Java
						// bytes are signed, which is why the property is sbyte with a range of
						// -128 to 127; a stored bit pattern 0xFF reads back as -1.
						[global::Android.Runtime.Register ("getSeti", "()B", "GetGetSetiHandler")]
						get {
							const string __id = "getSeti.()B";
							// Virtual invocation lets a Java subclass override of getSeti run
							// instead of the base method. The id string joins name and descriptor
							// so _members can pick the right overload.
							return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
						}
						// "(B)V" takes one Java byte and returns void. The third Register argument
						// names the handler that supplies the callback when a managed subclass
						// overrides this setter.
						[global::Android.Runtime.Register ("setSeti", "(B)V", "GetSetSeti_BHandler")]
						set {
							const string __id = "setSeti.(B)V";
							// One argument slot on the stack, valid only until this setter
							// returns, which covers the single JNI call that reads it.
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (value);
							_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
						}
					}

					/// <summary>
					/// Same lazy caching as the Seti handlers, here for the getVerifySensorID
					/// callback.
					/// </summary>
					static Delegate GetGetVerifySensorIDHandler ()
					{
						if (cb_getVerifySensorID == null)
							cb_getVerifySensorID = JNINativeWrapper.CreateDelegate ((Func<nint, nint, sbyte>) n_GetVerifySensorID);
						return cb_getVerifySensorID;
					}

					/// <summary>
					/// Lets Java read VerifySensorID through a managed override; the handle is
					/// looked up, not adopted.
					/// </summary>
					static sbyte n_GetVerifySensorID (nint jnienv, nint native__this)
						=> global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.SfeParameters> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.VerifySensorID;

					static Delegate GetSetVerifySensorID_BHandler ()
					{
						if (cb_setVerifySensorID_B == null)
							cb_setVerifySensorID_B = JNINativeWrapper.CreateDelegate ((Action<nint, nint, sbyte>) n_SetVerifySensorID_B);
						return cb_setVerifySensorID_B;
					}

					static void n_SetVerifySensorID_B (nint jnienv, nint native__this, sbyte p0)
						=> global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.SfeParameters> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.VerifySensorID = p0;

					/// <java-name>
					/// verifySensorID
					/// </java-name>
					public virtual unsafe sbyte VerifySensorID {
						// Same descriptor scheme as Seti: getVerifySensorID takes nothing and
						// returns a signed byte.
						[global::Android.Runtime.Register ("getVerifySensorID", "()B", "GetGetVerifySensorIDHandler")]
						get {
							const string __id = "getVerifySensorID.()B";
							return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
						}
						[global::Android.Runtime.Register ("setVerifySensorID", "(B)V", "GetSetVerifySensorID_BHandler")]
						set {
							// setVerifySensorID takes one signed byte; a caller with an unsigned
							// value such as 200 must cast it, which gives -56.
							const string __id = "setVerifySensorID.(B)V";
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (value);
							_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
						}
					}

					/// <summary>
					/// Binds the JNI class name, where $ separates nesting levels, to this managed
					/// type. Every __id string in the class is looked up against this table at run
					/// time, so a mismatched name or descriptor only shows up when that member is
					/// first called.
					/// </summary>
					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$SfeParameters", typeof (global::TM.Gen2.IDS.SL900A.SfeParameters));
				}

				/// <java-name>
				/// com/thingmagic/Gen2$IDS$SL900A$ShelfLifeBlock0
				/// </java-name>
				[global::Android.Runtime.Register("com/thingmagic/Gen2$IDS$SL900A$ShelfLifeBlock0", DoNotGenerateAcw=true)]
				public class ShelfLifeBlock0 : global::Java.Lang.Object {
					/// <java-name>
					/// raw
					/// </java-name>
					[global::Android.Runtime.Register ("raw")]
					public int Raw {
						// Reads the Java instance field raw directly. "raw.I" pairs the field name
						// with descriptor I, a Java int, and no Java method runs during the read.
						get {
							return _members.InstanceFields.GetInt32Value ("raw.I", this);
						}
						set {
							// Writes the int straight into the Java object's raw field, with no
							// Java method involved and no range check on the managed side.
							_members.InstanceFields.SetValue ("raw.I", this, value);
						}
					}

					/// <summary>
					/// Handle of the Java class itself, taken from _members. The new modifier hides
					/// the base class's class_ref, so code naming this type gets the nested class
					/// rather than the base.
					/// </summary>
					internal static new IntPtr class_ref {
						get {
							return _members.JniPeerType.PeerReference.Handle;
						}
					}

					/// <summary>
					/// Returning this class's _members makes member lookups issued through the base
					/// type resolve against ShelfLifeBlock0's Java class.
					/// </summary>
					public override global::Java.Interop.JniPeerMembers JniPeerMembers {
						get { return _members; }
					}

					/// <summary>
					/// Together with ThresholdType, this gives the class handle and managed type
					/// that Java.Lang.Object compares against to tell this bound class apart from
					/// managed subclasses of it.
					/// </summary>
					protected override IntPtr ThresholdClass {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					protected override global::System.Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					/// <summary>
					/// Wraps an existing Java object: javaReference is adopted according to
					/// transfer, and no new Java instance is created.
					/// </summary>
					protected ShelfLifeBlock0 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

					/// <summary>
					/// Static caches for the callback delegates, one per Java getter or setter.
					/// Each stays null until its handler method is first asked for it.
					/// </summary>
					static Delegate? cb_getEa;
					static Delegate? cb_getTmax;
					static Delegate? cb_getTmin;
					static Delegate? cb_getTstd;
					static Delegate? cb_setEa_B;
					static Delegate? cb_setTmax_B;
					static Delegate? cb_setTmin_B;
					static Delegate? cb_setTstd_B;
					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.ShelfLifeBlock0']/constructor[@name='Gen2.IDS.SL900A.ShelfLifeBlock0' and count(parameter)=0]"
					[global::Android.Runtime.Register (".ctor", "()V", "")]
					public unsafe ShelfLifeBlock0 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// If a handle is already attached, the constructor stops here, so this
						// peer never ends up backed by a second Java instance.
						if (Handle != IntPtr.Zero)
							return;

						try {
							// GetType() rather than the fixed type lets a managed subclass be
							// created under its own Java class. The call returns a local reference
							// to the new Java object.
							var __id0 = _members.InstanceMethods.StartCreateInstance ("()V", GetType(), null);
							// Ownership of the local reference passes to the peer, so this method
							// must not delete it afterwards.
							SetHandle (__id0.Handle, JniHandleOwnership.TransferLocalRef);
							// The handle is set before this step, so the object is already
							// reachable if the Java constructor calls back into overridden
							// members.
							_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
						} finally {
						}
					}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.ShelfLifeBlock0']/constructor[@name='Gen2.IDS.SL900A.ShelfLifeBlock0' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
					[global::Android.Runtime.Register (".ctor", "([BI)V", "")]
					public unsafe ShelfLifeBlock0 (byte[] p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// Same guard as the parameterless constructor: an attached handle means
						// construction is already done.
						if (Handle != IntPtr.Zero)
							return;

						// Copies the managed bytes into a new Java byte array that lives only for
						// the duration of this constructor.
						var __p0 = JNIEnv.NewArray (p0);
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [2];
							__args [0] = new JniArgumentValue (__p0);
							__args [1] = new JniArgumentValue (p1);
							// "([BI)V" selects the Java constructor taking a byte array and an
							// int. The array reference and p1 go across in that order.
							var __id0 = _members.InstanceMethods.StartCreateInstance ("([BI)V", GetType(), __args);
							SetHandle (__id0.Handle, JniHandleOwnership.TransferLocalRef);
							_members.InstanceMethods.FinishCreateInstance ("([BI)V", this, __args);
						} finally {
							// Whether the Java constructor returns or throws, the Java array's
							// contents are copied back into p0, so writes it made to the array
							// reach the caller. The temporary local reference is then freed. When
							// p0 is null, nothing is copied or freed.
							if (p0 != null) {
								JNIEnv.CopyArray (__p0, p0);
								JNIEnv.DeleteLocalRef (__p0);
							}
						}
					}

					/// <summary>
					/// Lazily creates and caches the delegate Java uses to reach n_GetEa.
					/// </summary>
					static Delegate GetGetEaHandler ()
					{
						if (cb_getEa == null)
							cb_getEa = JNINativeWrapper.CreateDelegate ((Func<nint, nint, sbyte>) n_GetEa);
						return cb_getEa;
					}

					/// <summary>
					/// Reads Ea on the managed peer, so a managed subclass that overrides the
					/// protected getter answers Java's getEa calls.
					/// </summary>
					static sbyte n_GetEa (nint jnienv, nint native__this)
						=> global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.ShelfLifeBlock0> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Ea;

					/// <java-name>
					/// ea
					/// </java-name>
					protected virtual unsafe sbyte Ea {
						// Getter only and protected, so code outside the class hierarchy cannot
						// read Ea, and writes go through SetEa. "()B" again yields a signed byte.
						[global::Android.Runtime.Register ("getEa", "()B", "GetGetEaHandler")]
						get {
							const string __id = "getEa.()B";
							// The value is fetched from the Java object on every read; no managed
							// copy is kept.
							return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
						}
					}

					/// <summary>
					/// Delegate cache for the getTmax callback, created once on first request.
					/// </summary>
					static Delegate GetGetTmaxHandler ()
					{
						if (cb_getTmax == null)
							cb_getTmax = JNINativeWrapper.CreateDelegate ((Func<nint, nint, sbyte>) n_GetTmax);
						return cb_getTmax;
					}

					static sbyte n_GetTmax (nint jnienv, nint native__this)
						=> global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.ShelfLifeBlock0> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Tmax;

					/// <java-name>
					/// tmax
					/// </java-name>
					protected virtual unsafe sbyte Tmax {
						// Same read path as Ea: no arguments, signed byte result, readable only by
						// this type and its subclasses.
						[global::Android.Runtime.Register ("getTmax", "()B", "GetGetTmaxHandler")]
						get {
							const string __id = "getTmax.()B";
							return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
						}
					}

					/// <summary>
					/// Delegate cache for the getTmin callback.
					/// </summary>
					static Delegate GetGetTminHandler ()
					{
						if (cb_getTmin == null)
							cb_getTmin = JNINativeWrapper.CreateDelegate ((Func<nint, nint, sbyte>) n_GetTmin);
						return cb_getTmin;
					}

					static sbyte n_GetTmin (nint jnienv, nint native__this)
						=> global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.ShelfLifeBlock0> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Tmin;

					/// <java-name>
					/// tmin
					/// </java-name>
					protected virtual unsafe sbyte Tmin {
						// Reads tmin through a virtual Java call; the result can be negative, down
						// to -128.
						[global::Android.Runtime.Register ("getTmin", "()B", "GetGetTminHandler")]
						get {
							const string __id = "getTmin.()B";
							return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
						}
					}

					/// <summary>
					/// Delegate cache for the getTstd callback.
					/// </summary>
					static Delegate GetGetTstdHandler ()
					{
						if (cb_getTstd == null)
							cb_getTstd = JNINativeWrapper.CreateDelegate ((Func<nint, nint, sbyte>) n_GetTstd);
						return cb_getTstd;
					}

					static sbyte n_GetTstd (nint jnienv, nint native__this)
						=> global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.ShelfLifeBlock0> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Tstd;

					/// <java-name>
					/// tstd
					/// </java-name>
					protected virtual unsafe sbyte Tstd {
						// Same signed byte getter pattern, for tstd.
						[global::Android.Runtime.Register ("getTstd", "()B", "GetGetTstdHandler")]
						get {
							const string __id = "getTstd.()B";
							return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
						}
					}

					/// <summary>
					/// Builds and keeps the delegate through which Java reaches n_SetEa_B.
					/// </summary>
					static Delegate GetSetEa_BHandler ()
					{
						if (cb_setEa_B == null)
							cb_setEa_B = JNINativeWrapper.CreateDelegate ((Action<nint, nint, sbyte>) n_SetEa_B);
						return cb_setEa_B;
					}

					/// <summary>
					/// Java-to-managed entry for setEa; it forwards the byte to the managed SetEa
					/// so a subclass override sees it.
					/// </summary>
					static void n_SetEa_B (nint jnienv, nint native__this, sbyte p0)
						=> global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.ShelfLifeBlock0> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.SetEa (p0);

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.ShelfLifeBlock0']/method[@name='setEa' and count(parameter)=1 and parameter[1][@type='byte']]"
					[global::Android.Runtime.Register ("setEa", "(B)V", "GetSetEa_BHandler")]
					public virtual unsafe void SetEa (sbyte p0)
					{
						const string __id = "setEa.(B)V";
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// Values cross as Java bytes, so the range is -128 to 127. An unsigned 200
						// must be cast first and arrives as -56.
						__args [0] = new JniArgumentValue (p0);
						// A void virtual call: the Java setter, or its override, stores the value,
						// and nothing comes back to check.
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					}

					/// <summary>
					/// Delegate cache for the setTmax callback.
					/// </summary>
					static Delegate GetSetTmax_BHandler ()
					{
						if (cb_setTmax_B == null)
							cb_setTmax_B = JNINativeWrapper.CreateDelegate ((Action<nint, nint, sbyte>) n_SetTmax_B);
						return cb_setTmax_B;
					}

					static void n_SetTmax_B (nint jnienv, nint native__this, sbyte p0)
						=> global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.ShelfLifeBlock0> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.SetTmax (p0);

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.ShelfLifeBlock0']/method[@name='setTmax' and count(parameter)=1 and parameter[1][@type='byte']]"
					[global::Android.Runtime.Register ("setTmax", "(B)V", "GetSetTmax_BHandler")]
					public virtual unsafe void SetTmax (sbyte p0)
					{
						// setTmax follows the same one-byte, void descriptor as setEa.
						const string __id = "setTmax.(B)V";
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (p0);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					}

					/// <summary>
					/// Delegate cache for the setTmin callback.
					/// </summary>
					static Delegate GetSetTmin_BHandler ()
					{
						if (cb_setTmin_B == null)
							cb_setTmin_B = JNINativeWrapper.CreateDelegate ((Action<nint, nint, sbyte>) n_SetTmin_B);
						return cb_setTmin_B;
					}

					static void n_SetTmin_B (nint jnienv, nint native__this, sbyte p0)
						=> global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.ShelfLifeBlock0> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.SetTmin (p0);

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.ShelfLifeBlock0']/method[@name='setTmin' and count(parameter)=1 and parameter[1][@type='byte']]"
					[global::Android.Runtime.Register ("setTmin", "(B)V", "GetSetTmin_BHandler")]
					public virtual unsafe void SetTmin (sbyte p0)
					{
						// Passes a single signed byte to setTmin; the argument slot lives only for
						// this call.
						const string __id = "setTmin.(B)V";
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (p0);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					}

					/// <summary>
					/// Delegate cache for the setTstd callback.
					/// </summary>
					static Delegate GetSetTstd_BHandler ()
					{
						if (cb_setTstd_B == null)
							cb_setTstd_B = JNINativeWrapper.CreateDelegate ((Action<nint, nint, sbyte>) n_SetTstd_B);
						return cb_setTstd_B;
					}

					static void n_SetTstd_B (nint jnienv, nint native__this, sbyte p0)
						=> global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.ShelfLifeBlock0> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.SetTstd (p0);

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.ShelfLifeBlock0']/method[@name='setTstd' and count(parameter)=1 and parameter[1][@type='byte']]"
					[global::Android.Runtime.Register ("setTstd", "(B)V", "GetSetTstd_BHandler")]
					public virtual unsafe void SetTstd (sbyte p0)
					{
						// Last setter of the block, with the same "(B)V" shape as the others.
						const string __id = "setTstd.(B)V";
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (p0);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					}

					/// <summary>
					/// Binds ShelfLifeBlock0's JNI class name to this type; the raw field, getters,
					/// setters and constructors all resolve through it.
					/// </summary>
					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$ShelfLifeBlock0", typeof (global::TM.Gen2.IDS.SL900A.ShelfLifeBlock0));
				}

				/// <java-name>
				/// com/thingmagic/Gen2$IDS$SL900A$ShelfLifeBlock1
				/// </java-name>
				[global::Android.Runtime.Register("com/thingmagic/Gen2$IDS$SL900A$ShelfLifeBlock1", DoNotGenerateAcw=true)]
				public class ShelfLifeBlock1 : global::Java.Lang.Object {
					/// <java-name>
					/// raw
					/// </java-name>
					[global::Android.Runtime.Register ("raw")]
					public int Raw {
						get {
							// Same direct field read as in ShelfLifeBlock0, but against this
							// class's own _members, so it addresses ShelfLifeBlock1's raw field.
							return _members.InstanceFields.GetInt32Value ("raw.I", this);
						}
						set {
							// Direct field write; no Java setter runs and no range check is
							// applied.
							_members.InstanceFields.SetValue ("raw.I", this, value);
						}
					}

					/// <summary>
					/// Hides the inherited class_ref so this type reports its own Java class
					/// handle.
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
					/// Adopts an existing Java object instead of creating one; transfer decides who
					/// releases the reference.
					/// </summary>
					protected ShelfLifeBlock1 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

					/// <summary>
					/// Ten lazily filled delegate caches, one per getter or setter callback of this
					/// class.
					/// </summary>
					static Delegate? cb_getAlgorithmEnable;
					static Delegate? cb_getEnableNegative;
					static Delegate? cb_getSLinit;
					static Delegate? cb_getSensor;
					static Delegate? cb_getTint;
					static Delegate? cb_setAlgorithmEnable_Z;
					static Delegate? cb_setEnableNegative_Z;
					static Delegate? cb_setSLinit_B;
					static Delegate? cb_setSensor_B;
					static Delegate? cb_setTint_B;
					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.ShelfLifeBlock1']/constructor[@name='Gen2.IDS.SL900A.ShelfLifeBlock1' and count(parameter)=0]"
					[global::Android.Runtime.Register (".ctor", "()V", "")]
					public unsafe ShelfLifeBlock1 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// Stops when a handle is already attached, so only one Java instance backs
						// the peer.
						if (Handle != IntPtr.Zero)
							return;

						try {
							// Creates the Java object under the runtime type, so a managed
							// subclass gets its own Java class.
							var __id0 = _members.InstanceMethods.StartCreateInstance ("()V", GetType(), null);
							SetHandle (__id0.Handle, JniHandleOwnership.TransferLocalRef);
							_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
						} finally {
						}
					}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.ShelfLifeBlock1']/constructor[@name='Gen2.IDS.SL900A.ShelfLifeBlock1' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
					[global::Android.Runtime.Register (".ctor", "([BI)V", "")]
					public unsafe ShelfLifeBlock1 (byte[] p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// Same guard for the byte array constructor.
						if (Handle != IntPtr.Zero)
							return;

						// Temporary Java copy of p0, passed to the constructor and released in
						// finally.
						var __p0 = JNIEnv.NewArray (p0);
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [2];
							__args [0] = new JniArgumentValue (__p0);
							__args [1] = new JniArgumentValue (p1);
							var __id0 = _members.InstanceMethods.StartCreateInstance ("([BI)V", GetType(), __args);
							SetHandle (__id0.Handle, JniHandleOwnership.TransferLocalRef);
							_members.InstanceMethods.FinishCreateInstance ("([BI)V", this, __args);
						} finally {
							// Copies any changes the Java constructor made back into p0, then
							// frees the local reference; a null p0 skips both steps.
							if (p0 != null) {
								JNIEnv.CopyArray (__p0, p0);
								JNIEnv.DeleteLocalRef (__p0);
							}
						}
					}

					/// <summary>
					/// Delegate cache for the getAlgorithmEnable callback.
					/// </summary>
					static Delegate GetGetAlgorithmEnableHandler ()
					{
						if (cb_getAlgorithmEnable == null)
							cb_getAlgorithmEnable = JNINativeWrapper.CreateDelegate ((Func<nint, nint, bool>) n_GetAlgorithmEnable);
						return cb_getAlgorithmEnable;
					}

					/// <summary>
					/// Returns the managed peer's AlgorithmEnable to Java, so a managed override
					/// decides the answer.
					/// </summary>
					static bool n_GetAlgorithmEnable (nint jnienv, nint native__this)
						=> global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.ShelfLifeBlock1> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.AlgorithmEnable;

					/// <java-name>
					/// algorithmEnable
					/// </java-name>
					protected virtual unsafe bool AlgorithmEnable {
						// "()Z" is a Java boolean result, surfaced here as bool; the getter is
						// protected, and SetAlgorithmEnable handles writes.
						[global::Android.Runtime.Register ("getAlgorithmEnable", "()Z", "GetGetAlgorithmEnableHandler")]
						get {
							const string __id = "getAlgorithmEnable.()Z";
							// Boolean virtual call, so a Java override of getAlgorithmEnable takes
							// effect.
							return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
						}
					}

					/// <summary>
					/// Delegate cache for the getEnableNegative callback.
					/// </summary>
					static Delegate GetGetEnableNegativeHandler ()
					{
						if (cb_getEnableNegative == null)
							cb_getEnableNegative = JNINativeWrapper.CreateDelegate ((Func<nint, nint, bool>) n_GetEnableNegative);
						return cb_getEnableNegative;
					}

					static bool n_GetEnableNegative (nint jnienv, nint native__this)
						=> global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.ShelfLifeBlock1> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.EnableNegative;

					/// <java-name>
					/// enableNegative
					/// </java-name>
					protected virtual unsafe bool EnableNegative {
						// Same protected boolean getter pattern as AlgorithmEnable.
						[global::Android.Runtime.Register ("getEnableNegative", "()Z", "GetGetEnableNegativeHandler")]
						get {
							const string __id = "getEnableNegative.()Z";
							return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
						}
					}

					/// <summary>
					/// Delegate cache for the getSLinit callback.
					/// </summary>
					static Delegate GetGetSLinitHandler ()
					{
						if (cb_getSLinit == null)
							cb_getSLinit = JNINativeWrapper.CreateDelegate ((Func<nint, nint, sbyte>) n_GetSLinit);
						return cb_getSLinit;
					}

					static sbyte n_GetSLinit (nint jnienv, nint native__this)
						=> global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.ShelfLifeBlock1> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.SLinit;

					/// <java-name>
					/// SLinit
					/// </java-name>
					protected virtual unsafe sbyte SLinit {
						// Signed byte getter for SLinit, read fresh from Java on each access.
						[global::Android.Runtime.Register ("getSLinit", "()B", "GetGetSLinitHandler")]
						get {
							const string __id = "getSLinit.()B";
							return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
						}
					}

					/// <summary>
					/// Delegate cache for the getSensor callback.
					/// </summary>
					static Delegate GetGetSensorHandler ()
					{
						if (cb_getSensor == null)
							cb_getSensor = JNINativeWrapper.CreateDelegate ((Func<nint, nint, sbyte>) n_GetSensor);
						return cb_getSensor;
					}

					static sbyte n_GetSensor (nint jnienv, nint native__this)
						=> global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.ShelfLifeBlock1> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Sensor;

					/// <java-name>
					/// sensor
					/// </java-name>
					protected virtual unsafe sbyte Sensor {
						// Signed byte getter for sensor; values run from -128 to 127.
						[global::Android.Runtime.Register ("getSensor", "()B", "GetGetSensorHandler")]
						get {
							const string __id = "getSensor.()B";
							return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
						}
					}

					/// <summary>
					/// Delegate cache for the getTint callback.
					/// </summary>
					static Delegate GetGetTintHandler ()
					{
						if (cb_getTint == null)
							cb_getTint = JNINativeWrapper.CreateDelegate ((Func<nint, nint, sbyte>) n_GetTint);
						return cb_getTint;
					}

					static sbyte n_GetTint (nint jnienv, nint native__this)
						=> global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.ShelfLifeBlock1> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Tint;

					/// <java-name>
					/// tint
					/// </java-name>
					protected virtual unsafe sbyte Tint {
						// Signed byte getter for tint, visible only to this type and its
						// subclasses.
						[global::Android.Runtime.Register ("getTint", "()B", "GetGetTintHandler")]
						get {
							const string __id = "getTint.()B";
							return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
						}
					}

					/// <summary>
					/// Delegate cache for the setAlgorithmEnable callback.
					/// </summary>
					static Delegate GetSetAlgorithmEnable_ZHandler ()
					{
						if (cb_setAlgorithmEnable_Z == null)
							cb_setAlgorithmEnable_Z = JNINativeWrapper.CreateDelegate ((Action<nint, nint, bool>) n_SetAlgorithmEnable_Z);
						return cb_setAlgorithmEnable_Z;
					}

					/// <summary>
					/// Forwards Java's boolean to the managed SetAlgorithmEnable, so a subclass
					/// override receives it.
					/// </summary>
					static void n_SetAlgorithmEnable_Z (nint jnienv, nint native__this, bool p0)
						=> global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.ShelfLifeBlock1> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.SetAlgorithmEnable (p0);

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.ShelfLifeBlock1']/method[@name='setAlgorithmEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
					[global::Android.Runtime.Register ("setAlgorithmEnable", "(Z)V", "GetSetAlgorithmEnable_ZHandler")]
					public virtual unsafe void SetAlgorithmEnable (bool p0)
					{
						// "(Z)V" takes one Java boolean and returns void.
						const string __id = "setAlgorithmEnable.(Z)V";
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (p0);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					}

					/// <summary>
					/// Delegate cache for the setEnableNegative callback.
					/// </summary>
					static Delegate GetSetEnableNegative_ZHandler ()
					{
						if (cb_setEnableNegative_Z == null)
							cb_setEnableNegative_Z = JNINativeWrapper.CreateDelegate ((Action<nint, nint, bool>) n_SetEnableNegative_Z);
						return cb_setEnableNegative_Z;
					}

					static void n_SetEnableNegative_Z (nint jnienv, nint native__this, bool p0)
						=> global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.ShelfLifeBlock1> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.SetEnableNegative (p0);

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.ShelfLifeBlock1']/method[@name='setEnableNegative' and count(parameter)=1 and parameter[1][@type='boolean']]"
					[global::Android.Runtime.Register ("setEnableNegative", "(Z)V", "GetSetEnableNegative_ZHandler")]
					public virtual unsafe void SetEnableNegative (bool p0)
					{
						// Boolean setter with the same shape as setAlgorithmEnable.
						const string __id = "setEnableNegative.(Z)V";
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (p0);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					}

					/// <summary>
					/// Delegate cache for the setSLinit callback.
					/// </summary>
					static Delegate GetSetSLinit_BHandler ()
					{
						if (cb_setSLinit_B == null)
							cb_setSLinit_B = JNINativeWrapper.CreateDelegate ((Action<nint, nint, sbyte>) n_SetSLinit_B);
						return cb_setSLinit_B;
					}

					static void n_SetSLinit_B (nint jnienv, nint native__this, sbyte p0)
						=> global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.ShelfLifeBlock1> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.SetSLinit (p0);

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.ShelfLifeBlock1']/method[@name='setSLinit' and count(parameter)=1 and parameter[1][@type='byte']]"
					[global::Android.Runtime.Register ("setSLinit", "(B)V", "GetSetSLinit_BHandler")]
					public virtual unsafe void SetSLinit (sbyte p0)
					{
						// Sends one signed byte to setSLinit; an unsigned 255 would have to be
						// cast and arrive as -1.
						const string __id = "setSLinit.(B)V";
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (p0);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					}

					/// <summary>
					/// Delegate cache for the setSensor callback.
					/// </summary>
					static Delegate GetSetSensor_BHandler ()
					{
						if (cb_setSensor_B == null)
							cb_setSensor_B = JNINativeWrapper.CreateDelegate ((Action<nint, nint, sbyte>) n_SetSensor_B);
						return cb_setSensor_B;
					}

					static void n_SetSensor_B (nint jnienv, nint native__this, sbyte p0)
						=> global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.ShelfLifeBlock1> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.SetSensor (p0);

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.ShelfLifeBlock1']/method[@name='setSensor' and count(parameter)=1 and parameter[1][@type='byte']]"
					[global::Android.Runtime.Register ("setSensor", "(B)V", "GetSetSensor_BHandler")]
					public virtual unsafe void SetSensor (sbyte p0)
					{
						// One-byte setter for sensor; the stack slot is valid only during the
						// call.
						const string __id = "setSensor.(B)V";
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (p0);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					}

					/// <summary>
					/// Delegate cache for the setTint callback.
					/// </summary>
					static Delegate GetSetTint_BHandler ()
					{
						if (cb_setTint_B == null)
							cb_setTint_B = JNINativeWrapper.CreateDelegate ((Action<nint, nint, sbyte>) n_SetTint_B);
						return cb_setTint_B;
					}

					static void n_SetTint_B (nint jnienv, nint native__this, sbyte p0)
						=> global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.ShelfLifeBlock1> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.SetTint (p0);

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.ShelfLifeBlock1']/method[@name='setTint' and count(parameter)=1 and parameter[1][@type='byte']]"
					[global::Android.Runtime.Register ("setTint", "(B)V", "GetSetTint_BHandler")]
					public virtual unsafe void SetTint (sbyte p0)
					{
						// One-byte setter for tint, dispatched virtually so a Java override stores
						// the value.
						const string __id = "setTint.(B)V";
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (p0);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					}

					/// <summary>
					/// Binds ShelfLifeBlock1's JNI class name to this type; every field, method and
					/// constructor id in the class is resolved through it.
					/// </summary>
					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$ShelfLifeBlock1", typeof (global::TM.Gen2.IDS.SL900A.ShelfLifeBlock1));
				}
			}
		}
	}
}
