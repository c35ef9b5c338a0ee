/*
 * Wraps Java classes nested under Gen2$IDS$SL900A so managed code can create them and read or
 * write their values through JNI. The wrappers hold a static JniPeerMembers bound to the Java
 * class name and call each Java member by a "name.signature" string, passing any arguments in a
 * stack-allocated JniArgumentValue array. Each virtual getter or setter is paired with a lazily
 * cached static delegate and a static n_ callback, so Java can reach a managed override by looking
 * up the managed peer for its own handle. Byte arrays given to constructors are copied into a Java
 * array, copied back after construction and then released. CalSfe reads and writes Java fields
 * directly, and BatteryType exposes Java enum constants.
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
				/// <summary>
				/// ApplicationData carries two read-write values, BrokenWordPointer as a signed
				/// byte and NumberofWords as a short, each read and written through a virtual Java
				/// getter and setter.
				/// </summary>
				[global::Android.Runtime.Register ("com/thingmagic/Gen2$IDS$SL900A$ApplicationData", DoNotGenerateAcw=true)]
				public class ApplicationData : Java.Lang.Object
				{
					/// <summary>
					/// These delegate fields start null and are filled by their Get...Handler
					/// methods on first request, then reused.
					/// </summary>
					static Delegate cb_getBrokenWordPointer;
					static Delegate cb_setBrokenWordPointer_B;
					static Delegate cb_getNumberofWords;
					static Delegate cb_setNumberofWords_S;

					/// <summary>
					/// Returns the JNI handle of the Java class that _members resolved from the
					/// registered class name.
					/// </summary>
					internal static IntPtr class_ref { get { return _members.JniPeerType.PeerReference.Handle; } }

					/// <summary>
					/// Handing _members to the base lets inherited Java.Lang.Object calls resolve
					/// members on this Java class.
					/// </summary>
					public override JniPeerMembers JniPeerMembers { get { return _members; } }

					/// <summary>
					/// Reports this wrapper's Java class handle and managed type to the
					/// Java.Lang.Object base.
					/// </summary>
					protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
					protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

					/// <summary>
					/// Wraps a Java object that already exists; transfer states whether the wrapper
					/// takes over the given reference.
					/// </summary>
					protected ApplicationData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
					{
					}

					[global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
					public unsafe ApplicationData() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// A handle that is already set means the Java object exists, so a second
						// one must not be created.
						if (Handle != IntPtr.Zero)
							return;

						try
						{
							// StartCreateInstance allocates the Java object, SetHandle with
							// TransferLocalRef makes the wrapper own the returned local reference,
							// and FinishCreateInstance runs the Java constructor against this
							// peer, which is why the handle must be set before it.
							JniObjectReference o = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
							SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
							_members.InstanceMethods.FinishCreateInstance("()V", this, null);
						}
						finally
						{
						}
					}

					/// <summary>
					/// Returns the delegate named in the getter's Register attribute, wrapping
					/// n_GetBrokenWordPointer with JNINativeWrapper.CreateDelegate.
					/// </summary>
					static Delegate GetGetBrokenWordPointerHandler()
					{
						if (cb_getBrokenWordPointer == null)
							cb_getBrokenWordPointer = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, sbyte>) n_GetBrokenWordPointer);
						return cb_getBrokenWordPointer;
					}

					/// <summary>
					/// Java calls this with its JNI environment and its own handle; GetObject with
					/// DoNotTransfer finds the managed peer without taking ownership of
					/// native__this, and reading the virtual property lets a managed override
					/// supply the value.
					/// </summary>
					static sbyte n_GetBrokenWordPointer(IntPtr jnienv, IntPtr native__this)
					{
						var __this = global::Java.Lang.Object.GetObject<Gen2.IDS.SL900A.ApplicationData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return __this.BrokenWordPointer;
					}

					static Delegate GetSetBrokenWordPointer_BHandler()
					{
						if (cb_setBrokenWordPointer_B == null)
							cb_setBrokenWordPointer_B = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, sbyte>) n_SetBrokenWordPointer_B);
						return cb_setBrokenWordPointer_B;
					}

					/// <summary>
					/// Follows the same path as the getter callback but writes the incoming p0
					/// through the virtual property.
					/// </summary>
					static void n_SetBrokenWordPointer_B(IntPtr jnienv, IntPtr native__this, sbyte p0)
					{
						var __this = global::Java.Lang.Object.GetObject<Gen2.IDS.SL900A.ApplicationData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						__this.BrokenWordPointer = p0;
					}

					/// <summary>
					/// A Java byte is signed, so the value stays within -128..127; a stored 0xFF
					/// comes back as -1.
					/// </summary>
					public virtual unsafe sbyte BrokenWordPointer
					{
						[Register ("getBrokenWordPointer", "()B", "GetGetBrokenWordPointerHandler")] get {
							return _members.InstanceMethods.InvokeVirtualSByteMethod ("getBrokenWordPointer.()B", this, null);
						}
						[Register ("setBrokenWordPointer", "(B)V", "GetSetBrokenWordPointer_BHandler")] set {
							// The single argument lives on the stack, so the pointer is valid only
							// inside this accessor.
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue(value);
							_members.InstanceMethods.InvokeVirtualVoidMethod ("setBrokenWordPointer.(B)V", this, __args);
						}
					}

					static Delegate GetGetNumberofWordsHandler()
					{
						if (cb_getNumberofWords == null)
							cb_getNumberofWords = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, short>) n_GetNumberofWords);
						return cb_getNumberofWords;
					}

					/// <summary>
					/// Forwards a Java call for the word count to the managed NumberofWords
					/// property of the peer.
					/// </summary>
					static short n_GetNumberofWords(IntPtr jnienv, IntPtr native__this)
					{
						var __this = global::Java.Lang.Object.GetObject<Gen2.IDS.SL900A.ApplicationData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return __this.NumberofWords;
					}

					static Delegate GetSetNumberofWords_SHandler()
					{
						if (cb_setNumberofWords_S == null)
							cb_setNumberofWords_S = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, short>) n_SetNumberofWords_S);
						return cb_setNumberofWords_S;
					}

					/// <summary>
					/// Writes the short from Java into the peer's NumberofWords, so a managed
					/// override of the setter runs.
					/// </summary>
					static void n_SetNumberofWords_S(IntPtr jnienv, IntPtr native__this, short p0)
					{
						var __this = global::Java.Lang.Object.GetObject<Gen2.IDS.SL900A.ApplicationData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						__this.NumberofWords = p0;
					}

					/// <summary>
					/// A Java short maps to Int16, so counts are limited to -32768..32767.
					/// </summary>
					public virtual unsafe short NumberofWords
					{
						[Register ("getNumberofWords", "()S", "GetGetNumberofWordsHandler")] get {
							return _members.InstanceMethods.InvokeVirtualInt16Method ("getNumberofWords.()S", this, null);
						}
						[Register ("setNumberofWords", "(S)V", "GetSetNumberofWords_SHandler")] set {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue(value);
							_members.InstanceMethods.InvokeVirtualVoidMethod ("setNumberofWords.(S)V", this, __args);
						}
					}

					/// <summary>
					/// Binds this managed type to its Java class; every member access above
					/// resolves through this instance.
					/// </summary>
					internal static readonly JniPeerMembers _members = new XAPeerMembers("com/thingmagic/Gen2$IDS$SL900A$ApplicationData", typeof (ApplicationData));

				}

				public partial class AccessFifoWrite : Gen2.IDS.SL900A.AccessFifo
				{
					/// <summary>
					/// Builds the Java object from a byte array only, matching the "([B)V"
					/// constructor.
					/// </summary>
					[global::Android.Runtime.RegisterAttribute(".ctor", "([B)V", "")]
					public unsafe AccessFifoWrite(byte[] p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						if (Handle != IntPtr.Zero)
							return;

						// NewArray creates a Java byte array holding a copy of p0's contents
						// before the Java constructor sees it.
						IntPtr native_p0 = JNIEnv.NewArray(p0);

						try
						{
							global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
							__args [0] = new JniArgumentValue(native_p0);
							JniObjectReference o = _members.InstanceMethods.StartCreateInstance("([B)V", this.GetType(), __args);
							SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
							_members.InstanceMethods.FinishCreateInstance("([B)V", this, __args);
						}
						finally
						{

							// This runs whether construction succeeds or throws: the Java array is
							// copied back into p0, so changes the Java constructor made show up to
							// the caller, then its local reference is freed; both steps are
							// skipped when p0 is null.
							if (p0 != null)
							{
								JNIEnv.CopyArray(native_p0, p0);
								JNIEnv.DeleteLocalRef(native_p0);
							}

						}
					}

					/// <summary>
					/// Signature "([BBI)V" takes a byte array, a signed byte and an int, in that
					/// order.
					/// </summary>
					[global::Android.Runtime.RegisterAttribute(".ctor", "([BBI)V", "")]
					public unsafe AccessFifoWrite(byte[] p0, sbyte p1, int p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						if (Handle != IntPtr.Zero)
							return;

						IntPtr native_p0 = JNIEnv.NewArray(p0);

						try
						{
							// The argument order in this array must match the signature, array
							// first, then p1, then p2.
							JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
							__args [0] = new JniArgumentValue(native_p0);
							__args [1] = new global::Java.Interop.JniArgumentValue(p1);
							__args [2] = new global::Java.Interop.JniArgumentValue(p2);
							JniObjectReference o = _members.InstanceMethods.StartCreateInstance("([BBI)V", this.GetType(), __args);
							SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
							_members.InstanceMethods.FinishCreateInstance("([BBI)V", this, __args);
						}
						finally
						{
							if (p0 != null)
							{
								JNIEnv.CopyArray(native_p0, p0);
								JNIEnv.DeleteLocalRef(native_p0);
							}

						}
					}

					/// <summary>
					/// Binds AccessFifoWrite to its Java class for the constructors above.
					/// </summary>
					internal static readonly JniPeerMembers _members = new XAPeerMembers("com/thingmagic/Gen2$IDS$SL900A$AccessFifoWrite", typeof (AccessFifoWrite));
				}

				/// <summary>
				/// Describes power basic battery level reading operation to perform.
				/// </summary>
				[global::Android.Runtime.Register ("com/thingmagic/Gen2$IDS$SL900A$BatteryLevelReading", DoNotGenerateAcw=true)]
				public class BatteryLevelReading : global::Java.Lang.Object
				{
					static Delegate cb_getADError;
					static Delegate cb_getBatteryType;
					static Delegate cb_getRaw;
					static Delegate cb_getValue;

					internal static IntPtr class_ref { get { return _members.JniPeerType.PeerReference.Handle; } }

					public override JniPeerMembers JniPeerMembers { get { return _members; } }

					protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
					protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

					protected BatteryLevelReading (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}

					/// <summary>
					/// Takes a single short and passes it by value, so no Java array is made and
					/// nothing needs releasing.
					/// </summary>
					[Register (".ctor", "(S)V", "")]
					public unsafe BatteryLevelReading (short p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						if (Handle != IntPtr.Zero)
							return;

						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (p0);
						JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(S)V", this.GetType (), __args);
						SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(S)V", this, __args);
					}

					/// <summary>
					/// Builds the reading from a byte array, which is copied to Java and back like
					/// the other array constructors.
					/// </summary>
					[Register (".ctor", "([B)V", "")]
					public unsafe BatteryLevelReading (byte[] p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						if (Handle != IntPtr.Zero)
							return;

						IntPtr native_p0 = JNIEnv.NewArray (p0);
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (native_p0);
							JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("([B)V", this.GetType (), __args);
							SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
							_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
						} finally {
							// Copies any changes the Java constructor made back into p0 and frees
							// the Java array; skipped for a null p0.
							if (p0 != null) {
								JNIEnv.CopyArray (native_p0, p0);
								JNIEnv.DeleteLocalRef (native_p0);
							}
						}
					}

					static Delegate GetGetValueHandler ()
					{
						if (cb_getValue == null)
							cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetValue);
						return cb_getValue;
					}

					/// <summary>
					/// Reads Value through the managed peer so a subclass override answers calls
					/// coming from Java.
					/// </summary>
					static short n_GetValue (IntPtr jnienv, IntPtr native__this)
					{
						var __this = global::Java.Lang.Object.GetObject<Gen2.IDS.SL900A.BatteryLevelReading> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return __this.Value;
					}

					/// <summary>
					/// The battery level reading from the SL900A.
					/// </summary>
					public virtual unsafe short Value {
						// Calls Java getValue each time; nothing is cached on the managed side.
						[Register ("getValue", "()S", "GetGetValueHandler")] get {
							return _members.InstanceMethods.InvokeVirtualInt16Method ("getValue.()S", this, null);
						}
					}

					static Delegate GetGetRawHandler ()
					{
						if (cb_getRaw == null)
							cb_getRaw = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetRaw);
						return cb_getRaw;
					}

					static short n_GetRaw (IntPtr jnienv, IntPtr native__this)
					{
						var __this = global::Java.Lang.Object.GetObject<Gen2.IDS.SL900A.BatteryLevelReading> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return __this.Raw;
					}

					/// <summary>
					/// The raw binary value returned from the SL900A. For details see the SL900A datasheet.
					/// </summary>
					public virtual unsafe short Raw {
						[Register ("getRaw", "()S", "GetGetRawHandler")] get {
							return _members.InstanceMethods.InvokeVirtualInt16Method ("getRaw.()S", this, null);
						}
					}

					static Delegate GetGetADErrorHandler ()
					{
						if (cb_getADError == null)
							cb_getADError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetADError);
						return cb_getADError;
					}

					/// <summary>
					/// Java booleans map to bool, so this forwards the AD error flag without
					/// conversion.
					/// </summary>
					static bool n_GetADError (IntPtr jnienv, IntPtr native__this)
					{
						var __this = global::Java.Lang.Object.GetObject<Gen2.IDS.SL900A.BatteryLevelReading> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return __this.ADError;
					}

					/// <summary>
					/// The AD converter error status from the SL900A. For details see the SL900A datasheet.
					/// </summary>
					public virtual unsafe bool ADError {
						[Register ("getADError", "()Z", "GetGetADErrorHandler")] get {
							return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getADError.()Z", this, null);
						}
					}

					static Delegate GetGetBatteryTypeHandler ()
					{
						if (cb_getBatteryType == null)
							cb_getBatteryType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBatteryType);
						return cb_getBatteryType;
					}

					static int n_GetBatteryType (IntPtr jnienv, IntPtr native__this)
					{
						var __this = global::Java.Lang.Object.GetObject<Gen2.IDS.SL900A.BatteryLevelReading> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return __this.BatteryType;
					}

					/// <summary>
					/// Get the type of performed battery level check command.
					/// </summary>
					public virtual unsafe int BatteryType {
						// Returns the Java int as is, not a BatteryType enum wrapper.
						[Register ("getBatteryType", "()I", "GetGetBatteryTypeHandler")] get {
							return _members.InstanceMethods.InvokeVirtualInt32Method ("getBatteryType.()I", this, null);
						}
					}

					/// <summary>
					/// Binds BatteryLevelReading to its Java class for the members above.
					/// </summary>
					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$BatteryLevelReading", typeof (BatteryLevelReading));
				}

				/// <summary>
				/// Describes the elements to update the Calibration Data parameters.
				/// </summary>
				[global::Android.Runtime.Register ("com/thingmagic/Gen2$IDS$SL900A$CalibrationData", DoNotGenerateAcw=true)]
				public partial class CalibrationData : global::Java.Lang.Object
				{
					/// <summary>
					/// Getter delegates pair with values Java can read; the _B and _Z fields pair
					/// with setters taking a byte or a boolean.
					/// </summary>
					static Delegate cb_getAd1;
					static Delegate cb_getAd2;
					static Delegate cb_getAdf;
					static Delegate cb_getCoarse1;
					static Delegate cb_getCoarse2;
					static Delegate cb_setCoarse2_B;
					static Delegate cb_getDf;
					static Delegate cb_setDf_B;
					static Delegate cb_getExcRes;
					static Delegate cb_setExcRes_Z;
					static Delegate cb_getGndSwitch;
					static Delegate cb_setGndSwitch_Z;
					static Delegate cb_getIrlev;
					static Delegate cb_setIrlev_B;
					static Delegate cb_getOffInt;
					static Delegate cb_getRFU;
					static Delegate cb_getReftc;
					static Delegate cb_getRingCal;
					static Delegate cb_getSelp12;
					static Delegate cb_setSelp12_B;
					static Delegate cb_getSelp22;
					static Delegate cb_setSelp22_B;
					static Delegate cb_getSwExtEn;
					static Delegate cb_setSwExtEn_Z;
					static Delegate cb_setCoars1_B;

					internal static IntPtr class_ref { get { return _members.JniPeerType.PeerReference.Handle; } }

					public override JniPeerMembers JniPeerMembers { get { return _members; } }

					protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
					protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

					protected CalibrationData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}

					/// <summary>
					/// Creates a Java CalibrationData with no arguments through the "()V"
					/// constructor.
					/// </summary>
					[Register (".ctor", "()V", "")]
					public unsafe CalibrationData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						if (Handle != IntPtr.Zero)
							return;

						JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
						SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
					}

					/// <summary>
					/// Creates the Java object from a byte array and an int; the array is copied to
					/// Java and back around the call.
					/// </summary>
					[Register (".ctor", "([BI)V", "")]
					public unsafe CalibrationData (byte[] p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						if (Handle != IntPtr.Zero)
							return;

						IntPtr native_p0 = JNIEnv.NewArray (p0);
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [2];
							__args [0] = new JniArgumentValue (native_p0);
							__args [1] = new JniArgumentValue (p1);
							JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("([BI)V", this.GetType (), __args);
							SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
							_members.InstanceMethods.FinishCreateInstance ("([BI)V", this, __args);
						} finally {
							// Copies any changes back into p0 and frees the Java array; skipped
							// when p0 is null.
							if (p0 != null) {
								JNIEnv.CopyArray (native_p0, p0);
								JNIEnv.DeleteLocalRef (native_p0);
							}
						}
					}

					static Delegate GetGetAd1Handler ()
					{
						if (cb_getAd1 == null)
							cb_getAd1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetAd1);
						return cb_getAd1;
					}

					/// <summary>
					/// Reads Ad1 through the peer's virtual property so Java can reach a managed
					/// override.
					/// </summary>
					static sbyte n_GetAd1 (IntPtr jnienv, IntPtr native__this)
					{
						var __this = global::Java.Lang.Object.GetObject<Gen2.IDS.SL900A.CalibrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return __this.Ad1;
					}

					/// <summary>
					/// Ad1, Ad2 and Adf are each a signed Java byte in -128..127 and are read-only
					/// here.
					/// </summary>
					public virtual unsafe sbyte Ad1
					{
						[Register ("getAd1", "()B", "GetGetAd1Handler")] get {
							return _members.InstanceMethods.InvokeVirtualSByteMethod ("getAd1.()B", this, null);
						}
					}

					static Delegate GetGetAd2Handler ()
					{
						if (cb_getAd2 == null)
							cb_getAd2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetAd2);
						return cb_getAd2;
					}

					static sbyte n_GetAd2 (IntPtr jnienv, IntPtr native__this)
					{
						var __this = global::Java.Lang.Object.GetObject<Gen2.IDS.SL900A.CalibrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return __this.Ad2;
					}

					public virtual unsafe sbyte Ad2
					{
						[Register ("getAd2", "()B", "GetGetAd2Handler")] get {
							return _members.InstanceMethods.InvokeVirtualSByteMethod ("getAd2.()B", this, null);
						}
					}

					static Delegate GetGetAdfHandler ()
					{
						if (cb_getAdf == null)
							cb_getAdf = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetAdf);
						return cb_getAdf;
					}

					static sbyte n_GetAdf (IntPtr jnienv, IntPtr native__this)
					{
						var __this = global::Java.Lang.Object.GetObject<Gen2.IDS.SL900A.CalibrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return __this.Adf;
					}

					public virtual unsafe sbyte Adf
					{
						[Register ("getAdf", "()B", "GetGetAdfHandler")] get {
							return _members.InstanceMethods.InvokeVirtualSByteMethod ("getAdf.()B", this, null);
						}
					}

					static Delegate GetGetCoarse1Handler ()
					{
						if (cb_getCoarse1 == null)
							cb_getCoarse1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetCoarse1);
						return cb_getCoarse1;
					}

					/// <summary>
					/// Forwards a Java request to the peer's Coarse1 property in the same way.
					/// </summary>
					static sbyte n_GetCoarse1 (IntPtr jnienv, IntPtr native__this)
					{
						var __this = global::Java.Lang.Object.GetObject<Gen2.IDS.SL900A.CalibrationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return __this.Coarse1;
					}
				}

				/// <summary>
				/// Wraps the Java enum BatteryType; the class is sealed, so nothing can override
				/// its members and there are no callbacks.
				/// </summary>
				[global::Android.Runtime.Register ("com/thingmagic/Gen2$IDS$SL900A$BatteryType", DoNotGenerateAcw=true)]
				public sealed class BatteryType : global::Java.Lang.Enum {
					[global::Android.Runtime.RegisterAttribute ("CHECK")]
					public static global::TM.Gen2.IDS.SL900A.BatteryType Check {
						get {
							// Each read fetches the CHECK static field afresh and returns the
							// managed peer for that constant, with TransferLocalRef handing over
							// the returned local reference.
							return global::Java.Lang.Object.GetObject<TM.Gen2.IDS.SL900A.BatteryType> (_members.StaticFields.GetObjectValue ("CHECK.Lcom/thingmagic/Gen2$IDS$SL900A$BatteryType;").Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					[global::Android.Runtime.RegisterAttribute ("RECHECK")]
					public static global::TM.Gen2.IDS.SL900A.BatteryType Recheck {
						get {
							// Fetches the RECHECK constant the same way as Check.
							return global::Java.Lang.Object.GetObject<TM.Gen2.IDS.SL900A.BatteryType> (_members.StaticFields.GetObjectValue ("RECHECK.Lcom/thingmagic/Gen2$IDS$SL900A$BatteryType;").Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					internal static IntPtr class_ref { get { return _members.JniPeerType.PeerReference.Handle; } }

					public override JniPeerMembers JniPeerMembers { get { return _members; } }

					protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
					protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

					/// <summary>
					/// Wraps an existing enum constant reference; only code in this assembly can
					/// call it.
					/// </summary>
					internal BatteryType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}

					/// <summary>
					/// Converts p0 to a Java string, calls the static valueOf with it, and wraps
					/// the returned constant.
					/// </summary>
					[Register ("valueOf", "(Ljava/lang/String;)Lcom/thingmagic/Gen2$IDS$SL900A$BatteryType;", "")]
					public static unsafe global::TM.Gen2.IDS.SL900A.BatteryType ValueOf (string p0)
					{
						IntPtr native_p0 = JNIEnv.NewString (p0);
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (native_p0);
							JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/thingmagic/Gen2$IDS$SL900A$BatteryType;", __args);
							return global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.BatteryType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
						} finally {
							// The Java string is freed in finally, so it is released even when
							// valueOf throws.
							JNIEnv.DeleteLocalRef (native_p0);
						}
					}

					[Register ("values", "()[Lcom/thingmagic/Gen2$IDS$SL900A$BatteryType;", "")]
					public static unsafe global::TM.Gen2.IDS.SL900A.BatteryType[] Values ()
					{
						// Calls the static values(), and GetArray turns the returned Java array
						// into a managed BatteryType[], taking over the local reference through
						// TransferLocalRef.
						JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/thingmagic/Gen2$IDS$SL900A$BatteryType;", null);
						return (global::TM.Gen2.IDS.SL900A.BatteryType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TM.Gen2.IDS.SL900A.BatteryType));
					}

					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$BatteryType", typeof (BatteryType));
				}

				/// <summary>
				/// CalSfe holds a CalibrationData and an SfeParameters as Java instance fields,
				/// read and written directly instead of through getter methods, so no virtual
				/// dispatch or callbacks are involved.
				/// </summary>
				[global::Android.Runtime.Register ("com/thingmagic/Gen2$IDS$SL900A$CalSfe", DoNotGenerateAcw=true)]
				public class CalSfe : global::Java.Lang.Object
				{
					[Register ("calibrationData")]
					public global::TM.Gen2.IDS.SL900A.CalibrationData CalibrationData {
						get {
							// Each read fetches the Java field again and wraps it, so callers see
							// changes made on the Java side.
							JniObjectReference __v = _members.InstanceFields.GetObjectValue ("calibrationData.Lcom/thingmagic/Gen2$IDS$SL900A$CalibrationData;", this);
							return global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.CalibrationData> (__v.Handle, JniHandleOwnership.TransferLocalRef);
						}
						set {
							// ToLocalJniHandle makes a local reference to the Java object behind
							// value; once SetValue stores it in the field, the local reference is
							// no longer needed and is deleted in finally.
							IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
							try {
								_members.InstanceFields.SetValue ("calibrationData.Lcom/thingmagic/Gen2$IDS$SL900A$CalibrationData;", this, new JniObjectReference (native_value));
							} finally {
								JNIEnv.DeleteLocalRef (native_value);
							}
						}
					}

					[Register ("sfeParameter")]
					public global::TM.Gen2.IDS.SL900A.SfeParameters SfeParameter {
						get {
							JniObjectReference __v = _members.InstanceFields.GetObjectValue ("sfeParameter.Lcom/thingmagic/Gen2$IDS$SL900A$SfeParameters;", this);
							return global::Java.Lang.Object.GetObject<global::TM.Gen2.IDS.SL900A.SfeParameters> (__v.Handle, JniHandleOwnership.TransferLocalRef);
						}
						set {
							// Stores the SfeParameters object into the Java field with the same
							// local-reference pattern as CalibrationData.
							IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
							try {
								_members.InstanceFields.SetValue ("sfeParameter.Lcom/thingmagic/Gen2$IDS$SL900A$SfeParameters;", this, new JniObjectReference (native_value));
							} finally {
								JNIEnv.DeleteLocalRef (native_value);
							}
						}
					}

					internal static IntPtr class_ref { get { return _members.JniPeerType.PeerReference.Handle; } }

					public override JniPeerMembers JniPeerMembers { get { return _members; } }

					protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
					protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

					protected CalSfe (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}

					/// <summary>
					/// Builds a CalSfe from a byte array and an int, copying the array to Java and
					/// back around the call.
					/// </summary>
					[Register (".ctor", "([BI)V", "")]
					public unsafe CalSfe (byte[] p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						if (Handle != IntPtr.Zero)
							return;

						IntPtr native_p0 = JNIEnv.NewArray (p0);
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [2];
							__args [0] = new JniArgumentValue (native_p0);
							__args [1] = new JniArgumentValue (p1);
							JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("([BI)V", this.GetType (), __args);
							SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
							_members.InstanceMethods.FinishCreateInstance ("([BI)V", this, __args);
						} finally {
							// Copies changes back into p0 and frees the Java array; skipped when
							// p0 is null.
							if (p0 != null) {
								JNIEnv.CopyArray (native_p0, p0);
								JNIEnv.DeleteLocalRef (native_p0);
							}
						}
					}

					/// <summary>
					/// Binds CalSfe to its Java class, which the field accessors and constructor
					/// resolve through.
					/// </summary>
					internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$IDS$SL900A$CalSfe", typeof (CalSfe));
				}
			}
		}
	}
}
