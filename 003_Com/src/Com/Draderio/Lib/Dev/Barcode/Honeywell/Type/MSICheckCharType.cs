/*
 * Wraps a Java enum so C# code can use its constants, from DisableMSICheckCharacters through
 * ValidateType11ThenType10CharButDontTransmit. Each constant is read from the Java static field of
 * the same name. An instance carries an int Code and a string Value, fetched from Java on each
 * access. The ValueOf overloads reverse the lookup from a code or a constant name, and Values
 * returns the full set. Field and method IDs are resolved through the single static _members
 * table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Type {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='MSICheckCharType']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/honeywell/type/MSICheckCharType", DoNotGenerateAcw=true)]
	public sealed class MSICheckCharType : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='MSICheckCharType']/field[@name='DisableMSICheckCharacters']"
		[Register ("DisableMSICheckCharacters")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.MSICheckCharType DisableMSICheckCharacters {
			get {
				// Fetches the Java static field by name and JNI descriptor and wraps the local
				// reference it returns. The value is not cached, so each read crosses JNI again.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.MSICheckCharType> (_members.StaticFields.GetObjectValue ("DisableMSICheckCharacters.Lcom/draderio/lib/dev/barcode/honeywell/type/MSICheckCharType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='MSICheckCharType']/field[@name='Validate2Type10CharsAndTransmit']"
		[Register ("Validate2Type10CharsAndTransmit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.MSICheckCharType Validate2Type10CharsAndTransmit {
			get {
				// The property name and the Java field name must stay identical for this lookup to
				// succeed.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.MSICheckCharType> (_members.StaticFields.GetObjectValue ("Validate2Type10CharsAndTransmit.Lcom/draderio/lib/dev/barcode/honeywell/type/MSICheckCharType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='MSICheckCharType']/field[@name='Validate2Type10CharsButDontTransmit']"
		[Register ("Validate2Type10CharsButDontTransmit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.MSICheckCharType Validate2Type10CharsButDontTransmit {
			get {
				// The descriptor suffix gives the field's type, which is MSICheckCharType itself.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.MSICheckCharType> (_members.StaticFields.GetObjectValue ("Validate2Type10CharsButDontTransmit.Lcom/draderio/lib/dev/barcode/honeywell/type/MSICheckCharType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='MSICheckCharType']/field[@name='ValidateType10AndTransmit']"
		[Register ("ValidateType10AndTransmit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.MSICheckCharType ValidateType10AndTransmit {
			get {
				// Read the same way as the fields above.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.MSICheckCharType> (_members.StaticFields.GetObjectValue ("ValidateType10AndTransmit.Lcom/draderio/lib/dev/barcode/honeywell/type/MSICheckCharType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='MSICheckCharType']/field[@name='ValidateType10ButDontTransmit']"
		[Register ("ValidateType10ButDontTransmit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.MSICheckCharType ValidateType10ButDontTransmit {
			get {
				// Same static field pattern.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.MSICheckCharType> (_members.StaticFields.GetObjectValue ("ValidateType10ButDontTransmit.Lcom/draderio/lib/dev/barcode/honeywell/type/MSICheckCharType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='MSICheckCharType']/field[@name='ValidateType11ThenType10CharAndTransmit']"
		[Register ("ValidateType11ThenType10CharAndTransmit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.MSICheckCharType ValidateType11ThenType10CharAndTransmit {
			get {
				// Same static field pattern.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.MSICheckCharType> (_members.StaticFields.GetObjectValue ("ValidateType11ThenType10CharAndTransmit.Lcom/draderio/lib/dev/barcode/honeywell/type/MSICheckCharType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='MSICheckCharType']/field[@name='ValidateType11ThenType10CharButDontTransmit']"
		[Register ("ValidateType11ThenType10CharButDontTransmit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.MSICheckCharType ValidateType11ThenType10CharButDontTransmit {
			get {
				// Same pattern. A renamed Java field would make this lookup fail at run time with
				// a Java error, not at build time.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.MSICheckCharType> (_members.StaticFields.GetObjectValue ("ValidateType11ThenType10CharButDontTransmit.Lcom/draderio/lib/dev/barcode/honeywell/type/MSICheckCharType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Binds the Java class to this type. Every property and method here resolves its Java
		/// member through this one table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/honeywell/type/MSICheckCharType", typeof (MSICheckCharType));

		internal static IntPtr class_ref {
			get {
				// JNI class handle, shared by all members.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Exposes the table to the Java.Interop base for instance calls.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType name the Java class and the managed type this
			// wrapper stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Instances are created here only when Java references are wrapped, such as the results of
		/// the field reads and valueOf calls in this class.
		/// </summary>
		internal MSICheckCharType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='MSICheckCharType']/method[@name='getCode' and count(parameter)=0]"
		public unsafe int Code {
			[Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				// The Java getter is called each time and nothing is cached, so the value is
				// whatever getCode returns on the Java side.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getCode.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='MSICheckCharType']/method[@name='getValue' and count(parameter)=0]"
		public unsafe string Value {
			[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
			get {
				// Converts the returned java.lang.String to a .NET string and releases the local
				// reference. If getValue returns null, Value is null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='MSICheckCharType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/draderio/lib/dev/barcode/honeywell/type/MSICheckCharType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.MSICheckCharType ValueOf (int p0)
		{
			// stackalloc avoids a heap allocation for the single argument. The block goes away
			// when the method returns, after the call has completed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The Java valueOf(int) decides how a code maps to a constant. The descriptor encodes
			// the int parameter as I.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/draderio/lib/dev/barcode/honeywell/type/MSICheckCharType;", __args);
			// TransferLocalRef hands the result's local reference to GetObject.
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.MSICheckCharType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='MSICheckCharType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/MSICheckCharType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.MSICheckCharType ValueOf (string p0)
		{
			// The Java string is built before the try block, so the finally block runs only once
			// the string exists.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// This is Java's standard enum valueOf(String). The name must match a constant
				// exactly, for example "DisableMSICheckCharacters". Any other name, or null,
				// raises a Java exception out of this call.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/MSICheckCharType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.MSICheckCharType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the string's local reference on both the normal path and the exception
				// path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='MSICheckCharType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/type/MSICheckCharType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.MSICheckCharType[] Values ()
		{
			// values() takes no arguments, so null is passed for them.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/honeywell/type/MSICheckCharType;", null);
			// Builds a managed array whose elements wrap each constant, in Java declaration order.
			return (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.MSICheckCharType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.MSICheckCharType));
		}
	}
}
