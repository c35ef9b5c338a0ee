/*
 * Binds the Java enum TransmitCodeIdCharacter and its three constants for use from C#. Reading a
 * constant calls into Java through the shared _members table and wraps the reference that comes
 * back. Code asks the Java object for its byte code, ValueOf goes the other way from a byte or a
 * name, and Values lists every constant. The DoNotGenerateAcw registration means no Java-side
 * wrapper class is generated, because the binding only wraps objects that Java already creates.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Motorola.Type
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='TransmitCodeIdCharacter']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/motorola/type/TransmitCodeIdCharacter", DoNotGenerateAcw=true)]
	public sealed partial class TransmitCodeIdCharacter : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='TransmitCodeIdCharacter']/field[@name='AimCodeIdCharacter']"
		[Register ("AimCodeIdCharacter")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.TransmitCodeIdCharacter AimCodeIdCharacter {
			get {
				// The Java field named before the dot must exist with exactly the enum type given
				// after it; otherwise reading this property fails at run time.
				const string __id = "AimCodeIdCharacter.Lcom/draderio/lib/dev/barcode/motorola/type/TransmitCodeIdCharacter;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The local reference is adopted by the wrapper, so no release appears here.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.TransmitCodeIdCharacter> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='TransmitCodeIdCharacter']/field[@name='None']"
		[Register ("None")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.TransmitCodeIdCharacter None {
			get {
				// None is an ordinary Java constant like the other two, not a null: reading it
				// returns a wrapper object.
				const string __id = "None.Lcom/draderio/lib/dev/barcode/motorola/type/TransmitCodeIdCharacter;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.TransmitCodeIdCharacter> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='TransmitCodeIdCharacter']/field[@name='SymbolCodeIdCharacter']"
		[Register ("SymbolCodeIdCharacter")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.TransmitCodeIdCharacter SymbolCodeIdCharacter {
			get {
				const string __id = "SymbolCodeIdCharacter.Lcom/draderio/lib/dev/barcode/motorola/type/TransmitCodeIdCharacter;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.TransmitCodeIdCharacter> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java class, owned by _members and only lent to callers for direct JNI use.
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
		/// Both threshold properties read from _members, which keeps the Java class and the managed
		/// type paired when the base class needs to know which binding type it is dealing with.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a reference that Java already holds; the transfer value decides who releases it.
		/// Being internal, it keeps outside code from building instances directly.
		/// </summary>
		internal TransmitCodeIdCharacter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='TransmitCodeIdCharacter']/method[@name='getCode' and count(parameter)=0]"
		public unsafe sbyte Code {
			[Register ("getCode", "()B", "GetGetCodeHandler")]
			get {
				// The signature ()B returns a Java byte, which is signed, so Code can be compared
				// with other codes only as sbyte values in -128..127.
				return _members.InstanceMethods.InvokeAbstractSByteMethod ("getCode.()B", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='TransmitCodeIdCharacter']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("valueOf", "(B)Lcom/draderio/lib/dev/barcode/motorola/type/TransmitCodeIdCharacter;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.TransmitCodeIdCharacter ValueOf (sbyte p0)
		{
			// Asks Java's static valueOf(byte) for the constant that has this code; what an
			// unmatched code yields is up to that Java method.
			const string __id = "valueOf.(B)Lcom/draderio/lib/dev/barcode/motorola/type/TransmitCodeIdCharacter;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The byte is stored in a one-slot stack buffer that holds the JNI call's
				// argument.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.TransmitCodeIdCharacter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='TransmitCodeIdCharacter']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/TransmitCodeIdCharacter;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.TransmitCodeIdCharacter ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/TransmitCodeIdCharacter;";
			// The C# name becomes a new Java string that this method owns. The name must be the
			// Java identifier, such as AimCodeIdCharacter, because Java's enum valueOf throws for
			// any other name.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.TransmitCodeIdCharacter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the string in finally keeps a thrown lookup from leaking the reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='TransmitCodeIdCharacter']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/motorola/type/TransmitCodeIdCharacter;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.TransmitCodeIdCharacter[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/motorola/type/TransmitCodeIdCharacter;";
			try {
				// values() takes no argument buffer, so null is passed, and Java builds a new
				// array each call.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray wraps each element and releases the array reference; the result has one
				// entry per Java constant, in Java declaration order.
				return (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.TransmitCodeIdCharacter[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.TransmitCodeIdCharacter));
			} finally {
			}
		}

		/// <summary>
		/// Bound once to the JNI class name; new hides the base table, so this class's field and
		/// method ids resolve against TransmitCodeIdCharacter.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/motorola/type/TransmitCodeIdCharacter", typeof (TransmitCodeIdCharacter));
	}
}
