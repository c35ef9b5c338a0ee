/*
 * Binds a Java enum of event kinds to C#. Each static property reads one Java static field through
 * the shared _members descriptor, and ValueOf and Values forward to the enum's static valueOf and
 * values methods. Returned JNI local references are passed to GetObject or GetArray with
 * TransferLocalRef, which take them over. The internal handle constructor lets those helpers wrap
 * Java objects as EventType instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Type {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='EventType']"
	[global::Android.Runtime.RegisterAttribute ("com/draderio/lib/dev/barcode/type/EventType", DoNotGenerateAcw=true)]
	public sealed class EventType : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='EventType']/field[@name='DeviceConnect']"
		[Register ("DeviceConnect")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.EventType DeviceConnect {
			get {
				// The key is the field name "DeviceConnect" plus this enum's JNI type descriptor.
				// Each get is a new JNI read with no caching.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.EventType> (_members.StaticFields.GetObjectValue ("DeviceConnect.Lcom/draderio/lib/dev/barcode/type/EventType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='EventType']/field[@name='DeviceDisconnect']"
		[Register ("DeviceDisconnect")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.EventType DeviceDisconnect {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.EventType> (_members.StaticFields.GetObjectValue ("DeviceDisconnect.Lcom/draderio/lib/dev/barcode/type/EventType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='EventType']/field[@name='SystemPowerDown']"
		[Register ("SystemPowerDown")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.EventType SystemPowerDown {
			get {
				// The power keys differ only in their last word. Swapping the strings still
				// compiles but returns the other constant.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.EventType> (_members.StaticFields.GetObjectValue ("SystemPowerDown.Lcom/draderio/lib/dev/barcode/type/EventType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='EventType']/field[@name='SystemPowerUp']"
		[Register ("SystemPowerUp")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.EventType SystemPowerUp {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.EventType> (_members.StaticFields.GetObjectValue ("SystemPowerUp.Lcom/draderio/lib/dev/barcode/type/EventType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='EventType']/field[@name='Unknown']"
		[Register ("Unknown")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.EventType Unknown {
			get {
				// This Java field is spelled "Unknown", so ValueOf("Unknown") matches here, while
				// the barcode enum's constant is spelled "UnKnown".
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.EventType> (_members.StaticFields.GetObjectValue ("Unknown.Lcom/draderio/lib/dev/barcode/type/EventType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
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
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Built once from the slash-separated JNI class name. Every lookup in this class fails at
		/// run time if the string does not match the Java class path.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/type/EventType", typeof (EventType));
		internal EventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='EventType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/type/EventType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Type.EventType ValueOf (string p0)
		{
			// The Java string made for the argument is freed in the finally block, even when
			// valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Any name other than an exact, case-sensitive constant name makes Java's valueOf
				// throw IllegalArgumentException, which reaches the C# caller.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.EventType> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/type/EventType;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='EventType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/type/EventType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Type.EventType[] Values ()
		{
			// Java returns a new array in its own declaration order. GetArray wraps each element
			// and takes over the array's local reference.
			return (global::Com.Draderio.Lib.Dev.Barcode.Type.EventType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/type/EventType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Type.EventType));
		}
	}
}
