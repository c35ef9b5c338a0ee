/*
 * Lets C# reach the constants Level1 to Level4 of a Java enum through static properties and lookup
 * methods. Each property reads a Java static field named in a string key. Values and the two
 * ValueOf overloads call Java static methods named the same way. All of them, plus Code on
 * instances, resolve through the static _members table bound to this class's Java path and managed
 * type. No constant or lookup result is cached, so each use is a fresh JNI call that returns a new
 * wrapper around the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Motorola.Type {

	/// <java-name>
	/// com/draderio/lib/dev/barcode/motorola/type/LinearCodeTypeSecurityLevel
	/// </java-name>
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/motorola/type/LinearCodeTypeSecurityLevel", DoNotGenerateAcw=true)]
	public sealed class LinearCodeTypeSecurityLevel : global::Java.Lang.Enum {
		/// <summary>
		/// Reads Level1 from Java using its name and type descriptor. If the key does not match the
		/// Java class, the error appears only at run time.
		/// </summary>
		[global::Android.Runtime.Register ("Level1")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.LinearCodeTypeSecurityLevel Level1 {
			get {
				// Ownership of the local reference passes into GetObject under TransferLocalRef,
				// so it must not be deleted here as well.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.LinearCodeTypeSecurityLevel> (_members.StaticFields.GetObjectValue ("Level1.Lcom/draderio/lib/dev/barcode/motorola/type/LinearCodeTypeSecurityLevel;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lookup for Level2.
		/// </summary>
		[global::Android.Runtime.Register ("Level2")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.LinearCodeTypeSecurityLevel Level2 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.LinearCodeTypeSecurityLevel> (_members.StaticFields.GetObjectValue ("Level2.Lcom/draderio/lib/dev/barcode/motorola/type/LinearCodeTypeSecurityLevel;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lookup for Level3. The four level properties differ only in the name inside the
		/// key.
		/// </summary>
		[global::Android.Runtime.Register ("Level3")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.LinearCodeTypeSecurityLevel Level3 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.LinearCodeTypeSecurityLevel> (_members.StaticFields.GetObjectValue ("Level3.Lcom/draderio/lib/dev/barcode/motorola/type/LinearCodeTypeSecurityLevel;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Level4 uses the identical pattern.
		/// </summary>
		[global::Android.Runtime.Register ("Level4")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.LinearCodeTypeSecurityLevel Level4 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.LinearCodeTypeSecurityLevel> (_members.StaticFields.GetObjectValue ("Level4.Lcom/draderio/lib/dev/barcode/motorola/type/LinearCodeTypeSecurityLevel;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle obtained through _members, the same value ThresholdClass returns.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Static table that resolves this class's Java fields and methods by string key. It exists
		/// before any static member runs.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draderio/lib/dev/barcode/motorola/type/LinearCodeTypeSecurityLevel", typeof (LinearCodeTypeSecurityLevel));

		/// <summary>
		/// Supplies this table to the base class for instance method calls.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Java class the base class binds instance lookups against.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed type recorded in the same table, kept in step with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java reference with the given ownership. Only code inside the assembly can call
		/// it.
		/// </summary>
		internal LinearCodeTypeSecurityLevel (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// The Java method returns a signed byte, so this property ranges from -128 to 127. For
		/// example, 0xFE from Java reads as -2.
		/// </summary>
		public unsafe sbyte Code {
			[global::Android.Runtime.Register ("getCode", "()B", "GetGetCodeHandler")]
			get {
				const string __id = "getCode.()B";
				// Makes a no-argument virtual call to getCode on this object and returns its byte
				// directly.
				sbyte __rm = _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
				return __rm;
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='LinearCodeTypeSecurityLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/LinearCodeTypeSecurityLevel;", "")]
		public static unsafe new global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.LinearCodeTypeSecurityLevel ValueOf (string p0)
		{
			// Builds a Java string from p0. The finally block frees that local reference on both
			// the normal and the exception path.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One argument slot, living on the stack only while this method runs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/LinearCodeTypeSecurityLevel;", __args);
				// Wraps the constant that the Java valueOf returned.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.LinearCodeTypeSecurityLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='LinearCodeTypeSecurityLevel']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/draderio/lib/dev/barcode/motorola/type/LinearCodeTypeSecurityLevel;", "")]
		public static unsafe new global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.LinearCodeTypeSecurityLevel[] Values ()
		{
			// No arguments are passed to values, hence the null buffer.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/motorola/type/LinearCodeTypeSecurityLevel;", null);
			// GetArray wraps every Java element into a managed array and releases the Java array
			// reference.
			return (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.LinearCodeTypeSecurityLevel[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.LinearCodeTypeSecurityLevel));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='LinearCodeTypeSecurityLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte']]"
		[global::Android.Runtime.Register ("valueOf", "(B)Lcom/draderio/lib/dev/barcode/motorola/type/LinearCodeTypeSecurityLevel;", "")]
		public static unsafe new global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.LinearCodeTypeSecurityLevel ValueOf (sbyte p0)
		{
			// Byte lookup. The sbyte is passed by value, and the choice of constant happens in
			// Java.
			const string __id = "valueOf.(B)Lcom/draderio/lib/dev/barcode/motorola/type/LinearCodeTypeSecurityLevel;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Nothing needs freeing afterwards, because no JNI reference was created for the
			// argument.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.LinearCodeTypeSecurityLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
