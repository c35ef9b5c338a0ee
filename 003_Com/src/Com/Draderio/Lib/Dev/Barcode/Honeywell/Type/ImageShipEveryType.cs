/*
 * Wraps a Java enum as a sealed C# class. The static properties read Java static fields. Code and
 * Value call Java getters on a wrapped constant. The ValueOf overloads look a constant up by int
 * or by name, and Values returns every constant. Each member finds its Java field or method
 * through the shared _members table by JNI descriptor, and no call order is required.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Type {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='ImageShipEveryType']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/honeywell/type/ImageShipEveryType", DoNotGenerateAcw=true)]
	public sealed class ImageShipEveryType : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='ImageShipEveryType']/field[@name='First']"
		[Register ("First")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ImageShipEveryType First {
			get {
				// Reads the static field First on every call. The string is the field name
				// followed by its JNI type descriptor. GetObject takes over the returned local
				// reference and returns a managed wrapper for it.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ImageShipEveryType> (_members.StaticFields.GetObjectValue ("First.Lcom/draderio/lib/dev/barcode/honeywell/type/ImageShipEveryType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='ImageShipEveryType']/field[@name='Second']"
		[Register ("Second")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ImageShipEveryType Second {
			get {
				// Same read, for Second.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ImageShipEveryType> (_members.StaticFields.GetObjectValue ("Second.Lcom/draderio/lib/dev/barcode/honeywell/type/ImageShipEveryType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='ImageShipEveryType']/field[@name='Third']"
		[Register ("Third")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ImageShipEveryType Third {
			get {
				// Same read, for Third.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ImageShipEveryType> (_members.StaticFields.GetObjectValue ("Third.Lcom/draderio/lib/dev/barcode/honeywell/type/ImageShipEveryType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// One table serves the whole class. It binds the JNI class name to this managed type and
		/// caches the field and method IDs that the descriptor strings below resolve to.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/honeywell/type/ImageShipEveryType", typeof (ImageShipEveryType));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This and ThresholdType tell the Java.Lang.Object base which Java class and managed type
		/// this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor is internal, so callers get instances only through the static members,
		/// which wrap an existing Java reference via GetObject.
		/// </summary>
		internal ImageShipEveryType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='ImageShipEveryType']/method[@name='getCode' and count(parameter)=0]"
		public unsafe int Code {
			[Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getCode.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='ImageShipEveryType']/method[@name='getValue' and count(parameter)=0]"
		public unsafe string Value {
			[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
			get {
				// GetString turns the returned java.lang.String into a .NET string and releases
				// its local reference under TransferLocalRef. A null Java result gives null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='ImageShipEveryType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/draderio/lib/dev/barcode/honeywell/type/ImageShipEveryType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ImageShipEveryType ValueOf (int p0)
		{
			// One stack slot holds the single int argument, and it lives only for this synchronous
			// call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The Java valueOf(int) decides which constant, if any, a code maps to.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/draderio/lib/dev/barcode/honeywell/type/ImageShipEveryType;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ImageShipEveryType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='ImageShipEveryType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/ImageShipEveryType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ImageShipEveryType ValueOf (string p0)
		{
			// Java needs a java.lang.String, so a local reference is created for the name.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/ImageShipEveryType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ImageShipEveryType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs even when valueOf throws. JNI local references are limited, so leaking
				// one per call could exhaust them in a long loop.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='ImageShipEveryType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/type/ImageShipEveryType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ImageShipEveryType[] Values ()
		{
			// A Java enum's values() returns its constants in declaration order.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/honeywell/type/ImageShipEveryType;", null);
			return (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ImageShipEveryType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.ImageShipEveryType));
		}
	}
}
