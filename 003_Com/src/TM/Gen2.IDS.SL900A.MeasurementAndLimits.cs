/*
 * Wraps a set of Java classes nested under Gen2.IDS.SL900A so that C# code can read limit values,
 * build the measurement-setup, sensor-value and initialize objects, and use the Level enum. Each
 * wrapper keeps one static _members table tied to its Java class path. Getters, fields and
 * constructors reach their Java member through that table by a "name.signature" key. The n_
 * callbacks let calls made from Java reach the managed virtual properties through delegates that
 * are built once and cached. Constructors obtain the Java object, bind its handle to the wrapper,
 * and then finish construction, in that order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM
{
	public partial class Gen2 : Java.Lang.Object
	{
		public partial class IDS : Gen2.Gen2CustomTagOp
		{
			public partial class SL900A : Gen2.IDS
			{
				[global::Android.Runtime.Register ("com/thingmagic/Gen2$IDS$SL900A$GetMeasurementLogLimit", DoNotGenerateAcw=true)]
				public partial class GetMeasurementLogLimit : Java.Lang.Object
				{
					/// <summary>
					/// These start null and are filled on first request by the matching
					/// Get...Handler method below, then reused, so each callback is wrapped only
					/// once for this type.
					/// </summary>
					static Delegate cb_getExtremeLower;
					static Delegate cb_getExtremeUpper;
					static Delegate cb_getLower;
					static Delegate cb_getUpper;

					/// <summary>
					/// Wraps a Java object that already exists, and no Java constructor runs. The
					/// transfer argument decides whether this wrapper takes over the passed
					/// reference or only borrows it.
					/// </summary>
					protected GetMeasurementLogLimit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

					/// <summary>
					/// This is named as the connector in the Register attribute on ExtremeLower's
					/// getter. It hands out the native callback and builds it with JNINativeWrapper
					/// only while cb_getExtremeLower is still null.
					/// </summary>
					static Delegate GetGetExtremeLowerHandler ()
					{
						if (cb_getExtremeLower == null)
							cb_getExtremeLower = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetExtremeLower);
						return cb_getExtremeLower;
					}

					/// <summary>
					/// This is the entry point when Java calls getExtremeLower on an object that
					/// has a managed peer. It finds the wrapper for native__this with
					/// DoNotTransfer, because that reference belongs to the JNI caller. It then
					/// reads the virtual property, so a managed override gives the answer.
					/// </summary>
					static short n_GetExtremeLower (IntPtr jnienv, IntPtr native__this)
					{
						return Java.Lang.Object.GetObject<Gen2.IDS.SL900A.GetMeasurementLogLimit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExtremeLower;
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.GetMeasurementLogLimit']/method[@name='getExtremeLower' and count(parameter)=0]"
					public virtual unsafe short ExtremeLower {
						// The "()S" signature means no arguments and a Java short result, which
						// maps one to one onto C# short.
						[Register ("getExtremeLower", "()S", "GetGetExtremeLowerHandler")]
						get {
							// Invokes the Java method virtually through _members, keyed by name
							// and signature. The null argument pointer matches the empty parameter
							// list.
							return _members.InstanceMethods.InvokeVirtualInt16Method ("getExtremeLower.()S", this, null);
						}
					}

					/// <summary>
					/// Same lazy pattern, for the upper extreme. The delegate's Func&lt;IntPtr,
					/// IntPtr, short&gt; shape must match n_GetExtremeUpper exactly, or creating it
					/// fails.
					/// </summary>
					static Delegate GetGetExtremeUpperHandler ()
					{
						if (cb_getExtremeUpper == null)
							cb_getExtremeUpper = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetExtremeUpper);
						return cb_getExtremeUpper;
					}

					static short n_GetExtremeUpper (IntPtr jnienv, IntPtr native__this)
					{
						// Borrows the caller's reference, as in n_GetExtremeLower, and dispatches
						// through the virtual ExtremeUpper.
						return Java.Lang.Object.GetObject<Gen2.IDS.SL900A.GetMeasurementLogLimit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExtremeUpper;
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.GetMeasurementLogLimit']/method[@name='getExtremeUpper' and count(parameter)=0]"
					public virtual unsafe short ExtremeUpper {
						[Register ("getExtremeUpper", "()S", "GetGetExtremeUpperHandler")]
						get {
							return _members.InstanceMethods.InvokeVirtualInt16Method ("getExtremeUpper.()S", this, null);
						}
					}

					/// <summary>
					/// Builds and caches the callback for getLower on first use.
					/// </summary>
					static Delegate GetGetLowerHandler ()
					{
						if (cb_getLower == null)
							cb_getLower = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetLower);
						return cb_getLower;
					}

					static short n_GetLower (IntPtr jnienv, IntPtr native__this)
					{
						// Reads the virtual Lower property, so a managed subclass override is what
						// Java receives.
						return Java.Lang.Object.GetObject<Gen2.IDS.SL900A.GetMeasurementLogLimit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Lower;
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.GetMeasurementLogLimit']/method[@name='getLower' and count(parameter)=0]"
					public virtual unsafe short Lower {
						[Register ("getLower", "()S", "GetGetLowerHandler")]
						get {
							return _members.InstanceMethods.InvokeVirtualInt16Method ("getLower.()S", this, null);
						}
					}

					/// <summary>
					/// Builds and caches the callback for getUpper on first use.
					/// </summary>
					static Delegate GetGetUpperHandler ()
					{
						if (cb_getUpper == null)
							cb_getUpper = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetUpper);
						return cb_getUpper;
					}

					static short n_GetUpper (IntPtr jnienv, IntPtr native__this)
					{
						return Java.Lang.Object.GetObject<Gen2.IDS.SL900A.GetMeasurementLogLimit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Upper;
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.GetMeasurementLogLimit']/method[@name='getUpper' and count(parameter)=0]"
					public virtual unsafe short Upper {
						[Register ("getUpper", "()S", "GetGetUpperHandler")]
						get {
							// A Java short spans -32768 to 32767, and that range arrives unchanged
							// as C# short.
							return _members.InstanceMethods.InvokeVirtualInt16Method ("getUpper.()S", this, null);
						}
					}

					/// <summary>
					/// This is the single lookup table for this type. The string must match the
					/// Java class path exactly, with $ separating nested classes, or every getter
					/// above fails to resolve its method.
					/// </summary>
					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$GetMeasurementLogLimit", typeof (Gen2.IDS.SL900A.GetMeasurementLogLimit));
				}

				/// <summary>
				/// DoNotGenerateAcw means no Java callable wrapper is produced for this type,
				/// because the Java class it names already exists.
				/// </summary>
				[Register ("com/thingmagic/Gen2$IDS$SL900A$GetMeasurementSetup", DoNotGenerateAcw = true)]
				public class GetMeasurementSetup : Gen2.IDS.SL900A
				{
					/// <summary>
					/// The JNI handle of the Java class, taken from the type resolved inside
					/// _members.
					/// </summary>
					internal static IntPtr class_ref {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					/// <summary>
					/// Returns this type's own table, so member lookups on this instance resolve
					/// against GetMeasurementSetup's Java class and not its parent's.
					/// </summary>
					public override JniPeerMembers JniPeerMembers {
						get { return _members; }
					}

					/// <summary>
					/// The Java class and, below, the managed type that the base consults to tell
					/// whether an instance is exactly this bound type or a managed subclass.
					/// </summary>
					protected override IntPtr ThresholdClass {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					protected override Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					/// <summary>
					/// Used by the runtime to wrap an existing Java object; it skips Java
					/// construction entirely.
					/// </summary>
					protected GetMeasurementSetup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.GetMeasurementSetup']/constructor[@name='Gen2.IDS.SL900A.GetMeasurementSetup' and count(parameter)=0]"
					[Register (".ctor", "()V", "")]
					public unsafe GetMeasurementSetup () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// A nonzero Handle here means a Java object is already bound to this
						// instance, so the Java constructor must not run a second time.
						if (Handle != IntPtr.Zero)
							return;

						// Passing GetType() rather than this class lets a managed subclass be
						// created as its own Java type. "()V" selects the parameterless Java
						// constructor.
						JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
						// The wrapper takes ownership of the local reference before construction
						// finishes, because FinishCreateInstance receives this instance and works
						// through its handle.
						SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
						// Must use the same signature string as StartCreateInstance so that both
						// steps refer to the same Java constructor.
						_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
					}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.GetMeasurementSetup']/constructor[@name='Gen2.IDS.SL900A.GetMeasurementSetup' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='int']]"
					[Register (".ctor", "(BI)V", "")]
					public unsafe GetMeasurementSetup (sbyte p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						if (Handle != IntPtr.Zero)
							return;

						// The argument buffer lives on the stack only for this constructor. Its
						// order follows "(BI)V": a Java byte, then an int.
						JniArgumentValue* args = stackalloc JniArgumentValue [2];
						// A Java byte is signed, so the sbyte p0 covers -128 to 127.
						args [0] = new JniArgumentValue (p0);
						args [1] = new JniArgumentValue (p1);
						JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("(BI)V", GetType (), args);
						SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
						// Receives the same args as the start step, so both steps see identical
						// constructor arguments.
						_members.InstanceMethods.FinishCreateInstance ("(BI)V", this, args);
					}

					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$GetMeasurementSetup", typeof (Gen2.IDS.SL900A.GetMeasurementSetup));
				}

				[Register ("com/thingmagic/Gen2$IDS$SL900A$GetSensorValue", DoNotGenerateAcw = true)]
				public class GetSensorValue : Gen2.IDS.SL900A
				{
					/// <summary>
					/// Binds to the Java field sensorType directly, not to a getter method, so
					/// reads and writes touch the Java object's field itself.
					/// </summary>
					[Register ("sensorType")]
					public Gen2.IDS.SL900A.Sensor SensorType {
						get {
							// The field read returns a local reference, which GetObject takes over
							// with TransferLocalRef and releases. A Java null comes back as null.
							return Java.Lang.Object.GetObject<Gen2.IDS.SL900A.Sensor> (_members.InstanceFields.GetObjectValue ("sensorType.Lcom/thingmagic/Gen2$IDS$SL900A$Sensor;", this).Handle, JniHandleOwnership.TransferLocalRef);
						}
						set {
							// Makes a local reference to the value's Java object for the duration
							// of the call.
							IntPtr handle = JNIEnv.ToLocalJniHandle ((IJavaObject) value);
							try {
								// The Invalid reference type only wraps the raw handle. The field
								// keeps its own reference to the object, so the local one can be
								// dropped afterward.
								_members.InstanceFields.SetValue ("sensorType.Lcom/thingmagic/Gen2$IDS$SL900A$Sensor;", this, new JniObjectReference (handle, JniObjectReferenceType.Invalid));
							} finally {
								// Runs even if SetValue throws, so repeated sets do not pile up
								// local references.
								JNIEnv.DeleteLocalRef (handle);
							}
						}
					}

					internal static IntPtr class_ref {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					public override JniPeerMembers JniPeerMembers {
						get { return _members; }
					}

					protected override IntPtr ThresholdClass {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					protected override Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					/// <summary>
					/// Wraps an existing Java object without running a Java constructor.
					/// </summary>
					protected GetSensorValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.GetSensorValue']/constructor[@name='Gen2.IDS.SL900A.GetSensorValue' and count(parameter)=1 and parameter[1][@type='Gen2.IDS.SL900A.Sensor']]"
					[Register (".ctor", "(Lcom/thingmagic/Gen2$IDS$SL900A$Sensor;)V", "")]
					public unsafe GetSensorValue (Gen2.IDS.SL900A.Sensor p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						if (Handle != IntPtr.Zero)
							return;

						JniArgumentValue* args = stackalloc JniArgumentValue [1];
						// A null sensor is passed as a zero handle, which Java receives as null.
						// Otherwise the wrapper's own handle is lent for the call.
						args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
						// The signature names the Sensor class path, so this call selects the
						// one-argument Java constructor.
						JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("(Lcom/thingmagic/Gen2$IDS$SL900A$Sensor;)V", GetType (), args);
						SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Lcom/thingmagic/Gen2$IDS$SL900A$Sensor;)V", this, args);
					}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.GetSensorValue']/constructor[@name='Gen2.IDS.SL900A.GetSensorValue' and count(parameter)=3 and parameter[1][@type='Gen2.IDS.SL900A.Sensor'] and parameter[2][@type='byte'] and parameter[3][@type='int']]"
					[Register (".ctor", "(Lcom/thingmagic/Gen2$IDS$SL900A$Sensor;BI)V", "")]
					public unsafe GetSensorValue (Gen2.IDS.SL900A.Sensor p0, sbyte p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						if (Handle != IntPtr.Zero)
							return;

						// Three slots in the order of "(Sensor, byte, int)". Swapping slots would
						// pass values to the wrong Java parameters.
						JniArgumentValue* args = stackalloc JniArgumentValue [3];
						args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
						// p1 is the signed Java byte and p2 the int that follows it in the
						// signature.
						args [1] = new JniArgumentValue (p1);
						args [2] = new JniArgumentValue (p2);
						JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("(Lcom/thingmagic/Gen2$IDS$SL900A$Sensor;BI)V", GetType (), args);
						SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Lcom/thingmagic/Gen2$IDS$SL900A$Sensor;BI)V", this, args);
					}

					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$GetSensorValue", typeof (Gen2.IDS.SL900A.GetSensorValue));
				}

				[Register ("com/thingmagic/Gen2$IDS$SL900A$Initialize", DoNotGenerateAcw = true)]
				public class Initialize : Gen2.IDS.SL900A
				{
					/// <summary>
					/// A Java field of type ApplicationData. Reading it returns a wrapper for
					/// whatever object the field holds at that moment.
					/// </summary>
					[Register ("appData")]
					public Gen2.IDS.SL900A.ApplicationData AppData {
						get {
							// The local reference from the field read is handed to GetObject and
							// released there.
							return Java.Lang.Object.GetObject<Gen2.IDS.SL900A.ApplicationData> (_members.InstanceFields.GetObjectValue ("appData.Lcom/thingmagic/Gen2$IDS$SL900A$ApplicationData;", this).Handle, JniHandleOwnership.TransferLocalRef);
						}
						set {
							// The local handle is created for the write and deleted in finally,
							// even if SetValue fails.
							IntPtr handle = JNIEnv.ToLocalJniHandle ((IJavaObject) value);
							try {
								_members.InstanceFields.SetValue ("appData.Lcom/thingmagic/Gen2$IDS$SL900A$ApplicationData;", this, new JniObjectReference (handle, JniObjectReferenceType.Invalid));
							} finally {
								JNIEnv.DeleteLocalRef (handle);
							}
						}
					}

					/// <summary>
					/// A Java field of type Delay, handled like appData: it is read and written
					/// directly, with no caching on the managed side.
					/// </summary>
					[Register ("delayTime")]
					public Gen2.IDS.SL900A.Delay DelayTime {
						get {
							return Java.Lang.Object.GetObject<Gen2.IDS.SL900A.Delay> (_members.InstanceFields.GetObjectValue ("delayTime.Lcom/thingmagic/Gen2$IDS$SL900A$Delay;", this).Handle, JniHandleOwnership.TransferLocalRef);
						}
						set {
							// Same pattern as the appData setter: one local reference per write,
							// always released.
							IntPtr handle = JNIEnv.ToLocalJniHandle ((IJavaObject) value);
							try {
								_members.InstanceFields.SetValue ("delayTime.Lcom/thingmagic/Gen2$IDS$SL900A$Delay;", this, new JniObjectReference (handle, JniObjectReferenceType.Invalid));
							} finally {
								JNIEnv.DeleteLocalRef (handle);
							}
						}
					}

					internal static IntPtr class_ref {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					public override JniPeerMembers JniPeerMembers {
						get { return _members; }
					}

					protected override IntPtr ThresholdClass {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					protected override Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					/// <summary>
					/// The runtime path for wrapping an Initialize object that already exists in
					/// Java.
					/// </summary>
					protected Initialize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.Initialize']/constructor[@name='Gen2.IDS.SL900A.Initialize' and count(parameter)=0]"
					[Register (".ctor", "()V", "")]
					public unsafe Initialize () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// Skips Java construction when a Java object is already bound.
						if (Handle != IntPtr.Zero)
							return;

						JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
						SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
					}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.Initialize']/constructor[@name='Gen2.IDS.SL900A.Initialize' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='int']]"
					[Register (".ctor", "(BI)V", "")]
					public unsafe Initialize (sbyte p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						if (Handle != IntPtr.Zero)
							return;

						// Stack buffer in the order of "(BI)V": the sbyte first, then the int.
						JniArgumentValue* args = stackalloc JniArgumentValue [2];
						args [0] = new JniArgumentValue (p0);
						args [1] = new JniArgumentValue (p1);
						JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("(BI)V", GetType (), args);
						// Ownership of the new local reference passes to this wrapper before the
						// finishing call.
						SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(BI)V", this, args);
					}

					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$Initialize", typeof (Gen2.IDS.SL900A.Initialize));
				}

				/// <summary>
				/// Wraps a Java enum. The class is sealed and its constructor internal, so
				/// instances come only from the static fields and lookups below.
				/// </summary>
				[Register ("com/thingmagic/Gen2$IDS$SL900A$Level", DoNotGenerateAcw = true)]
				public sealed class Level : Java.Lang.Enum
				{
					[Register ("APPLICATION")]
					public static Gen2.IDS.SL900A.Level Application {
						get {
							// Each read fetches the static field from Java again and maps it to a
							// wrapper. Nothing is stored on the managed side.
							return Java.Lang.Object.GetObject<Gen2.IDS.SL900A.Level> (_members.StaticFields.GetObjectValue ("APPLICATION.Lcom/thingmagic/Gen2$IDS$SL900A$Level;").Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					[Register ("MEASUREMENT")]
					public static Gen2.IDS.SL900A.Level Measurement {
						get {
							return Java.Lang.Object.GetObject<Gen2.IDS.SL900A.Level> (_members.StaticFields.GetObjectValue ("MEASUREMENT.Lcom/thingmagic/Gen2$IDS$SL900A$Level;").Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					[Register ("NOT_ALLOWED")]
					public static Gen2.IDS.SL900A.Level NotAllowed {
						get {
							return Java.Lang.Object.GetObject<Gen2.IDS.SL900A.Level> (_members.StaticFields.GetObjectValue ("NOT_ALLOWED.Lcom/thingmagic/Gen2$IDS$SL900A$Level;").Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					/// <summary>
					/// Because this property is named System, inside Level a bare System binds to
					/// it and not to the namespace, so code here must write global::System to reach
					/// the namespace.
					/// </summary>
					[Register ("SYSTEM")]
					public static Gen2.IDS.SL900A.Level System {
						get {
							return Java.Lang.Object.GetObject<Gen2.IDS.SL900A.Level> (_members.StaticFields.GetObjectValue ("SYSTEM.Lcom/thingmagic/Gen2$IDS$SL900A$Level;").Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					internal static IntPtr class_ref {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					public override JniPeerMembers JniPeerMembers {
						get { return _members; }
					}

					protected override IntPtr ThresholdClass {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					protected override Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					/// <summary>
					/// Internal so that only the runtime and this assembly can wrap Java enum
					/// constants. Callers get instances from the static members.
					/// </summary>
					internal Level (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}

					public unsafe int Code {
						[Register ("getCode", "()I", "GetGetCodeHandler")]
						get {
							// Reads the int that Java's getCode returns for this constant.
							return _members.InstanceMethods.InvokeAbstractInt32Method ("getCode.()I", this, null);
						}
					}

					/// <summary>
					/// A static Java lookup from an int to a Level. Which constant comes back, or
					/// what happens with an int that matches none, is decided on the Java side.
					/// </summary>
					[Register ("get", "(I)Lcom/thingmagic/Gen2$IDS$SL900A$Level;", "")]
					public static unsafe Gen2.IDS.SL900A.Level Get (int p0)
					{
						JniArgumentValue* args = stackalloc JniArgumentValue [1];
						args [0] = new JniArgumentValue (p0);
						return Java.Lang.Object.GetObject<Gen2.IDS.SL900A.Level> (_members.StaticMethods.InvokeObjectMethod ("get.(I)Lcom/thingmagic/Gen2$IDS$SL900A$Level;", args).Handle, JniHandleOwnership.TransferLocalRef);
					}

					[Register ("valueOf", "(Ljava/lang/String;)Lcom/thingmagic/Gen2$IDS$SL900A$Level;", "")]
					public static unsafe Gen2.IDS.SL900A.Level ValueOf (string p0)
					{
						// The C# string becomes a new Java string, which is deleted in finally
						// whether or not the lookup succeeds.
						IntPtr nativeString = JNIEnv.NewString (p0);
						try {
							JniArgumentValue* args = stackalloc JniArgumentValue [1];
							args [0] = new JniArgumentValue (nativeString);
							// A Java enum's valueOf matches the constant name exactly, such as
							// "SYSTEM", and throws for a name that has no constant.
							JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/thingmagic/Gen2$IDS$SL900A$Level;", args);
							return Java.Lang.Object.GetObject<Gen2.IDS.SL900A.Level> (result.Handle, JniHandleOwnership.TransferLocalRef);
						} finally {
							JNIEnv.DeleteLocalRef (nativeString);
						}
					}

					[Register ("values", "()[Lcom/thingmagic/Gen2$IDS$SL900A$Level;", "")]
					public static unsafe Gen2.IDS.SL900A.Level[] Values ()
					{
						// The returned Java array is copied into a new managed Level array, in
						// declaration order, and its local reference is released.
						return (Gen2.IDS.SL900A.Level[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/thingmagic/Gen2$IDS$SL900A$Level;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Gen2.IDS.SL900A.Level));
					}

					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$Level", typeof (Gen2.IDS.SL900A.Level));
				}

				/// <summary>
				/// Offers the same four getters as GetMeasurementLogLimit, but each returns a Java
				/// byte, so the values arrive as sbyte and not short.
				/// </summary>
				[Register ("com/thingmagic/Gen2$IDS$SL900A$LimitCounter", DoNotGenerateAcw = true)]
				public class LimitCounter : Java.Lang.Object
				{
					/// <summary>
					/// Start null and are built once by the handler methods below.
					/// </summary>
					static Delegate cb_getExtremeLower;
					static Delegate cb_getExtremeUpper;
					static Delegate cb_getLower;
					static Delegate cb_getUpper;

					internal static IntPtr class_ref {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					public override JniPeerMembers JniPeerMembers {
						get { return _members; }
					}

					protected override IntPtr ThresholdClass {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					protected override Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					/// <summary>
					/// Wraps an existing Java LimitCounter; no array is read here.
					/// </summary>
					protected LimitCounter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.LimitCounter']/constructor[@name='Gen2.IDS.SL900A.LimitCounter' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
					[Register (".ctor", "([BI)V", "")]
					public unsafe LimitCounter (byte[] p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						if (Handle != IntPtr.Zero)
							return;

						// Copies the managed bytes into a new Java byte array, which the
						// constructor receives in place of p0.
						IntPtr nativeArray = JNIEnv.NewArray (p0);
						try {
							JniArgumentValue* args = stackalloc JniArgumentValue [2];
							args [0] = new JniArgumentValue (nativeArray);
							args [1] = new JniArgumentValue (p1);
							// "([BI)V" selects the Java constructor taking a byte array and an
							// int.
							JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("([BI)V", GetType (), args);
							SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
							_members.InstanceMethods.FinishCreateInstance ("([BI)V", this, args);
						} finally {
							// After construction, the Java array is copied back into p0, so any
							// write the Java constructor made to it shows up in the caller's
							// array. A null p0 skips both the copy and the delete.
							if (p0 != null) {
								JNIEnv.CopyArray (nativeArray, p0);
								JNIEnv.DeleteLocalRef (nativeArray);
							}
						}
					}

					/// <summary>
					/// Lazily builds the callback that maps Java's getExtremeLower to the managed
					/// property.
					/// </summary>
					static Delegate GetGetExtremeLowerHandler ()
					{
						if (cb_getExtremeLower == null)
							cb_getExtremeLower = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetExtremeLower);
						return cb_getExtremeLower;
					}

					static sbyte n_GetExtremeLower (IntPtr jnienv, IntPtr native__this)
					{
						// Borrows native__this with DoNotTransfer and returns the virtual
						// ExtremeLower.
						return Java.Lang.Object.GetObject<Gen2.IDS.SL900A.LimitCounter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExtremeLower;
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.LimitCounter']/method[@name='getExtremeLower' and count(parameter)=0]"
					public virtual unsafe sbyte ExtremeLower {
						// "()B" means a Java byte. It is signed, so a raw 0xFF arrives as -1, and
						// a caller that wants 0 to 255 must cast, for example (byte)-1 gives 255.
						[Register ("getExtremeLower", "()B", "GetGetExtremeLowerHandler")]
						get {
							return _members.InstanceMethods.InvokeVirtualSByteMethod ("getExtremeLower.()B", this, null);
						}
					}

					/// <summary>
					/// Same lazy delegate cache, for the upper extreme.
					/// </summary>
					static Delegate GetGetExtremeUpperHandler ()
					{
						if (cb_getExtremeUpper == null)
							cb_getExtremeUpper = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetExtremeUpper);
						return cb_getExtremeUpper;
					}

					static sbyte n_GetExtremeUpper (IntPtr jnienv, IntPtr native__this)
					{
						return Java.Lang.Object.GetObject<Gen2.IDS.SL900A.LimitCounter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExtremeUpper;
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.LimitCounter']/method[@name='getExtremeUpper' and count(parameter)=0]"
					public virtual unsafe sbyte ExtremeUpper {
						[Register ("getExtremeUpper", "()B", "GetGetExtremeUpperHandler")]
						get {
							return _members.InstanceMethods.InvokeVirtualSByteMethod ("getExtremeUpper.()B", this, null);
						}
					}

					/// <summary>
					/// Builds the getLower callback once and reuses it afterward.
					/// </summary>
					static Delegate GetGetLowerHandler ()
					{
						if (cb_getLower == null)
							cb_getLower = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetLower);
						return cb_getLower;
					}

					static sbyte n_GetLower (IntPtr jnienv, IntPtr native__this)
					{
						return Java.Lang.Object.GetObject<Gen2.IDS.SL900A.LimitCounter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Lower;
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.LimitCounter']/method[@name='getLower' and count(parameter)=0]"
					public virtual unsafe sbyte Lower {
						[Register ("getLower", "()B", "GetGetLowerHandler")]
						get {
							return _members.InstanceMethods.InvokeVirtualSByteMethod ("getLower.()B", this, null);
						}
					}

					/// <summary>
					/// Builds the getUpper callback once and reuses it afterward.
					/// </summary>
					static Delegate GetGetUpperHandler ()
					{
						if (cb_getUpper == null)
							cb_getUpper = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetUpper);
						return cb_getUpper;
					}

					static sbyte n_GetUpper (IntPtr jnienv, IntPtr native__this)
					{
						return Java.Lang.Object.GetObject<Gen2.IDS.SL900A.LimitCounter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Upper;
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.LimitCounter']/method[@name='getUpper' and count(parameter)=0]"
					public virtual unsafe sbyte Upper {
						[Register ("getUpper", "()B", "GetGetUpperHandler")]
						get {
							// Invokes getUpper virtually, so an override in a Java subclass is
							// honored.
							return _members.InstanceMethods.InvokeVirtualSByteMethod ("getUpper.()B", this, null);
						}
					}

					/// <summary>
					/// Binds LimitCounter to its Java class path. All member lookups above depend
					/// on this string.
					/// </summary>
					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$LimitCounter", typeof (Gen2.IDS.SL900A.LimitCounter));
				}

				[Register ("com/thingmagic/Gen2$IDS$SL900A$LogLimit", DoNotGenerateAcw = true)]
				public partial class LogLimit : Java.Lang.Object
				{
					/// <summary>
					/// Cached delegates for four short getters and, by their _S suffix, four
					/// setters taking a short. Each stays null until its handler first runs.
					/// </summary>
					static Delegate cb_getExtremeLowerLimit;
					static Delegate cb_getExtremeUpperLimit;
					static Delegate cb_getLowerLimit;
					static Delegate cb_getUpperLimit;
					static Delegate cb_setExtremeLowerLimit_S;
					static Delegate cb_setExtremeUpperLimit_S;
					static Delegate cb_setLowerLimit_S;
					static Delegate cb_setUpperLimit_S;

					internal static IntPtr class_ref {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					public override JniPeerMembers JniPeerMembers {
						get { return _members; }
					}

					protected override IntPtr ThresholdClass {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					protected override Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					/// <summary>
					/// Wraps a LogLimit that already exists in Java.
					/// </summary>
					protected LogLimit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.LogLimit']/constructor[@name='Gen2.IDS.SL900A.LogLimit' and count(parameter)=0]"
					[Register (".ctor", "()V", "")]
					public unsafe LogLimit () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						if (Handle != IntPtr.Zero)
							return;

						// "()V" selects the parameterless Java constructor. The handle is bound
						// before the finishing call.
						JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
						SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
					}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.IDS.SL900A.LogLimit']/constructor[@name='Gen2.IDS.SL900A.LogLimit' and count(parameter)=1 and parameter[1][@type='byte[]']]"
					[Register (".ctor", "([B)V", "")]
					public unsafe LogLimit (byte[] p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						if (Handle != IntPtr.Zero)
							return;

						// The bytes are copied into a Java array for the constructor.
						IntPtr nativeArray = JNIEnv.NewArray (p0);
						try {
							JniArgumentValue* args = stackalloc JniArgumentValue [1];
							args [0] = new JniArgumentValue (nativeArray);
							JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("([B)V", GetType (), args);
							SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
							_members.InstanceMethods.FinishCreateInstance ("([B)V", this, args);
						} finally {
							// Copies any change the Java constructor made to the array back into
							// p0, then frees the local reference. Both steps are skipped for a
							// null p0.
							if (p0 != null) {
								JNIEnv.CopyArray (nativeArray, p0);
								JNIEnv.DeleteLocalRef (nativeArray);
							}
						}
					}

					/// <summary>
					/// Builds, on first use, the callback for getExtremeLowerLimit, with the same
					/// shape as the other short getters.
					/// </summary>
					static Delegate GetGetExtremeLowerLimitHandler ()
					{
						if (cb_getExtremeLowerLimit == null)
							cb_getExtremeLowerLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetExtremeLowerLimit);
						return cb_getExtremeLowerLimit;
					}

					/// <summary>
					/// Resolves the borrowed Java reference to its LogLimit wrapper and reads
					/// ExtremeLowerLimit, so a managed override answers the Java call.
					/// </summary>
					static short n_GetExtremeLowerLimit (IntPtr jnienv, IntPtr native__this)
					{
						return Java.Lang.Object.GetObject<Gen2.IDS.SL900A.LogLimit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExtremeLowerLimit;
					}
				}
			}
		}
	}
}
