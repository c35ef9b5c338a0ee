/*
 * Exposes the static helpers of the Java class com/thingmagic/ReaderUtil to C# through JNI, plus a
 * parameterless constructor. Each wrapper follows one path: it turns managed arguments into JNI
 * references (strings, arrays, lists, streams) or passes primitives directly, packs them into a
 * stack-allocated argument buffer, and invokes the Java static method by its name-and-signature
 * key through the shared _members table. It then turns the returned reference back into a managed
 * value and releases each local reference it created in a finally block. Managed arrays passed in
 * are copied back after the call, so element changes made on the Java side reach the caller's
 * array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.thingmagic']/class[@name='ReaderUtil']"
	[global::Android.Runtime.Register ("com/thingmagic/ReaderUtil", DoNotGenerateAcw=true)]
	public class ReaderUtil : global::Java.Lang.Object {

		/// <summary>
		/// Binds the JNI class name to this managed type; every constructor and static call below
		/// resolves its Java member through this table, so the class name here must match the Java
		/// class exactly or member lookup fails at run time.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/thingmagic/ReaderUtil", typeof (ReaderUtil));

		/// <summary>
		/// Raw JNI handle of the Java class; declared with new so it hides any class_ref inherited
		/// from Java.Lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own peer table makes instance-level JNI lookups on a ReaderUtil
		/// resolve against com/thingmagic/ReaderUtil rather than a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this binding
		/// level stands for, so the base Java.Lang.Object machinery can tell this class apart from
		/// managed subclasses of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer states whether
		/// this wrapper takes ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected ReaderUtil (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='ReaderUtil']/constructor[@name='ReaderUtil' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ReaderUtil ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set at this point, for example when a derived type created
			// the Java object first; returning early keeps a second Java instance from being
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than typeof(ReaderUtil) lets a managed subclass get a Java
			// object of its own matching class; "()V" selects the no-argument Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (@"()V", this.GetType (), null);
			// The wrapper takes over the local reference, so it must be attached before
			// FinishCreateInstance runs the Java constructor on this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor; if it ran before SetHandle there would be no handle to
			// call it on.
			_members.InstanceMethods.FinishCreateInstance (@"()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='ReaderUtil']/method[@name='arrayToString' and count(parameter)=2 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("arrayToString", "([Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string ArrayToString (string[] p0, string p1)
		{
			// NewArray copies the managed strings into a new Java array; the string is turned into
			// a Java string the same way, and both are released in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				// The argument buffer lives on the stack only for this call, so it is never stored
				// or reused afterwards.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The key is the Java method name followed by its JNI signature; it must match the
				// Java declaration exactly, including parameter order, or the lookup fails.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("arrayToString.([Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				// GetString builds a managed string from the returned Java string and, with
				// TransferLocalRef, releases that local reference; a null Java result yields null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// When p0 is null no Java array was made, so both the copy-back and the delete are
				// skipped; otherwise the copy-back writes any element changes made by Java into
				// the caller's array.
				if (p0 != null) {
					// The copy has to happen before DeleteLocalRef, since the Java array is
					// unusable once its reference is released.
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				// Strings are immutable, so unlike the array there is nothing to copy back; the
				// reference only needs releasing.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='ReaderUtil']/method[@name='buildIntArray' and count(parameter)=1 and parameter[1][@type='java.util.List<java.lang.Integer>']]"
		[global::Android.Runtime.Register ("buildIntArray", "(Ljava/util/List;)[I", "")]
		public static unsafe int[] BuildIntArray (global::System.Collections.Generic.IList<global::Java.Lang.Integer> p0)
		{
			// Turns the managed list into a Java list handle for the call; that local reference is
			// deleted in the finally block whether or not the call succeeds.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("buildIntArray.(Ljava/util/List;)[I", __args);
				// GetArray copies the returned Java int array into a new managed int[] and
				// releases its local reference.
				return (int[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				// No copy-back step is needed here, unlike the array wrappers above.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='ReaderUtil']/method[@name='byteArrayToHexString' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("byteArrayToHexString", "([B)Ljava/lang/String;", "")]
		public static unsafe string ByteArrayToHexString (byte[] p0)
		{
			// The managed byte array is copied to Java for the call and copied back afterwards,
			// following the same null-guarded pattern as ArrayToString.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("byteArrayToHexString.([B)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Skipped entirely for a null input, since no Java array exists to copy from or
				// release.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='ReaderUtil']/method[@name='byteArrayToInt' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("byteArrayToInt", "([BI)I", "")]
		public static unsafe int ByteArrayToInt (byte[] p0, int p1)
		{
			// p1 is a plain int and goes straight into the argument buffer; only the byte array
			// needs conversion and cleanup.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// The Java int result comes back directly as a C# int, so no return reference has
				// to be released.
				return _members.StaticMethods.InvokeInt32Method ("byteArrayToInt.([BI)I", __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='ReaderUtil']/method[@name='byteArrayToLong' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("byteArrayToLong", "([B)J", "")]
		public static unsafe long ByteArrayToLong (byte[] p0)
		{
			// Same array round trip as ByteArrayToInt, but the Java long result is returned as a
			// C# long.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.StaticMethods.InvokeInt64Method ("byteArrayToLong.([B)J", __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='ReaderUtil']/method[@name='byteArrayToShort' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("byteArrayToShort", "([BI)S", "")]
		public static unsafe short ByteArrayToShort (byte[] p0, int p1)
		{
			// Like ByteArrayToInt, with the Java short result mapped to a C# short through
			// InvokeInt16Method.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				return _members.StaticMethods.InvokeInt16Method ("byteArrayToShort.([BI)S", __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='ReaderUtil']/method[@name='convertByteArrayToShortArray' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("convertByteArrayToShortArray", "([B)[S", "")]
		public static unsafe short[] ConvertByteArrayToShortArray (byte[] p0)
		{
			// The byte array goes in and a Java short array comes back; each crosses JNI as a
			// separate copy.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("convertByteArrayToShortArray.([B)[S", __args);
				// Copies the returned Java short array into a new managed short[] and releases the
				// returned reference.
				return (short[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (short));
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='ReaderUtil']/method[@name='convertListToBytes' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("convertListToBytes", "(Ljava/util/List;)[B", "")]
		public static unsafe byte[] ConvertListToBytes (global::System.Collections.Generic.IList<string> p0)
		{
			// The list of strings is handed over as a Java list handle, and the Java byte array
			// result is copied into a new managed byte[].
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("convertListToBytes.(Ljava/util/List;)[B", __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='ReaderUtil']/method[@name='convertListToString' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("convertListToString", "(Ljava/util/List;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string ConvertListToString (global::System.Collections.Generic.IList<string> p0, string p1)
		{
			// Both the list and the separator string become local references, and the finally
			// block releases both of them.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("convertListToString.(Ljava/util/List;Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// These deletes run even when the Java call throws, so no local reference is left
				// behind.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='ReaderUtil']/method[@name='convertShortArraytoByteArray' and count(parameter)=1 and parameter[1][@type='short[]']]"
		[global::Android.Runtime.Register ("convertShortArraytoByteArray", "([S)[B", "")]
		public static unsafe byte[] ConvertShortArraytoByteArray (short[] p0)
		{
			// Reverse direction of ConvertByteArrayToShortArray; the short array is copied to Java
			// and copied back afterwards when it is not null.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("convertShortArraytoByteArray.([S)[B", __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='ReaderUtil']/method[@name='firmwareLoadUtil' and count(parameter)=3 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='com.thingmagic.Reader'] and parameter[3][@type='com.thingmagic.FirmwareLoadOptions']]"
		[global::Android.Runtime.Register ("firmwareLoadUtil", "(Ljava/io/InputStream;Lcom/thingmagic/Reader;Lcom/thingmagic/FirmwareLoadOptions;)V", "")]
		public static unsafe void FirmwareLoadUtil (global::System.IO.Stream p0, global::TM.Reader p1, global::TM.FirmwareLoadOptions p2)
		{
			// InputStreamAdapter wraps the managed Stream as a Java InputStream so the Java side
			// can read from it during the call.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				// Reader and options are already Java-backed wrappers, so their existing handles
				// are passed unchanged and a null argument becomes a Java null; the wrappers keep
				// ownership, so nothing is deleted for them.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.StaticMethods.InvokeVoidMethod ("firmwareLoadUtil.(Ljava/io/InputStream;Lcom/thingmagic/Reader;Lcom/thingmagic/FirmwareLoadOptions;)V", __args);
			} finally {
				// Only the stream adapter reference belongs to this method and is released here.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='ReaderUtil']/method[@name='getBits' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("getBits", "(JII)J", "")]
		public static unsafe long GetBits (long p0, int p1, int p2)
		{
			// All three arguments are primitives, so no JNI references are made and no try/finally
			// cleanup is needed.
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			return _members.StaticMethods.InvokeInt64Method ("getBits.(JII)J", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='ReaderUtil']/method[@name='hexStringToByteArray' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("hexStringToByteArray", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] HexStringToByteArray (string p0)
		{
			// The Java string is released in finally; the returned Java byte array is copied into
			// a new managed byte[].
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("hexStringToByteArray.(Ljava/lang/String;)[B", __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='ReaderUtil']/method[@name='initBits' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='long'] and parameter[5][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("initBits", "(JIIJLjava/lang/String;)J", "")]
		public static unsafe long InitBits (long p0, int p1, int p2, long p3, string p4)
		{
			// Of the five arguments, only the string p4 needs a JNI reference; the longs and ints
			// are passed by value.
			IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewString (p4);
			try {
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (native_p4);
				return _members.StaticMethods.InvokeInt64Method ("initBits.(JIIJLjava/lang/String;)J", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='ReaderUtil']/method[@name='intToByteArray' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("intToByteArray", "(I)[B", "")]
		public static unsafe byte[] IntToByteArray (int p0)
		{
			// A primitive-only call: the int goes in by value and the returned Java byte array is
			// copied into a new managed array.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("intToByteArray.(I)[B", __args);
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='ReaderUtil']/method[@name='join' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register ("join", "(Ljava/lang/String;[Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Join (string p0, string[] p1)
		{
			// Argument order is the reverse of ArrayToString (string first, array second); the
			// signature key below must keep that order.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("join.(Ljava/lang/String;[Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// The array is copied back and released only when p1 is not null, while the string
				// reference above is always released.
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='ReaderUtil']/method[@name='longToBytes' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("longToBytes", "(J)[B", "")]
		public static unsafe byte[] LongToBytes (long p0)
		{
			// Primitive input with no cleanup; only the returned Java byte array is turned into a
			// managed byte[].
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("longToBytes.(J)[B", __args);
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='ReaderUtil']/method[@name='makeBitMask' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("makeBitMask", "(II)J", "")]
		public static unsafe long MakeBitMask (int p0, int p1)
		{
			// Both ints pass by value and the Java long result returns directly, so no references
			// are made at all.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return _members.StaticMethods.InvokeInt64Method ("makeBitMask.(II)J", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='ReaderUtil']/method[@name='removeDuplicates' and count(parameter)=4 and parameter[1][@type='java.util.List&lt;com.thingmagic.TagReadData&gt;'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("removeDuplicates", "(Ljava/util/List;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)V", "")]
		public static unsafe void RemoveDuplicates (global::System.Collections.Generic.IList<global::TM.TagReadData> p0, global::Java.Lang.Object p1, global::Java.Lang.Object p2, global::Java.Lang.Object p3)
		{
			// The list of tag reads becomes a Java list handle; the three object arguments are
			// passed as the handles their wrappers already hold.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::TM.TagReadData>.ToLocalJniHandle (p0);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				// A null argument is sent as IntPtr.Zero, which Java receives as null.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : p3.Handle);
				_members.StaticMethods.InvokeVoidMethod ("removeDuplicates.(Ljava/util/List;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)V", __args);
			} finally {
				// Only the list handle made here is deleted; the object handles stay owned by
				// their wrappers.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='ReaderUtil']/method[@name='shortToByteArray' and count(parameter)=1 and parameter[1][@type='short']]"
		[global::Android.Runtime.Register ("shortToByteArray", "(S)[B", "")]
		public static unsafe byte[] ShortToByteArray (short p0)
		{
			// The short passes by value, and the returned Java byte array is copied into a new
			// managed byte[] that the caller owns.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("shortToByteArray.(S)[B", __args);
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	}
}
