/*
 * Exposes nested types of the Java SerialReader class to C# as managed peer classes: a temperature
 * status report, two Java enums for transport type and user mode, a user configuration operation,
 * version info and version number records, and a protocol configuration interface. Each class
 * holds a static JniPeerMembers built from its JNI class name and managed type. Its properties and
 * methods route through that object to read Java fields, call Java methods and construct Java
 * objects, and returned references are wrapped with GetObject. Constructors that create a Java
 * instance follow a fixed sequence: return early if a handle exists, call StartCreateInstance,
 * call SetHandle, then call FinishCreateInstance. Strings and managed objects passed to Java
 * become local JNI references, which are deleted in finally blocks after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM

{
	public partial class SerialReader : global::TM.Reader {

		public partial class TemperatureStatusReport : global::TM.SerialReader.StatusReport {

			/// <summary>
			/// Returns the JNI class handle of the bound Java class from _members for the
			/// Java.Lang.Object base. It overrides the inherited StatusReport value, so this nested
			/// class reports its own Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Pairs with ThresholdClass by giving the managed type registered in _members, so the
			/// base class sees TemperatureStatusReport rather than StatusReport.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object that already exists. The transfer argument tells the base class
			/// whether this wrapper takes ownership of the given reference or leaves it with the
			/// caller.
			/// </summary>
			protected TemperatureStatusReport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.TemperatureStatusReport']/constructor[@name='SerialReader.TemperatureStatusReport' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe TemperatureStatusReport () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor receives IntPtr.Zero, so Handle is normally still zero
				// here. If a Java object is already attached, returning early stops a second Java
				// instance from being created.
				if (Handle != IntPtr.Zero)
					return;

				// Begins Java construction with the no-argument signature "()V". The runtime type
				// from GetType() is passed instead of a fixed type, so construction is keyed to
				// the actual class of this object.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Attaches the new Java object before the Java constructor runs. TransferLocalRef
				// makes this wrapper the owner of the local reference returned by
				// StartCreateInstance. The order matters because FinishCreateInstance needs this
				// object's handle.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same "()V" signature on the attached object.
				// The signature strings in the start and finish calls must match.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);

			}

			/// <summary>
			/// Builds the JNI callback delegate for getTemperature once and caches it in
			/// cb_getTemperature, so later lookups reuse the same delegate. The Register attribute
			/// on Temperature names this method as the connector Java uses to reach a managed
			/// override.
			/// </summary>
			static Delegate GetGetTemperatureHandler ()
			{
				if (cb_getTemperature == null)
					cb_getTemperature = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTemperature);
				return cb_getTemperature;
			}

			/// <summary>
			/// Entry point for Java calls to getTemperature on an object backed by a managed peer.
			/// It finds the managed wrapper for native__this with DoNotTransfer, because that
			/// reference belongs to the JNI caller. It then reads Temperature, which dispatches to
			/// any C# override.
			/// </summary>
			static int n_GetTemperature (IntPtr jnienv, IntPtr native__this)
			{
				global::TM.SerialReader.TemperatureStatusReport __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader.TemperatureStatusReport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Temperature;
			}

			/// <summary>
			/// Virtual so that C# subclasses can override it. Such overrides are exposed to Java
			/// through GetGetTemperatureHandler and n_GetTemperature.
			/// </summary>
			public virtual unsafe int Temperature {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.TemperatureStatusReport']/method[@name='getTemperature' and count(parameter)=0]"
				[Register ("getTemperature", "()I", "GetGetTemperatureHandler")]
				get {
					// Calls the Java getTemperature method on this object through _members and
					// returns its int result.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getTemperature.()I", this, null);
				}
			}

			/// <summary>
			/// Holds the JNI class name and managed type for this class, where '$' joins the outer
			/// and nested Java class names. The new modifier hides the StatusReport field, so every
			/// lookup above resolves against this class rather than the base class.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/SerialReader$TemperatureStatusReport", typeof (TemperatureStatusReport));
		}



		// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.TransportType']"
		[global::Android.Runtime.Register ("com/thingmagic/SerialReader$TransportType", DoNotGenerateAcw=true)]
		public sealed partial class TransportType : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.TransportType']/field[@name='SOURCESERIAL']"
			[Register ("SOURCESERIAL")]
			public static global::TM.SerialReader.TransportType Sourceserial {
				// Reads the Java enum constant SOURCESERIAL through a JNI static field lookup on
				// every access. TransferLocalRef hands the returned local reference to GetObject,
				// which gives back the managed wrapper for that Java object.
				get {
					return global::Java.Lang.Object.GetObject<global::TM.SerialReader.TransportType> (_members.StaticFields.GetObjectValue ("SOURCESERIAL.Lcom/thingmagic/SerialReader$TransportType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.TransportType']/field[@name='SOURCEUNKNOWN']"
			[Register ("SOURCEUNKNOWN")]
			public static global::TM.SerialReader.TransportType Sourceunknown {
				// Follows the same pattern as Sourceserial, for the SOURCEUNKNOWN constant.
				get {
					return global::Java.Lang.Object.GetObject<global::TM.SerialReader.TransportType> (_members.StaticFields.GetObjectValue ("SOURCEUNKNOWN.Lcom/thingmagic/SerialReader$TransportType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.TransportType']/field[@name='SOURCEUSB']"
			[Register ("SOURCEUSB")]
			public static global::TM.SerialReader.TransportType Sourceusb {
				// Follows the same pattern, for the SOURCEUSB constant.
				get {
					return global::Java.Lang.Object.GetObject<global::TM.SerialReader.TransportType> (_members.StaticFields.GetObjectValue ("SOURCEUSB.Lcom/thingmagic/SerialReader$TransportType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Returns the raw JNI handle of the Java class, taken from the shared _members.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands the base class this type's _members, so inherited Java.Lang.Object and
			/// Java.Lang.Enum members look up methods and fields on the nested Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so values come only from Java references wrapped through GetObject, and
			/// code outside this assembly cannot add constants.
			/// </summary>
			internal TransportType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Reads the int code of this constant from Java getCode. InvokeAbstractInt32Method
			/// always dispatches virtually, so whichever Java class the constant belongs to
			/// supplies the value.
			/// </summary>
			public unsafe int Code {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.TransportType']/method[@name='getCode' and count(parameter)=0]"
				[Register ("getCode", "()I", "GetGetCodeHandler")]
				get {
					return _members.InstanceMethods.InvokeAbstractInt32Method ("getCode.()I", this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.TransportType']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("get", "(I)Lcom/thingmagic/SerialReader$TransportType;", "")]
			public static unsafe global::TM.SerialReader.TransportType Get (int p0)
			{
				// Maps an int to a constant through the Java static get method. The single
				// argument lives in a one-slot stack buffer, and the returned local reference is
				// handed to GetObject with TransferLocalRef. Java decides which ints are accepted
				// and what is returned for the others.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return global::Java.Lang.Object.GetObject<global::TM.SerialReader.TransportType> (_members.StaticMethods.InvokeObjectMethod ("get.(I)Lcom/thingmagic/SerialReader$TransportType;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.TransportType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/thingmagic/SerialReader$TransportType;", "")]
			public static unsafe global::TM.SerialReader.TransportType ValueOf (string p0)
			{
				// Copies the name into a new Java string local reference. Java's valueOf throws
				// for a name that matches no constant. The finally block deletes the string
				// reference whether the call returns or throws, so repeated calls do not pile up
				// local references.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/thingmagic/SerialReader$TransportType;", __args);
					return global::Java.Lang.Object.GetObject<global::TM.SerialReader.TransportType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.TransportType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/thingmagic/SerialReader$TransportType;", "")]
			public static unsafe global::TM.SerialReader.TransportType[] Values ()
			{
				// Calls Java values, which builds a new array on each call. JNIEnv.GetArray
				// converts that array into a managed array of TransportType wrappers and takes
				// ownership of the array's local reference.
				return (global::TM.SerialReader.TransportType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/thingmagic/SerialReader$TransportType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TM.SerialReader.TransportType));
			}

			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/SerialReader$TransportType", typeof (TransportType));
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.UserConfigOp']"
		[global::Android.Runtime.Register ("com/thingmagic/SerialReader$UserConfigOp", DoNotGenerateAcw=true)]
		public partial class UserConfigOp : global::Java.Lang.Object {
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base class this type's _members, so inherited members resolve against the
			/// nested Java class UserConfigOp.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java UserConfigOp. It is protected, so only this class and its
			/// subclasses can wrap raw references.
			/// </summary>
			protected UserConfigOp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.UserConfigOp']/constructor[@name='SerialReader.UserConfigOp' and count(parameter)=1 and parameter[1][@type='com.thingmagic.SerialReader.SetUserProfileOption']]"
			[Register (".ctor", "(Lcom/thingmagic/SerialReader$SetUserProfileOption;)V", "")]
			public unsafe UserConfigOp (global::TM.SerialReader.SetUserProfileOption p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early if a Java object is already attached, as the other creating
				// constructors do.
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Converts the option to its JNI handle. A null option becomes IntPtr.Zero, which
				// is a Java null, rather than causing a C# exception.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Starts construction with the one-argument signature. The same __args buffer is
				// passed again to FinishCreateInstance, so it must hold the option until both
				// calls finish.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/thingmagic/SerialReader$SetUserProfileOption;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the option argument on the handle set just above.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/thingmagic/SerialReader$SetUserProfileOption;)V", this, __args);

			}

			/// <summary>
			/// Holds the JNI class name and managed type that every member of UserConfigOp resolves
			/// through.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/SerialReader$UserConfigOp", typeof (UserConfigOp));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.UserMode']"
		[global::Android.Runtime.Register ("com/thingmagic/SerialReader$UserMode", DoNotGenerateAcw=true)]
		public sealed partial class UserMode : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.UserMode']/field[@name='NONE']"
			[Register ("NONE")]
			public static global::TM.SerialReader.UserMode None {
				get {
					// Reads the NONE constant through a JNI static field lookup on each access and
					// wraps the returned local reference with GetObject.
					return global::Java.Lang.Object.GetObject<global::TM.SerialReader.UserMode> (_members.StaticFields.GetObjectValue ("NONE.Lcom/thingmagic/SerialReader$UserMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.UserMode']/field[@name='PORTAL']"
			[Register ("PORTAL")]
			public static global::TM.SerialReader.UserMode Portal {
				get {
					// Follows the same pattern, for PORTAL.
					return global::Java.Lang.Object.GetObject<global::TM.SerialReader.UserMode> (_members.StaticFields.GetObjectValue ("PORTAL.Lcom/thingmagic/SerialReader$UserMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.UserMode']/field[@name='PRINTER']"
			[Register ("PRINTER")]
			public static global::TM.SerialReader.UserMode Printer {
				get {
					// Follows the same pattern, for PRINTER.
					return global::Java.Lang.Object.GetObject<global::TM.SerialReader.UserMode> (_members.StaticFields.GetObjectValue ("PRINTER.Lcom/thingmagic/SerialReader$UserMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so UserMode values come only from Java object references wrapped by this
			/// binding.
			/// </summary>
			internal UserMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.UserMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/thingmagic/SerialReader$UserMode;", "")]
			public static unsafe global::TM.SerialReader.UserMode ValueOf (string p0)
			{
				// Copies the name into a Java string local reference. The finally block deletes it
				// after valueOf returns or throws, for example on a name that matches no constant.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/thingmagic/SerialReader$UserMode;", __args);
					return global::Java.Lang.Object.GetObject<global::TM.SerialReader.UserMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.UserMode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/thingmagic/SerialReader$UserMode;", "")]
			public static unsafe global::TM.SerialReader.UserMode[] Values ()
			{
				// Returns a managed array of wrappers built from the new Java array that values
				// creates on each call.
				return (global::TM.SerialReader.UserMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/thingmagic/SerialReader$UserMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TM.SerialReader.UserMode));
			}

			/// <summary>
			/// Holds the JNI class name and managed type for UserMode.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/SerialReader$UserMode", typeof (UserMode));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.VersionInfo']"
		[global::Android.Runtime.Register ("com/thingmagic/SerialReader$VersionInfo", DoNotGenerateAcw=true)]
		public sealed partial class VersionInfo : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.VersionInfo']/field[@name='bootloader']"
			[Register ("bootloader")]
			public global::TM.SerialReader.VersionNumber Bootloader {
				get {
					// Reads the Java bootloader field on every access. Nothing is cached on the C#
					// side, so changes made in Java are seen at once.
					return global::Java.Lang.Object.GetObject<global::TM.SerialReader.VersionNumber> (_members.InstanceFields.GetObjectValue ("bootloader.Lcom/thingmagic/SerialReader$VersionNumber;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Turns the value into a local JNI reference and stores it in the Java field,
					// then deletes the local reference in finally. The field keeps its own
					// reference to the object, so deleting the local one does not clear it.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("bootloader.Lcom/thingmagic/SerialReader$VersionNumber;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.VersionInfo']/field[@name='fwDate']"
			[Register ("fwDate")]
			public global::TM.SerialReader.VersionNumber FwDate {
				get {
					// Reads the Java fwDate field on each access, as Bootloader does.
					return global::Java.Lang.Object.GetObject<global::TM.SerialReader.VersionNumber> (_members.InstanceFields.GetObjectValue ("fwDate.Lcom/thingmagic/SerialReader$VersionNumber;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Follows the same write pattern as the Bootloader setter: local reference,
					// field write, then deletion in finally.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("fwDate.Lcom/thingmagic/SerialReader$VersionNumber;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.VersionInfo']/field[@name='fwVersion']"
			[Register ("fwVersion")]
			public global::TM.SerialReader.VersionNumber FwVersion {
				get {
					// Reads the Java fwVersion field on each access.
					return global::Java.Lang.Object.GetObject<global::TM.SerialReader.VersionNumber> (_members.InstanceFields.GetObjectValue ("fwVersion.Lcom/thingmagic/SerialReader$VersionNumber;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Follows the same write pattern as the other VersionNumber fields, for
					// fwVersion.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("fwVersion.Lcom/thingmagic/SerialReader$VersionNumber;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.VersionInfo']/field[@name='hardware']"
			[Register ("hardware")]
			public global::TM.SerialReader.VersionNumber Hardware {
				get {
					// Reads the Java hardware field on each access.
					return global::Java.Lang.Object.GetObject<global::TM.SerialReader.VersionNumber> (_members.InstanceFields.GetObjectValue ("hardware.Lcom/thingmagic/SerialReader$VersionNumber;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Follows the same write pattern, for the hardware field.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("hardware.Lcom/thingmagic/SerialReader$VersionNumber;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.VersionInfo']/field[@name='protocols']"
			[Register ("protocols")]
			public global::System.Collections.Generic.IList<global::TM.TagProtocol> Protocols {
				get {
					// Reads the Java protocols array field and wraps it through JavaArray as an
					// IList of TagProtocol.
					return global::Android.Runtime.JavaArray<global::TM.TagProtocol>.FromJniHandle (_members.InstanceFields.GetObjectValue ("protocols.[Lcom/thingmagic/TagProtocol;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Converts the managed list into a Java TagProtocol array reference and writes
					// it to the field. The local reference is deleted in finally.
					IntPtr native_value = Android.Runtime.JavaArray<TagProtocol>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("protocols.[Lcom/thingmagic/TagProtocol;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java VersionInfo. It is internal, so outside code creates
			/// instances only through the public constructor below.
			/// </summary>
			internal VersionInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.VersionInfo']/constructor[@name='SerialReader.VersionInfo' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe VersionInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The creating constructor uses the same sequence as the other no-argument
				// constructors: early return, start, attach and finish.
				if (Handle != IntPtr.Zero)
					return;

				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);

			}

			/// <summary>
			/// Holds the JNI class name and managed type for VersionInfo.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/SerialReader$VersionInfo", typeof (VersionInfo));
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.VersionNumber']"
		[global::Android.Runtime.Register ("com/thingmagic/SerialReader$VersionNumber", DoNotGenerateAcw=true)]
		public sealed partial class VersionNumber : global::Java.Lang.Object, global::Java.Lang.IComparable {
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java VersionNumber returned from Java, such as the values read by
			/// VersionInfo.
			/// </summary>
			internal VersionNumber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.VersionNumber']/constructor[@name='SerialReader.VersionNumber' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register (".ctor", "(I)V", "")]
			public unsafe VersionNumber (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// Passes the single int to the Java constructor with signature "(I)V". Java
				// defines what the number means.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);

			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.VersionNumber']/constructor[@name='SerialReader.VersionNumber' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
			[Register (".ctor", "(IIII)V", "")]
			public unsafe VersionNumber (int p0, int p1, int p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// Uses a four-slot stack buffer. p0 to p3 fill the slots in order, because JNI
				// arguments are positional and must line up with "(IIII)V".
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(IIII)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The same buffer must still hold all four values here, because
				// FinishCreateInstance passes them to the Java constructor.
				_members.InstanceMethods.FinishCreateInstance ("(IIII)V", this, __args);

			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.VersionNumber']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='com.thingmagic.SerialReader.VersionNumber']]"
			[Register ("compareTo", "(Lcom/thingmagic/SerialReader$VersionNumber;)I", "")]
			public unsafe int CompareTo (global::TM.SerialReader.VersionNumber p0)
			{
				// Compares this version with p0 through Java compareTo(VersionNumber). A null p0
				// is passed as a Java null, and Java decides how to handle it. As with any Java
				// compareTo, the sign of the returned int gives the order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("compareTo.(Lcom/thingmagic/SerialReader$VersionNumber;)I", this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.VersionNumber']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("compareTo", "(Ljava/lang/Object;)I", "")]
			public unsafe int CompareTo (global::Java.Lang.Object o)
			{
				// Overload for Java.Lang.IComparable. It calls Java compareTo(Object) with the
				// object's handle, or with a Java null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (o == null ? IntPtr.Zero : o.Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("compareTo.(Ljava/lang/Object;)I", this, __args);
			}

			/// <summary>
			/// Holds the JNI class name and managed type for VersionNumber.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/SerialReader$VersionNumber", typeof (VersionNumber));
		}



		// Metadata.xml XPath interface reference: path="/api/package[@name='com.thingmagic']/interface[@name='SerialReader.ProtocolConfiguration']"
		[Register ("com/thingmagic/SerialReader$ProtocolConfiguration", "", "TM.SerialReader/IProtocolConfigurationInvoker")]
		public partial interface IProtocolConfiguration : IJavaObject, IDisposable {

			/// <summary>
			/// A read-only int reached through Java getValue. The Register attribute points at
			/// IProtocolConfigurationInvoker, which forwards this getter when a Java object
			/// implementing the interface is used from C#.
			/// </summary>
			int Value {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/interface[@name='SerialReader.ProtocolConfiguration']/method[@name='getValue' and count(parameter)=0]"
				[Register ("getValue", "()I", "GetGetValueHandler:TM.SerialReader/IProtocolConfigurationInvoker, CytaVan")]
				get;
			}

		}
	}
}
