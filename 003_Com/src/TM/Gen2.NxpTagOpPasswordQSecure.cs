/*
 * Lets .NET code create and use Java classes that are nested in a Gen2 class, through JNI. Each
 * wrapper type holds a static JniPeerMembers table that names its Java class. Every constructor,
 * property and method finds its Java member in that table by a name-and-signature string and
 * invokes it there. A constructor that is not handed an existing handle builds the Java object
 * with StartCreateInstance, binds it with SetHandle, and then calls FinishCreateInstance, in that
 * order. Field properties read and write the Java object's fields directly, so their values live
 * on the Java side.
 */
using System;
using Android.Runtime;

namespace TM
{
	/// <summary>Gen 2 specific classes.</summary>
	/// <remarks>
	/// <para>Gen 2 specific classes.</para>
	/// </remarks>
	public partial class Gen2 : global::Java.Lang.Object {
		/// <summary>Nxp Gen 2 tag specific classes.</summary>
		/// <remarks>
		/// <para>Nxp Gen2 Tag are typicall


		/// Operations parameters that contain references to other nested classes are represented


		/// as a static nested class which contains the required reference.


		/// Example <c>com.thingmagic.Gen2.NxpGen2TagOp.WriteDataArg</c> contains a


		/// ref to an <c>com.thingmagic.Gen2.Bank</c> instance.</para>
		/// <para>Tag operations can be performed using the tag class. These


		/// operations require specific tag support (Gen 2, ISO 18000-6B etc)


		/// not directly checkable in software, so may fail unexpectedly.</para>
		/// <para>All tag operations return a boolean indicating success/failure, and can throw exceptions for particular errors.</para>
		/// <para> See the <c> com.thingmagic.demos.Gen2Ops</c> for an example of how to use these classes with a module</para>
		/// </remarks>
		public partial class NxpGen2TagOp : global::TM.Gen2.Gen2CustomTagOp {

			public abstract partial class ResetReadProtect : global::TM.Gen2.NxpGen2TagOp {
				/// <summary>
				/// Table that ties ResetReadProtect to its Java class by JNI name. Lookups of
				/// fields, methods and constructors for this type resolve through it.
				/// </summary>
				static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/thingmagic/Gen2$NxpGen2TagOp$ResetReadProtect", typeof (ResetReadProtect));
			}

			/// <summary>
			/// Register binds this managed type to the existing Java class name. DoNotGenerateAcw
			/// keeps the build from emitting a Java wrapper class for it. The runtime needs this
			/// concrete invoker type when a Java object of the abstract ResetReadProtect class has
			/// to be wrapped in managed code, because an abstract type cannot be instantiated.
			/// </summary>
			[global::Android.Runtime.Register ("com/thingmagic/Gen2$NxpGen2TagOp$ResetReadProtect", DoNotGenerateAcw=true)]
			internal class ResetReadProtectInvoker : ResetReadProtect {
				/// <summary>
				/// The invoker keeps its own table, built with plain JniPeerMembers rather than
				/// XAPeerMembers, under the same Java class name as its abstract base.
				/// </summary>
				static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/thingmagic/Gen2$NxpGen2TagOp$ResetReadProtect", typeof (ResetReadProtectInvoker));

				/// <summary>
				/// Returning the invoker's own table makes member lookups on invoker instances
				/// resolve through it rather than through the base type's table.
				/// </summary>
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				/// <summary>
				/// Reports the managed type this wrapper stands for. The runtime compares it with
				/// an instance's actual type to tell whether the instance is a further managed
				/// subclass.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps a Java object that already exists. The transfer value tells the base class
				/// whether to take over the JNI reference in handle or to leave it with the caller.
				/// </summary>
				public ResetReadProtectInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
				{
				}

			}

