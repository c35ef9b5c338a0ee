/*
 * Binds a two-constant Java enum of beep durations to .NET using the same JNI pattern as
 * Barcode2dType. Static properties read the Java static fields, Code and Value call instance
 * getters, and ValueOf and Values call static lookups, all through this class's own _members
 * table. Here Code is an int and the numeric ValueOf takes an int.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Type
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='BeepDuration']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/honeywell/type/BeepDuration", DoNotGenerateAcw=true)]
	public sealed class BeepDuration : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='BeepDuration']/field[@name='Noraml']"
		[Register ("Noraml")]
		public static BeepDuration Noraml {
			// Noraml is the Java field's own spelling. Change it only together with the Java
			// class, because this key and the Register attribute must match the field name
			// exactly.
			get { return global::Java.Lang.Object.GetObject<BeepDuration> (_members.StaticFields.GetObjectValue ("Noraml.Lcom/draderio/lib/dev/barcode/honeywell/type/BeepDuration;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='BeepDuration']/field[@name='Short']"
		[Register ("Short")]
		public static BeepDuration Short {
			// Short is an ordinary property name here, not the C# short keyword, because keywords
			// are case-sensitive. Like Noraml, it is fetched through JNI on every read.
			get { return global::Java.Lang.Object.GetObject<BeepDuration> (_members.StaticFields.GetObjectValue ("Short.Lcom/draderio/lib/dev/barcode/honeywell/type/BeepDuration;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Handle of the Java BeepDuration class, the same one ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base type this class's own member table, so members resolve against
		/// BeepDuration and not the base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports to the base type the Java class this binding is registered for, taken from
		/// _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is always BeepDuration for this sealed
		/// class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor that GetObject relies on when it wraps a Java reference as a
		/// BeepDuration.
		/// </summary>
		internal BeepDuration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Separate from Barcode2dType's table, so it resolves only BeepDuration's class, fields
		/// and methods.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/honeywell/type/BeepDuration", typeof (BeepDuration));

		/// <summary>
		/// Unlike Barcode2dType, getCode here returns a Java int, so the full signed 32-bit range
		/// comes through with no byte sign conversion.
		/// </summary>
		public unsafe int Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='BeepDuration']/method[@name='getCode' and count(parameter)=0]"
			[Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				// A virtual call on the Java peer, so the constant's own getCode runs.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getCode.()I", this, null);
			}
		}

		public unsafe string Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='BeepDuration']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
			get {
				// Copies the Java string into .NET and releases the returned local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='BeepDuration']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/draderio/lib/dev/barcode/honeywell/type/BeepDuration;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.BeepDuration ValueOf (int p0)
		{
			// This overload takes an int, where the matching Barcode2dType overload takes a char.
			// The Java method alone decides how a number maps to a constant.
			const string __id = "valueOf.(I)Lcom/draderio/lib/dev/barcode/honeywell/type/BeepDuration;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// GetObject wraps the returned constant and takes over its local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.BeepDuration> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='BeepDuration']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/BeepDuration;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.BeepDuration ValueOf (string p0)
		{
			// Matches the implicit enum valueOf(String). "Short" returns Short, while "Normal"
			// throws because the Java name is Noraml.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/BeepDuration;";
			// The Java copy of the name is owned here and freed in the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// An unknown or null name makes the Java side throw, and the finally below still
				// runs.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.BeepDuration> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java string on every path so repeated calls do not fill the local
				// reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='BeepDuration']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/type/BeepDuration;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.BeepDuration[] Values ()
		{
			// Matches the implicit values() that every Java enum has.
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/honeywell/type/BeepDuration;";
			// Returns a new managed array holding both constants in Java declaration order, and
			// releases the Java array's local reference.
			return (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.BeepDuration[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.BeepDuration));
		}

	}
}
