/*
 * Exposes a Java protocol class, ProtocolMotorola, and its nested CommandResponse, DataRecvThread
 * and Watcher classes to C# by forwarding every property and method across JNI. Each Java member
 * appears twice: a public virtual C# member marshals its arguments and invokes the Java method
 * through the class's static _members table, and a static n_ callback, with a lazily cached
 * delegate, lets Java reach a managed override of that member. Byte arrays are copied into fresh
 * Java arrays for each call and copied back afterwards, so Java-side writes show up in the
 * caller's managed array. Public constructors create the Java peer, attach its handle to the
 * wrapper and then complete construction, while the protected (IntPtr, JniHandleOwnership)
 * constructors only wrap Java objects that already exist. CommandResponse and DataRecvThread take
 * an enclosing ProtocolMotorola instance when built from C#, and Watcher has no public
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Draderio.Lib.Dev.Barcode.Motorola;
using Com.Draderio.Lib.Dev.Event;
using Java.IO;
using DRADERIO.Comm;

namespace Com.Draderio.Lib.Dev.Barcode.Protocol
{
	/// <summary>
	/// Motorola specific protocol class
	/// </summary>
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/protocol/ProtocolMotorola", DoNotGenerateAcw=true)]
	public class ProtocolMotorola : Java.Lang.Object
	{
		/// <summary>
		/// The single JniPeerMembers table for this Java class, shared by all instances. It
		/// resolves the class from its JNI name and looks up methods and constructors by the __id
		/// strings below, so every forwarded member here depends on those strings matching the Java
		/// class exactly. The managed type passed in lets it tell an instance of exactly
		/// ProtocolMotorola apart from a managed subclass.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/protocol/ProtocolMotorola", typeof (ProtocolMotorola));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same table that the instance calls use.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning the static table makes every Invoke call on this instance resolve against
		/// ProtocolMotorola's Java class, not against the table of Java.Lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class handle and the managed type this
		/// wrapper stands for. The Android runtime compares them with an instance's actual type
		/// when it decides between a virtual Java call and a non-virtual call, which is what keeps
		/// a managed override that calls base from looping back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Must stay the type registered in _members; a different value would make the runtime
		/// treat ordinary instances as subclasses.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The ownership flag says
		/// whether this wrapper takes over and later releases the incoming reference. No Java
		/// constructor runs on this path.
		/// </summary>
		protected ProtocolMotorola (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		#region Constructor and Implement

		/// <summary>
		/// Class constructor
		/// </summary>
		/// <param name="p0">interface instance of the communication device</param>
		/// <param name="p1">listener instance to handle scan related notification</param>
		[Register (".ctor", "(Lcom/draderio/lib/system/comm/IDevice;Lcom/draderio/lib/dev/event/ScanSSIEventListener;)V", "")]
		public unsafe ProtocolMotorola (IDevice p0, IScanSSIEventListener p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// For a constructor the id is only the JNI signature. It must list the parameter types
			// in the same order as the __args slots, here the device then the listener, and end in
			// V.
			const string __id = "(Lcom/draderio/lib/system/comm/IDevice;Lcom/draderio/lib/dev/event/ScanSSIEventListener;)V";
			// A non-zero Handle means a Java peer is already attached, as happens when the runtime
			// builds this wrapper for an object Java created. Returning here avoids creating a
			// second Java object for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// One stack slot for each Java parameter, valid only for this call. A null argument
			// becomes a zero handle, which Java sees as null. The cast through object reads an
			// interface instance as a Java.Lang.Object to get its handle, so the instance has to
			// be one.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) p1).Handle);
			// StartCreateInstance returns a local reference to a new Java object, and
			// FinishCreateInstance completes construction with the same signature and arguments.
			// SetHandle sits between the two with TransferLocalRef, so this wrapper owns that
			// reference and is already bound to the Java object when construction finishes.
			JniObjectReference __result = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the getCharSetName callback. It stays null until the handler below
		/// is first requested, then it is reused for the life of the process.
		/// </summary>
		static Delegate cb_getCharSetName;
		#pragma warning disable 0169
		/// <summary>
		/// This is the handler named in CharSetName's Register attribute. The runtime looks it up
		/// by that name when a managed subclass overrides CharSetName and registers the returned
		/// delegate as the Java method's native implementation. The first request wraps
		/// n_GetCharSetName, and later requests return the same delegate.
		/// </summary>
		static Delegate GetGetCharSetNameHandler ()
		{
			if (cb_getCharSetName == null)
				cb_getCharSetName = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetCharSetName));
			return cb_getCharSetName;
		}

		/// <summary>
		/// Runs when Java calls getCharSetName on an object whose managed type overrides
		/// CharSetName. It looks up the wrapper without taking ownership of the caller's reference,
		/// reads the property (and so the override), and returns a new Java string built from the
		/// result.
		/// </summary>
		static IntPtr n_GetCharSetName (IntPtr jnienv, IntPtr native__this)
		{
			ProtocolMotorola __this = global::Java.Lang.Object.GetObject<ProtocolMotorola> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CharSetName);
		}
		#pragma warning restore 0169

		/// <summary>
		/// The object call returns a local reference to a Java string. GetString converts it to a
		/// managed string and, because of TransferLocalRef, releases that reference. Nothing is
		/// cached on the managed side, so each read crosses into Java again.
		/// </summary>
		public virtual unsafe string CharSetName {
			[Register ("getCharSetName", "()Ljava/lang/String;", "GetGetCharSetNameHandler")]
			get {
				const string __id = "getCharSetName.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy delegate cache as cb_getCharSetName, here for the boolean getIsDecodeing
		/// callback.
		/// </summary>
		static Delegate cb_getIsDecodeing;
		#pragma warning disable 0169
		/// <summary>
		/// Named in IsDecodeing's Register attribute and requested only when a subclass overrides
		/// that property.
		/// </summary>
		static Delegate GetGetIsDecodeingHandler ()
		{
			if (cb_getIsDecodeing == null)
				cb_getIsDecodeing = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_GetIsDecodeing));
			return cb_getIsDecodeing;
		}

		/// <summary>
		/// A JNI boolean crosses by value, so the override's result goes straight back to Java with
		/// no reference to create or free.
		/// </summary>
		static bool n_GetIsDecodeing (IntPtr jnienv, IntPtr native__this)
		{
			ProtocolMotorola __this = global::Java.Lang.Object.GetObject<ProtocolMotorola> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDecodeing;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Read-only. The value comes from Java's getIsDecodeing on each access. SetDecoding is the
		/// forwarded method whose name suggests the matching write, but the link between them
		/// exists only on the Java side.
		/// </summary>
		public virtual unsafe bool IsDecodeing {
			[Register ("getIsDecodeing", "()Z", "GetGetIsDecodeingHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getIsDecodeing.()Z", this, null);
			}
		}

		/// <summary>
		/// Delegate cache for the getTimeout callback. The getter and setter of Timeout each have
		/// their own cache and handler.
		/// </summary>
		static Delegate cb_getTimeout;
		#pragma warning disable 0169
		/// <summary>
		/// Returned to the runtime when a subclass overrides the Timeout getter.
		/// </summary>
		static Delegate GetGetTimeoutHandler ()
		{
			if (cb_getTimeout == null)
				cb_getTimeout = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetTimeout));
			return cb_getTimeout;
		}

		/// <summary>
		/// Java's getTimeout on an overriding object ends up here and gets the managed getter's int
		/// unchanged.
		/// </summary>
		static int n_GetTimeout (IntPtr jnienv, IntPtr native__this)
		{
			ProtocolMotorola __this = global::Java.Lang.Object.GetObject<ProtocolMotorola> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Timeout;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setTimeout callback, separate from the getter's cache above.
		/// </summary>
		static Delegate cb_setTimeout_I;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the setter's Register attribute, so the Java setter reaches a managed override
		/// of the set accessor.
		/// </summary>
		static Delegate GetSetTimeout_IHandler ()
		{
			if (cb_setTimeout_I == null)
				cb_setTimeout_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetTimeout_I));
			return cb_setTimeout_I;
		}

		/// <summary>
		/// Assigning the property runs the overriding setter, not the base setter, because the
		/// property is virtual.
		/// </summary>
		static void n_SetTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			ProtocolMotorola __this = global::Java.Lang.Object.GetObject<ProtocolMotorola> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Timeout = p0;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Maps a Java getter and setter pair onto one C# property. The int crosses JNI by value,
		/// so its whole range passes unchanged. For example, setting 3000 sends 3000 to setTimeout,
		/// and a later read returns whatever Java's getTimeout reports, because no managed field
		/// holds a copy.
		/// </summary>
		public virtual unsafe int Timeout {
			[Register ("getTimeout", "()I", "GetGetTimeoutHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getTimeout.()I", this, null);
			}
			[Register ("setTimeout", "(I)V", "GetSetTimeout_IHandler")]
			set {
				// The id combines the Java method name and its signature, with a dot between them.
				// That is the form _members uses to look up instance methods.
				const string __id = "setTimeout.(I)V";
				// A single slot carries the new value. A primitive needs no local reference, so
				// there is no cleanup step.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the one-argument postPacket overload. Each Java overload has its own
		/// field, handler and callback, because their JNI signatures differ.
		/// </summary>
		static Delegate cb_postPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_;
		#pragma warning disable 0169
		/// <summary>
		/// The handler name in the Register attribute above PostPacket(MotorolaCommand) has to
		/// match this method's name exactly, or overriding that overload breaks.
		/// </summary>
		static Delegate GetPostPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_Handler ()
		{
			if (cb_postPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_ == null)
				cb_postPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_PostPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_));
			return cb_postPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_;
		}

		/// <summary>
		/// Wraps both Java references without owning them, because the caller keeps them, and then
		/// calls the managed overload. An override of this overload therefore receives Java's calls
		/// too.
		/// </summary>
		static void n_PostPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ProtocolMotorola __this = global::Java.Lang.Object.GetObject<ProtocolMotorola> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			MotorolaCommand p0 = global::Java.Lang.Object.GetObject<MotorolaCommand> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PostPacket (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Posts a command object to Java. A null command is passed as a zero handle. The call
		/// returns no result, so nothing tells the caller here whether the post worked.
		/// </summary>
		[Register ("postPacket", "(Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;)V", "GetPostPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_Handler")]
		public virtual unsafe void PostPacket (MotorolaCommand p0)
		{
			// The signature ends in V, so the id must go with InvokeVirtualVoidMethod. Pairing it
			// with a call that has another return type would fail at runtime.
			const string __id = "postPacket.(Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The command is passed by handle, not copied, so Java works on the same object the
			// caller holds.
			__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the postPacket overload that takes a command and a byte array.
		/// </summary>
		static Delegate cb_postPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_arrayB;
		#pragma warning disable 0169
		/// <summary>
		/// Returned only when a managed subclass overrides PostPacket(MotorolaCommand, byte[]).
		/// </summary>
		static Delegate GetPostPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_arrayBHandler ()
		{
			if (cb_postPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_arrayB == null)
				cb_postPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_arrayB = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_PostPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_arrayB));
			return cb_postPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_arrayB;
		}

		/// <summary>
		/// GetArray copies the Java array into a new managed array for the override. When the
		/// override returns, CopyArray writes the managed contents back into the Java array, so the
		/// Java caller sees any changes. When Java passes null, the override gets null and nothing
		/// is copied back.
		/// </summary>
		static void n_PostPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ProtocolMotorola __this = global::Java.Lang.Object.GetObject<ProtocolMotorola> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			MotorolaCommand p0 = global::Java.Lang.Object.GetObject<MotorolaCommand> (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PostPacket (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Posts a command together with a byte buffer. For example, with p1 = {1, 2, 3}, NewArray
		/// builds a three-element Java array. If Java stores 9 at index 0, the finally block copies
		/// {9, 2, 3} back, so the caller's array changes in place. The array length cannot change,
		/// because only the existing elements are copied back.
		/// </summary>
		[Register ("postPacket", "(Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;[B)V", "GetPostPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_arrayBHandler")]
		public virtual unsafe void PostPacket (MotorolaCommand p0, byte[] p1)
		{
			const string __id = "postPacket.(Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;[B)V";
			// Creates a Java copy of the managed array before the call. The reference is released
			// only in the finally block below.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the postPacket overload that takes a command and an int.
		/// </summary>
		static Delegate cb_postPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_I;
		#pragma warning disable 0169
		/// <summary>
		/// Hands the runtime a delegate for n_PostPacket..._I whenever PostPacket(MotorolaCommand,
		/// int) is overridden.
		/// </summary>
		static Delegate GetPostPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_IHandler ()
		{
			if (cb_postPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_I == null)
				cb_postPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, int> (n_PostPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_I));
			return cb_postPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_I;
		}

		/// <summary>
		/// The int arrives by value, and only the command reference has to be wrapped before the
		/// override runs.
		/// </summary>
		static void n_PostPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			ProtocolMotorola __this = global::Java.Lang.Object.GetObject<ProtocolMotorola> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			MotorolaCommand p0 = global::Java.Lang.Object.GetObject<MotorolaCommand> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PostPacket (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Posts a command with an extra int argument. The int goes to Java unchanged, and its
		/// meaning is defined only by the Java method.
		/// </summary>
		[Register ("postPacket", "(Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;I)V", "GetPostPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_IHandler")]
		public virtual unsafe void PostPacket (MotorolaCommand p0, int p1)
		{
			const string __id = "postPacket.(Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;I)V";
			// The slot order, command first and int second, has to match the (Lcom/...;I)V
			// signature. Swapping them would hand Java the wrong argument types.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the three-argument postPacket overload: command, int and byte array.
		/// </summary>
		static Delegate cb_postPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_IarrayB;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of PostPacket(MotorolaCommand, int, byte[]).
		/// </summary>
		static Delegate GetPostPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_IarrayBHandler ()
		{
			if (cb_postPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_IarrayB == null)
				cb_postPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_IarrayB = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, int, IntPtr> (n_PostPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_IarrayB));
			return cb_postPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_IarrayB;
		}

		/// <summary>
		/// Handles the command and the int as in the two-argument callbacks. Only the byte array,
		/// the third Java argument, is copied in for the override and written back afterwards.
		/// </summary>
		static void n_PostPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_IarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			ProtocolMotorola __this = global::Java.Lang.Object.GetObject<ProtocolMotorola> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			MotorolaCommand p0 = global::Java.Lang.Object.GetObject<MotorolaCommand> (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PostPacket (p0, p1, p2);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Combines the int and byte-array overloads. The array follows the same copy-in, copy-back
		/// and release cycle as in PostPacket(MotorolaCommand, byte[]).
		/// </summary>
		[Register ("postPacket", "(Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;I[B)V", "GetPostPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_IarrayBHandler")]
		public virtual unsafe void PostPacket (MotorolaCommand p0, int p1, byte[] p2)
		{
			const string __id = "postPacket.(Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;I[B)V";
			// The Java copy of p2 is made before the try block, so it exists by the time the
			// finally block looks at p2.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The copy-back is tied to p2, the managed array, not to the Java reference. A
				// null buffer therefore skips both the copy and the delete.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the one-argument sendPacket overload, which returns a boolean.
		/// </summary>
		static Delegate cb_sendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_;
		#pragma warning disable 0169
		/// <summary>
		/// Named in SendPacket(MotorolaCommand)'s Register attribute.
		/// </summary>
		static Delegate GetSendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_Handler ()
		{
			if (cb_sendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_ == null)
				cb_sendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool> (n_SendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_));
			return cb_sendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_;
		}

		/// <summary>
		/// Returns the override's boolean straight to Java. Here the Java caller, not the C#
		/// caller, receives the result.
		/// </summary>
		static bool n_SendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ProtocolMotorola __this = global::Java.Lang.Object.GetObject<ProtocolMotorola> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			MotorolaCommand p0 = global::Java.Lang.Object.GetObject<MotorolaCommand> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SendPacket (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Unlike PostPacket, SendPacket returns the Java method's boolean, so the caller gets an
		/// answer from the Java side. What true and false mean is decided by Java.
		/// </summary>
		[Register ("sendPacket", "(Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;)Z", "GetSendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_Handler")]
		public virtual unsafe bool SendPacket (MotorolaCommand p0)
		{
			const string __id = "sendPacket.(Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The signature ends in Z, so the boolean invoke is the one that goes with it.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for SendPacket(MotorolaCommand, byte[]).
		/// </summary>
		static Delegate cb_sendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_arrayB;
		#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate for n_SendPacket..._arrayB when that overload is overridden.
		/// </summary>
		static Delegate GetSendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_arrayBHandler ()
		{
			if (cb_sendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_arrayB == null)
				cb_sendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_arrayB = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool> (n_SendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_arrayB));
			return cb_sendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_arrayB;
		}

		/// <summary>
		/// The result is kept in __ret so that the array can be copied back to Java before
		/// returning. Returning straight away would skip that copy.
		/// </summary>
		static bool n_SendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ProtocolMotorola __this = global::Java.Lang.Object.GetObject<ProtocolMotorola> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			MotorolaCommand p0 = global::Java.Lang.Object.GetObject<MotorolaCommand> (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.SendPacket (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// The return sits inside the try block, yet the finally block still runs before the value
		/// reaches the caller. By the time the caller sees the boolean, any bytes Java wrote into
		/// the buffer are already in p1.
		/// </summary>
		[Register ("sendPacket", "(Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;[B)Z", "GetSendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_arrayBHandler")]
		public virtual unsafe bool SendPacket (MotorolaCommand p0, byte[] p1)
		{
			const string __id = "sendPacket.(Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;[B)Z";
			// The local reference made here is the one the finally block deletes. An exception
			// before the try block would leave it unreleased, but NewArray is the only step in
			// between.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// As in the other array overloads, the cleanup is conditional on the managed array
				// being non-null.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the overload that also takes a java.io.ByteArrayOutputStream.
		/// </summary>
		static Delegate cb_sendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_arrayBLjava_io_ByteArrayOutputStream_;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of SendPacket(MotorolaCommand, byte[],
		/// ByteArrayOutputStream).
		/// </summary>
		static Delegate GetSendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_arrayBLjava_io_ByteArrayOutputStream_Handler ()
		{
			if (cb_sendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_arrayBLjava_io_ByteArrayOutputStream_ == null)
				cb_sendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_arrayBLjava_io_ByteArrayOutputStream_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool> (n_SendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_arrayBLjava_io_ByteArrayOutputStream_));
			return cb_sendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_arrayBLjava_io_ByteArrayOutputStream_;
		}

		/// <summary>
		/// Three Java arguments arrive, but only the byte array is copied back after the override.
		/// The stream is a Java object reached by reference, so anything the override writes to it
		/// already lands in the Java caller's stream.
		/// </summary>
		static bool n_SendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_arrayBLjava_io_ByteArrayOutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			ProtocolMotorola __this = global::Java.Lang.Object.GetObject<ProtocolMotorola> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			MotorolaCommand p0 = global::Java.Lang.Object.GetObject<MotorolaCommand> (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			ByteArrayOutputStream p2 = global::Java.Lang.Object.GetObject<ByteArrayOutputStream> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SendPacket (p0, p1, p2);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Sends a command with a buffer and a Java output stream. The stream is passed by handle
		/// and not copied, so bytes Java writes into it can be read afterwards from the same
		/// ByteArrayOutputStream the caller passed. A null stream is passed as a zero handle.
		/// </summary>
		[Register ("sendPacket", "(Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;[BLjava/io/ByteArrayOutputStream;)Z", "GetSendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_arrayBLjava_io_ByteArrayOutputStream_Handler")]
		public virtual unsafe bool SendPacket (MotorolaCommand p0, byte[] p1, ByteArrayOutputStream p2)
		{
			const string __id = "sendPacket.(Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;[BLjava/io/ByteArrayOutputStream;)Z";
			// Only p1 needs a Java copy; p0 and p2 are already Java objects.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// The third slot carries the stream's own handle. This is why the stream needs no
				// cleanup in the finally block below.
				__args [2] = new JniArgumentValue ((object) p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Only the byte array is synced back and released.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Delegate cache for SendPacket(MotorolaCommand, int).
		/// </summary>
		static Delegate cb_sendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_I;
		#pragma warning disable 0169
		/// <summary>
		/// Returned when a subclass overrides the command-and-int SendPacket overload.
		/// </summary>
		static Delegate GetSendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_IHandler ()
		{
			if (cb_sendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_I == null)
				cb_sendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, int, bool> (n_SendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_I));
			return cb_sendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_I;
		}

		/// <summary>
		/// Wraps the command, passes the int through, and returns the override's boolean to Java.
		/// </summary>
		static bool n_SendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			ProtocolMotorola __this = global::Java.Lang.Object.GetObject<ProtocolMotorola> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			MotorolaCommand p0 = global::Java.Lang.Object.GetObject<MotorolaCommand> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SendPacket (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// The boolean counterpart of PostPacket(MotorolaCommand, int). Both the int and the result
		/// cross JNI by value.
		/// </summary>
		[Register ("sendPacket", "(Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;I)Z", "GetSendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_IHandler")]
		public virtual unsafe bool SendPacket (MotorolaCommand p0, int p1)
		{
			const string __id = "sendPacket.(Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the four-argument overload: command, int, byte array and output
		/// stream.
		/// </summary>
		static Delegate cb_sendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_IarrayBLjava_io_ByteArrayOutputStream_;
		#pragma warning disable 0169
		/// <summary>
		/// Its Func type lists the JNI environment, the instance, the command, the int, the array,
		/// the stream and the bool result, in the order of
		/// n_SendPacket..._IarrayBLjava_io_ByteArrayOutputStream_'s parameters.
		/// </summary>
		static Delegate GetSendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_IarrayBLjava_io_ByteArrayOutputStream_Handler ()
		{
			if (cb_sendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_IarrayBLjava_io_ByteArrayOutputStream_ == null)
				cb_sendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_IarrayBLjava_io_ByteArrayOutputStream_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, bool> (n_SendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_IarrayBLjava_io_ByteArrayOutputStream_));
			return cb_sendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_IarrayBLjava_io_ByteArrayOutputStream_;
		}

		/// <summary>
		/// Only p2, the byte array, is copied into managed memory and written back after the
		/// override runs. The stream p3 stays a shared Java object.
		/// </summary>
		static bool n_SendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_IarrayBLjava_io_ByteArrayOutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			ProtocolMotorola __this = global::Java.Lang.Object.GetObject<ProtocolMotorola> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			MotorolaCommand p0 = global::Java.Lang.Object.GetObject<MotorolaCommand> (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			ByteArrayOutputStream p3 = global::Java.Lang.Object.GetObject<ByteArrayOutputStream> (native_p3, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SendPacket (p0, p1, p2, p3);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// The widest SendPacket overload. The four slots follow the signature's order (command,
		/// int, array, stream), and the array is handled with the same copy-back cycle as in the
		/// other overloads.
		/// </summary>
		[Register ("sendPacket", "(Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;I[BLjava/io/ByteArrayOutputStream;)Z", "GetSendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_IarrayBLjava_io_ByteArrayOutputStream_Handler")]
		public virtual unsafe bool SendPacket (MotorolaCommand p0, int p1, byte[] p2, ByteArrayOutputStream p3)
		{
			const string __id = "sendPacket.(Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;I[BLjava/io/ByteArrayOutputStream;)Z";
			// The Java copy is made for p2, the third parameter, because the array sits in third
			// position in this overload.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue ((object) p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// The cleanup depends on p2 only. A null stream or a null command has no effect on
				// it.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Delegate cache for SendPacket(MotorolaCommand, int, ByteArrayOutputStream).
		/// </summary>
		static Delegate cb_sendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_ILjava_io_ByteArrayOutputStream_;
		#pragma warning disable 0169
		/// <summary>
		/// Named in that overload's Register attribute.
		/// </summary>
		static Delegate GetSendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_ILjava_io_ByteArrayOutputStream_Handler ()
		{
			if (cb_sendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_ILjava_io_ByteArrayOutputStream_ == null)
				cb_sendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_ILjava_io_ByteArrayOutputStream_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, int, IntPtr, bool> (n_SendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_ILjava_io_ByteArrayOutputStream_));
			return cb_sendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_ILjava_io_ByteArrayOutputStream_;
		}

		/// <summary>
		/// No array is involved, so nothing is written back after the override. The command and the
		/// stream are both wrapped without taking ownership.
		/// </summary>
		static bool n_SendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_ILjava_io_ByteArrayOutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			ProtocolMotorola __this = global::Java.Lang.Object.GetObject<ProtocolMotorola> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			MotorolaCommand p0 = global::Java.Lang.Object.GetObject<MotorolaCommand> (native_p0, JniHandleOwnership.DoNotTransfer);
			ByteArrayOutputStream p2 = global::Java.Lang.Object.GetObject<ByteArrayOutputStream> (native_p2, JniHandleOwnership.DoNotTransfer);
			return __this.SendPacket (p0, p1, p2);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Like the four-argument overload but without a byte buffer. Any output reaches the caller
		/// through the stream object.
		/// </summary>
		[Register ("sendPacket", "(Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;ILjava/io/ByteArrayOutputStream;)Z", "GetSendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_ILjava_io_ByteArrayOutputStream_Handler")]
		public virtual unsafe bool SendPacket (MotorolaCommand p0, int p1, ByteArrayOutputStream p2)
		{
			// All three slots hold values or existing handles, so this method has no try/finally
			// block.
			const string __id = "sendPacket.(Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;ILjava/io/ByteArrayOutputStream;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue ((object) p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for SendPacket(MotorolaCommand, ByteArrayOutputStream).
		/// </summary>
		static Delegate cb_sendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_Ljava_io_ByteArrayOutputStream_;
		#pragma warning disable 0169
		/// <summary>
		/// Returned when a subclass overrides the command-and-stream overload.
		/// </summary>
		static Delegate GetSendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_Ljava_io_ByteArrayOutputStream_Handler ()
		{
			if (cb_sendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_Ljava_io_ByteArrayOutputStream_ == null)
				cb_sendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_Ljava_io_ByteArrayOutputStream_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool> (n_SendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_Ljava_io_ByteArrayOutputStream_));
			return cb_sendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_Ljava_io_ByteArrayOutputStream_;
		}

		/// <summary>
		/// Both Java arguments are objects, so the callback wraps them and forwards the override's
		/// boolean.
		/// </summary>
		static bool n_SendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_Ljava_io_ByteArrayOutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ProtocolMotorola __this = global::Java.Lang.Object.GetObject<ProtocolMotorola> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			MotorolaCommand p0 = global::Java.Lang.Object.GetObject<MotorolaCommand> (native_p0, JniHandleOwnership.DoNotTransfer);
			ByteArrayOutputStream p1 = global::Java.Lang.Object.GetObject<ByteArrayOutputStream> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.SendPacket (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Sends a command and gives Java a stream to write into. Both arguments are handles, so
		/// there is no copying and nothing to release.
		/// </summary>
		[Register ("sendPacket", "(Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;Ljava/io/ByteArrayOutputStream;)Z", "GetSendPacket_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_Ljava_io_ByteArrayOutputStream_Handler")]
		public virtual unsafe bool SendPacket (MotorolaCommand p0, ByteArrayOutputStream p1)
		{
			// This id and the Register attribute above carry the same signature. Both have to
			// change together if the Java method changes.
			const string __id = "sendPacket.(Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;Ljava/io/ByteArrayOutputStream;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((object) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the setCharSetName callback.
		/// </summary>
		static Delegate cb_setCharSetName_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// Named in SetCharSetName's Register attribute, so a Java call reaches a managed override.
		/// </summary>
		static Delegate GetSetCharSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setCharSetName_Ljava_lang_String_ == null)
				cb_setCharSetName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool> (n_SetCharSetName_Ljava_lang_String_));
			return cb_setCharSetName_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string is converted with DoNotTransfer because the Java caller still owns the
		/// reference. The override's boolean goes back to Java.
		/// </summary>
		static bool n_SetCharSetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ProtocolMotorola __this = global::Java.Lang.Object.GetObject<ProtocolMotorola> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetCharSetName (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// A method rather than the setter of CharSetName, because the Java method returns a
		/// boolean, which the caller can check before relying on CharSetName. The new name only
		/// takes effect on the Java side, so a later CharSetName read shows what Java kept.
		/// </summary>
		[Register ("setCharSetName", "(Ljava/lang/String;)Z", "GetSetCharSetName_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetCharSetName (string p0)
		{
			const string __id = "setCharSetName.(Ljava/lang/String;)Z";
			// NewString creates a Java string for the duration of the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// The delete runs whatever the outcome, including when the Java method throws.
				// Unlike the array overloads, it does not check for null first.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the setDecoding callback.
		/// </summary>
		static Delegate cb_setDecoding_Z;
		#pragma warning disable 0169
		/// <summary>
		/// Returned when a subclass overrides SetDecoding.
		/// </summary>
		static Delegate GetSetDecoding_ZHandler ()
		{
			if (cb_setDecoding_Z == null)
				cb_setDecoding_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_SetDecoding_Z));
			return cb_setDecoding_Z;
		}

		/// <summary>
		/// The Java boolean arrives by value and is forwarded to the managed method.
		/// </summary>
		static void n_SetDecoding_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			ProtocolMotorola __this = global::Java.Lang.Object.GetObject<ProtocolMotorola> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDecoding (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Passes a boolean flag to Java's setDecoding. The effect is defined on the Java side, and
		/// no managed state is updated here.
		/// </summary>
		[Register ("setDecoding", "(Z)V", "GetSetDecoding_ZHandler")]
		public virtual unsafe void SetDecoding (bool p0)
		{
			const string __id = "setDecoding.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// One slot holding a JNI boolean. There is nothing to free after the call.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the start callback.
		/// </summary>
		static Delegate cb_start;
		#pragma warning disable 0169
		/// <summary>
		/// Named in Start's Register attribute.
		/// </summary>
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Start));
			return cb_start;
		}

		/// <summary>
		/// Lets Java's start reach a managed override of Start.
		/// </summary>
		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			ProtocolMotorola __this = global::Java.Lang.Object.GetObject<ProtocolMotorola> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Calls Java's start with no arguments, so null is passed where an argument buffer would
		/// go.
		/// </summary>
		[Register ("start", "()V", "GetStartHandler")]
		public virtual unsafe void Start ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("start.()V", this, null);
		}

		/// <summary>
		/// Delegate cache for the stop callback.
		/// </summary>
		static Delegate cb_stop;
		#pragma warning disable 0169
		/// <summary>
		/// Named in Stop's Register attribute.
		/// </summary>
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Stop));
			return cb_stop;
		}

		/// <summary>
		/// Forwards Java's stop to the managed Stop, and so to an override.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			ProtocolMotorola __this = global::Java.Lang.Object.GetObject<ProtocolMotorola> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Counterpart of Start. It makes one no-argument void call into Java.
		/// </summary>
		[Register ("stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("stop.()V", this, null);
		}

		/// <summary>
		/// Delegate cache for write, the boolean-returning raw byte overload on ProtocolMotorola.
		/// </summary>
		static Delegate cb_write_arrayB;
		#pragma warning disable 0169
		/// <summary>
		/// Returned when a subclass overrides Write(byte[]).
		/// </summary>
		static Delegate GetWrite_arrayBHandler ()
		{
			if (cb_write_arrayB == null)
				cb_write_arrayB = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool> (n_Write_arrayB));
			return cb_write_arrayB;
		}

		/// <summary>
		/// Copies the Java array into managed memory, lets the override read or modify it, writes
		/// the bytes back if the array was non-null, and only then returns the boolean.
		/// </summary>
		static bool n_Write_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ProtocolMotorola __this = global::Java.Lang.Object.GetObject<ProtocolMotorola> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.Write (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Hands a raw byte array to Java and returns Java's boolean. Like the other array members,
		/// it syncs the buffer back, so Java changes to the bytes become visible in p0 once the
		/// call returns.
		/// </summary>
		[Register ("write", "([B)Z", "GetWrite_arrayBHandler")]
		public virtual unsafe bool Write (byte[] p0)
		{
			const string __id = "write.([B)Z";
			// The one local reference this method creates. The finally block deletes it when p0 is
			// non-null.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		#endregion

		/// <summary>
		/// Class for waiting on a motorola scanner command response
		/// </summary>
		[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/protocol/ProtocolMotorola$CommandResponse", DoNotGenerateAcw=true)]
		public class CommandResponse : Java.Lang.Object
		{
			/// <summary>
			/// CommandResponse is a Java inner class of ProtocolMotorola with its own peer table.
			/// Because this property returns that table rather than the outer class's, calls on a
			/// CommandResponse resolve against the $CommandResponse Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The JNI handle of the nested Java class, not of ProtocolMotorola.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The same threshold pair as on the outer class, pointing at the nested class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// It is declared after the members that read it, but as a static readonly field it is
			/// set before any of them runs.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/protocol/ProtocolMotorola$CommandResponse", typeof (CommandResponse));
			/// <summary>
			/// Wraps an existing Java CommandResponse without running a Java constructor.
			/// </summary>
			protected CommandResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
			}

			/// <summary>
			/// A C# CommandResponse has to be created with an enclosing ProtocolMotorola, whose
			/// handle becomes the Java inner instance's outer reference.
			/// </summary>
			[Register (".ctor", "(Lcom/draderio/lib/dev/barcode/protocol/ProtocolMotorola;)V", "")]
			public unsafe CommandResponse (global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolMotorola __self)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-static Java inner class constructor takes the enclosing instance as a
				// hidden first parameter. The signature is therefore built from the declaring
				// type's JNI name; for this class it comes out as
				// "(Lcom/draderio/lib/dev/barcode/protocol/ProtocolMotorola;)V", matching the
				// Register attribute above.
				string __id = string.Format ("(L{0};)V", JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) GetType ()).DeclaringType));
				// This skips construction when a peer is already attached, as in the outer class's
				// constructor.
				if (Handle != IntPtr.Zero)
					return;

				// The outer instance is the only argument. A null __self is passed as a zero
				// handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
				// The same start, adopt and finish sequence as the outer constructor, using the
				// signature built above.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			}

			/// <summary>
			/// Delegate cache for the isResData callback of CommandResponse.
			/// </summary>
			static Delegate cb_isResData;
			#pragma warning disable 0169
			/// <summary>
			/// Named in IsResData's Register attribute.
			/// </summary>
			static Delegate GetIsResDataHandler ()
			{
				if (cb_isResData == null)
					cb_isResData = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsResData));
				return cb_isResData;
			}

			/// <summary>
			/// Returns the override's boolean to a Java caller of isResData.
			/// </summary>
			static bool n_IsResData (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolMotorola.CommandResponse __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolMotorola.CommandResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsResData;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Each read asks Java's isResData. No managed copy is kept, so two reads can differ if
			/// Java state changes in between.
			/// </summary>
			public virtual unsafe bool IsResData {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolMotorola.CommandResponse']/method[@name='isResData' and count(parameter)=0]"
				[Register ("isResData", "()Z", "GetIsResDataHandler")]
				get {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isResData.()Z", this, null);
				}
			}

			/// <summary>
			/// Delegate cache for the isWait callback.
			/// </summary>
			static Delegate cb_isWait;
			#pragma warning disable 0169
			/// <summary>
			/// Returned when a subclass overrides IsWait.
			/// </summary>
			static Delegate GetIsWaitHandler ()
			{
				if (cb_isWait == null)
					cb_isWait = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsWait));
				return cb_isWait;
			}

			/// <summary>
			/// Forwards Java's isWait to the managed property.
			/// </summary>
			static bool n_IsWait (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolMotorola.CommandResponse __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolMotorola.CommandResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsWait;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Reads Java's isWait on every access, like IsResData.
			/// </summary>
			public virtual unsafe bool IsWait {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolMotorola.CommandResponse']/method[@name='isWait' and count(parameter)=0]"
				[Register ("isWait", "()Z", "GetIsWaitHandler")]
				get {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isWait.()Z", this, null);
				}
			}

			/// <summary>
			/// Delegate cache for the getReqCommand callback.
			/// </summary>
			static Delegate cb_getReqCommand;
			#pragma warning disable 0169
			/// <summary>
			/// Named in the ReqCommand getter's Register attribute.
			/// </summary>
			static Delegate GetGetReqCommandHandler ()
			{
				if (cb_getReqCommand == null)
					cb_getReqCommand = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetReqCommand));
				return cb_getReqCommand;
			}

			/// <summary>
			/// ToLocalJniHandle gives Java a new local reference to the command the override
			/// returns, which Java receives as the method result.
			/// </summary>
			static IntPtr n_GetReqCommand (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolMotorola.CommandResponse __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolMotorola.CommandResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ReqCommand);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Delegate cache for the setReqCommand callback. It is kept apart from the getter's
			/// cache.
			/// </summary>
			static Delegate cb_setReqCommand_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_;
			#pragma warning disable 0169
			/// <summary>
			/// Named in the ReqCommand setter's Register attribute.
			/// </summary>
			static Delegate GetSetReqCommand_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_Handler ()
			{
				if (cb_setReqCommand_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_ == null)
					cb_setReqCommand_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetReqCommand_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_));
				return cb_setReqCommand_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_;
			}

			/// <summary>
			/// Wraps the incoming command without ownership and assigns it through the possibly
			/// overridden setter.
			/// </summary>
			static void n_SetReqCommand_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolMotorola.CommandResponse __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolMotorola.CommandResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Draderio.Lib.Dev.Barcode.Motorola.MotorolaCommand p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.MotorolaCommand> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.ReqCommand = p0;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Both accessors go to Java. The getter wraps the returned reference and takes it over
			/// with TransferLocalRef, and the setter passes the command by handle, so the wrapper
			/// and Java refer to the same command object.
			/// </summary>
			public virtual unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.MotorolaCommand ReqCommand {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolMotorola.CommandResponse']/method[@name='getReqCommand' and count(parameter)=0]"
				[Register ("getReqCommand", "()Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;", "GetGetReqCommandHandler")]
				get {
					// The returned object reference is owned by the wrapper that GetObject builds.
					const string __id = "getReqCommand.()Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;";
					return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.MotorolaCommand> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolMotorola.CommandResponse']/method[@name='setReqCommand' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.motorola.MotorolaCommand']]"
				[Register ("setReqCommand", "(Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;)V", "GetSetReqCommand_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_Handler")]
				set {
					// Passes the command's handle, or zero for null, to setReqCommand.
					const string __id = "setReqCommand.(Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

			/// <summary>
			/// Delegate cache for the getResCommand callback.
			/// </summary>
			static Delegate cb_getResCommand;
			#pragma warning disable 0169
			/// <summary>
			/// Named in the ResCommand getter's Register attribute.
			/// </summary>
			static Delegate GetGetResCommandHandler ()
			{
				if (cb_getResCommand == null)
					cb_getResCommand = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetResCommand));
				return cb_getResCommand;
			}

			/// <summary>
			/// Returns a local reference to the override's response command to the Java caller.
			/// </summary>
			static IntPtr n_GetResCommand (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolMotorola.CommandResponse __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolMotorola.CommandResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ResCommand);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Get-only. A response command is set through SetResponse, not through this property.
			/// </summary>
			public virtual unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.MotorolaCommand ResCommand {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolMotorola.CommandResponse']/method[@name='getResCommand' and count(parameter)=0]"
				[Register ("getResCommand", "()Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;", "GetGetResCommandHandler")]
				get {
					// Works like the ReqCommand getter. The local reference from Java is adopted
					// by the returned wrapper.
					const string __id = "getResCommand.()Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;";
					return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.MotorolaCommand> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for CommandResponse's cancel callback. CommandResponse,
			/// DataRecvThread and Watcher each declare their own cb_cancel, so the three never
			/// share a delegate.
			/// </summary>
			static Delegate cb_cancel;
			#pragma warning disable 0169
			/// <summary>
			/// Named in CommandResponse.Cancel's Register attribute.
			/// </summary>
			static Delegate GetCancelHandler ()
			{
				if (cb_cancel == null)
					cb_cancel = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Cancel));
				return cb_cancel;
			}

			/// <summary>
			/// Forwards Java's cancel on a CommandResponse to the managed method.
			/// </summary>
			static void n_Cancel (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolMotorola.CommandResponse __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolMotorola.CommandResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Cancel ();
			}
			#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolMotorola.CommandResponse']/method[@name='cancel' and count(parameter)=0]"
			[Register ("cancel", "()V", "GetCancelHandler")]
			public virtual unsafe void Cancel ()
			{
				// A single no-argument void call into Java's cancel.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("cancel.()V", this, null);
			}

			/// <summary>
			/// Delegate cache for the getResData callback.
			/// </summary>
			static Delegate cb_getResData;
			#pragma warning disable 0169
			/// <summary>
			/// Returned when a subclass overrides GetResData.
			/// </summary>
			static Delegate GetGetResDataHandler ()
			{
				if (cb_getResData == null)
					cb_getResData = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetResData));
				return cb_getResData;
			}

			/// <summary>
			/// NewArray turns the override's managed array into a new Java array, which is returned
			/// to the Java caller.
			/// </summary>
			static IntPtr n_GetResData (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolMotorola.CommandResponse __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolMotorola.CommandResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewArray (__this.GetResData ());
			}
			#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolMotorola.CommandResponse']/method[@name='getResData' and count(parameter)=0]"
			[Register ("getResData", "()[B", "GetGetResDataHandler")]
			public virtual unsafe byte[] GetResData ()
			{
				const string __id = "getResData.()[B";
				// GetArray copies the Java array into a new managed array and releases the local
				// reference. Changes the caller makes to the returned bytes therefore do not reach
				// the Java object.
				return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			}

			/// <summary>
			/// Delegate cache for the one-argument setResponse callback.
			/// </summary>
			static Delegate cb_setResponse_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_;
			#pragma warning disable 0169
			/// <summary>
			/// Named in SetResponse(MotorolaCommand)'s Register attribute.
			/// </summary>
			static Delegate GetSetResponse_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_Handler ()
			{
				if (cb_setResponse_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_ == null)
					cb_setResponse_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetResponse_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_));
				return cb_setResponse_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_;
			}

			/// <summary>
			/// Wraps the response command without ownership and calls the managed SetResponse.
			/// </summary>
			static void n_SetResponse_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolMotorola.CommandResponse __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolMotorola.CommandResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Draderio.Lib.Dev.Barcode.Motorola.MotorolaCommand p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.MotorolaCommand> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetResponse (p0);
			}
			#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolMotorola.CommandResponse']/method[@name='setResponse' and count(parameter)=1 and parameter[1][@type='com.draderio.lib.dev.barcode.motorola.MotorolaCommand']]"
			[Register ("setResponse", "(Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;)V", "GetSetResponse_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_Handler")]
			public virtual unsafe void SetResponse (global::Com.Draderio.Lib.Dev.Barcode.Motorola.MotorolaCommand p0)
			{
				// The same handle-or-zero passing as the other command arguments.
				const string __id = "setResponse.(Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			/// <summary>
			/// Delegate cache for the setResponse overload that also takes bytes.
			/// </summary>
			static Delegate cb_setResponse_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_arrayB;
			#pragma warning disable 0169
			/// <summary>
			/// Returned when SetResponse(MotorolaCommand, byte[]) is overridden.
			/// </summary>
			static Delegate GetSetResponse_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_arrayBHandler ()
			{
				if (cb_setResponse_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_arrayB == null)
					cb_setResponse_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_arrayB = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_SetResponse_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_arrayB));
				return cb_setResponse_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_arrayB;
			}

			/// <summary>
			/// Copies the Java bytes in, calls the override, and writes them back into the Java
			/// array if it was non-null.
			/// </summary>
			static void n_SetResponse_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolMotorola.CommandResponse __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolMotorola.CommandResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Draderio.Lib.Dev.Barcode.Motorola.MotorolaCommand p0 = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.MotorolaCommand> (native_p0, JniHandleOwnership.DoNotTransfer);
				byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.SetResponse (p0, p1);
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
			}
			#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolMotorola.CommandResponse']/method[@name='setResponse' and count(parameter)=2 and parameter[1][@type='com.draderio.lib.dev.barcode.motorola.MotorolaCommand'] and parameter[2][@type='byte[]']]"
			[Register ("setResponse", "(Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;[B)V", "GetSetResponse_Lcom_draderio_lib_dev_barcode_motorola_MotorolaCommand_arrayBHandler")]
			public virtual unsafe void SetResponse (global::Com.Draderio.Lib.Dev.Barcode.Motorola.MotorolaCommand p0, byte[] p1)
			{
				// The byte array follows the usual copy-in and copy-back cycle around the call. A
				// caller's array reflects any changes Java makes to it during setResponse.
				const string __id = "setResponse.(Lcom/draderio/lib/dev/barcode/motorola/MotorolaCommand;[B)V";
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (native_p1);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Cleanup is skipped when p1 is null, because NewArray had nothing to copy.
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
				}
			}

			/// <summary>
			/// Delegate cache for the waitResponse callback.
			/// </summary>
			static Delegate cb_waitResponse;
			#pragma warning disable 0169
			/// <summary>
			/// Named in WaitResponse's Register attribute.
			/// </summary>
			static Delegate GetWaitResponseHandler ()
			{
				if (cb_waitResponse == null)
					cb_waitResponse = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_WaitResponse));
				return cb_waitResponse;
			}

			/// <summary>
			/// Forwards Java's waitResponse to the managed method.
			/// </summary>
			static void n_WaitResponse (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolMotorola.CommandResponse __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolMotorola.CommandResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.WaitResponse ();
			}
			#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolMotorola.CommandResponse']/method[@name='waitResponse' and count(parameter)=0]"
			[Register ("waitResponse", "()V", "GetWaitResponseHandler")]
			public virtual unsafe void WaitResponse ()
			{
				// Java's waitResponse runs on the calling thread, so the C# caller stays inside
				// this call for as long as the Java method takes.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("waitResponse.()V", this, null);
			}

		}


		/// <summary>
		/// DataRecvThread derives from Java.Lang.Thread, so the thread members inherited from that
		/// wrapper apply to it as well as the two members declared here.
		/// </summary>
		[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/protocol/ProtocolMotorola$DataRecvThread", DoNotGenerateAcw=true)]
		public class DataRecvThread : global::Java.Lang.Thread {
			/// <summary>
			/// Points the nested thread's calls at its own Java class table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// JNI handle of the $DataRecvThread class.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Threshold pair for this nested class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// A separate table from the outer class and from CommandResponse, keyed by the
			/// $DataRecvThread JNI name.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/protocol/ProtocolMotorola$DataRecvThread", typeof (DataRecvThread));
			/// <summary>
			/// Wraps a Java DataRecvThread that already exists.
			/// </summary>
			protected DataRecvThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
			}

			/// <summary>
			/// Like CommandResponse, it needs an enclosing ProtocolMotorola to be created from C#.
			/// </summary>
			[Register (".ctor", "(Lcom/draderio/lib/dev/barcode/protocol/ProtocolMotorola;)V", "")]
			public unsafe DataRecvThread (global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolMotorola __self)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The signature is built from the declaring type's JNI name, as in the
				// CommandResponse constructor, and comes out as
				// (Lcom/draderio/lib/dev/barcode/protocol/ProtocolMotorola;)V.
				string __id = string.Format ("(L{0};)V", JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) GetType ()).DeclaringType));
				// Skips creating a Java object when a peer is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// The only slot carries the outer instance's handle, or zero for null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
				// The same create, adopt and finish sequence as the other public constructors.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			}

			/// <summary>
			/// This class's own cancel delegate cache.
			/// </summary>
			static Delegate cb_cancel;
			#pragma warning disable 0169
			/// <summary>
			/// Named in DataRecvThread.Cancel's Register attribute.
			/// </summary>
			static Delegate GetCancelHandler ()
			{
				if (cb_cancel == null)
					cb_cancel = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Cancel));
				return cb_cancel;
			}

			/// <summary>
			/// Forwards Java's cancel on the thread object to the managed method.
			/// </summary>
			static void n_Cancel (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolMotorola.DataRecvThread __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolMotorola.DataRecvThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Cancel ();
			}
			#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolMotorola.DataRecvThread']/method[@name='cancel' and count(parameter)=0]"
			[Register ("cancel", "()V", "GetCancelHandler")]
			public virtual unsafe void Cancel ()
			{
				// No-argument void call into the thread's Java cancel.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("cancel.()V", this, null);
			}

			/// <summary>
			/// Delegate cache for the thread's write callback. Its delegate is an Action, because
			/// this write returns void, unlike ProtocolMotorola.Write.
			/// </summary>
			static Delegate cb_write_arrayB;
			#pragma warning disable 0169
			/// <summary>
			/// Returned when DataRecvThread.Write is overridden.
			/// </summary>
			static Delegate GetWrite_arrayBHandler ()
			{
				if (cb_write_arrayB == null)
					cb_write_arrayB = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_Write_arrayB));
				return cb_write_arrayB;
			}

			/// <summary>
			/// Copies the Java array in, runs the override, and writes the bytes back if the array
			/// was non-null. There is no result to return.
			/// </summary>
			static void n_Write_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolMotorola.DataRecvThread __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolMotorola.DataRecvThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.Write (p0);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}
			#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolMotorola.DataRecvThread']/method[@name='write' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			[Register ("write", "([B)V", "GetWrite_arrayBHandler")]
			public virtual unsafe void Write (byte[] p0)
			{
				// The signature ends in V, which is why this Write is void while the outer class's
				// write returns a boolean.
				const string __id = "write.([B)V";
				// A Java copy of the buffer exists only for this call.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Copies back and releases the Java array only when p0 is non-null.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

		}

		/// <summary>
		/// Watcher also derives from Java.Lang.Thread but has only the wrapping constructor, so it
		/// cannot be created from C#. Managed code can only hold one that Java already created.
		/// </summary>
		[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/protocol/ProtocolMotorola$Watcher", DoNotGenerateAcw=true)]
		public class Watcher : global::Java.Lang.Thread {
			/// <summary>
			/// The peer table here is Watcher's, not the outer class's.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// JNI handle of the $Watcher class.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Threshold pair for Watcher.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Keyed by the $Watcher JNI name, the third nested class table in this file.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/protocol/ProtocolMotorola$Watcher", typeof (Watcher));
			/// <summary>
			/// The only constructor, used by the runtime to wrap an existing Java Watcher.
			/// </summary>
			protected Watcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
			}

			/// <summary>
			/// Watcher's own cancel delegate cache, separate from the other two classes' caches.
			/// </summary>
			static Delegate cb_cancel;
			#pragma warning disable 0169
			/// <summary>
			/// Named in Watcher.Cancel's Register attribute.
			/// </summary>
			static Delegate GetCancelHandler ()
			{
				if (cb_cancel == null)
					cb_cancel = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Cancel));
				return cb_cancel;
			}

			/// <summary>
			/// Forwards Java's cancel on a Watcher to the managed method.
			/// </summary>
			static void n_Cancel (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolMotorola.Watcher __this = global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Protocol.ProtocolMotorola.Watcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Cancel ();
			}
			#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.protocol']/class[@name='ProtocolMotorola.Watcher']/method[@name='cancel' and count(parameter)=0]"
			[Register ("cancel", "()V", "GetCancelHandler")]
			public virtual unsafe void Cancel ()
			{
				// Watcher's only forwarded method besides what Thread provides: a single
				// no-argument void call into Java's cancel.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("cancel.()V", this, null);
			}

		}
	}
}
