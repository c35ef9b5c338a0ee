/*
 * Binds two Java classes from the com.thingmagic package to managed code through JNI, so C#
 * callers can reach Bluetooth helpers and a USB serial transport that are implemented in Java.
 * AndroidBluetoothReflection exposes only static calls; they take and return plain
 * Java.Lang.Object handles, so callers pass objects from one call to the next without a typed
 * managed wrapper. AndroidUSBTransport wraps one Java instance and routes calls both ways. Managed
 * calls go to Java through the static _members table keyed by "name.signature" ids. The n_
 * callbacks let Java calls reach managed overrides. Each class keeps its own static _members,
 * shared by all of its instances, and the callback delegates are cached in static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace TM {

	/// <java-name>
	/// com/thingmagic/AndroidBluetoothReflection
	/// </java-name>
	[global::Android.Runtime.Register ("com/thingmagic/AndroidBluetoothReflection", DoNotGenerateAcw=true)]
	public class AndroidBluetoothReflection : global::Java.Lang.Object {

		/// <summary>
		/// Hides the inherited class_ref so that code bound to this class gets the JNI class
		/// reference held by _members for com/thingmagic/AndroidBluetoothReflection, not the
		/// java.lang.Object one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared member table, so the base Java.Lang.Object machinery looks up methods
		/// and fields on this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// wrapper binds. The runtime compares them with an object's actual type to tell an exact
		/// instance from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists. transfer says whether
		/// this wrapper takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected AndroidBluetoothReflection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// getBluetoothAdapter
		/// </java-name>
		public static unsafe global::Java.Lang.Object BluetoothAdapter {
			[global::Android.Runtime.Register ("getBluetoothAdapter", "()Ljava/lang/Object;", "GetGetBluetoothAdapterHandler")]
			get {
				// Calls the static Java getter with no arguments and wraps the returned local
				// reference. TransferLocalRef makes the wrapper responsible for releasing that
				// reference, so nothing is deleted here.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.StaticMethods.InvokeObjectMethod ("getBluetoothAdapter.()Ljava/lang/Object;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='AndroidBluetoothReflection']/method[@name='checkBluetoothAddress' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("checkBluetoothAddress", "(Ljava/lang/Object;Ljava/lang/String;)Z", "")]
		public static unsafe bool CheckBluetoothAddress (global::Java.Lang.Object? p0, string p1)
		{
			// p1 is copied into a new Java string whose local reference must be freed. The finally
			// block deletes it even when the Java call throws, so repeated calls do not fill the
			// JNI local reference table.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				// The argument block lives on the stack only for this call. A null p0 becomes
				// IntPtr.Zero, which Java receives as null.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// The id is the Java method name and its JNI signature joined by a dot. _members
				// resolves the method from it, so both parts must match the Java declaration
				// exactly or the lookup fails at call time.
				return _members.StaticMethods.InvokeBooleanMethod ("checkBluetoothAddress.(Ljava/lang/Object;Ljava/lang/String;)Z", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='AndroidBluetoothReflection']/method[@name='closeBluetoothSocket' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("closeBluetoothSocket", "(Ljava/lang/Object;)V", "")]
		public static unsafe void CloseBluetoothSocket (global::Java.Lang.Object? p0)
		{
			// p0's handle is only borrowed for the call, so the caller still owns the object
			// afterwards. A Java exception thrown by the method surfaces as a managed exception.
			const string __id = "closeBluetoothSocket.(Ljava/lang/Object;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='AndroidBluetoothReflection']/method[@name='connectToBluetoothSocket' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("connectToBluetoothSocket", "(Ljava/lang/Object;)V", "")]
		public static unsafe void ConnectToBluetoothSocket (global::Java.Lang.Object? p0)
		{
			// Follows the same one-argument pattern as CloseBluetoothSocket: no reference is
			// created here, so there is nothing to release in a finally block.
			const string __id = "connectToBluetoothSocket.(Ljava/lang/Object;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='AndroidBluetoothReflection']/method[@name='createBluetoothSocket' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("createBluetoothSocket", "(Ljava/lang/Object;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object? CreateBluetoothSocket (global::Java.Lang.Object? p0)
		{
			const string __id = "createBluetoothSocket.(Ljava/lang/Object;)Ljava/lang/Object;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The returned Java object is wrapped with TransferLocalRef. A Java null gives a null
			// result, which is why the return type is nullable.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='AndroidBluetoothReflection']/method[@name='getInputStream' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("getInputStream", "(Ljava/lang/Object;)Ljava/io/InputStream;", "")]
		public static unsafe global::System.IO.Stream? GetInputStream (global::Java.Lang.Object? p0)
		{
			const string __id = "getInputStream.(Ljava/lang/Object;)Ljava/io/InputStream;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// InputStreamInvoker adapts the returned java.io.InputStream to System.IO.Stream, so
			// reads on the managed stream go through to Java. It takes over the local reference.
			return global::Android.Runtime.InputStreamInvoker.FromJniHandle (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='AndroidBluetoothReflection']/method[@name='getOutputStream' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("getOutputStream", "(Ljava/lang/Object;)Ljava/io/OutputStream;", "")]
		public static unsafe global::System.IO.Stream? GetOutputStream (global::Java.Lang.Object? p0)
		{
			const string __id = "getOutputStream.(Ljava/lang/Object;)Ljava/io/OutputStream;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// OutputStreamInvoker does the same for java.io.OutputStream, so writes on the
			// returned Stream go to the Java stream.
			return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='AndroidBluetoothReflection']/method[@name='getRemoteDevice' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getRemoteDevice", "(Ljava/lang/Object;Ljava/lang/String;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object? GetRemoteDevice (global::Java.Lang.Object? p0, string p1)
		{
			// p1 becomes a temporary Java string that is freed in finally. The result has its own
			// reference, which the returned wrapper owns, so only native_p1 is deleted here.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getRemoteDevice.(Ljava/lang/Object;Ljava/lang/String;)Ljava/lang/Object;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='AndroidBluetoothReflection']/method[@name='isBluetoothEnabled' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("isBluetoothEnabled", "(Ljava/lang/Object;)Z", "")]
		public static unsafe bool IsBluetoothEnabled (global::Java.Lang.Object? p0)
		{
			const string __id = "isBluetoothEnabled.(Ljava/lang/Object;)Z";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The Java boolean comes back directly as a managed bool. p0 was only borrowed, so
			// there is no reference to release.
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='AndroidBluetoothReflection']/method[@name='isBonded' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("isBonded", "(Ljava/lang/Object;)Z", "")]
		public static unsafe bool IsBonded (global::Java.Lang.Object? p0)
		{
			const string __id = "isBonded.(Ljava/lang/Object;)Z";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='AndroidBluetoothReflection']/constructor[@name='AndroidBluetoothReflection' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AndroidBluetoothReflection () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, this wrapper is already bound to a Java object, and
			// creating a second instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType() is passed so that a managed subclass is created under its own Java type
			// and not as the base class. Creation is split in two so that SetHandle binds this
			// wrapper to the new reference before FinishCreateInstance completes construction.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Every call in this class goes through this table, keyed by the JNI class name. If the
		/// name no longer matches the Java class, every member lookup fails.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/AndroidBluetoothReflection", typeof (AndroidBluetoothReflection));
	}

	/// <java-name>
	/// com/thingmagic/AndroidUSBTransport
	/// </java-name>
	[global::Android.Runtime.Register ("com/thingmagic/AndroidUSBTransport", DoNotGenerateAcw=true)]
	public class AndroidUSBTransport : global::Java.Lang.Object, global::TM.ISerialTransport {

		/// <summary>
		/// Exposes the Java field mWriteBufferLock. Nothing is cached on the managed side, so each
		/// get reads the field again.
		/// </summary>
		[global::Android.Runtime.Register ("mWriteBufferLock")]
		protected global::Java.Lang.Object? MWriteBufferLock {
			get {
				const string __id = "mWriteBufferLock.Ljava/lang/Object;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Wraps whatever object the field holds at this moment. TransferLocalRef gives the
				// wrapper ownership of the reference that the field read returned.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mWriteBufferLock.Ljava/lang/Object;";
				// value becomes a temporary local reference for SetValue. The Java field keeps its
				// own reference once it is set, so the temporary is deleted in finally.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same role as class_ref in AndroidBluetoothReflection, but it resolves
		/// com/thingmagic/AndroidUSBTransport.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Lets the runtime tell a plain AndroidUSBTransport from a managed subclass when it
		/// decides how to dispatch calls and callbacks.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java AndroidUSBTransport. This is the only constructor shown, so
		/// managed code gets instances from the runtime or from subclasses.
		/// </summary>
		protected AndroidUSBTransport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Maps onto the Java getBaudRate/setBaudRate pair. Each Register attribute names the
		/// handler method the runtime calls to get the callback it uses when a managed subclass
		/// overrides that accessor.
		/// </summary>
		public unsafe virtual int BaudRate {
			[global::Android.Runtime.Register ("getBaudRate", "()I", "GetGetBaudRateHandler")]
			get {
				const string __id = "getBaudRate.()I";
				// For an exact AndroidUSBTransport the call dispatches virtually. For a managed
				// subclass, InvokeVirtual calls the Java implementation non-virtually, so an
				// override that calls base does not loop back into itself through n_GetBaudRate.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[global::Android.Runtime.Register ("setBaudRate", "(I)V", "GetSetBaudRate_IHandler")]
			set {
				const string __id = "setBaudRate.(I)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The int is passed straight through as a JNI int, with no conversion or range
				// check on the managed side.
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='AndroidUSBTransport']/method[@name='createSerialReader' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createSerialReader", "(Ljava/lang/String;)Lcom/thingmagic/SerialReader;", "GetCreateSerialReader_Ljava_lang_String_Handler")]
		public virtual unsafe global::TM.SerialReader CreateSerialReader (string p0)
		{
			const string __id = "createSerialReader.(Ljava/lang/String;)Lcom/thingmagic/SerialReader;";
			// p0 becomes a temporary Java string that is freed in finally, whether the call
			// returns or throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject returns the managed SerialReader peer for the returned Java object and
				// takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::TM.SerialReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='AndroidUSBTransport']/method[@name='flush' and count(parameter)=0]"
		[global::Android.Runtime.Register ("flush", "()V", "GetFlushHandler")]
		public virtual unsafe void Flush ()
		{
			const string __id = "flush.()V";
			// Flush, Open and Shutdown take no arguments, so null is passed instead of an argument
			// block. What they do depends entirely on the Java method or a managed override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='AndroidUSBTransport']/method[@name='open' and count(parameter)=0]"
		[global::Android.Runtime.Register ("open", "()V", "GetOpenHandler")]
		public virtual unsafe void Open ()
		{
			const string __id = "open.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='AndroidUSBTransport']/method[@name='readContinuous' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("readContinuous", "(I[BII)[B", "GetReadContinuous_IarrayBIIHandler")]
		public virtual unsafe byte[] ReadContinuous (int p0, byte[]? p1, int p2, int p3)
		{
			const string __id = "readContinuous.(I[BII)[B";
			// NewArray copies p1 into a new Java byte[]. Java works on that copy and never on p1
			// itself.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Java byte[] is a separate array. Its contents are copied into a new
				// managed byte[], and TransferLocalRef releases the Java reference.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Anything Java wrote into the copy is copied back into p1 here, even if the call
				// threw, and only then is the temporary Java array deleted. For example, if Java
				// fills all four bytes of a copy of new byte[4], p1 holds those bytes after
				// return. When p1 is null, both steps are skipped.
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='AndroidUSBTransport']/method[@name='receiveBytes' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("receiveBytes", "(I[BII)[B", "GetReceiveBytes_IarrayBIIHandler")]
		public virtual unsafe byte[] ReceiveBytes (int p0, byte[]? p1, int p2, int p3)
		{
			const string __id = "receiveBytes.(I[BII)[B";
			// Marshals exactly like ReadContinuous: p1 is copied to a Java array and copied back
			// in finally. The two methods differ only in the Java method they call.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='AndroidUSBTransport']/method[@name='sendBytes' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("sendBytes", "(I[BII)V", "GetSendBytes_IarrayBIIHandler")]
		public virtual unsafe void SendBytes (int p0, byte[]? p1, int p2, int p3)
		{
			const string __id = "sendBytes.(I[BII)V";
			// Nothing is returned, but p1 is still copied back after the call, so any change Java
			// makes to its copy of the buffer shows up in p1.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='AndroidUSBTransport']/method[@name='shutdown' and count(parameter)=0]"
		[global::Android.Runtime.Register ("shutdown", "()V", "GetShutdownHandler")]
		public virtual unsafe void Shutdown ()
		{
			const string __id = "shutdown.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback for getBaudRate. It starts null, is built on the first request, and the
		/// same delegate is returned on every later request.
		/// </summary>
		static Delegate? cb_getBaudRate;
#pragma warning disable 0169
		/// <summary>
		/// Named in the BaudRate getter's Register attribute. The runtime calls it to get the
		/// delegate it registers as the native implementation when a managed subclass overrides the
		/// getter.
		/// </summary>
		static Delegate GetGetBaudRateHandler ()
		{
			if (cb_getBaudRate == null)
				cb_getBaudRate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBaudRate);
			return cb_getBaudRate;
		}

		/// <summary>
		/// Entry point from Java. The object is looked up with DoNotTransfer because native__this
		/// belongs to the calling Java frame, and the property read uses managed virtual dispatch,
		/// so it reaches any override.
		/// </summary>
		static int n_GetBaudRate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TM.AndroidUSBTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BaudRate;
		}
#pragma warning restore 0169

		static Delegate? cb_setBaudRate_I;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as GetGetBaudRateHandler, for the setter callback.
		/// </summary>
		static Delegate GetSetBaudRate_IHandler ()
		{
			if (cb_setBaudRate_I == null)
				cb_setBaudRate_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBaudRate_I);
			return cb_setBaudRate_I;
		}

		/// <summary>
		/// The Java int arrives already as a managed int. Assigning the property runs the most
		/// derived managed setter.
		/// </summary>
		static void n_SetBaudRate_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TM.AndroidUSBTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BaudRate = p0;
		}
#pragma warning restore 0169

		static Delegate? cb_createSerialReader_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the other handler methods, here for createSerialReader.
		/// </summary>
		static Delegate GetCreateSerialReader_Ljava_lang_String_Handler ()
		{
			if (cb_createSerialReader_Ljava_lang_String_ == null)
				cb_createSerialReader_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateSerialReader_Ljava_lang_String_);
			return cb_createSerialReader_Ljava_lang_String_;
		}

		static IntPtr n_CreateSerialReader_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The object and the string are both read with DoNotTransfer, since their references
			// belong to the Java caller and must not be deleted here.
			var __this = global::Java.Lang.Object.GetObject<global::TM.AndroidUSBTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the result's Java object, which JNI hands back to
			// the Java caller as the method's return value.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateSerialReader (p0));
		}
#pragma warning restore 0169

		static Delegate? cb_flush;
#pragma warning disable 0169
		static Delegate GetFlushHandler ()
		{
			if (cb_flush == null)
				cb_flush = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Flush);
			return cb_flush;
		}

		static void n_Flush (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer and calls Flush virtually. A Java exception raised inside
			// propagates through the wrapped delegate.
			var __this = global::Java.Lang.Object.GetObject<global::TM.AndroidUSBTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Flush ();
		}
#pragma warning restore 0169

		static Delegate? cb_open;
#pragma warning disable 0169
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Open);
			return cb_open;
		}

		static void n_Open (IntPtr jnienv, IntPtr native__this)
		{
			// Same shape as n_Flush, for open.
			var __this = global::Java.Lang.Object.GetObject<global::TM.AndroidUSBTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Open ();
		}
#pragma warning restore 0169

		static Delegate? cb_readContinuous_IarrayBII;
#pragma warning disable 0169
		static Delegate GetReadContinuous_IarrayBIIHandler ()
		{
			// Same lazy caching; the delegate type lists the JNI-level parameter types, with the
			// byte array as an IntPtr.
			if (cb_readContinuous_IarrayBII == null)
				cb_readContinuous_IarrayBII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int, int, IntPtr>) n_ReadContinuous_IarrayBII);
			return cb_readContinuous_IarrayBII;
		}

		static IntPtr n_ReadContinuous_IarrayBII (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, int p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TM.AndroidUSBTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java buffer is copied into a new managed array, and the managed method runs on
			// that copy.
			var p1 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed result is copied into a new Java array before the buffer is written
			// back, so the returned array and the buffer are separate Java objects.
			IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.ReadContinuous (p0, p1, p2, p3));
			// Writes the managed copy back into the Java buffer, so the Java caller sees changes.
			// For example, if an override fills a 4-byte copy, those 4 bytes reach native_p1
			// before returning.
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate? cb_receiveBytes_IarrayBII;
#pragma warning disable 0169
		static Delegate GetReceiveBytes_IarrayBIIHandler ()
		{
			if (cb_receiveBytes_IarrayBII == null)
				cb_receiveBytes_IarrayBII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int, int, IntPtr>) n_ReceiveBytes_IarrayBII);
			return cb_receiveBytes_IarrayBII;
		}

		static IntPtr n_ReceiveBytes_IarrayBII (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, int p3)
		{
			// Mirrors n_ReadContinuous_IarrayBII step for step, for receiveBytes.
			var __this = global::Java.Lang.Object.GetObject<global::TM.AndroidUSBTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// As in the read callback, the return array is built before the buffer copy-back.
			IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.ReceiveBytes (p0, p1, p2, p3));
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate? cb_sendBytes_IarrayBII;
#pragma warning disable 0169
		static Delegate GetSendBytes_IarrayBIIHandler ()
		{
			if (cb_sendBytes_IarrayBII == null)
				cb_sendBytes_IarrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int, int>) n_SendBytes_IarrayBII);
			return cb_sendBytes_IarrayBII;
		}

		static void n_SendBytes_IarrayBII (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, int p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::TM.AndroidUSBTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The buffer is copied in and written back afterwards, as in the read callbacks, even
			// though sendBytes returns nothing.
			var p1 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SendBytes (p0, p1, p2, p3);
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		static Delegate? cb_shutdown;
#pragma warning disable 0169
		static Delegate GetShutdownHandler ()
		{
			if (cb_shutdown == null)
				cb_shutdown = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Shutdown);
			return cb_shutdown;
		}

		static void n_Shutdown (IntPtr jnienv, IntPtr native__this)
		{
			// Same shape as n_Flush, for shutdown.
			var __this = global::Java.Lang.Object.GetObject<global::TM.AndroidUSBTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Shutdown ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The member table for this class, shared by all instances and by the callbacks above. Its
		/// key must match the Java class name for any field or method lookup to succeed.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/AndroidUSBTransport", typeof (AndroidUSBTransport));
	}
}
