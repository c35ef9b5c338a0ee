/*
 * Wraps the Java enum of scanner power modes so that C# code can use its two constants, read each
 * constant's byte code, and convert bytes or names back into constants. All JNI calls go through
 * the single _members table tied to the Java class. Static getters and lookups return managed
 * wrappers that take ownership of the Java local references they receive.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Motorola.Type {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSIPowerMode']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/motorola/type/SSIPowerMode", DoNotGenerateAcw=true)]
	public sealed partial class SSIPowerMode : global::Java.Lang.Enum {
		/// <summary>A field of type Lcom/draderio/lib/dev/barcode/motorola/type/SSIPowerMode;</summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSIPowerMode']/field[@name='Continuous']"
		[Register ("Continuous")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIPowerMode Continuous {
			// Every access performs a fresh JNI read of the Java static field, and the result is
			// not stored in this class.
			get {
				// The descriptor after the field name is the JNI form of the field's own type,
				// which here is this same enum class.
				const string __id = "Continuous.Lcom/draderio/lib/dev/barcode/motorola/type/SSIPowerMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObject receives ownership of the local reference through TransferLocalRef, so
				// __v is not released here.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIPowerMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>A field of type Lcom/draderio/lib/dev/barcode/motorola/type/SSIPowerMode;</summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSIPowerMode']/field[@name='Low']"
		[Register ("Low")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIPowerMode Low {
			get {
				const string __id = "Low.Lcom/draderio/lib/dev/barcode/motorola/type/SSIPowerMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIPowerMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref so that lookups against this type use the SSIPowerMode
		/// class handle held by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members let the Java.Lang.Object base tell calls aimed at this exact
		/// class apart from calls aimed at a subclass, and they take their values from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap Java objects of this class when they reach managed code, and transfer
		/// states who owns the incoming reference.
		/// </summary>
		internal SSIPowerMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSIPowerMode']/method[@name='getCode' and count(parameter)=0]"
		public unsafe sbyte Code {
			[Register ("getCode", "()B", "GetGetCodeHandler")]
			get {
				const string __id = "getCode.()B";
				// The Java method returns a signed byte, so the value lies between -128 and 127,
				// and a Java-side code of 0x80 appears here as -128.
				return _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSIPowerMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("valueOf", "(B)Lcom/draderio/lib/dev/barcode/motorola/type/SSIPowerMode;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIPowerMode ValueOf (sbyte p0)
		{
			const string __id = "valueOf.(B)Lcom/draderio/lib/dev/barcode/motorola/type/SSIPowerMode;";
			// Space for exactly one argument is allocated on the stack for the byte code and is
			// discarded when the method returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The wrapper takes over the returned local reference; this code does not check what
			// the Java valueOf returns for a byte that matches no constant.
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIPowerMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSIPowerMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/SSIPowerMode;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIPowerMode ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/SSIPowerMode;";
			// Converts the managed name into a Java string local reference that must be freed by
			// hand.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIPowerMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freeing the reference in finally keeps local references from building up, even
				// when the Java lookup throws because the name is unknown.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='SSIPowerMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/motorola/type/SSIPowerMode;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIPowerMode[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/motorola/type/SSIPowerMode;";
			// The whole Java array comes back in one call, and GetArray turns it into a managed
			// array of wrappers, taking the array reference with it.
			return (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIPowerMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIPowerMode));
		}

		/// <summary>
		/// Binds this type to its Java class by JNI name, and every property and method above
		/// resolves its __id through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/draderio/lib/dev/barcode/motorola/type/SSIPowerMode", typeof (SSIPowerMode));
	}
}
