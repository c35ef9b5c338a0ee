/*
 * Mirrors the Java enum PostalCodes2D for .NET on Android: each managed instance wraps a reference
 * to one Java enum constant, and no constant is created on the managed side. All Java access goes
 * through the shared _members table, which resolves fields and methods from strings made of a name
 * plus its JNI signature. The static properties fetch constants by reading Java static fields,
 * Code and Value call the Java getters on a wrapped constant, and ValueOf and Values call the
 * enum's static lookups. Each call that yields a Java object hands its local reference to a
 * converter with TransferLocalRef, so the caller never frees one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Type {
	[Register ("com/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D", DoNotGenerateAcw=true)]
	public sealed partial class PostalCodes2D : global::Java.Lang.Enum {

		/// <summary>
		/// Binds the JNI class name to this managed type; every field read and method call below
		/// resolves its target through this one instance, so the class path string must match the
		/// Java package path exactly or no member can be resolved.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D", typeof (PostalCodes2D));

		/// <summary>
		/// Shared reader behind every constant property: it reads the Java static field named by id
		/// (field name, a dot, then the JNI type descriptor) and wraps the returned reference.
		/// Nothing is cached, so each property access crosses JNI again.
		/// </summary>
		static PostalCodes2D GetStaticField (string id)
		{
			var value = _members.StaticFields.GetObjectValue (id);
			// TransferLocalRef gives GetObject ownership of the local reference, which it releases
			// after wrapping; value.Handle must not be deleted here as well.
			return global::Java.Lang.Object.GetObject<PostalCodes2D> (value.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Every constant property from here on follows one pattern: the Register name equals the
		/// Java field name and the id string repeats it, e.g. AustralianPost reads field
		/// AustralianPost of type PostalCodes2D. A mismatch is only found when the property is
		/// read.
		/// </summary>
		[Register ("AustralianPost")]
		public static PostalCodes2D AustralianPost {
			get { return GetStaticField ("AustralianPost.Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;"); }
		}

		[Register ("BritishPost")]
		public static PostalCodes2D BritishPost {
			get { return GetStaticField ("BritishPost.Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;"); }
		}

		[Register ("CanadianPost")]
		public static PostalCodes2D CanadianPost {
			get { return GetStaticField ("CanadianPost.Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;"); }
		}

		[Register ("InfoMail")]
		public static PostalCodes2D InfoMail {
			get { return GetStaticField ("InfoMail.Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;"); }
		}

		[Register ("InfoMailAndBritishPost")]
		public static PostalCodes2D InfoMailAndBritishPost {
			get { return GetStaticField ("InfoMailAndBritishPost.Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;"); }
		}

		[Register ("IntelligentMailBarCode")]
		public static PostalCodes2D IntelligentMailBarCode {
			get { return GetStaticField ("IntelligentMailBarCode.Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;"); }
		}

		[Register ("IntelligentMailBarCodeAndPostnetWithBFields")]
		public static PostalCodes2D IntelligentMailBarCodeAndPostnetWithBFields {
			get { return GetStaticField ("IntelligentMailBarCodeAndPostnetWithBFields.Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;"); }
		}

		[Register ("JapanesePost")]
		public static PostalCodes2D JapanesePost {
			get { return GetStaticField ("JapanesePost.Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;"); }
		}

		[Register ("KIXPost")]
		public static PostalCodes2D KIXPost {
			get { return GetStaticField ("KIXPost.Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;"); }
		}

		[Register ("Off")]
		public static PostalCodes2D Off {
			get { return GetStaticField ("Off.Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;"); }
		}

		[Register ("PlanetAndIntelligentMailBarCode")]
		public static PostalCodes2D PlanetAndIntelligentMailBarCode {
			get { return GetStaticField ("PlanetAndIntelligentMailBarCode.Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;"); }
		}

		[Register ("PlanetAndPostal4i")]
		public static PostalCodes2D PlanetAndPostal4i {
			get { return GetStaticField ("PlanetAndPostal4i.Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;"); }
		}

		[Register ("PlanetAndPostnet")]
		public static PostalCodes2D PlanetAndPostnet {
			get { return GetStaticField ("PlanetAndPostnet.Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;"); }
		}

		[Register ("PlanetAndPostnetWithBFields")]
		public static PostalCodes2D PlanetAndPostnetWithBFields {
			get { return GetStaticField ("PlanetAndPostnetWithBFields.Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;"); }
		}

		[Register ("PlanetCode")]
		public static PostalCodes2D PlanetCode {
			get { return GetStaticField ("PlanetCode.Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;"); }
		}

		[Register ("PlanetIntelligentMailBarCodeAndPostnetWithBFields")]
		public static PostalCodes2D PlanetIntelligentMailBarCodeAndPostnetWithBFields {
			get { return GetStaticField ("PlanetIntelligentMailBarCodeAndPostnetWithBFields.Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;"); }
		}

		[Register ("PlanetPostal4iAndIntelligentMailBarCode")]
		public static PostalCodes2D PlanetPostal4iAndIntelligentMailBarCode {
			get { return GetStaticField ("PlanetPostal4iAndIntelligentMailBarCode.Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;"); }
		}

		[Register ("PlanetPostal4iAndPostnetWithBFields")]
		public static PostalCodes2D PlanetPostal4iAndPostnetWithBFields {
			get { return GetStaticField ("PlanetPostal4iAndPostnetWithBFields.Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;"); }
		}

		[Register ("PlanetPostal4iIntelligentMailBarCodeAndPostnet")]
		public static PostalCodes2D PlanetPostal4iIntelligentMailBarCodeAndPostnet {
			get { return GetStaticField ("PlanetPostal4iIntelligentMailBarCodeAndPostnet.Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;"); }
		}

		[Register ("PlanetPostal4iIntelligentMailBarCodeAndPostnetWithBFields")]
		public static PostalCodes2D PlanetPostal4iIntelligentMailBarCodeAndPostnetWithBFields {
			get { return GetStaticField ("PlanetPostal4iIntelligentMailBarCodeAndPostnetWithBFields.Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;"); }
		}

		[Register ("PlanetPostnetAndIntelligentMailBarCode")]
		public static PostalCodes2D PlanetPostnetAndIntelligentMailBarCode {
			get { return GetStaticField ("PlanetPostnetAndIntelligentMailBarCode.Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;"); }
		}

		[Register ("PlanetPostnetAndPostal4i")]
		public static PostalCodes2D PlanetPostnetAndPostal4i {
			get { return GetStaticField ("PlanetPostnetAndPostal4i.Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;"); }
		}

		[Register ("Postal4i")]
		public static PostalCodes2D Postal4i {
			get { return GetStaticField ("Postal4i.Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;"); }
		}

		[Register ("Postal4iAndIntelligentMailBarCode")]
		public static PostalCodes2D Postal4iAndIntelligentMailBarCode {
			get { return GetStaticField ("Postal4iAndIntelligentMailBarCode.Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;"); }
		}

		[Register ("Postal4iAndPostnetWithBFields")]
		public static PostalCodes2D Postal4iAndPostnetWithBFields {
			get { return GetStaticField ("Postal4iAndPostnetWithBFields.Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;"); }
		}

		[Register ("Postal4iIntelligentMailBarCodeAndPostnetWithBFields")]
		public static PostalCodes2D Postal4iIntelligentMailBarCodeAndPostnetWithBFields {
			get { return GetStaticField ("Postal4iIntelligentMailBarCodeAndPostnetWithBFields.Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;"); }
		}

		[Register ("Postnet")]
		public static PostalCodes2D Postnet {
			get { return GetStaticField ("Postnet.Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;"); }
		}

		[Register ("PostnetAndIntelligentMailBarCode")]
		public static PostalCodes2D PostnetAndIntelligentMailBarCode {
			get { return GetStaticField ("PostnetAndIntelligentMailBarCode.Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;"); }
		}

		[Register ("PostnetAndPostal4i")]
		public static PostalCodes2D PostnetAndPostal4i {
			get { return GetStaticField ("PostnetAndPostal4i.Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;"); }
		}

		[Register ("PostnetPostal4iAndIntelligentMailBarCode")]
		public static PostalCodes2D PostnetPostal4iAndIntelligentMailBarCode {
			get { return GetStaticField ("PostnetPostal4iAndIntelligentMailBarCode.Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;"); }
		}

		[Register ("PostnetWithBFields")]
		public static PostalCodes2D PostnetWithBFields {
			get { return GetStaticField ("PostnetWithBFields.Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;"); }
		}

		/// <summary>
		/// Raw handle of the Java class as resolved by _members, usable by other code in this
		/// assembly without a second lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this wrapper's Java class and managed type to
		/// the base type's runtime machinery.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; transfer states whether the
		/// wrapper takes over that reference. Being internal, it leaves Java as the only source of
		/// instances.
		/// </summary>
		internal PostalCodes2D (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Calls Java getCode() (JNI signature ()I, returning int) on the wrapped constant on every
		/// read; the result is not cached.
		/// </summary>
		public unsafe int Code {
			[Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				const string id = "getCode.()I";
				// Null is passed as the argument pointer because getCode takes no arguments; the
				// Abstract form dispatches virtually on the Java object.
				return _members.InstanceMethods.InvokeAbstractInt32Method (id, this, null);
			}
		}

		public unsafe string Value {
			[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
			get {
				const string id = "getValue.()Ljava/lang/String;";
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod (id, this, null);
				// GetString turns the returned java.lang.String into a managed string and, through
				// TransferLocalRef, frees the local reference; a Java null becomes a managed null.
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls this enum's own Java valueOf(int); which int maps to which constant, and the
		/// outcome for an int that matches none, are decided in Java.
		/// </summary>
		[Register ("valueOf", "(I)Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;", "")]
		public static unsafe PostalCodes2D ValueOf (int p0)
		{
			const string id = "valueOf.(I)Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;";
			// The single int argument goes into a stack-allocated JNI argument array that needs no
			// freeing and lives only for this call.
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (p0);
			var result = _members.StaticMethods.InvokeObjectMethod (id, args);
			return global::Java.Lang.Object.GetObject<PostalCodes2D> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls the Java enum's implicit valueOf(String), which matches constant names exactly,
		/// e.g. "Postnet" returns Postnet; a name that matches no constant makes Java throw
		/// IllegalArgumentException, which surfaces as an exception from InvokeObjectMethod.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;", "")]
		public static unsafe PostalCodes2D ValueOf (string p0)
		{
			const string id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;";
			// NewString creates a Java copy of p0 as a local reference that this method owns,
			// which is why it is deleted in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_p0);
				var result = _members.StaticMethods.InvokeObjectMethod (id, args);
				return global::Java.Lang.Object.GetObject<PostalCodes2D> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs both on success and when the Java call throws, so the argument string's
				// local reference never leaks; it touches only that string, not the returned enum.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Calls the Java enum's values(), which builds a fresh array on every call in declaration
		/// order, and copies it into a new managed array, so changing the returned array alters
		/// neither Java's data nor later results.
		/// </summary>
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;", "")]
		public static unsafe PostalCodes2D[] Values ()
		{
			const string id = "values.()[Lcom/draderio/lib/dev/barcode/honeywell/type/PostalCodes2D;";
			var result = _members.StaticMethods.InvokeObjectMethod (id, null);
			return (PostalCodes2D[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (PostalCodes2D));
		}
	}
}
