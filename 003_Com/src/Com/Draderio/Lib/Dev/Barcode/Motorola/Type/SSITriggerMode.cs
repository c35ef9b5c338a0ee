/*
 * Wraps a Java enum, a subclass of java.lang.Enum, whose five constants are named Blinking,
 * Continuous, Host, Level and Pulse. Each static property reads one Java static field by name
 * through _members and wraps the returned reference without caching it. Code returns the byte from
 * the Java getCode, the two ValueOf overloads map a byte or a Java constant name back to a
 * constant, and Values lists them all in Java declaration order.
 */
using System;

using Android.Runtime;

using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Motorola.Type
{
	// Metadata.xml XPath attribute reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITriggerMode']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/motorola/type/SSITriggerMode", DoNotGenerateAcw=true)]
	public sealed partial class SSITriggerMode : global::Java.Lang.Enum {
		/// <summary>
		/// This returns the JNI class handle from _members, the same value ThresholdClass reports.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// GetObject uses this constructor to wrap a Java reference, and transfer sets who owns
		/// javaReference. There is no public constructor.
		/// </summary>
		internal SSITriggerMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This is the one lookup table, keyed by the JNI class name. Every field, getCode, valueOf
		/// and values call below depends on this name matching the Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/draderio/lib/dev/barcode/motorola/type/SSITriggerMode", typeof (SSITriggerMode));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITriggerMode']/method[@name='getCode' and count(parameter)=0]"
		public unsafe sbyte Code {
			[Register ("getCode", "()B", "GetGetCodeHandler")]
			get {
				const string __id = "getCode.()B";
				// Calls getCode through the ()B signature on this object's Java peer. The Java
				// byte maps to sbyte, in the range -128 to 127.
				return _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITriggerMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("valueOf", "(B)Lcom/draderio/lib/dev/barcode/motorola/type/SSITriggerMode;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITriggerMode ValueOf (sbyte p0)
		{
			const string __id = "valueOf.(B)Lcom/draderio/lib/dev/barcode/motorola/type/SSITriggerMode;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Packs the byte into the single argument slot that valueOf(byte) expects.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITriggerMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITriggerMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/SSITriggerMode;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITriggerMode ValueOf (string p0)
		{
			// Creates the Java string first so the finally block deletes it whether or not valueOf
			// throws. A name that matches no constant, such as "level" in place of "Level", makes
			// Java's valueOf throw.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/SSITriggerMode;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITriggerMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees only the temporary argument string. The result's reference is owned by the
				// wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITriggerMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/motorola/type/SSITriggerMode;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITriggerMode[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/motorola/type/SSITriggerMode;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the Java array into a managed SSITriggerMode array, taking ownership of the
			// array's local reference.
			return (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITriggerMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITriggerMode));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITriggerMode']/field[@name='Blinking']"
		[Register ("Blinking")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITriggerMode Blinking {
			// The key is the field name, a dot, then this enum's JNI type. A read like this one,
			// with no caching, happens on every access to each of the five properties.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITriggerMode>(_members.StaticFields.GetObjectValue ("Blinking.Lcom/draderio/lib/dev/barcode/motorola/type/SSITriggerMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITriggerMode']/field[@name='Continuous']"
		[Register ("Continuous")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITriggerMode Continuous {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITriggerMode>(_members.StaticFields.GetObjectValue ("Continuous.Lcom/draderio/lib/dev/barcode/motorola/type/SSITriggerMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITriggerMode']/field[@name='Host']"
		[Register ("Host")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITriggerMode Host {
			// Here the Java and C# names match, so "Host" is also the string that ValueOf(string)
			// accepts.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITriggerMode>(_members.StaticFields.GetObjectValue ("Host.Lcom/draderio/lib/dev/barcode/motorola/type/SSITriggerMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITriggerMode']/field[@name='Level']"
		[Register ("Level")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITriggerMode Level {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITriggerMode>(_members.StaticFields.GetObjectValue ("Level.Lcom/draderio/lib/dev/barcode/motorola/type/SSITriggerMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSITriggerMode']/field[@name='Pulse']"
		[Register ("Pulse")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITriggerMode Pulse {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSITriggerMode>(_members.StaticFields.GetObjectValue ("Pulse.Lcom/draderio/lib/dev/barcode/motorola/type/SSITriggerMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
