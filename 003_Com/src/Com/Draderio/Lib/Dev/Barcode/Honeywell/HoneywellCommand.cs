/*
 * Exposes a Java enum with three constants to managed code: each static property reads one enum
 * field through JNI, Prefix asks a constant for its string, and ValueOf and Values call the enum's
 * static lookup methods. Every one of these goes through the single _members table, which finds
 * fields and methods by JNI name and signature strings, so those strings must match the Java class
 * exactly. Instances come from the Java side; the managed constructor only wraps a reference that
 * already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Honeywell
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell']/class[@name='HoneywellCommand']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/honeywell/HoneywellCommand", DoNotGenerateAcw=true)]
	public sealed class HoneywellCommand : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell']/class[@name='HoneywellCommand']/field[@name='Menu']"
		[Register ("Menu")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.HoneywellCommand Menu {
			get {
				// Each read does a fresh JNI static-field lookup keyed by the field name, a dot,
				// then the field's JNI type descriptor. The returned local reference is passed
				// with TransferLocalRef, so the wrapper becomes responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.HoneywellCommand> (_members.StaticFields.GetObjectValue ("Menu.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellCommand;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell']/class[@name='HoneywellCommand']/field[@name='TriggerActivate']"
		[Register ("TriggerActivate")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.HoneywellCommand TriggerActivate {
			get {
				// Same lookup as Menu; only the field name at the front of the key string differs,
				// and the descriptor after the dot must stay the class's own type.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.HoneywellCommand> (_members.StaticFields.GetObjectValue ("TriggerActivate.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellCommand;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell']/class[@name='HoneywellCommand']/field[@name='TriggerDeactivate']"
		[Register ("TriggerDeactivate")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.HoneywellCommand TriggerDeactivate {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.HoneywellCommand> (_members.StaticFields.GetObjectValue ("TriggerDeactivate.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellCommand;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared _members table rather than looked
		/// up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for; both come from _members so they stay in step.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, with transfer saying whether this wrapper takes
		/// ownership of it. Being internal, it leaves outside code only the static properties,
		/// ValueOf and Values as ways to get an instance.
		/// </summary>
		internal HoneywellCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (
    javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell']/class[@name='HoneywellCommand']/method[@name='getPrefix' and count(parameter)=0]"
		public unsafe string Prefix {
			[Register ("getPrefix", "()Ljava/lang/String;", "GetGetPrefixHandler")]
			get {
				const string __id = "getPrefix.()Ljava/lang/String;";
				try {
					// InvokeAbstractObjectMethod dispatches getPrefix on the Java object itself,
					// so that object's own implementation answers; GetString converts the returned
					// Java string and takes over its local reference.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell']/class[@name='HoneywellCommand']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/HoneywellCommand;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.HoneywellCommand ValueOf (string p0)
		{
			// The Java string made here is a local reference that the finally block deletes
			// whether valueOf returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's enum valueOf needs the exact constant name, e.g. "TriggerActivate"; an
				// unknown name makes Java throw, and that exception reaches the managed caller
				// instead of a null result.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/HoneywellCommand;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.HoneywellCommand> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell']/class[@name='HoneywellCommand']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/HoneywellCommand;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.HoneywellCommand[] Values ()
		{
			// Java's values() returns a new array on each call; GetArray turns it into a managed
			// array of wrappers and takes over the array's local reference.
			return (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.HoneywellCommand[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/honeywell/HoneywellCommand;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.HoneywellCommand));
		}

		/// <summary>
		/// Member table shared by every accessor in this class, built from the JNI class name and
		/// the managed type; the key strings passed to it above are resolved against that Java
		/// class.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/honeywell/HoneywellCommand", typeof (HoneywellCommand));
	}
}
