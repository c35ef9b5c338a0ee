/*
 * Exposes a Java enum to C# code: each static property reads one enum constant from the Java class
 * through JNI and wraps it as a Preamble. The methods forward to the Java getCode, valueOf and
 * values. Every call resolves its Java member through the shared _members table, using a string
 * made of the member name and its JNI signature. That class path and those strings must match the
 * Java class exactly, or the lookup fails at run time.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Motorola.Type
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='Preamble']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/motorola/type/Preamble", DoNotGenerateAcw = true)]
	public sealed class Preamble : global::Java.Lang.Enum
	{
		/// <summary>
		/// Each read does a fresh JNI static field lookup, since nothing is cached here. Because of
		/// TransferLocalRef, the wrapper takes over the returned local reference.
		/// </summary>
		[global::Android.Runtime.Register ("NoPreamble")]
		public static Com.Draderio.Lib.Dev.Barcode.Motorola.Type.Preamble NoPreamble {
			get { return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Motorola.Type.Preamble> (_members.StaticFields.GetObjectValue ("NoPreamble.Lcom/draderio/lib/dev/barcode/motorola/type/Preamble;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("SystemCharacter")]
		public static Com.Draderio.Lib.Dev.Barcode.Motorola.Type.Preamble SystemCharacter {
			get { return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Motorola.Type.Preamble> (_members.StaticFields.GetObjectValue ("SystemCharacter.Lcom/draderio/lib/dev/barcode/motorola/type/Preamble;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("SystemCharacterCountryCode")]
		public static Com.Draderio.Lib.Dev.Barcode.Motorola.Type.Preamble SystemCharacterCountryCode {
			get { return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Motorola.Type.Preamble> (_members.StaticFields.GetObjectValue ("SystemCharacterCountryCode.Lcom/draderio/lib/dev/barcode/motorola/type/Preamble;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Handle of the Java class object held by _members, for code in the assembly that needs
		/// the raw class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper binds. The base uses them to tell an instance of exactly this
		/// type from one of a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer says whether the wrapper owns, copies or
		/// leaves the handle. The constructor is internal, so callers outside the assembly get
		/// instances only from the lookups in this class.
		/// </summary>
		internal Preamble (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='Preamble']/method[@name='getCode' and count(parameter)=0]"
		public unsafe sbyte Code {
			[global::Android.Runtime.Register ("getCode", "()B", "GetGetCodeHandler")]
			get {
				// In the signature ()B, B is the JNI code for a Java byte, which is signed and so
				// arrives as sbyte: a Java value with bits 0x80 reads here as -128.
				const string __id = "getCode.()B";
				try {
					return _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='Preamble']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte']]"
		[global::Android.Runtime.Register ("valueOf", "(B)Lcom/draderio/lib/dev/barcode/motorola/type/Preamble;", "")]
		public static unsafe Com.Draderio.Lib.Dev.Barcode.Motorola.Type.Preamble ValueOf (sbyte p0)
		{
			const string __id = "valueOf.(B)Lcom/draderio/lib/dev/barcode/motorola/type/Preamble;";
			try {
				// One JNI argument slot on the stack holds the byte, and stackalloc memory is
				// freed on return, so the finally block has nothing to release.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Motorola.Type.Preamble> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='Preamble']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/Preamble;", "")]
		public static unsafe Com.Draderio.Lib.Dev.Barcode.Motorola.Type.Preamble ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/Preamble;";
			// Copies the C# string into a new Java string held as a local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Motorola.Type.Preamble> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleted even when the call throws, so repeated calls do not fill the JNI local
				// reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/class[@name='Preamble']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/draderio/lib/dev/barcode/motorola/type/Preamble;", "")]
		public static unsafe Com.Draderio.Lib.Dev.Barcode.Motorola.Type.Preamble[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/motorola/type/Preamble;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// JNIEnv.GetArray turns the returned Java array into a managed Preamble array,
				// wrapping each element, and takes ownership of the array's local reference.
				return (Com.Draderio.Lib.Dev.Barcode.Motorola.Type.Preamble[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Draderio.Lib.Dev.Barcode.Motorola.Type.Preamble));
			} finally {
			}
		}

		/// <summary>
		/// The JNI member table shared by every property and method above, built from the
		/// slash-separated Java class path and the managed type. As a static readonly field it is
		/// set before any of them can run.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/motorola/type/Preamble", typeof (Preamble));
	}
}
