/*
 * Binds five Java enum classes for Code 39 settings (CD check, CD transmission, concatenation,
 * Full ASCII conversion and ItPharm conversion), so managed code can read their constants and hand
 * them to Java. Each class has the same shape. Static properties read a Java static field on every
 * access, ValueOf and Values call Java static methods, and ToBytes calls a Java instance method.
 * All of these go through that class's own _members table, keyed by an id made of the member name,
 * a dot and the JNI signature. Returned Java references are wrapped with TransferLocalRef, so the
 * wrapper side is in charge of releasing them. The classes share no state with one another,
 * because each _members is separate and tied to its own Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type {
	/// <summary>
	/// Registered under its JNI class name with no Java callable wrapper produced, so the Java
	/// class must already exist. It exposes two constants.
	/// </summary>
	[Register ("com/draderio/lib/dev/barcode/opticon/type/Code39CDCheck", DoNotGenerateAcw=true)]
	public sealed class Code39CDCheck : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Code39CDCheck']/field[@name='CheckCD']"
		[Register ("CheckCD")]
		public static Code39CDCheck CheckCD {
			get {
				// The id pairs the field name with its JNI descriptor, here the class's own type,
				// so the read returns a reference to the constant. The static field is fetched
				// from Java on each call to this getter.
				const string __id = "CheckCD.Lcom/draderio/lib/dev/barcode/opticon/type/Code39CDCheck;";
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39CDCheck> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Code39CDCheck']/field[@name='NotCheckCD']"
		[Register ("NotCheckCD")]
		public static Code39CDCheck NotCheckCD {
			get {
				const string __id = "NotCheckCD.Lcom/draderio/lib/dev/barcode/opticon/type/Code39CDCheck;";
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39CDCheck> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java class as resolved by _members. ThresholdClass below returns the same
		/// value, so both always refer to one class.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java reference, with the ownership mode given by the caller.
		/// Managed code cannot create new constants through it.
		/// </summary>
		internal Code39CDCheck (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			// "toBytes.()[B" names a Java method with no parameters that returns a byte array. The
			// call is made on this instance, and the result is copied into a managed byte[] that
			// owns no Java reference afterwards.
			const string __id = "toBytes.()[B";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		[Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/Code39CDCheck;", "")]
		public static unsafe Code39CDCheck ValueOf (byte[] p0)
		{
			const string __id = "valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/Code39CDCheck;";
			// The managed array is copied into a new Java array, because JNI can pass only Java
			// references.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39CDCheck> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This copy-back lets the caller see any change the Java method made to the array
				// before the local reference is freed. A null p0 skips both steps.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/Code39CDCheck;", "")]
		public static unsafe Code39CDCheck ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/Code39CDCheck;";
			// The Java string has a local reference that is freed in finally, unconditionally,
			// even if InvokeObjectMethod throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39CDCheck> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/Code39CDCheck;", "")]
		public static unsafe Code39CDCheck[] Values ()
		{
			// Null is passed as the argument pointer because values() takes no parameters.
			// GetArray then builds a managed array with one wrapper per Java element.
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/opticon/type/Code39CDCheck;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (Code39CDCheck[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39CDCheck));
		}

		/// <summary>
		/// Lookup table binding "com/draderio/lib/dev/barcode/opticon/type/Code39CDCheck" to this
		/// type. Every id string in the class is resolved against it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/Code39CDCheck", typeof (Code39CDCheck));
	}
	/// <summary>
	/// Second enum, with the same structure, for the two CD transmission constants.
	/// </summary>
	[Register ("com/draderio/lib/dev/barcode/opticon/type/Code39CDTransmission", DoNotGenerateAcw=true)]
	public sealed class Code39CDTransmission : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Code39CDTransmission']/field[@name='NotTransmitCD']"
		[Register ("NotTransmitCD")]
		public static Code39CDTransmission NotTransmitCD {
			get {
				// Read from Java on each access rather than cached on the managed side.
				// TransferLocalRef leaves freeing the returned reference to GetObject.
				const string __id = "NotTransmitCD.Lcom/draderio/lib/dev/barcode/opticon/type/Code39CDTransmission;";
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39CDTransmission> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Code39CDTransmission']/field[@name='TransmitCD']"
		[Register ("TransmitCD")]
		public static Code39CDTransmission TransmitCD {
			get {
				const string __id = "TransmitCD.Lcom/draderio/lib/dev/barcode/opticon/type/Code39CDTransmission;";
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39CDTransmission> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Both handle properties return _members.JniPeerType.PeerReference.Handle, so changing the
		/// registered class name in _members changes them together.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal wrapper constructor. Constants come only from the static properties, ValueOf or
		/// Values.
		/// </summary>
		internal Code39CDTransmission (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			// Instance call without arguments, looked up by the id "toBytes.()[B". The returned
			// Java byte array is copied into a managed one.
			const string __id = "toBytes.()[B";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		[Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/Code39CDTransmission;", "")]
		public static unsafe Code39CDTransmission ValueOf (byte[] p0)
		{
			const string __id = "valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/Code39CDTransmission;";
			// ValueOf(byte[]) marshals p0 into a Java array first. The finally block below decides
			// whether that array is copied back and freed.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39CDTransmission> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs only for non-null input: it copies the Java array back into p0 after the
				// call, then deletes the local reference.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/Code39CDTransmission;", "")]
		public static unsafe Code39CDTransmission ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/Code39CDTransmission;";
			// The string overload always deletes its temporary Java string in finally, so the
			// cleanup does not depend on p0 being null or not.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39CDTransmission> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/Code39CDTransmission;", "")]
		public static unsafe Code39CDTransmission[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/opticon/type/Code39CDTransmission;";
			// Calls the static values() and copies the returned Java array into a new managed
			// array, so callers may change it freely.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (Code39CDTransmission[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39CDTransmission));
		}

		/// <summary>
		/// Own lookup table for this class, separate from the other enums in this file. Ids are
		/// resolved only against "Code39CDTransmission".
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/Code39CDTransmission", typeof (Code39CDTransmission));
	}
	/// <summary>
	/// Third enum, exposing two constants for the concatenation setting.
	/// </summary>
	[Register ("com/draderio/lib/dev/barcode/opticon/type/Code39Concatenation", DoNotGenerateAcw=true)]
	public sealed class Code39Concatenation : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Code39Concatenation']/field[@name='DisableConcatenation']"
		[Register ("DisableConcatenation")]
		public static Code39Concatenation DisableConcatenation {
			get {
				// The getter resolves "DisableConcatenation" with the class descriptor as its type
				// and wraps the reference it gets back. It does not keep the result between calls.
				const string __id = "DisableConcatenation.Lcom/draderio/lib/dev/barcode/opticon/type/Code39Concatenation;";
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39Concatenation> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Code39Concatenation']/field[@name='EnableConcatenation']"
		[Register ("EnableConcatenation")]
		public static Code39Concatenation EnableConcatenation {
			get {
				const string __id = "EnableConcatenation.Lcom/draderio/lib/dev/barcode/opticon/type/Code39Concatenation;";
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39Concatenation> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle taken from _members, matching ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Takes a raw reference and an ownership mode, so it can only adopt Java objects that
		/// already exist.
		/// </summary>
		internal Code39Concatenation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			// The instance method is found by name and signature, and GetArray returns a managed
			// copy of its byte array while releasing the Java reference.
			const string __id = "toBytes.()[B";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		[Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/Code39Concatenation;", "")]
		public static unsafe Code39Concatenation ValueOf (byte[] p0)
		{
			const string __id = "valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/Code39Concatenation;";
			// Converts p0 into a new Java byte array so it can be passed as the single JNI
			// argument.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39Concatenation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies the Java array's contents back into p0, then frees the array. Skipped
				// entirely when p0 is null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/Code39Concatenation;", "")]
		public static unsafe Code39Concatenation ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/Code39Concatenation;";
			// Marshals p0 into a Java string, whose local reference the finally block deletes in
			// every case.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39Concatenation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/Code39Concatenation;", "")]
		public static unsafe Code39Concatenation[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/opticon/type/Code39Concatenation;";
			// Static call with no arguments. The result array is wrapped element by element into
			// Code39Concatenation objects.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (Code39Concatenation[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39Concatenation));
		}

		/// <summary>
		/// Binds "Code39Concatenation" on the Java side to this type. Every member above depends on
		/// it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/Code39Concatenation", typeof (Code39Concatenation));
	}
	/// <summary>
	/// Fourth enum, with three constants for the Full ASCII conversion setting.
	/// </summary>
	[Register ("com/draderio/lib/dev/barcode/opticon/type/Code39FullASCIIConversion", DoNotGenerateAcw=true)]
	public sealed class Code39FullASCIIConversion : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Code39FullASCIIConversion']/field[@name='FullASCIICode39']"
		[Register ("FullASCIICode39")]
		public static Code39FullASCIIConversion FullASCIICode39 {
			get {
				// Like the other two getters in this class, it fetches the Java static field anew
				// on each access and wraps it with TransferLocalRef.
				const string __id = "FullASCIICode39.Lcom/draderio/lib/dev/barcode/opticon/type/Code39FullASCIIConversion;";
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39FullASCIIConversion> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Code39FullASCIIConversion']/field[@name='FullASCIICode39IfPossible']"
		[Register ("FullASCIICode39IfPossible")]
		public static Code39FullASCIIConversion FullASCIICode39IfPossible {
			get {
				const string __id = "FullASCIICode39IfPossible.Lcom/draderio/lib/dev/barcode/opticon/type/Code39FullASCIIConversion;";
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39FullASCIIConversion> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Code39FullASCIIConversion']/field[@name='NormalCode39']"
		[Register ("NormalCode39")]
		public static Code39FullASCIIConversion NormalCode39 {
			get {
				const string __id = "NormalCode39.Lcom/draderio/lib/dev/barcode/opticon/type/Code39FullASCIIConversion;";
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39FullASCIIConversion> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the class handle from _members, the same handle as class_ref, so both stay
		/// consistent with the registration.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java constant. There is no public way to construct one from managed
		/// code.
		/// </summary>
		internal Code39FullASCIIConversion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			const string __id = "toBytes.()[B";
			// Calls toBytes on this constant's Java object and copies the byte array it returns
			// into a managed byte[].
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		[Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/Code39FullASCIIConversion;", "")]
		public static unsafe Code39FullASCIIConversion ValueOf (byte[] p0)
		{
			const string __id = "valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/Code39FullASCIIConversion;";
			// Copies p0 into a Java array before the call. The copy-back and release happen in
			// finally.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39FullASCIIConversion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies the array back into p0 so changes made on the Java side reach the caller,
				// then frees it. Both steps run only when p0 is not null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/Code39FullASCIIConversion;", "")]
		public static unsafe Code39FullASCIIConversion ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/Code39FullASCIIConversion;";
			// The temporary Java string is deleted in finally, whether valueOf succeeds or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39FullASCIIConversion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/Code39FullASCIIConversion;", "")]
		public static unsafe Code39FullASCIIConversion[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/opticon/type/Code39FullASCIIConversion;";
			// Gets all constants from the Java static values() as a new managed array, one wrapper
			// per element.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (Code39FullASCIIConversion[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39FullASCIIConversion));
		}

		/// <summary>
		/// Binds "Code39FullASCIIConversion" to this type. All of the ids in this class resolve
		/// through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/Code39FullASCIIConversion", typeof (Code39FullASCIIConversion));
	}
	/// <summary>
	/// Fifth enum, with three constants for the ItPharm conversion setting.
	/// </summary>
	[Register ("com/draderio/lib/dev/barcode/opticon/type/Code39ItPharmConversion", DoNotGenerateAcw=true)]
	public sealed class Code39ItPharmConversion : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Code39ItPharmConversion']/field[@name='ItPharmIfPossible']"
		[Register ("ItPharmIfPossible")]
		public static Code39ItPharmConversion ItPharmIfPossible {
			get {
				// Resolves "ItPharmIfPossible" as a static field of the class's own type. The
				// getter reads it again each time and passes ownership of the reference to
				// GetObject.
				const string __id = "ItPharmIfPossible.Lcom/draderio/lib/dev/barcode/opticon/type/Code39ItPharmConversion;";
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39ItPharmConversion> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Code39ItPharmConversion']/field[@name='ItPharmOnly']"
		[Register ("ItPharmOnly")]
		public static Code39ItPharmConversion ItPharmOnly {
			get {
				const string __id = "ItPharmOnly.Lcom/draderio/lib/dev/barcode/opticon/type/Code39ItPharmConversion;";
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39ItPharmConversion> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.type']/class[@name='Code39ItPharmConversion']/field[@name='NormalCode39']"
		[Register ("NormalCode39")]
		public static Code39ItPharmConversion NormalCode39 {
			get {
				const string __id = "NormalCode39.Lcom/draderio/lib/dev/barcode/opticon/type/Code39ItPharmConversion;";
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39ItPharmConversion> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class handle taken from _members, which ThresholdClass also returns.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so constants are reached only through the properties, ValueOf or Values.
		/// </summary>
		internal Code39ItPharmConversion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			const string __id = "toBytes.()[B";
			// Runs the Java toBytes on this instance and returns a managed copy of the resulting
			// byte array.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		[Register ("valueOf", "([B)Lcom/draderio/lib/dev/barcode/opticon/type/Code39ItPharmConversion;", "")]
		public static unsafe Code39ItPharmConversion ValueOf (byte[] p0)
		{
			const string __id = "valueOf.([B)Lcom/draderio/lib/dev/barcode/opticon/type/Code39ItPharmConversion;";
			// Turns p0 into a Java byte array, the form JNI needs for the single argument.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39ItPharmConversion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// When p0 is not null, any Java-side changes are copied back into it and the array
				// is freed. When p0 is null, nothing happens here.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/Code39ItPharmConversion;", "")]
		public static unsafe Code39ItPharmConversion ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/Code39ItPharmConversion;";
			// Creates a Java string for the lookup. The finally block always deletes it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39ItPharmConversion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/Code39ItPharmConversion;", "")]
		public static unsafe Code39ItPharmConversion[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/opticon/type/Code39ItPharmConversion;";
			// Null argument pointer for the parameterless values(). The returned Java array is
			// copied into a new Code39ItPharmConversion array.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (Code39ItPharmConversion[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.Code39ItPharmConversion));
		}

		/// <summary>
		/// Binds "Code39ItPharmConversion" to this type. Every member of the class resolves its id
		/// through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/Code39ItPharmConversion", typeof (Code39ItPharmConversion));
	}
}
