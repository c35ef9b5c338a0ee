/*
 * Exposes four Java classes from an Android barcode library to C# through the Java.Interop bridge:
 * three Java enums (Trigger2dMode, TryStateType, HoneywellEngineType) and HoneywellParamMenu,
 * whose static methods turn arrays of HoneywellParamName and an engine type into strings. Each
 * class owns one static JniPeerMembers, _members, keyed by the Java class's JNI name. Every
 * property and method goes through it, passing a "name.signature" string that picks the Java field
 * or method. Returned local references go to GetObject, JNIEnv.GetString or JNIEnv.GetArray with
 * TransferLocalRef, so they are released there. Java strings and arrays that the wrappers create
 * themselves are deleted in finally blocks after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Type {

	// Metadata.xml XPath class reference: /api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Trigger2dMode']
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/honeywell/type/Trigger2dMode", DoNotGenerateAcw=true)]
	public sealed class Trigger2dMode : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Trigger2dMode']/field[@name='HostNotify']"
		[Register ("HostNotify")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Trigger2dMode HostNotify {
			// Reads the Java static field again on every access: GetObjectValue finds it by name
			// and JNI type descriptor, and GetObject wraps the returned local reference, taking it
			// over through TransferLocalRef so no reference is left open.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Trigger2dMode> (_members.StaticFields.GetObjectValue ("HostNotify.Lcom/draderio/lib/dev/barcode/honeywell/type/Trigger2dMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Trigger2dMode']/field[@name='LowPower']"
		[Register ("LowPower")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Trigger2dMode LowPower {
			// The field is looked up through _members when the getter first runs, so a field name
			// or descriptor that does not match the Java class fails here at call time, not when
			// the type loads.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Trigger2dMode> (_members.StaticFields.GetObjectValue ("LowPower.Lcom/draderio/lib/dev/barcode/honeywell/type/Trigger2dMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Trigger2dMode']/field[@name='Manual']"
		[Register ("Manual")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Trigger2dMode Manual {
			// The part before the dot must equal the Java field name exactly; the part after it is
			// the JNI descriptor of the field's type, which is this enum class itself.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Trigger2dMode> (_members.StaticFields.GetObjectValue ("Manual.Lcom/draderio/lib/dev/barcode/honeywell/type/Trigger2dMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Trigger2dMode']/field[@name='PresentationMode']"
		[Register ("PresentationMode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Trigger2dMode PresentationMode {
			// Each read is a JNI call, so code that needs the constant repeatedly can keep the
			// returned instance rather than reading the property in a loop.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Trigger2dMode> (_members.StaticFields.GetObjectValue ("PresentationMode.Lcom/draderio/lib/dev/barcode/honeywell/type/Trigger2dMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Trigger2dMode']/field[@name='ScanStarnd']"
		[Register ("ScanStarnd")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Trigger2dMode ScanStarnd {
			// The managed property name and the string passed to GetObjectValue are separate; the
			// property can be renamed, but the string and the Register name must keep the spelling
			// the Java field has.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Trigger2dMode> (_members.StaticFields.GetObjectValue ("ScanStarnd.Lcom/draderio/lib/dev/barcode/honeywell/type/Trigger2dMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Trigger2dMode']/field[@name='SnapAndShip']"
		[Register ("SnapAndShip")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Trigger2dMode SnapAndShip {
			// Last of the six constant properties on this wrapper; Values() asks Java for its full
			// list, so constants added on the Java side appear there even without a property here.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Trigger2dMode> (_members.StaticFields.GetObjectValue ("SnapAndShip.Lcom/draderio/lib/dev/barcode/honeywell/type/Trigger2dMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI handle of the Java class, resolved and held by _members; new hides the inherited
		/// member so code in this type gets this class's handle rather than the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base class this type's member cache, so members implemented in
		/// Java.Lang.Object resolve fields and methods against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the base class uses as the boundary class for this wrapper; it comes
		/// from the same cache as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type matching ThresholdClass; the two together describe which Java class and
		/// which .NET type this wrapper stands for.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java reference already exists, as when GetObject wraps a field value or a
		/// valueOf result; transfer says how the wrapper treats that reference. With no public
		/// constructor, instances come only from Java.
		/// </summary>
		internal Trigger2dMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Trigger2dMode']/method[@name='getCode' and count(parameter)=0]"
		public unsafe int Code {
			// Calls the Java instance method getCode() on this constant and returns its int
			// unchanged; the call dispatches virtually, so a constant with its own method body in
			// Java uses that body.
			[Register ("getCode", "()I", "GetGetCodeHandler")]
			get { return _members.InstanceMethods.InvokeAbstractInt32Method ("getCode.()I", this, null); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Trigger2dMode']/method[@name='getValue' and count(parameter)=0]"
		public unsafe string Value {
			// getValue() returns a Java string; GetString converts it to a .NET string and
			// releases the local reference, and a null Java string comes back as null.
			[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Trigger2dMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/draderio/lib/dev/barcode/honeywell/type/Trigger2dMode;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Trigger2dMode ValueOf (int p0)
		{
			// valueOf(int) is declared by this Java class, not by java.lang.Enum, so what it does
			// for an int that matches no constant is decided in Java; a null result becomes null
			// here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is passed by value in a one-slot argument buffer on the stack, which lives
			// only for this call.
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Trigger2dMode> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/draderio/lib/dev/barcode/honeywell/type/Trigger2dMode;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Trigger2dMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/Trigger2dMode;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Trigger2dMode ValueOf (string p0)
		{
			// NewString creates a Java string local reference from p0; a null p0 gives a zero
			// handle, Java receives null, and the enum's implicit valueOf(String) then throws
			// NullPointerException.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java matches the name exactly, case included, against the declared constant
				// names, not against getValue(); an unknown name throws IllegalArgumentException,
				// which reaches the caller as an exception from this call.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/Trigger2dMode;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Trigger2dMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether or not valueOf threw, so the Java string created above is always
				// released.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Trigger2dMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/type/Trigger2dMode;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Trigger2dMode[] Values ()
		{
			// The id pairs the Java method name with its JNI signature; the leading [ in the
			// return type marks an array of this enum.
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/honeywell/type/Trigger2dMode;";
			// Java's implicit values() returns a new array of every constant in declaration order;
			// GetArray builds a managed array of wrappers from it and frees the Java array
			// reference, so changing the result does not affect later calls.
			return (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Trigger2dMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Trigger2dMode));
		}

		/// <summary>
		/// Per-class cache keyed by the JNI class name; it resolves and keeps the class, field and
		/// method IDs that the members above name by string, so each lookup is paid on first use
		/// only.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/honeywell/type/Trigger2dMode", typeof (Trigger2dMode));
	}
}

namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Type {

	// Metadata.xml XPath class reference: /api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='TryStateType']
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/honeywell/type/TryStateType", DoNotGenerateAcw=true)]
	public sealed class TryStateType : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='TryStateType']/field[@name='Off']"
		[Register ("Off")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.TryStateType Off {
			// Same access path as the Trigger2dMode constants, for the Java static field Off of
			// TryStateType.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.TryStateType> (_members.StaticFields.GetObjectValue ("Off.Lcom/draderio/lib/dev/barcode/honeywell/type/TryStateType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='TryStateType']/field[@name='On']"
		[Register ("On")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.TryStateType On {
			// The descriptor after the dot names TryStateType; copying a getter between the enums
			// without changing it would ask Java for a field of the wrong type.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.TryStateType> (_members.StaticFields.GetObjectValue ("On.Lcom/draderio/lib/dev/barcode/honeywell/type/TryStateType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='TryStateType']/field[@name='Required']"
		[Register ("Required")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.TryStateType Required {
			// Third of the three constants exposed as properties here; Values() returns the full
			// set from Java.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.TryStateType> (_members.StaticFields.GetObjectValue ("Required.Lcom/draderio/lib/dev/barcode/honeywell/type/TryStateType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle for TryStateType, taken from this class's own _members rather than
		/// shared with the other enums.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Base-class members resolve against TryStateType through this cache.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Boundary Java class the base uses for this wrapper, from the same cache as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass for this wrapper.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; the only way instances are made, since the class has
		/// no public constructor.
		/// </summary>
		internal TryStateType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='TryStateType']/method[@name='getCode' and count(parameter)=0]"
		public unsafe int Code {
			// Calls getCode() on this TryStateType constant through the class's own cache; the int
			// is returned as Java gives it.
			[Register ("getCode", "()I", "GetGetCodeHandler")]
			get { return _members.InstanceMethods.InvokeAbstractInt32Method ("getCode.()I", this, null); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='TryStateType']/method[@name='getValue' and count(parameter)=0]"
		public unsafe string Value {
			// Converts the Java string from getValue() and frees its local reference; null stays
			// null.
			[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='TryStateType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/draderio/lib/dev/barcode/honeywell/type/TryStateType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.TryStateType ValueOf (int p0)
		{
			// Which ints valueOf(int) accepts, and what it does for others, is set by the Java
			// class; a null result maps to null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.TryStateType> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/draderio/lib/dev/barcode/honeywell/type/TryStateType;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='TryStateType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/TryStateType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.TryStateType ValueOf (string p0)
		{
			// A null p0 becomes a zero handle and Java's valueOf(String) throws for it; any other
			// string is matched against constant names.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/TryStateType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.TryStateType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java string whether the lookup succeeded or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='TryStateType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/type/TryStateType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.TryStateType[] Values ()
		{
			// Same signature shape as the other enums' values(), with TryStateType as the element
			// type.
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/honeywell/type/TryStateType;";
			// GetArray needs the element type to build wrappers of the right class; the Java array
			// reference is released after conversion.
			return (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.TryStateType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.TryStateType));
		}

		/// <summary>
		/// Keyed by TryStateType's JNI name; every member of this class uses it and no other.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/honeywell/type/TryStateType", typeof (TryStateType));
	}
}
namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Param {

	// Metadata.xml XPath class reference: /api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellEngineType']
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/honeywell/param/HoneywellEngineType", DoNotGenerateAcw=true)]
	public sealed class HoneywellEngineType : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellEngineType']/field[@name='IT5x00']"
		[Register ("IT5x00")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellEngineType IT5x00 {
			// Reads the IT5x00 static field of HoneywellEngineType and wraps it; the local
			// reference is taken over by the wrapper.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellEngineType> (_members.StaticFields.GetObjectValue ("IT5x00.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellEngineType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellEngineType']/field[@name='N3600']"
		[Register ("N3600")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellEngineType N3600 {
			// Each access is a fresh JNI field read, resolved against this class's own cache.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellEngineType> (_members.StaticFields.GetObjectValue ("N3600.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellEngineType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellEngineType']/field[@name='None']"
		[Register ("None")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellEngineType None {
			// None is an ordinary constant of this enum, not C# null; passing null where an engine
			// type is expected sends a Java null instead, which is a different argument.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellEngineType> (_members.StaticFields.GetObjectValue ("None.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellEngineType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle for HoneywellEngineType; its namespace and JNI package are param, not
		/// type as for the other two enums.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Base-class members resolve against HoneywellEngineType through this cache.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Boundary Java class reported to the base for this wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type matching ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; the class is sealed and has no public constructor.
		/// </summary>
		internal HoneywellEngineType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellEngineType']/method[@name='getCode' and count(parameter)=0]"
		public unsafe int Code {
			// Returns the int from Java getCode() on this engine type.
			[Register ("getCode", "()I", "GetGetCodeHandler")]
			get { return _members.InstanceMethods.InvokeAbstractInt32Method ("getCode.()I", this, null); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellEngineType']/method[@name='getValue' and count(parameter)=0]"
		public unsafe string Value {
			// Converts getValue() to a .NET string, freeing the local reference; null maps to
			// null.
			[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellEngineType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellEngineType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellEngineType ValueOf (int p0)
		{
			// Java's valueOf(int) here decides how ints map to engine types; a null result becomes
			// null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellEngineType> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellEngineType;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellEngineType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellEngineType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellEngineType ValueOf (string p0)
		{
			// A null p0 becomes a zero handle, for which Java's valueOf(String) throws; names are
			// matched exactly.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellEngineType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellEngineType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the Java string on success and on failure alike.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellEngineType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellEngineType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellEngineType[] Values ()
		{
			// values() signature for this enum; the array element type is HoneywellEngineType.
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellEngineType;";
			// Returns a new managed array on each call, converted from a new Java array that is
			// then freed.
			return (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellEngineType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellEngineType));
		}

		/// <summary>
		/// Keyed by HoneywellEngineType's JNI name, under the param package.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/honeywell/param/HoneywellEngineType", typeof (HoneywellEngineType));
	}
}

namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Param {

	// Metadata.xml XPath class reference: /api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamMenu']
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/honeywell/param/HoneywellParamMenu", DoNotGenerateAcw=true)]
	public class HoneywellParamMenu : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle for HoneywellParamMenu, held by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Base-class members resolve against HoneywellParamMenu through this cache.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Boundary Java class reported to the base; for a managed subclass it still points at this
		/// Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type matching ThresholdClass; GetType() can differ from it when a subclass is in
		/// use.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected rather than internal because the class is not sealed: a managed subclass can
		/// chain to it when wrapping an existing Java reference.
		/// </summary>
		protected HoneywellParamMenu (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamMenu']/constructor[@name='HoneywellParamMenu' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe HoneywellParamMenu () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this object is being built for a Java instance that
			// exists already, so creating another Java object would be wrong; construction stops
			// here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than this class lets a managed subclass create its own Java
			// counterpart; the Java object is allocated here but its ()V constructor has not yet
			// run.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle is set before the Java constructor runs, so calls the constructor makes
			// back into managed code find this object; TransferLocalRef makes the wrapper own the
			// reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated by
			// StartCreateInstance; the two calls must stay in this order.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamMenu']/method[@name='getCommandMenu' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.honeywell.param.HoneywellParamName[]']]"
		[Register ("getCommandMenu", "([Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)Ljava/lang/String;", "")]
		public static unsafe string GetCommandMenu (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName[] p0)
		{
			// NewArray builds a Java array of the elements' references; a null p0 gives a zero
			// handle and Java receives null.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getCommandMenu.([Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)Ljava/lang/String;", __args);
				// The Java result string is converted and its local reference freed; a null result
				// is returned as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Skipped for a null p0, when no Java array was created and there is nothing to
				// copy back or free.
				if (p0 != null) {
					// Copies the Java array's elements back into p0 before freeing it, so any
					// element Java replaced during the call shows up in the caller's array.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamMenu']/method[@name='getDefaultMenu' and count(parameter)=2 and parameter[1][@type='com.draderio.lib.dev.barcode.honeywell.param.HoneywellParamName[]'] and parameter[2][@type='com.draderio.lib.dev.barcode.honeywell.param.HoneywellEngineType']]"
		[Register ("getDefaultMenu", "([Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellEngineType;)Ljava/lang/String;", "")]
		public static unsafe string GetDefaultMenu (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName[] p0, global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellEngineType p1)
		{
			// Array argument is built the same way as in GetCommandMenu; null stays a Java null.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The engine type goes over as its existing handle with no new reference to free;
				// a null p1 is sent as a Java null, not as HoneywellEngineType.None.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDefaultMenu.([Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellEngineType;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back and release of the array, as in GetCommandMenu; runs even when the
				// Java call throws.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamMenu']/method[@name='getQueryMenu' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.honeywell.param.HoneywellParamName']]"
		[Register ("getQueryMenu", "(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)Ljava/lang/String;", "")]
		public static unsafe string GetQueryMenu (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName p0)
		{
			// Single-name form: only the wrapper's existing handle is passed, so there is no
			// reference to free and no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null p0 is sent to Java as null; what the Java method returns or throws for it is
			// decided there.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getQueryMenu.(Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;)Ljava/lang/String;", __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamMenu']/method[@name='getQueryMenu' and count(parameter)=2 and parameter[1][@type='com.draderio.lib.dev.barcode.honeywell.param.HoneywellParamName[]'] and parameter[2][@type='com.draderio.lib.dev.barcode.honeywell.param.HoneywellEngineType']]"
		[Register ("getQueryMenu", "([Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellEngineType;)Ljava/lang/String;", "")]
		public static unsafe string GetQueryMenu (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName[] p0, global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellEngineType p1)
		{
			// Array form of GetQueryMenu, taking an engine type as well; the array follows the
			// same create, copy-back and free steps.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getQueryMenu.([Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellEngineType;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamMenu']/method[@name='getRangeMenu' and count(parameter)=2 and parameter[1][@type='com.draderio.lib.dev.barcode.honeywell.param.HoneywellParamName[]'] and parameter[2][@type='com.draderio.lib.dev.barcode.honeywell.param.HoneywellEngineType']]"
		[Register ("getRangeMenu", "([Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellEngineType;)Ljava/lang/String;", "")]
		public static unsafe string GetRangeMenu (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName[] p0, global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellEngineType p1)
		{
			// Same argument handling as GetQueryMenu's array form, calling getRangeMenu instead.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The id names getRangeMenu with its full JNI signature; both parameters and the
				// String return must match the Java method exactly or the lookup fails at this
				// call.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRangeMenu.([Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellEngineType;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies any element changes back into p0 and frees the Java array, whether or not
				// the call succeeded.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Keyed by HoneywellParamMenu's JNI name; the constructor and all static menu methods
		/// resolve their Java IDs through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/honeywell/param/HoneywellParamMenu", typeof (HoneywellParamMenu));
	}
}
