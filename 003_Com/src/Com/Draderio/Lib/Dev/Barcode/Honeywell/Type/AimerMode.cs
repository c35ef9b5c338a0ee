/*
 * Mirrors a Java enum of three constants as a sealed managed peer whose every member is a JNI call
 * into the Java class named in _members. Constants come from Java static fields, Code and Value
 * come from instance getters, and two ValueOf overloads plus Values come from Java static methods.
 * ValueOf(int) passes a plain int to Java, while ValueOf(string) must first marshal a string and
 * free it afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Type {
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/honeywell/type/AimerMode", DoNotGenerateAcw=true)]
	public sealed class AimerMode : global::Java.Lang.Enum {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's own Java class and managed type,
		/// both taken from _members, to the base peer class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal AimerMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/draderio/lib/dev/barcode/honeywell/type/AimerMode", typeof (AimerMode));

		[global::Android.Runtime.Register ("Concurrent")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.AimerMode Concurrent {
			get { return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.AimerMode> (_members.StaticFields.GetObjectValue ("Concurrent.Lcom/draderio/lib/dev/barcode/honeywell/type/AimerMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Interlaced")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.AimerMode Interlaced {
			get { return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.AimerMode> (_members.StaticFields.GetObjectValue ("Interlaced.Lcom/draderio/lib/dev/barcode/honeywell/type/AimerMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Off")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.AimerMode Off {
			get { return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.AimerMode> (_members.StaticFields.GetObjectValue ("Off.Lcom/draderio/lib/dev/barcode/honeywell/type/AimerMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		public unsafe int Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/enum[@name='AimerMode']/method[@name='getCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getCode.()I", this, null);
			}
		}

		public unsafe string Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/enum[@name='AimerMode']/method[@name='getValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
			get {
				// The Java string comes back as a local reference. GetString copies it into a
				// managed string and, because of TransferLocalRef, releases the reference. A null
				// Java result gives null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/enum[@name='AimerMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("valueOf", "(I)Lcom/draderio/lib/dev/barcode/honeywell/type/AimerMode;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.AimerMode ValueOf (int p0)
		{
			// The single int argument needs no Java object, so unlike the string overload nothing
			// has to be freed afterwards; stackalloc keeps the argument block on the stack for
			// just this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/draderio/lib/dev/barcode/honeywell/type/AimerMode;", __args);
			// If Java returns no object, the handle is zero and GetObject yields null rather than
			// a peer, so callers should check the result.
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.AimerMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/enum[@name='AimerMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/AimerMode;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.AimerMode ValueOf (string p0)
		{
			// For example, ValueOf("Off") sends the Java string "Off". Java's built-in
			// Enum.valueOf matches constant names exactly, so "off" would surface as an exception
			// from Java instead of a value.
			var __p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/AimerMode;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.AimerMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on both the return path and the throwing path, because the string reference
				// was created here and nothing else owns it.
				JNIEnv.DeleteLocalRef (__p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/enum[@name='AimerMode']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/type/AimerMode;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.AimerMode[] Values ()
		{
			// values() hands back a Java array of all constants in their Java declaration order.
			// GetArray copies it into a new managed array, so changing that array does not touch
			// the Java enum.
			return (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.AimerMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/honeywell/type/AimerMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.AimerMode));
		}

	}
}
