/*
 * Exposes a group of nested Java types to C# through JNI wrappers: a filter method on Select, four
 * Java enums (Session, TagEncoding, Target and Tari), a StaticQ subclass of Q, and a TagData
 * subtype. Each wrapper keeps a static JniPeerMembers table keyed by its Java class name. Every
 * property, constructor and method forwards to the Java object through that table by JNI name and
 * signature, so no tag or enum state is held on the managed side. Objects handed back from Java
 * are turned into managed peers with GetObject. JNI local references made for string or array
 * arguments are released in finally blocks once the call ends. Matches and PcBytes also have
 * static callbacks that let Java reach a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TM
{
	public partial class Gen2 : global::Java.Lang.Object
	{
		public partial class Select : global::Java.Lang.Object, IJavaObject, global::TM.ITagFilter
		{
			/// <summary>
			/// Binds Select to its Java class, so the "matches" lookup below resolves against that
			/// class; the type argument ties the Java class back to this managed type.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$Select", typeof (global::TM.Gen2.Select));

#pragma warning disable 0169
			/// <summary>
			/// Runs when Java calls matches on an object backed by a managed subclass. Both handles
			/// are wrapped with DoNotTransfer because they belong to the calling JNI frame and must
			/// not be freed here.
			/// </summary>
			static bool n_Matches_Lcom_thingmagic_TagData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::TM.Gen2.Select __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.Select> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::TM.TagData p0 = global::Java.Lang.Object.GetObject<global::TM.TagData> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Goes through the virtual method, so a C# override in a subclass is what answers
				// the Java caller.
				bool __ret = __this.Matches (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards to the Java matches method with virtual dispatch. A null tag is sent as a
			/// zero handle, and the Java side decides what that yields.
			/// </summary>
			[Register ("matches", "(Lcom/thingmagic/TagData;)Z", "GetMatches_Lcom_thingmagic_TagData_Handler")]
			public virtual unsafe bool Matches (global::TM.TagData p0)
			{
				// The one-slot argument buffer lives on the stack only for this call, which is all
				// the JNI invocation needs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				bool __rm =  _members.InstanceMethods.InvokeVirtualBooleanMethod ("matches.(Lcom/thingmagic/TagData;)Z", this, __args);
				return __rm;
			}

		}

		[global::Android.Runtime.RegisterAttribute ("com/thingmagic/Gen2$Session", DoNotGenerateAcw=true)]
		public sealed partial class Session : global::Java.Lang.Enum
		{
			/// <summary>
			/// Lookup table for the Java Session enum. Each member below finds its field or method
			/// here by a "name.signature" string, so a typo in that string breaks the lookup at run
			/// time, not at compile time.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$Session", typeof (global::TM.Gen2.Session));

			/// <summary>
			/// Hides the base class_ref, so code asking this type for its JNI class handle gets the
			/// Session class rather than the base enum class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType report this level's own Java class and managed type
			/// to the base wrapper, instead of the base's.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a reference to an existing constant coming from Java. The transfer flag says
			/// whether this wrapper takes over freeing that reference. Constants are only obtained
			/// from Java, so this is internal.
			/// </summary>
			internal Session (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Fetched from Java on every read, with no caching. The abstract-call form dispatches
			/// on the object itself, so a constant with its own getCode body answers for itself.
			/// </summary>
			public unsafe int Code {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Session']/method[@name='getCode' and count(parameter)=0]"
				[Register ("getCode", "()I", "GetGetCodeHandler")]
				get {
					int __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("getCode.()I", this, null);
					return __rm;
				}
			}

			[Register ("S0")]
			public static new global::TM.Gen2.Session S0 {
				get {
					// Each read fetches the Java static field again. TransferLocalRef hands the
					// returned local reference to GetObject, which releases it once it has found
					// or made the managed peer, so repeated reads do not pile up local references.
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.Session> (_members.StaticFields.GetObjectValue ("S0.Lcom/thingmagic/Gen2$Session;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("S1")]
			public static new global::TM.Gen2.Session S1 {
				get {
					// Same pattern as S0, reading the S1 field; only the JNI field string differs.
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.Session> (_members.StaticFields.GetObjectValue ("S1.Lcom/thingmagic/Gen2$Session;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("S2")]
			public static new global::TM.Gen2.Session S2 {
				get {
					// Reads the S2 field with the same ownership handling as S0.
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.Session> (_members.StaticFields.GetObjectValue ("S2.Lcom/thingmagic/Gen2$Session;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("S3")]
			public static new global::TM.Gen2.Session S3 {
				get {
					// Reads the S3 field; like the others, it makes a fresh JNI call on every
					// access.
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.Session> (_members.StaticFields.GetObjectValue ("S3.Lcom/thingmagic/Gen2$Session;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Session']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("get", "(I)Lcom/thingmagic/Gen2$Session;", "")]
			public static unsafe new global::TM.Gen2.Session Get (int p0)
			{
				// Single int argument, passed by value, so nothing needs releasing afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Hands the int to the Java static get and wraps whatever constant comes back.
				// Which code maps to which constant, and what an unknown code gives, is decided
				// entirely in Java.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("get.(I)Lcom/thingmagic/Gen2$Session;", __args);
				return global::Java.Lang.Object.GetObject<global::TM.Gen2.Session> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Session']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/thingmagic/Gen2$Session;", "")]
			public static unsafe new global::TM.Gen2.Session ValueOf (string p0)
			{
				// Turns the name into a Java string local reference. The finally block deletes it
				// whether valueOf returns or throws, so the local reference table does not grow
				// with each call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/thingmagic/Gen2$Session;", __args);
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.Session> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Session']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/thingmagic/Gen2$Session;", "")]
			public static unsafe new global::TM.Gen2.Session[] Values ()
			{
				// Calls Java values() and lets GetArray take over the returned array reference.
				// GetArray builds a managed array holding one Session wrapper per element.
				return (global::TM.Gen2.Session[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/thingmagic/Gen2$Session;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TM.Gen2.Session));
			}

		}

		[global::Android.Runtime.RegisterAttribute ("com/thingmagic/Gen2$StaticQ", DoNotGenerateAcw=true)]
		public partial class StaticQ : global::TM.Gen2.Q
		{
			/// <summary>
			/// Lookup table for the Java StaticQ class. Its instance-field entry lets InitialQ read
			/// and write the Java field directly.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$StaticQ", typeof (global::TM.Gen2.StaticQ));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object that already exists; the transfer flag decides who frees the
			/// reference. It is protected so managed subclasses can chain to it.
			/// </summary>
			protected StaticQ (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.StaticQ']/constructor[@name='Gen2.StaticQ' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register (".ctor", "(I)V", "")]
			public unsafe StaticQ (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call passed a zero handle, so a nonzero Handle here means this wrapper
				// is already bound to a Java object. Construction stops there so a second Java
				// object is not created for the same wrapper.
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// StartCreateInstance allocates the Java object for this.GetType(), so a managed
				// subclass gets its own Java class. SetHandle binds that object before
				// FinishCreateInstance runs the (I)V constructor, so the peer is already
				// registered if the constructor calls back into managed overrides.
				var __o = _members.InstanceMethods.StartCreateInstance ("(I)V", this.GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.StaticQ']/field[@name='initialQ' and count(parameter)=0]"
			[Register ("initialQ")]
			public int InitialQ {
				get {
					// Reads the Java int field on each get. No copy is kept, so a change made on
					// the Java side shows up on the next read.
					return _members.InstanceFields.GetInt32Value ("initialQ.I", this);
				}
				set {
					// Writes straight into the Java field; the value is not checked or stored on
					// the managed side.
					_members.InstanceFields.SetValue ("initialQ.I", this, value);
				}
			}

		}

		[global::Android.Runtime.RegisterAttribute ("com/thingmagic/Gen2$TagData", DoNotGenerateAcw=true)]
		public partial class TagData : global::TM.TagData
		{
			/// <summary>
			/// Lookup table for the Java TagData subtype. This class hides the base TagData's
			/// members with its own so that calls resolve against this Java class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$TagData", typeof (global::TM.Gen2.TagData));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Attaches to an existing Java object; used when Java hands back an instance rather
			/// than C# constructing one.
			/// </summary>
			protected TagData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.TagData']/constructor[@name='Gen2.TagData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe TagData (string p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as in StaticQ: an already bound wrapper skips creating another Java
				// object.
				if (Handle != IntPtr.Zero)
					return;

				// Both strings become Java local references before the call, and the finally block
				// deletes both whatever the outcome.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					// The signature string, not the C# overload, picks which Java constructor
					// runs. Here it selects the two-string form.
					var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.TagData']/constructor[@name='Gen2.TagData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe TagData (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Guard against double construction, as in the other constructors.
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Selects the single-string Java constructor; the binding order is the same as
					// in the two-string form.
					var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.TagData']/constructor[@name='Gen2.TagData' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
			[Register (".ctor", "([B[B[B)V", "")]
			public unsafe TagData (byte[] p0, byte[] p1, byte[] p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java object is already attached to this wrapper.
				if (Handle != IntPtr.Zero)
					return;

				// Each managed array is copied into a new Java byte array before the call.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				IntPtr native_p2 = JNIEnv.NewArray (p2);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue (native_p2);
					var __o = _members.InstanceMethods.StartCreateInstance ("([B[B[B)V", this.GetType (), __args);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("([B[B[B)V", this, __args);
				} finally {
					// After the Java constructor returns, each Java array is copied back into the
					// caller's array, so any bytes the constructor wrote become visible to the
					// caller. A null argument skips both the copy-back and the release.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
					if (p2 != null) {
						JNIEnv.CopyArray (native_p2, p2);
						JNIEnv.DeleteLocalRef (native_p2);
					}
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.TagData']/constructor[@name='Gen2.TagData' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
			[Register (".ctor", "([B[B)V", "")]
			public unsafe TagData (byte[] p0, byte[] p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return when already bound to a Java object.
				if (Handle != IntPtr.Zero)
					return;

				// Two managed arrays become Java arrays; the third slot of the three-array form is
				// absent here.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					var __o = _members.InstanceMethods.StartCreateInstance ("([B[B)V", this.GetType (), __args);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("([B[B)V", this, __args);
				} finally {
					// Copy-back and release run per array, each guarded on its own, so one null
					// argument does not stop the other array's handling.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.TagData']/constructor[@name='Gen2.TagData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			[Register (".ctor", "([B)V", "")]
			public unsafe TagData (byte[] p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops early if a Java instance is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// The single array is copied into Java for the ([B)V constructor.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __o = _members.InstanceMethods.StartCreateInstance ("([B)V", this.GetType (), __args);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
				} finally {
					// Copies any Java-side changes back into the caller's array, then frees the
					// Java array; skipped when the caller passed null.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

			/// <summary>
			/// Cached callback delegate for pcBytes. It is static, so every TagData shares one
			/// instance.
			/// </summary>
			static Delegate cb_pcBytes;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on PcBytes, so the runtime can find it when linking
			/// Java's pcBytes to managed code. The first call builds the wrapper around n_PcBytes,
			/// and later calls return the same delegate.
			/// </summary>
			static Delegate GetPcBytesHandler ()
			{
				if (cb_pcBytes == null)
					cb_pcBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PcBytes);
				return cb_pcBytes;
			}

			/// <summary>
			/// Runs when Java calls pcBytes on an object backed by a managed subclass. It looks up
			/// the peer without taking the handle, calls the virtual PcBytes, and returns the bytes
			/// as a new Java array for the caller.
			/// </summary>
			static IntPtr n_PcBytes (IntPtr jnienv, IntPtr native__this)
			{
				global::TM.Gen2.TagData __this = global::Java.Lang.Object.GetObject<global::TM.Gen2.TagData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewArray (__this.PcBytes ());
			}
#pragma warning restore 0169

			[Register ("pcBytes", "()[B", "GetPcBytesHandler")]
			public virtual unsafe byte[] PcBytes ()
			{
				// Calls the Java pcBytes and converts the returned Java byte array into a managed
				// byte array, taking over the returned local reference.
				return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("pcBytes.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			}

		}

		[global::Android.Runtime.RegisterAttribute ("com/thingmagic/Gen2$TagEncoding", DoNotGenerateAcw=true)]
		public sealed partial class TagEncoding : global::Java.Lang.Enum
		{
			/// <summary>
			/// Lookup table for the Java TagEncoding enum; members below resolve fields and methods
			/// through it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$TagEncoding", typeof (global::TM.Gen2.TagEncoding));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java constant; the transfer flag governs who frees the reference.
			/// </summary>
			internal TagEncoding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Each read calls Java getCode, dispatched on this constant.
			/// </summary>
			public unsafe int Code {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.TagEncoding']/method[@name='getCode' and count(parameter)=0]"
				[Register ("getCode", "()I", "GetGetCodeHandler")]
				get {
					int __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("getCode.()I", this, null);
					return __rm;
				}
			}

			[Register ("FM0")]
			public static new global::TM.Gen2.TagEncoding Fm0 {
				get {
					// The Java field is FM0 while the C# property is Fm0; only the JNI string
					// selects the field, so renaming the property leaves the lookup unchanged.
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.TagEncoding> (_members.StaticFields.GetObjectValue ("FM0.Lcom/thingmagic/Gen2$TagEncoding;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("M2")]
			public static new global::TM.Gen2.TagEncoding M2 {
				get {
					// Reads the M2 constant afresh from Java on each access.
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.TagEncoding> (_members.StaticFields.GetObjectValue ("M2.Lcom/thingmagic/Gen2$TagEncoding;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("M4")]
			public static new global::TM.Gen2.TagEncoding M4 {
				get {
					// Reads the M4 constant, handling the local reference as in Fm0.
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.TagEncoding> (_members.StaticFields.GetObjectValue ("M4.Lcom/thingmagic/Gen2$TagEncoding;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("M8")]
			public static new global::TM.Gen2.TagEncoding M8 {
				get {
					// Reads the M8 constant; GetObject returns the managed peer for that Java
					// object.
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.TagEncoding> (_members.StaticFields.GetObjectValue ("M8.Lcom/thingmagic/Gen2$TagEncoding;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.TagEncoding']/method[@name='get' and count(parameter)=1 and parameter[1][@type='com.thingmagic.Gen2.TagEncoding']]"
			[Register ("get", "(Lcom/thingmagic/Gen2$TagEncoding;)I", "")]
			public static unsafe new int Get (global::TM.Gen2.TagEncoding p0)
			{
				// Java has two get overloads here: this one maps a constant to an int, and the
				// next maps an int to a constant. The JNI signature string decides which one is
				// called. A null constant is sent as a zero handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				int __rm = _members.StaticMethods.InvokeInt32Method ("get.(Lcom/thingmagic/Gen2$TagEncoding;)I", __args);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.TagEncoding']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("get", "(I)Lcom/thingmagic/Gen2$TagEncoding;", "")]
			public static unsafe new global::TM.Gen2.TagEncoding Get (int p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The int-to-constant overload; the Java side alone decides the result for any
				// code.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("get.(I)Lcom/thingmagic/Gen2$TagEncoding;", __args);
				return global::Java.Lang.Object.GetObject<global::TM.Gen2.TagEncoding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.TagEncoding']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/thingmagic/Gen2$TagEncoding;", "")]
			public static unsafe new global::TM.Gen2.TagEncoding ValueOf (string p0)
			{
				// The name becomes a Java local reference, and the finally block below frees it
				// even if valueOf throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/thingmagic/Gen2$TagEncoding;", __args);
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.TagEncoding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.TagEncoding']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/thingmagic/Gen2$TagEncoding;", "")]
			public static unsafe new global::TM.Gen2.TagEncoding[] Values ()
			{
				// Builds a managed TagEncoding array from the Java values() result, taking over
				// the returned reference.
				return (global::TM.Gen2.TagEncoding[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/thingmagic/Gen2$TagEncoding;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TM.Gen2.TagEncoding));
			}

		}

		[global::Android.Runtime.RegisterAttribute ("com/thingmagic/Gen2$Target", DoNotGenerateAcw=true)]
		public sealed partial class Target : global::Java.Lang.Enum
		{
			/// <summary>
			/// Lookup table for the Java Target enum.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$Target", typeof (global::TM.Gen2.Target));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java constant reference; there is no public constructor, because constants
			/// come only from Java.
			/// </summary>
			internal Target (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			public unsafe int Code {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Target']/method[@name='getCode' and count(parameter)=0]"
				[Register ("getCode", "()I", "GetGetCodeHandler")]
				get {
					// Calls Java getCode each time, dispatched on the constant.
					int __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("getCode.()I", this, null);
					return __rm;
				}
			}

			[Register ("A")]
			public static new global::TM.Gen2.Target A {
				get {
					// A, AB, B and BA each read the Java static field of the same name. The C#
					// names Ab and Ba differ only in case, which does not affect the lookup.
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.Target> (_members.StaticFields.GetObjectValue ("A.Lcom/thingmagic/Gen2$Target;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("AB")]
			public static new global::TM.Gen2.Target Ab {
				get {
					// Reads the AB field, with ownership of the returned local reference passed to
					// GetObject.
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.Target> (_members.StaticFields.GetObjectValue ("AB.Lcom/thingmagic/Gen2$Target;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("B")]
			public static new global::TM.Gen2.Target B {
				get {
					// Reads the B field on every access.
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.Target> (_members.StaticFields.GetObjectValue ("B.Lcom/thingmagic/Gen2$Target;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("BA")]
			public static new global::TM.Gen2.Target Ba {
				get {
					// Reads the BA field the same way as the others.
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.Target> (_members.StaticFields.GetObjectValue ("BA.Lcom/thingmagic/Gen2$Target;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Target']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("get", "(I)Lcom/thingmagic/Gen2$Target;", "")]
			public static unsafe new global::TM.Gen2.Target Get (int p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Hands the int to Java get and wraps the returned constant; any mapping from
				// codes is Java's.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("get.(I)Lcom/thingmagic/Gen2$Target;", __args);
				return global::Java.Lang.Object.GetObject<global::TM.Gen2.Target> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Target']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/thingmagic/Gen2$Target;", "")]
			public static unsafe new global::TM.Gen2.Target ValueOf (string p0)
			{
				// The Java string made for the name is deleted in the finally block below,
				// whatever valueOf does.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/thingmagic/Gen2$Target;", __args);
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.Target> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Target']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/thingmagic/Gen2$Target;", "")]
			public static unsafe new global::TM.Gen2.Target[] Values ()
			{
				// Converts the Java values() array into a managed Target array.
				return (global::TM.Gen2.Target[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/thingmagic/Gen2$Target;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TM.Gen2.Target));
			}

		}

		[global::Android.Runtime.RegisterAttribute ("com/thingmagic/Gen2$Tari", DoNotGenerateAcw=true)]
		public sealed partial class Tari : global::Java.Lang.Enum
		{
			/// <summary>
			/// Lookup table for the Java Tari enum.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/thingmagic/Gen2$Tari", typeof (global::TM.Gen2.Tari));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java constant reference passed in from Java.
			/// </summary>
			internal Tari (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			public unsafe int Code {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Tari']/method[@name='getCode' and count(parameter)=0]"
				[Register ("getCode", "()I", "GetGetCodeHandler")]
				get {
					// Fetches the code from Java on each read.
					int __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("getCode.()I", this, null);
					return __rm;
				}
			}

			[Register ("TARI_12_5US")]
			public static new global::TM.Gen2.Tari Tari125us {
				get {
					// Java field TARI_12_5US backs Tari125us. Only the JNI field string matters
					// for the lookup.
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.Tari> (_members.StaticFields.GetObjectValue ("TARI_12_5US.Lcom/thingmagic/Gen2$Tari;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("TARI_25US")]
			public static new global::TM.Gen2.Tari Tari25us {
				get {
					// Reads TARI_25US from Java on each access.
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.Tari> (_members.StaticFields.GetObjectValue ("TARI_25US.Lcom/thingmagic/Gen2$Tari;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("TARI_6_25US")]
			public static new global::TM.Gen2.Tari Tari625us {
				get {
					// Reads TARI_6_25US; GetObject frees the local reference after wrapping it.
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.Tari> (_members.StaticFields.GetObjectValue ("TARI_6_25US.Lcom/thingmagic/Gen2$Tari;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Tari']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("get", "(I)Lcom/thingmagic/Gen2$Tari;", "")]
			public static unsafe new global::TM.Gen2.Tari Get (int p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Java get maps the int to a Tari constant; the result for any value is decided in
				// Java.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("get.(I)Lcom/thingmagic/Gen2$Tari;", __args);
				return global::Java.Lang.Object.GetObject<global::TM.Gen2.Tari> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Tari']/method[@name='getTari' and count(parameter)=1 and parameter[1][@type='com.thingmagic.Gen2.Tari']]"
			[Register ("getTari", "(Lcom/thingmagic/Gen2$Tari;)I", "")]
			public static unsafe new int GetTari (global::TM.Gen2.Tari p0)
			{
				// Sends a Tari constant to the Java static getTari and returns the int it gives. A
				// null argument is sent as a zero handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				int __rm = _members.StaticMethods.InvokeInt32Method ("getTari.(Lcom/thingmagic/Gen2$Tari;)I", __args);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Tari']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/thingmagic/Gen2$Tari;", "")]
			public static unsafe new global::TM.Gen2.Tari ValueOf (string p0)
			{
				// Turns the name into a Java local reference; the finally block frees it after the
				// call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/thingmagic/Gen2$Tari;", __args);
					return global::Java.Lang.Object.GetObject<global::TM.Gen2.Tari> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.thingmagic']/class[@name='Gen2.Tari']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/thingmagic/Gen2$Tari;", "")]
			public static unsafe new global::TM.Gen2.Tari[] Values ()
			{
				// Builds a managed Tari array from Java values(), taking over the returned array
				// reference.
				return (global::TM.Gen2.Tari[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/thingmagic/Gen2$Tari;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TM.Gen2.Tari));
			}

		}

	}
}