			/// <summary>
			/// Abstract wrapper. Java objects of this class that reach managed code are wrapped in
			/// SetReadProtectInvoker.
			/// </summary>
			[global::Android.Runtime.Register ("com/thingmagic/Gen2$NxpGen2TagOp$SetReadProtect", DoNotGenerateAcw=true)]
			public abstract class SetReadProtect : global::TM.Gen2.NxpGen2TagOp {
				static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/thingmagic/Gen2$NxpGen2TagOp$SetReadProtect", typeof (SetReadProtect));
				/// <summary>
				/// Raw JNI class handle taken from the peer table. The new modifier hides the
				/// class_ref that the base classes declare, so code in this type sees its own Java
				/// class.
				/// </summary>
				internal static new global::System.IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				/// <summary>
				/// JNI class handle paired with ThresholdType. Both come from the same table, so
				/// the class and the managed type always describe the same Java class.
				/// </summary>
				protected override global::System.IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Used when a Java instance already exists, for example when the runtime builds an
				/// invoker around it. No Java constructor runs on this path.
				/// </summary>
				protected SetReadProtect (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// JNI signature (I)V means the Java constructor takes one int and returns void.
				/// The string must match the Java constructor exactly, or the lookup fails at run
				/// time.
				/// </summary>
				[global::Android.Runtime.Register (".ctor", "(I)V", "")]
				public unsafe SetReadProtect (int p0) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
				{
					// A non-zero handle means a Java object is already bound to this managed peer,
					// as when Java created the object first. Returning here avoids creating a
					// second Java object.
					if (Handle != global::System.IntPtr.Zero)
						return;

					// One argument slot on the stack, matching the single int in (I)V. It lives
					// only for the length of this call.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (p0);
					// GetType() is passed rather than a fixed type, so that constructing a managed
					// subclass creates its matching Java class. The call returns a local JNI
					// reference.
					var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
					// TransferLocalRef hands the local reference to this wrapper, which takes it
					// over as its own handle. This must happen before FinishCreateInstance, which
					// works on this instance's handle.
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					// Completes construction with the same signature and arguments that
					// StartCreateInstance used. Passing a different signature here would address a
					// different Java constructor.
					_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
				}

			}

			[global::Android.Runtime.Register ("com/thingmagic/Gen2$NxpGen2TagOp$SetReadProtect", DoNotGenerateAcw=true)]
			internal class SetReadProtectInvoker : SetReadProtect {
				/// <summary>
				/// The invoker's own peer table, under the same Java class name as SetReadProtect.
				/// </summary>
				static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/thingmagic/Gen2$NxpGen2TagOp$SetReadProtect", typeof (SetReadProtectInvoker));

				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps an existing Java reference. It runs no Java constructor and creates no new
				/// Java object.
				/// </summary>
				public SetReadProtectInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
				{
				}

			}
		}

		/// <summary>37-bit tag password.</summary>
		/// <remarks>
		/// <para>37-bit tag password. Use this class when your tag supports the optional Gen2 Auth command.</para>
		/// <para> This class simply wraps an int valued field. The 32 LSBs are the password, and the 5-bit RN16_Or_Handle is set by the reader module software such that you cannot specify it.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("com/thingmagic/Gen2$Password", DoNotGenerateAcw=true)]
		public class Password : global::TM.TagAuthentication {

			/// <summary>
			/// Cached delegate for Java-to-managed calls of getValue. It stays null until
			/// GetGetValueHandler first builds it, and is reused after that.
			/// </summary>
			static Delegate cb_getValue;
			/// <summary>
			/// Peer table for Password. Its JniPeerMembers, ThresholdClass and ThresholdType all
			/// derive from this one field.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/thingmagic/Gen2$Password", typeof (Password));
			internal static new global::System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Password without calling any Java constructor.
			/// </summary>
			protected Password (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates a Java Password from one int through the (I)V constructor. Value later reads
			/// the same number back from Java through getValue.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(I)V", "")]
			public unsafe Password (int p0) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != global::System.IntPtr.Zero)
					return;

				// One slot, holding the int that is passed to the Java constructor.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			}

			/// <summary>
			/// Its name appears as the connector in the Register attribute on Value. The runtime
			/// calls it when Java must be able to reach a managed override of Value. The delegate
			/// is created on first request only.
			/// </summary>
			static Delegate GetGetValueHandler ()
			{
				// JNINativeWrapper.CreateDelegate wraps n_GetValue so that a managed exception
				// thrown inside the callback is handled at the JNI boundary instead of escaping
				// into Java.
				if (cb_getValue == null)
					cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetValue);
				return cb_getValue;
			}

			/// <summary>
			/// Entry point that Java calls for getValue. jnienv is the JNI environment and
			/// native__this is the Java object whose managed peer should answer.
			/// </summary>
			static int n_GetValue (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer leaves the reference with Java. The callback only borrows it to
				// find, or create, the managed peer.
				global::TM.Gen2.Password __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.Password> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reading Value dispatches virtually, so a managed subclass override supplies the
				// int that Java receives.
				return __this.Value;
			}

