/*
 * Exposes nested Java types of the bound library's SerialReader class to C#, with each C# type
 * wrapping one Java object through a JNI handle. Every nested type uses a static _members table
 * keyed by its Java class name. Every property or method builds a member id string of the form
 * name.signature and passes it to that table to read a static field, call a method, or read and
 * write an instance field. The enum-like types (ConfigKey, ConfigValue, Configuration,
 * Gen2Configuration) fetch their constants from Java static fields and offer ValueOf and Values,
 * which call the Java enum methods. BackgroundParser and FrequencyStatusReport can also be created
 * from C#, and their Run and Frequency members pair a managed-to-Java call with a static callback
 * that Java uses to reach a managed override. No property here keeps the value it fetches, so each
 * read crosses into the Java VM.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader']"
	public partial class SerialReader : global::TM.Reader {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.BackgroundParser']"
		public partial class BackgroundParser : global::Java.Lang.Object, global::Java.Lang.IRunnable {

			/// <summary>
			/// Binds BackgroundParser to the Java nested class named in the string, using the JNI
			/// form Outer$Inner. Every lookup below, including the constructor and run, resolves
			/// method ids against this table, so the string must match the Java class exactly or
			/// calls fail at run time.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/SerialReader$BackgroundParser", typeof (BackgroundParser));

			/// <summary>
			/// Used when a Java instance reaches managed code without an existing peer. The
			/// transfer value says whether this wrapper takes over javaReference or leaves it to
			/// the caller.
			/// </summary>
			protected BackgroundParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.BackgroundParser']/constructor[@name='SerialReader.BackgroundParser' and count(parameter)=5 and parameter[1][@type='com.thingmagic.SerialReader'] and parameter[2][@type='com.thingmagic.SerialReader.Message'] and parameter[3][@type='com.thingmagic.TagProtocol'] and parameter[4][@type='long'] and parameter[5][@type='int']]"
			[Register (".ctor", "(Lcom/thingmagic/SerialReader;Lcom/thingmagic/SerialReader$Message;Lcom/thingmagic/TagProtocol;JI)V", "")]
			public unsafe BackgroundParser (global::TM.SerialReader __self, global::TM.SerialReader.Message p1, global::TM.TagProtocol p2, long p3, int p4)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/thingmagic/SerialReader$Message;Lcom/thingmagic/TagProtocol;JI)V";
				// A non-zero Handle means this peer already wraps a Java object, for example when
				// the runtime is building it for an existing instance, so returning here avoids
				// creating a second Java object.
				if (Handle != IntPtr.Zero)
					return;

				// One slot per constructor parameter, in the same order as the signature in __id.
				// Stack allocation keeps the marshalling off the heap, and the pointer is only
				// valid for the rest of this constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null managed argument becomes a zero handle, which Java receives as null.
				// Otherwise the object's JNI handle is passed without transferring ownership.
				__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// p3 is packed as a 64-bit jlong to match J, and p4 as a jint to match I. Changing
				// the parameter order or types here requires the same change to __id.
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				// Passing the runtime type lets StartCreateInstance handle both the exact binding
				// type and a managed subclass of it. It returns a local reference to the new or
				// allocated Java object.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// TransferLocalRef hands the local reference to the peer, which then owns it. The
				// handle is stored before FinishCreateInstance so that step, and any Java code it
				// runs, can find this managed object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.BackgroundParser']/method[@name='run' and count(parameter)=0]"
			[Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				// The id joins the Java method name and its JNI signature: no arguments, void
				// result.
				const string __id = "run.()V";
				// A null argument pointer is passed because run takes no parameters. The call
				// blocks until the Java run method returns.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			/// <summary>
			/// Supplies the delegate the runtime registers as the native implementation of run, so
			/// Java can call a managed override of Run. It is created on first request and kept in
			/// cb_run, so later requests reuse the same delegate and it stays reachable.
			/// </summary>
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Entry point Java calls with the JNI environment and the receiver's reference. It
			/// finds the managed peer and calls the virtual Run, so a C# subclass override
			/// executes.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer is used because native__this belongs to the calling JNI frame, and
				// the wrapper must not release it.
				global::TM.SerialReader.BackgroundParser __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader.BackgroundParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.BoolResponse']"
		[global::Android.Runtime.Register ("com/thingmagic/SerialReader$BoolResponse", DoNotGenerateAcw=true)]
		public partial class BoolResponse : global::Java.Lang.Object {

			/// <summary>
			/// Table for the Java BoolResponse class. The four members below all read from it, so
			/// the base Java.Lang.Object resolves ids on this class rather than on its parent.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/SerialReader$BoolResponse", typeof (BoolResponse));

			/// <summary>
			/// The JNI class handle for this Java class, taken from the same peer type that
			/// ThresholdClass returns.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Overriding this makes base-class helpers look members up in BoolResponse's table
			/// instead of the Java.Lang.Object table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The runtime compares an instance's managed type with ThresholdType to tell the exact
			/// binding from a managed subclass. ThresholdClass is the Java class used in that case
			/// when choosing how to invoke virtual Java methods.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor shown wraps an existing Java object, so BoolResponse instances
			/// come from Java rather than from C# construction here.
			/// </summary>
			protected BoolResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.ConfigKey']"
		[global::Android.Runtime.Register ("com/thingmagic/SerialReader$ConfigKey", DoNotGenerateAcw=true)]
		public sealed partial class ConfigKey : global::Java.Lang.Enum {


			/// <summary>
			/// Table for the Java ConfigKey enum. Its static fields, getValue, valueOf and values
			/// are all resolved through it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/SerialReader$ConfigKey", typeof (ConfigKey));

			/// <summary>
			/// Same JNI class handle that ThresholdClass returns.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Routes inherited Java.Lang.Enum helpers to ConfigKey's member table.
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
			/// Internal because ConfigKey constants only come from Java. Callers obtain them
			/// through All, ValueOf or Values.
			/// </summary>
			internal ConfigKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.ConfigKey']/field[@name='ALL']"
			[Register ("ALL")]
			public static global::TM.SerialReader.ConfigKey All {
				// Each access reads the Java static field again and returns the peer for that
				// constant, so a new instance cannot be created from C#.
				get {
					// The id pairs the Java field name with its type descriptor, L...$ConfigKey;.
					// A mistake in either part fails only at run time.
					const string __id = "ALL.Lcom/thingmagic/SerialReader$ConfigKey;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						// TransferLocalRef lets GetObject release the local reference from the
						// field read once it has obtained the managed peer.
						return global::Java.Lang.Object.GetObject<global::TM.SerialReader.ConfigKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Returns the int that the Java getValue method yields for this constant.
			/// </summary>
			public unsafe int Value {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.ConfigKey']/method[@name='getValue' and count(parameter)=0]"
				[Register ("getValue", "()I", "GetGetValueHandler")]
				get {
					const string __id = "getValue.()I";
					try {
						// The abstract-style invoke always dispatches through the Java object's
						// own class, so whatever getValue that class defines is the one that runs.
						var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.ConfigKey']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/thingmagic/SerialReader$ConfigKey;", "")]
			public static unsafe global::TM.SerialReader.ConfigKey ValueOf (string p0)
			{
				// Static method id: name, a String parameter, and a ConfigKey result.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/thingmagic/SerialReader$ConfigKey;";
				// Creates a Java string holding p0 as a local reference, which must be released
				// after the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// A single slot carries the string reference as the only argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Java's Enum.valueOf matches the exact, case-sensitive constant name. For
					// example, ValueOf("ALL") yields the same constant as All. A name with no
					// constant raises IllegalArgumentException from Java.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::TM.SerialReader.ConfigKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even if valueOf throws, so a failed lookup does not leak the string's
					// local reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.ConfigKey']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/thingmagic/SerialReader$ConfigKey;", "")]
			public static unsafe global::TM.SerialReader.ConfigKey[] Values ()
			{
				// Static method id for values: no parameters, and the result is an array of
				// ConfigKey.
				const string __id = "values.()[Lcom/thingmagic/SerialReader$ConfigKey;";
				try {
					// Java's values() returns a new array on each call, in declaration order of
					// the constants.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray turns the Java array into a managed ConfigKey[] using the element
					// type given, and TransferLocalRef releases the Java array reference
					// afterwards.
					return (global::TM.SerialReader.ConfigKey[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TM.SerialReader.ConfigKey));
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.ConfigValue']"
		[global::Android.Runtime.Register ("com/thingmagic/SerialReader$ConfigValue", DoNotGenerateAcw=true)]
		public sealed partial class ConfigValue : global::Java.Lang.Enum {


			/// <summary>
			/// Table for the Java ConfigValue enum. All static and instance lookups below go
			/// through it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/SerialReader$ConfigValue", typeof (ConfigValue));

			/// <summary>
			/// JNI class handle of ConfigValue, the same value ThresholdClass returns.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Makes inherited helpers use ConfigValue's member table.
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
			/// Internal, so ConfigValue constants are only obtained from Java through the
			/// properties, ValueOf or Values.
			/// </summary>
			internal ConfigValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.ConfigValue']/field[@name='CUSTOM_CONFIGURATION']"
			[Register ("CUSTOM_CONFIGURATION")]
			public static global::TM.SerialReader.ConfigValue CustomConfiguration {
				// Reads the CUSTOM_CONFIGURATION static field on each access and returns its peer.
				get {
					const string __id = "CUSTOM_CONFIGURATION.Lcom/thingmagic/SerialReader$ConfigValue;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						// The local reference from the field read is released by GetObject after
						// the peer is found.
						return global::Java.Lang.Object.GetObject<global::TM.SerialReader.ConfigValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.ConfigValue']/field[@name='FIRMWARE_DEFAULT']"
			[Register ("FIRMWARE_DEFAULT")]
			public static global::TM.SerialReader.ConfigValue FirmwareDefault {
				// Reads the FIRMWARE_DEFAULT static field on each access. Both constants of this
				// enum are exposed this way.
				get {
					const string __id = "FIRMWARE_DEFAULT.Lcom/thingmagic/SerialReader$ConfigValue;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						// TransferLocalRef again releases the reference once the managed peer is
						// obtained.
						return global::Java.Lang.Object.GetObject<global::TM.SerialReader.ConfigValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Integer that the Java getValue method returns for this constant.
			/// </summary>
			public unsafe int Value {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.ConfigValue']/method[@name='getValue' and count(parameter)=0]"
				[Register ("getValue", "()I", "GetGetValueHandler")]
				get {
					const string __id = "getValue.()I";
					try {
						// Always dispatched virtually on the Java object, so the result comes from
						// the constant's own class.
						var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.ConfigValue']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/thingmagic/SerialReader$ConfigValue;", "")]
			public static unsafe global::TM.SerialReader.ConfigValue ValueOf (string p0)
			{
				// Static method id for valueOf taking a String and returning ConfigValue.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/thingmagic/SerialReader$ConfigValue;";
				// Local Java string for the lookup name, freed in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Java's Enum.valueOf requires an exact, case-sensitive name. For example,
					// "FIRMWARE_DEFAULT" yields FirmwareDefault, and an unmatched name throws
					// IllegalArgumentException.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::TM.SerialReader.ConfigValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the string reference on success and on a thrown lookup alike.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.ConfigValue']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/thingmagic/SerialReader$ConfigValue;", "")]
			public static unsafe global::TM.SerialReader.ConfigValue[] Values ()
			{
				// Static method id for values, which returns a ConfigValue array.
				const string __id = "values.()[Lcom/thingmagic/SerialReader$ConfigValue;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Converts the fresh Java array into a managed ConfigValue[] and releases the
					// Java array reference.
					return (global::TM.SerialReader.ConfigValue[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TM.SerialReader.ConfigValue));
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.Configuration']"
		[global::Android.Runtime.Register ("com/thingmagic/SerialReader$Configuration", DoNotGenerateAcw=true)]
		public sealed partial class Configuration : global::Java.Lang.Enum {


			/// <summary>
			/// Table for the Java Configuration enum, which has the most constants in this file.
			/// Each of its properties reads one static field through this table.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/SerialReader$Configuration", typeof (Configuration));

			/// <summary>
			/// JNI class handle of Configuration, equal to ThresholdClass.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points inherited helpers at Configuration's member table.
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
			/// Internal so Configuration constants come only from the Java side.
			/// </summary>
			internal Configuration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.Configuration']/field[@name='ANTENNA_CONTROL_GPIO']"
			[Register ("ANTENNA_CONTROL_GPIO")]
			public static global::TM.SerialReader.Configuration AntennaControlGpio {
				// Like the other constant getters below, this reads a Java static field on every
				// call and returns the managed peer for it.
				get {
					// The field name must match the Java constant exactly, and the descriptor must
					// name Configuration. Otherwise the lookup fails when first used, not at build
					// time.
					const string __id = "ANTENNA_CONTROL_GPIO.Lcom/thingmagic/SerialReader$Configuration;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						// The local reference from the static field read goes to GetObject, which
						// releases it.
						return global::Java.Lang.Object.GetObject<global::TM.SerialReader.Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.Configuration']/field[@name='CONFIGURATION_TRIGGER_READ_GPIO']"
			[Register ("CONFIGURATION_TRIGGER_READ_GPIO")]
			public static global::TM.SerialReader.Configuration ConfigurationTriggerReadGpio {
				// Reads CONFIGURATION_TRIGGER_READ_GPIO. The C# name keeps the Java name's leading
				// CONFIGURATION word.
				get {
					const string __id = "CONFIGURATION_TRIGGER_READ_GPIO.Lcom/thingmagic/SerialReader$Configuration;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::TM.SerialReader.Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.Configuration']/field[@name='CURRENT_MSG_TRANSPORT']"
			[Register ("CURRENT_MSG_TRANSPORT")]
			public static global::TM.SerialReader.Configuration CurrentMsgTransport {
				// Reads the CURRENT_MSG_TRANSPORT static field each time it is accessed.
				get {
					const string __id = "CURRENT_MSG_TRANSPORT.Lcom/thingmagic/SerialReader$Configuration;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::TM.SerialReader.Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.Configuration']/field[@name='ENABLE_FILTERING']"
			[Register ("ENABLE_FILTERING")]
			public static global::TM.SerialReader.Configuration EnableFiltering {
				// Reads ENABLE_FILTERING from the Java class on each access.
				get {
					const string __id = "ENABLE_FILTERING.Lcom/thingmagic/SerialReader$Configuration;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::TM.SerialReader.Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.Configuration']/field[@name='EXTENDED_EPC']"
			[Register ("EXTENDED_EPC")]
			public static global::TM.SerialReader.Configuration ExtendedEpc {
				// Reads the EXTENDED_EPC constant.
				get {
					const string __id = "EXTENDED_EPC.Lcom/thingmagic/SerialReader$Configuration;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::TM.SerialReader.Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.Configuration']/field[@name='PRODUCT_GROUP_ID']"
			[Register ("PRODUCT_GROUP_ID")]
			public static global::TM.SerialReader.Configuration ProductGroupId {
				// Reads PRODUCT_GROUP_ID on each access.
				get {
					const string __id = "PRODUCT_GROUP_ID.Lcom/thingmagic/SerialReader$Configuration;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::TM.SerialReader.Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.Configuration']/field[@name='PRODUCT_ID']"
			[Register ("PRODUCT_ID")]
			public static global::TM.SerialReader.Configuration ProductId {
				// Reads PRODUCT_ID on each access.
				get {
					const string __id = "PRODUCT_ID.Lcom/thingmagic/SerialReader$Configuration;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::TM.SerialReader.Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.Configuration']/field[@name='RECORD_HIGHEST_RSSI']"
			[Register ("RECORD_HIGHEST_RSSI")]
			public static global::TM.SerialReader.Configuration RecordHighestRssi {
				// Reads RECORD_HIGHEST_RSSI on each access.
				get {
					const string __id = "RECORD_HIGHEST_RSSI.Lcom/thingmagic/SerialReader$Configuration;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::TM.SerialReader.Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.Configuration']/field[@name='RSSI_IN_DBM']"
			[Register ("RSSI_IN_DBM")]
			public static global::TM.SerialReader.Configuration RssiInDbm {
				// Reads RSSI_IN_DBM on each access.
				get {
					const string __id = "RSSI_IN_DBM.Lcom/thingmagic/SerialReader$Configuration;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::TM.SerialReader.Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.Configuration']/field[@name='SAFETY_ANTENNA_CHECK']"
			[Register ("SAFETY_ANTENNA_CHECK")]
			public static global::TM.SerialReader.Configuration SafetyAntennaCheck {
				// Reads SAFETY_ANTENNA_CHECK on each access.
				get {
					const string __id = "SAFETY_ANTENNA_CHECK.Lcom/thingmagic/SerialReader$Configuration;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::TM.SerialReader.Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.Configuration']/field[@name='SAFETY_TEMPERATURE_CHECK']"
			[Register ("SAFETY_TEMPERATURE_CHECK")]
			public static global::TM.SerialReader.Configuration SafetyTemperatureCheck {
				// Reads SAFETY_TEMPERATURE_CHECK on each access.
				get {
					const string __id = "SAFETY_TEMPERATURE_CHECK.Lcom/thingmagic/SerialReader$Configuration;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::TM.SerialReader.Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.Configuration']/field[@name='SELF_JAMMER_CANCELLATION']"
			[Register ("SELF_JAMMER_CANCELLATION")]
			public static global::TM.SerialReader.Configuration SelfJammerCancellation {
				// Reads SELF_JAMMER_CANCELLATION on each access.
				get {
					const string __id = "SELF_JAMMER_CANCELLATION.Lcom/thingmagic/SerialReader$Configuration;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::TM.SerialReader.Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.Configuration']/field[@name='SEND_CRC']"
			[Register ("SEND_CRC")]
			public static global::TM.SerialReader.Configuration SendCrc {
				// Reads SEND_CRC on each access.
				get {
					const string __id = "SEND_CRC.Lcom/thingmagic/SerialReader$Configuration;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::TM.SerialReader.Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.Configuration']/field[@name='TAG_BUFFER_ENTRY_TIMEOUT']"
			[Register ("TAG_BUFFER_ENTRY_TIMEOUT")]
			public static global::TM.SerialReader.Configuration TagBufferEntryTimeout {
				// Reads TAG_BUFFER_ENTRY_TIMEOUT on each access.
				get {
					const string __id = "TAG_BUFFER_ENTRY_TIMEOUT.Lcom/thingmagic/SerialReader$Configuration;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::TM.SerialReader.Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.Configuration']/field[@name='TRANSMIT_POWER_SAVE']"
			[Register ("TRANSMIT_POWER_SAVE")]
			public static global::TM.SerialReader.Configuration TransmitPowerSave {
				// Reads TRANSMIT_POWER_SAVE on each access.
				get {
					const string __id = "TRANSMIT_POWER_SAVE.Lcom/thingmagic/SerialReader$Configuration;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::TM.SerialReader.Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.Configuration']/field[@name='UNIQUE_BY_ANTENNA']"
			[Register ("UNIQUE_BY_ANTENNA")]
			public static global::TM.SerialReader.Configuration UniqueByAntenna {
				// Reads UNIQUE_BY_ANTENNA on each access.
				get {
					const string __id = "UNIQUE_BY_ANTENNA.Lcom/thingmagic/SerialReader$Configuration;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::TM.SerialReader.Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.Configuration']/field[@name='UNIQUE_BY_DATA']"
			[Register ("UNIQUE_BY_DATA")]
			public static global::TM.SerialReader.Configuration UniqueByData {
				// Reads UNIQUE_BY_DATA on each access.
				get {
					const string __id = "UNIQUE_BY_DATA.Lcom/thingmagic/SerialReader$Configuration;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::TM.SerialReader.Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.Configuration']/field[@name='UNIQUE_BY_PROTOCOL']"
			[Register ("UNIQUE_BY_PROTOCOL")]
			public static global::TM.SerialReader.Configuration UniqueByProtocol {
				// Reads UNIQUE_BY_PROTOCOL, the last Configuration constant exposed here.
				get {
					const string __id = "UNIQUE_BY_PROTOCOL.Lcom/thingmagic/SerialReader$Configuration;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::TM.SerialReader.Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.Configuration']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/thingmagic/SerialReader$Configuration;", "")]
			public static unsafe global::TM.SerialReader.Configuration ValueOf (string p0)
			{
				// Unlike ConfigKey and ConfigValue, Configuration exposes no Value property. Only
				// name lookup and enumeration are offered.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/thingmagic/SerialReader$Configuration;";
				// Java string for the constant name, released in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Exact, case-sensitive match. For example, "SEND_CRC" yields SendCrc, while
					// "send_crc" raises IllegalArgumentException.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::TM.SerialReader.Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Always frees the name string, including when valueOf throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.Configuration']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/thingmagic/SerialReader$Configuration;", "")]
			public static unsafe global::TM.SerialReader.Configuration[] Values ()
			{
				// Static method id for values returning a Configuration array.
				const string __id = "values.()[Lcom/thingmagic/SerialReader$Configuration;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// The managed result holds one peer per constant, in Java declaration order.
					return (global::TM.SerialReader.Configuration[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TM.SerialReader.Configuration));
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.FrequencyStatusReport']"
		[global::Android.Runtime.Register ("com/thingmagic/SerialReader$FrequencyStatusReport", DoNotGenerateAcw=true)]
		public partial class FrequencyStatusReport : global::TM.SerialReader.StatusReport {

			/// <summary>
			/// Table for the Java FrequencyStatusReport class, which derives from StatusReport.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/SerialReader$FrequencyStatusReport", typeof (FrequencyStatusReport));

			/// <summary>
			/// JNI class handle, equal to ThresholdClass.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Makes inherited helpers resolve members on FrequencyStatusReport rather than on
			/// StatusReport.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Along with ThresholdType, used to tell whether an instance is exactly this binding
			/// or a managed subclass when Frequency is invoked.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java report, for example one produced by Java code and passed to
			/// managed code.
			/// </summary>
			protected FrequencyStatusReport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.FrequencyStatusReport']/constructor[@name='SerialReader.FrequencyStatusReport' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe FrequencyStatusReport ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Constructor ids have no name part, only the signature. This one takes no
				// enclosing SerialReader instance, unlike BackgroundParser's.
				const string __id = "()V";
				// Skips creation when the peer already wraps a Java object.
				if (Handle != IntPtr.Zero)
					return;

				// No argument array is needed because the Java constructor takes no parameters.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The new reference becomes owned by this peer before construction is finished.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Cache for the callback delegate that GetGetFrequencyHandler hands to the runtime.
			/// </summary>
			static Delegate cb_getFrequency;
			/// <summary>
			/// Virtual so a C# subclass can override it. Java reaches such an override through
			/// n_GetFrequency.
			/// </summary>
			public virtual unsafe int Frequency {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.FrequencyStatusReport']/method[@name='getFrequency' and count(parameter)=0]"
				[Register ("getFrequency", "()I", "GetGetFrequencyHandler")]
				get {
					const string __id = "getFrequency.()I";
					try {
						// For the exact binding type this is a normal virtual call. For a managed
						// subclass the runtime calls the Java implementation directly, so
						// base.Frequency inside an override reaches Java instead of looping back
						// into the override.
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// Creates the delegate on first use and returns the cached one afterwards, so a single
			/// delegate serves every registration.
			/// </summary>
			static Delegate GetGetFrequencyHandler ()
			{
				if (cb_getFrequency == null)
					cb_getFrequency = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFrequency);
				return cb_getFrequency;
			}

			/// <summary>
			/// Called from Java with the receiver's reference. It returns the managed Frequency,
			/// which may be an override.
			/// </summary>
			static int n_GetFrequency (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer leaves native__this owned by the JNI frame that passed it.
				global::TM.SerialReader.FrequencyStatusReport __this = global::Java.Lang.Object.GetObject<global::TM.SerialReader.FrequencyStatusReport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Frequency;
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.Gen2Configuration']"
		[global::Android.Runtime.Register ("com/thingmagic/SerialReader$Gen2Configuration", DoNotGenerateAcw=true)]
		public sealed partial class Gen2Configuration : global::Java.Lang.Enum, global::TM.SerialReader.IProtocolConfiguration {


			/// <summary>
			/// Table for the Java Gen2Configuration enum. This type also implements
			/// IProtocolConfiguration, so its constants can be used wherever that interface is
			/// expected.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/SerialReader$Gen2Configuration", typeof (Gen2Configuration));

			/// <summary>
			/// JNI class handle, the same value ThresholdClass returns.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Routes inherited helpers to Gen2Configuration's member table.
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
			/// Internal so Gen2Configuration constants come only from Java.
			/// </summary>
			internal Gen2Configuration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.Gen2Configuration']/field[@name='BAP']"
			[Register ("BAP")]
			public static global::TM.SerialReader.Gen2Configuration Bap {
				// Reads the BAP static field on each access and returns its peer.
				get {
					const string __id = "BAP.Lcom/thingmagic/SerialReader$Gen2Configuration;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::TM.SerialReader.Gen2Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.Gen2Configuration']/field[@name='LINKFREQUENCY']"
			[Register ("LINKFREQUENCY")]
			public static global::TM.SerialReader.Gen2Configuration Linkfrequency {
				// Reads LINKFREQUENCY. The C# name keeps the Java spelling as a single word.
				get {
					const string __id = "LINKFREQUENCY.Lcom/thingmagic/SerialReader$Gen2Configuration;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::TM.SerialReader.Gen2Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.Gen2Configuration']/field[@name='Q']"
			[Register ("Q")]
			public static global::TM.SerialReader.Gen2Configuration Q {
				// Reads the Java constant named Q. The property has the same one-letter name.
				get {
					const string __id = "Q.Lcom/thingmagic/SerialReader$Gen2Configuration;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::TM.SerialReader.Gen2Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.Gen2Configuration']/field[@name='SESSION']"
			[Register ("SESSION")]
			public static global::TM.SerialReader.Gen2Configuration Session {
				// Reads the SESSION static field on each access.
				get {
					const string __id = "SESSION.Lcom/thingmagic/SerialReader$Gen2Configuration;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::TM.SerialReader.Gen2Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.Gen2Configuration']/field[@name='TAGENCODING']"
			[Register ("TAGENCODING")]
			public static global::TM.SerialReader.Gen2Configuration Tagencoding {
				// Reads TAGENCODING on each access.
				get {
					const string __id = "TAGENCODING.Lcom/thingmagic/SerialReader$Gen2Configuration;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::TM.SerialReader.Gen2Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.Gen2Configuration']/field[@name='TARGET']"
			[Register ("TARGET")]
			public static global::TM.SerialReader.Gen2Configuration Target {
				// Reads TARGET on each access.
				get {
					const string __id = "TARGET.Lcom/thingmagic/SerialReader$Gen2Configuration;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::TM.SerialReader.Gen2Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.Gen2Configuration']/field[@name='TARI']"
			[Register ("TARI")]
			public static global::TM.SerialReader.Gen2Configuration Tari {
				// Reads TARI on each access.
				get {
					const string __id = "TARI.Lcom/thingmagic/SerialReader$Gen2Configuration;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::TM.SerialReader.Gen2Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Integer that Java's getValue returns for this constant.
			/// </summary>
			public unsafe int Value {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.Gen2Configuration']/method[@name='getValue' and count(parameter)=0]"
				[Register ("getValue", "()I", "GetGetValueHandler")]
				get {
					const string __id = "getValue.()I";
					try {
						// Always dispatched on the Java object's own class, so the constant's
						// getValue decides the result.
						var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.Gen2Configuration']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/thingmagic/SerialReader$Gen2Configuration;", "")]
			public static unsafe global::TM.SerialReader.Gen2Configuration ValueOf (string p0)
			{
				// Static method id for valueOf taking a String and returning Gen2Configuration.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/thingmagic/SerialReader$Gen2Configuration;";
				// Local Java string for the name, released in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Exact, case-sensitive name match. For example, "SESSION" yields Session, and
					// an unknown name throws IllegalArgumentException from Java.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::TM.SerialReader.Gen2Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the string reference whether or not valueOf succeeded.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.Gen2Configuration']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/thingmagic/SerialReader$Gen2Configuration;", "")]
			public static unsafe global::TM.SerialReader.Gen2Configuration[] Values ()
			{
				// Static method id for values returning a Gen2Configuration array.
				const string __id = "values.()[Lcom/thingmagic/SerialReader$Gen2Configuration;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Converts the new Java array into managed peers in declaration order and
					// releases the array reference.
					return (global::TM.SerialReader.Gen2Configuration[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TM.SerialReader.Gen2Configuration));
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.HibikiSystemInformation']"
		[global::Android.Runtime.Register ("com/thingmagic/SerialReader$HibikiSystemInformation", DoNotGenerateAcw=true)]
		public partial class HibikiSystemInformation : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.HibikiSystemInformation']/field[@name='bankLock']"
			[Register ("bankLock")]
			public int BankLock {
				get { return _members.InstanceFields.GetInt32Value ("bankLock.I", this); }
				// Writes straight into the Java object's field, so Java code reading bankLock sees
				// the new value at once.
				set { _members.InstanceFields.SetValue ("bankLock.I", this, value); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.HibikiSystemInformation']/field[@name='blockReadLock']"
			[Register ("blockReadLock")]
			public int BlockReadLock {
				// Reads the blockReadLock int field of the Java object.
				get { return _members.InstanceFields.GetInt32Value ("blockReadLock.I", this); }
				// Stores into the Java field directly.
				set { _members.InstanceFields.SetValue ("blockReadLock.I", this, value); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.HibikiSystemInformation']/field[@name='blockRwLock']"
			[Register ("blockRwLock")]
			public int BlockRwLock {
				// Reads the blockRwLock int field of the Java object.
				get { return _members.InstanceFields.GetInt32Value ("blockRwLock.I", this); }
				// Stores into the Java field directly.
				set { _members.InstanceFields.SetValue ("blockRwLock.I", this, value); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.HibikiSystemInformation']/field[@name='blockWriteLock']"
			[Register ("blockWriteLock")]
			public int BlockWriteLock {
				// Reads the blockWriteLock int field of the Java object.
				get { return _members.InstanceFields.GetInt32Value ("blockWriteLock.I", this); }
				// Stores into the Java field directly.
				set { _members.InstanceFields.SetValue ("blockWriteLock.I", this, value); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.HibikiSystemInformation']/field[@name='epcMemory']"
			[Register ("epcMemory")]
			public sbyte EpcMemory {
				// B is the Java byte type, which is signed, so values range from -128 to 127. A
				// stored bit pattern of 0xFF reads back as -1, which is why the property is sbyte
				// rather than byte.
				get { return _members.InstanceFields.GetSByteValue ("epcMemory.B", this); }
				// Writes the signed byte into the Java field. A caller holding an unsigned value
				// such as 200 must convert it to -56 first.
				set { _members.InstanceFields.SetValue ("epcMemory.B", this, value); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='SerialReader.HibikiSystemInformation']/field[@name='infoFlags']"
			[Register ("infoFlags")]
			public int InfoFlags {
				// Reads the infoFlags int field on each access.
				get { return _members.InstanceFields.GetInt32Value ("infoFlags.I", this); }
				// Writes infoFlags straight into the Java object.
				set { _members.InstanceFields.SetValue ("infoFlags.I", this, value); }
			}
		}
	}
}