			/// <summary>
			/// Virtual, so managed subclasses can override it and, through the registered handler,
			/// answer Java's getValue calls as well.
			/// </summary>
			public virtual unsafe int Value {
				[global::Android.Runtime.Register ("getValue", "()I", "GetGetValueHandler")]
				get {
					const string __id = "getValue.()I";

					try {
						// Calls the Java getValue method on this object through virtual dispatch
						// and returns its int unchanged.
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

		}

		/// <summary>Q</summary>
		/// <remarks>
		/// <para>Q</para>
		/// </remarks>
		[global::Android.Runtime.Register ("com/thingmagic/Gen2$Q", DoNotGenerateAcw=true)]
		public abstract class Q : global::Java.Lang.Object {

			/// <summary>
			/// Peer table for the abstract Q wrapper.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/thingmagic/Gen2$Q", typeof (Q));
			internal static new global::System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Q object. QInvoker uses it for instances that Java returns.
			/// </summary>
			protected Q (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Calls the Java no-argument constructor, signature ()V. A managed subclass of Q is
			/// built through this constructor.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Q () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already bound, for example when Java itself
				// constructed the object.
				if (Handle != global::System.IntPtr.Zero)
					return;

				try {
					// Null is passed for the argument array because ()V takes no arguments.
					global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

		}

		/// <summary>
		/// Concrete wrapper that the runtime uses for Java Q objects, since Q itself is abstract.
		/// </summary>
		[global::Android.Runtime.Register ("com/thingmagic/Gen2$Q", DoNotGenerateAcw=true)]
		internal class QInvoker : Q {

			/// <summary>
			/// Separate peer table for the invoker, built with plain JniPeerMembers under the Java
			/// name of Q.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/thingmagic/Gen2$Q", typeof (QInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java Q reference handed over by the runtime. Ownership follows transfer.
			/// </summary>
			public QInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

		}

		/// <summary>Tag read operation.</summary>
		/// <remarks>
		/// <para>Tag read operation. Only supported on Gen2 Tags</para>
		/// <para> Default values: Bank.RESERVED, offset 0, len 0. execute()</para>
		/// </remarks>
		[global::Android.Runtime.Register ("com/thingmagic/Gen2$ReadData", DoNotGenerateAcw=true)]
		public class ReadData : global::TM.TagOp {

			/// <summary>The memory bank to be read</summary>
			/// <remarks>
			/// <para>The memory bank to be read</para>
			/// </remarks>
			[global::Android.Runtime.Register ("Bank")]
			public global::TM.Gen2.Bank Bank {
				// Field id format: the Java field name Bank, a dot, then the JNI type descriptor
				// of the Gen2 Bank class. Java field names are case-sensitive, so the id must
				// match the field's exact name.
				get {
					const string __id = "Bank.Lcom/thingmagic/Gen2$Bank;";
					// Reads the object field, which returns a local reference. GetObject with
					// TransferLocalRef then takes over that reference while it produces the
					// managed Bank wrapper.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.Bank> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} set {
					const string __id = "Bank.Lcom/thingmagic/Gen2$Bank;";
					// Makes a local JNI reference for the new value so it can be stored in the
					// Java field.
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
					} finally {
						// Deleting the local reference in finally frees its slot even when
						// SetValue throws. The Java field keeps its own reference to the object.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>The number of words to be read</summary>
			/// <remarks>
			/// <para>The number of words to be read</para>
			/// </remarks>
			[global::Android.Runtime.Register ("Len")]
			public int Len {
				get {
					const string __id = "Len.I";
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} set {
					const string __id = "Len.I";
					// Writes straight into the Java field. Other Java code that reads Len sees the
					// change at once.
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			/// <summary>The word offset from which to start the read operation</summary>
			/// <remarks>
			/// <para>The word offset from which to start the read operation</para>
			/// </remarks>
			[global::Android.Runtime.Register ("WordAddress")]
			public int WordAddress {
				get {
					// The int field WordAddress, read from the Java object on each access.
					const string __id = "WordAddress.I";
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				} set {
					const string __id = "WordAddress.I";
					// Stores the word offset in the Java object's field. No range check happens on
					// this side.
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			/// <summary>Enum to define the read banks</summary>
			/// <remarks>
			/// <para>Enum to define the read banks</para>
			/// </remarks>
			[global::Android.Runtime.Register ("banks")]
			public global::Java.Util.EnumSet Banks {
				get {
					// The Java field is named banks, in lower case, and holds a java.util.EnumSet.
					// It is separate from the single Bank field above.
					const string __id = "banks.Ljava/util/EnumSet;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} set {
					const string __id = "banks.Ljava/util/EnumSet;";
					// Converts the EnumSet wrapper to a local reference for storing. The finally
					// block deletes that reference afterwards.
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			/// <summary>
			/// Peer table for ReadData. The property ids above are resolved against this Java
			/// class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/thingmagic/Gen2$ReadData", typeof (ReadData));
			internal static new global::System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java ReadData object without running a Java constructor.
			/// </summary>
			protected ReadData (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Signature (Lcom/...Bank;IB)V: a Bank object, an int, and a Java byte. Java bytes are
			/// signed, which is why p2 is an sbyte; an sbyte spans -128 to 127.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lcom/thingmagic/Gen2$Bank;IB)V", "")]
			public unsafe ReadData (global::TM.Gen2.Bank p0, int p1, sbyte p2) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != global::System.IntPtr.Zero)
					return;

				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// A null Bank is sent as IntPtr.Zero, which JNI passes to the Java constructor as
				// null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				// Uses GetType() so that a managed subclass of ReadData, SecureReadData for
				// example, creates its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/thingmagic/Gen2$Bank;IB)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/thingmagic/Gen2$Bank;IB)V", this, __args);
			}

			/// <summary>
			/// Overload that takes an EnumSet of banks in place of a single Bank. The other two
			/// arguments have the same JNI types as in the first constructor.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Ljava/util/EnumSet;IB)V", "")]
			public unsafe ReadData (global::Java.Util.EnumSet p0, int p1, sbyte p2) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != global::System.IntPtr.Zero)
					return;

				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// A null set becomes a null Java argument through IntPtr.Zero, as with the Bank
				// overload.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/EnumSet;IB)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Finishes construction with the same EnumSet signature and argument buffer that
				// StartCreateInstance used.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/EnumSet;IB)V", this, __args);
			}

		}

		/// <summary>32-bit tag password and secure-tag type.</summary>
		/// <remarks>
		/// <para>32-bit tag password and secure-tag type. Use this class when your tag supports the optional Gen2 Auth command.</para>
		/// <para> Run the T<font size="-1"><sup>M </sup></font>Universal Reader Assistant or your application's <code> firmwareLoad()</code> method with your module to select the correct secure-tag type for your tag. See the M5e Hardware Guide for more information on Gen2 Security</para>
		/// </remarks>
		[global::Android.Runtime.Register ("com/thingmagic/Gen2$SecurePasswordLookup", DoNotGenerateAcw=true)]
		public class SecurePasswordLookup : global::TM.TagAuthentication {

			/// <summary>Length of password used to access secure tags</summary>
			/// <remarks>
			/// <para>Length of password used to access secure tags</para>
			/// </remarks>
			[global::Android.Runtime.Register ("addressLength")]
			public sbyte AddressLength {
				// Descriptor B marks a Java byte field, exposed as a signed sbyte.
				get {
					const string __id = "addressLength.B";
					var __v = _members.InstanceFields.GetSByteValue (__id, this);
					return __v;
				} set {
					const string __id = "addressLength.B";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			/// <summary>Byte address offset to locations in password table</summary>
			/// <remarks>
			/// <para>Byte address offset to locations in password table</para>
			/// </remarks>
			[global::Android.Runtime.Register ("addressOffset")]
			public sbyte AddressOffset {
				// The addressOffset byte field, read from the Java object on each access.
				get {
					const string __id = "addressOffset.B";
					var __v = _members.InstanceFields.GetSByteValue (__id, this);
					return __v;
				} set {
					const string __id = "addressOffset.B";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			/// <summary>Bit offset within the password table</summary>
			/// <remarks>
			/// <para>Bit offset within the password table</para>
			/// </remarks>
			[global::Android.Runtime.Register ("flashOffset")]
			public global::System.Collections.Generic.IList<byte> FlashOffset {
				// Descriptor [B marks a byte array field.
				get {
					const string __id = "flashOffset.[B";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// Builds a managed IList over the Java byte array that the field holds.
					// TransferLocalRef hands the array reference to that wrapper.
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} set {
					const string __id = "flashOffset.[B";
					// Turns the managed list into a local reference to a Java byte array, which is
					// then stored in the flashOffset field.
					IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			/// <summary>
			/// Peer table for SecurePasswordLookup. Every field id above is resolved against this
			/// Java class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/thingmagic/Gen2$SecurePasswordLookup", typeof (SecurePasswordLookup));
			internal static new global::System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java SecurePasswordLookup without constructing a new one.
			/// </summary>
			protected SecurePasswordLookup (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Signature (BB[B)V: two Java bytes followed by a byte array, passed to the Java
			/// constructor in that order.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(BB[B)V", "")]
			public unsafe SecurePasswordLookup (sbyte p0, sbyte p1, byte[] p2) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != global::System.IntPtr.Zero)
					return;

				// NewArray copies p2 into a new Java byte array, because JNI cannot pass a managed
				// array directly.
				IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
					__args [0] = new global::Java.Interop.JniArgumentValue (p0);
					__args [1] = new global::Java.Interop.JniArgumentValue (p1);
					__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
					var __r = _members.InstanceMethods.StartCreateInstance ("(BB[B)V", GetType (), __args);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(BB[B)V", this, __args);
				} finally {
					// After the constructor, CopyArray copies the Java array's contents back into
					// p2, so changes Java made show up in the caller's array. The local reference
					// is then deleted. Both steps are skipped when p2 is null.
					if (p2 != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
					}
				}
			}

		}

		/// <summary>Specialization of ReadData for secure tags.</summary>
		/// <remarks>
		/// <para>Specialization of ReadData for secure tags.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("com/thingmagic/Gen2$SecureReadData", DoNotGenerateAcw=true)]
		public class SecureReadData : global::TM.Gen2.ReadData {

			/// <summary>
			/// Peer table for SecureReadData. It inherits the Bank, Len, WordAddress and banks
			/// field properties from ReadData.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/thingmagic/Gen2$SecureReadData", typeof (SecureReadData));
			internal static new global::System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java SecureReadData without calling its constructor.
			/// </summary>
			protected SecureReadData (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Five parameters in JNI order: Bank, int, byte, SecureTagType, TagAuthentication. The
			/// Java class constructor is selected by this exact signature string.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lcom/thingmagic/Gen2$Bank;IBLcom/thingmagic/Gen2$SecureTagType;Lcom/thingmagic/TagAuthentication;)V", "")]
			public unsafe SecureReadData (global::TM.Gen2.Bank p0, int p1, sbyte p2, global::TM.Gen2.SecureTagType p3, global::TM.TagAuthentication p4) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != global::System.IntPtr.Zero)
					return;

				// Five slots, one for each parameter in the signature.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				// Object arguments that are null, here the tag type and the authentication, reach
				// Java as null through IntPtr.Zero.
				__args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/thingmagic/Gen2$Bank;IBLcom/thingmagic/Gen2$SecureTagType;Lcom/thingmagic/TagAuthentication;)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance repeats the full signature. If this string differs from the
				// one given to StartCreateInstance, the two calls refer to different Java
				// constructors.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/thingmagic/Gen2$Bank;IBLcom/thingmagic/Gen2$SecureTagType;Lcom/thingmagic/TagAuthentication;)V", this, __args);
			}

		}

		/// <summary>Secure tag type.</summary>
		/// <remarks>
		/// <para>Secure tag type.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("com/thingmagic/Gen2$SecureTagType", DoNotGenerateAcw=true)]
		public sealed class SecureTagType : global::Java.Lang.Enum {

			/// <summary>Default Secure Tag type,</summary>
			/// <remarks>
			/// <para>Default Secure Tag type, typicially used for unsecured Gen 2 Tags</para>
			/// </remarks>
			[global::Android.Runtime.Register ("DEFAULT")]
			public static global::TM.Gen2.SecureTagType Default {
				// Reads the static DEFAULT constant from the Java enum on each access and wraps
				// it. Static fields need no instance, so no this argument is passed.
				get {
					const string __id = "DEFAULT.Lcom/thingmagic/Gen2$SecureTagType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.SecureTagType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>Higgs-3 Secure Tag Type.</summary>
			/// <remarks>
			/// <para>Higgs-3 Secure Tag Type. Use for M5e Gen 2 firmware v3.3 or greater</para>
			/// </remarks>
			[global::Android.Runtime.Register ("HIGGS3")]
			public static global::TM.Gen2.SecureTagType Higgs3 {
				// Reads the static HIGGS3 enum constant from Java and wraps it as a SecureTagType.
				get {
					const string __id = "HIGGS3.Lcom/thingmagic/Gen2$SecureTagType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.SecureTagType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>Monza 4 Secure Tag Type.</summary>
			/// <remarks>
			/// <para>Monza 4 Secure Tag Type. Use for M5e Gen 2 firmware v3.3 or greater</para>
			/// </remarks>
			[global::Android.Runtime.Register ("MONZA4")]
			public static global::TM.Gen2.SecureTagType Monza4 {
				// Reads the static MONZA4 enum constant from Java and wraps it.
				get {
					const string __id = "MONZA4.Lcom/thingmagic/Gen2$SecureTagType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.SecureTagType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Peer table for the enum wrapper. The static fields and methods above and below
			/// resolve against this Java enum class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/thingmagic/Gen2$SecureTagType", typeof (SecureTagType));
			internal static new global::System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, because enum instances come only from Java constants. Managed code
			/// receives them through the static properties, Get, ValueOf or Values.
			/// </summary>
			internal SecureTagType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>More generalized method to index another secure tag types that might be added in the future</summary>
			/// <remarks>
			/// <para>More generalized method to index another secure tag types that might be added in the future</para>
			/// </remarks>
			public unsafe int Code {
				// Bound to Java getCode with signature ()I, returning an int.
				[global::Android.Runtime.Register ("getCode", "()I", "GetGetCodeHandler")]
				get {
					const string __id = "getCode.()I";

					try {
						// The call is made as an abstract Java method, so the getCode body of the
						// actual enum constant runs.
						var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>Returns enum for corresponding index value (0 &lt;= Index &lt;= 1).</summary>
			/// <remarks>
			/// <para>Returns enum for corresponding index value (0 &lt;= Index &lt;= 1). Requires firmware 3.3 or greater or M5e.</para>
			/// </remarks>
			[global::Android.Runtime.Register ("get", "(I)Lcom/thingmagic/Gen2$SecureTagType;", "")]
			public static unsafe global::TM.Gen2.SecureTagType Get (int p0)
			{
				// Static Java method get(int), which returns the enum constant for an index. The
				// mapping from index to constant is decided on the Java side.
				const string __id = "get.(I)Lcom/thingmagic/Gen2$SecureTagType;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (p0);
					// Static invocation with no target object. The returned local reference is
					// wrapped and taken over by GetObject.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.SecureTagType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>Returns Secure Tag type matching the name, in string format.</summary>
			/// <remarks>
			/// <para>Returns Secure Tag type matching the name, in string format.</para>
			/// </remarks>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/thingmagic/Gen2$SecureTagType;", "")]
			public static unsafe global::TM.Gen2.SecureTagType ValueOf (string p0)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/thingmagic/Gen2$SecureTagType;";
				// NewString creates a Java string from p0. The finally block deletes this local
				// reference once valueOf returns or throws.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					// Java's standard enum valueOf throws IllegalArgumentException when no
					// constant has the given name, and that exception reaches the caller.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.SecureTagType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>Returns list of all secure tag types.</summary>
			/// <remarks>
			/// <para>Returns list of all secure tag types.</para>
			/// </remarks>
			[global::Android.Runtime.Register ("values", "()[Lcom/thingmagic/Gen2$SecureTagType;", "")]
			public static unsafe global::TM.Gen2.SecureTagType[] Values ()
			{
				// Static Java values(), which returns the constants in the Java enum's declared
				// order.
				const string __id = "values.()[Lcom/thingmagic/Gen2$SecureTagType;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray copies the Java array into a managed SecureTagType array, wrapping
					// each element. TransferLocalRef releases the array's local reference.
					return (global::TM.Gen2.SecureTagType[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TM.Gen2.SecureTagType));
				} finally {
				}
			}

		}

		/// <summary>Tag-selection filter class for Gen2 tags.</summary>
		/// <remarks>
		/// <para>Tag-selection filter class for Gen2 tags.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("com/thingmagic/Gen2$Select", DoNotGenerateAcw=true)]
		public partial class Select : global::Java.Lang.Object, global::TM.ITagFilter {

			/// <summary>
			/// Cached delegate for Java calls of matches(TagData) into managed code. It is null
			/// until the handler method first builds it.
			/// </summary>
			static Delegate cb_matches_Lcom_thingmagic_TagData_;
#pragma warning disable 0169
			/// <summary>
			/// Connector handler for matches. It creates the native wrapper once and returns that
			/// same delegate on every later call.
			/// </summary>
			static Delegate GetMatches_Lcom_thingmagic_TagData_Handler ()
			{
				if (cb_matches_Lcom_thingmagic_TagData_ == null)
					cb_matches_Lcom_thingmagic_TagData_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Matches_Lcom_thingmagic_TagData_);
				return cb_matches_Lcom_thingmagic_TagData_;
			}

	#pragma warning restore 0169


		/// <summary>The memory bank being compared</summary>
		/// <remarks>
		/// <para>The memory bank being compared</para>
		/// </remarks>
		[global::Android.Runtime.Register ("bank")]
		public global::TM.Gen2.Bank Bank {
			get {
				// Select's field is named bank, in lower case, unlike the Bank field in ReadData.
				// Each id must use its own Java class's exact spelling.
				const string __id = "bank.Lcom/thingmagic/Gen2$Bank;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::TM.Gen2.Bank> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "bank.Lcom/thingmagic/Gen2$Bank;";
				// Local reference for the new Bank value. The finally block below deletes it after
				// the Java field has been set.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>Length of the mask, in bits.</summary>
		/// <remarks>
		/// <para>Length of the mask, in bits.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("bitLength")]
		public int BitLength {
			get {
				// Int field bitLength, read straight from the Java object.
				const string __id = "bitLength.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			} set {
				const string __id = "bitLength.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>Starting bit address in memory.</summary>
		/// <remarks>
		/// <para>Starting bit address in memory.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("bitPointer")]
		public int BitPointer {
			get {
				// Int field bitPointer. Reads and writes go directly to the Java object.
				const string __id = "bitPointer.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			} set {
				const string __id = "bitPointer.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>Whether the test should be inverted (a.k.a.</summary>
		/// <remarks>
		/// <para>Whether the test should be inverted (a.k.a. negated).</para>
		/// </remarks>
		[global::Android.Runtime.Register ("invert")]
		public bool Invert {
			get {
				// Descriptor Z marks a Java boolean field. GetBooleanValue returns it as a .NET
				// bool.
				const string __id = "invert.Z";
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			} set {
				const string __id = "invert.Z";
				// Writes the invert flag into the Java object's field.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>The mask to be tested.</summary>
		/// <remarks>
		/// <para>The mask to be tested.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("mask")]
		public global::System.Collections.Generic.IList<byte> Mask {
			get {
				// Byte array field mask, wrapped as an IList<byte> on each read.
				const string __id = "mask.[B";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "mask.[B";
				// Converts the list to a local reference to a Java byte array for storing. The
				// reference is deleted in finally.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// JNI class handle for Select, taken from the class's peer table.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Select without constructing a new one.
		/// </summary>
		protected Select (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Signature (ZLcom/...Bank;II[B)V: boolean, Bank, two ints, byte array. Arguments are
		/// passed by position, so the Java constructor's parameter order decides which int becomes
		/// which field.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(ZLcom/thingmagic/Gen2$Bank;II[B)V", "")]
		public unsafe Select (bool p0, global::TM.Gen2.Bank p1, int p2, int p3, byte[] p4) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The mask p4 is copied into a new Java byte array before the call.
			IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewArray (p4);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				// A null Bank becomes a null Java argument through IntPtr.Zero.
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_p4);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ZLcom/thingmagic/Gen2$Bank;II[B)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ZLcom/thingmagic/Gen2$Bank;II[B)V", this, __args);
			} finally {
				// When a mask was given, the Java array's contents are copied back into p4 and the
				// local array reference is deleted. A null mask skips both steps.
				if (p4 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p4, p4);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				}
			}
		}

		}
	}
}
