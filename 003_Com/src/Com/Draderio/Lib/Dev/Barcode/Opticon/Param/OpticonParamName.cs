/*
 * Exposes the Java enum named in the Register attribute to C#, one static getter per Java static
 * field of the enum's own type. Every getter follows one lazy pattern: on first use it resolves a
 * JNI field ID and stores it in its own static IntPtr, then on each read it fetches the field from
 * class_ref and wraps the returned local reference as an OpticonParamName. class_ref, the method
 * caches and the type information all come from the single _members object, so every lookup, read
 * and call targets the same Java class. ToBytes, both ValueOf overloads and Values forward to Java
 * methods, marshalling byte arrays and strings across JNI and releasing the temporary references
 * they create.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Param
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/param/OpticonParamName", DoNotGenerateAcw=true)]
	public sealed class OpticonParamName : global::Java.Lang.Enum {

		/// <summary>
		/// Cache for the JNI field ID of the Java static field All1DCodes_Disable. It starts as
		/// IntPtr.Zero; the first read of All1DCodesDisable looks the ID up and stores it here, and
		/// every later read reuses it without another lookup.
		/// </summary>
		static IntPtr All1DCodes_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='All1DCodes_Disable']"
		[Register ("All1DCodes_Disable")]
		public static OpticonParamName All1DCodesDisable {
			get {
				if (All1DCodes_Disable_jfieldId == IntPtr.Zero)
					All1DCodes_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "All1DCodes_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// GetStaticObjectField returns a fresh local reference on each call. Nothing in
				// this getter keeps the Java object between calls, so each read of
				// All1DCodesDisable crosses JNI again; only the field ID is kept.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, All1DCodes_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr All1DCodes_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='All1DCodes_Multiple']"
		[Register ("All1DCodes_Multiple")]
		public static OpticonParamName All1DCodesMultiple {
			get {
				// IntPtr.Zero means no lookup has happened yet for All1DCodes_Multiple. This test
				// has to come before the read below, because a zero field ID is not a valid
				// argument to a JNI field read.
				if (All1DCodes_Multiple_jfieldId == IntPtr.Zero)
					All1DCodes_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "All1DCodes_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, All1DCodes_Multiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr All1DCodes_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='All1DCodes_Single']"
		[Register ("All1DCodes_Single")]
		public static OpticonParamName All1DCodesSingle {
			// Getter for the Java field All1DCodes_Single. The C# name All1DCodesSingle drops the
			// underscore, but the lookup string and the Register attribute keep the Java spelling,
			// and both must match the Java declaration exactly.
			get {
				if (All1DCodes_Single_jfieldId == IntPtr.Zero)
					All1DCodes_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "All1DCodes_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, All1DCodes_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr All2DCodes_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='All2DCodes_Disable']"
		[Register ("All2DCodes_Disable")]
		public static OpticonParamName All2DCodesDisable {
			get {
				if (All2DCodes_Disable_jfieldId == IntPtr.Zero)
					All2DCodes_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "All2DCodes_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// class_ref supplies the class handle for both the ID lookup and this read, so
				// All2DCodes_Disable is read from the class that _members resolved and not from
				// the Java.Lang.Enum base class.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, All2DCodes_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr All2DCodes_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='All2DCodes_Multiple']"
		[Register ("All2DCodes_Multiple")]
		public static OpticonParamName All2DCodesMultiple {
			get {
				if (All2DCodes_Multiple_jfieldId == IntPtr.Zero)
					All2DCodes_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "All2DCodes_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, All2DCodes_Multiple_jfieldId);
				// TransferLocalRef passes ownership of the local reference to GetObject, which
				// releases it after wrapping, so this getter must not delete __ret for
				// All2DCodes_Multiple itself.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Own ID cache for All2DCodes_Single. Each All2DCodes property keeps a separate slot, so
		/// reading All2DCodesDisable first does not spare this property its own lookup.
		/// </summary>
		static IntPtr All2DCodes_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='All2DCodes_Single']"
		[Register ("All2DCodes_Single")]
		public static OpticonParamName All2DCodesSingle {
			get {
				if (All2DCodes_Single_jfieldId == IntPtr.Zero)
					All2DCodes_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "All2DCodes_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, All2DCodes_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr AllCodes_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='AllCodes_Disable']"
		[Register ("AllCodes_Disable")]
		public static OpticonParamName AllCodesDisable {
			get {
				// The descriptor names this enum class, so the lookup of AllCodes_Disable only
				// matches a static field whose declared type is OpticonParamName; a field of
				// another type under that name would not match.
				if (AllCodes_Disable_jfieldId == IntPtr.Zero)
					AllCodes_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AllCodes_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AllCodes_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr AllCodes_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='AllCodes_Multiple']"
		[Register ("AllCodes_Multiple")]
		public static OpticonParamName AllCodesMultiple {
			get {
				if (AllCodes_Multiple_jfieldId == IntPtr.Zero)
					AllCodes_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AllCodes_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AllCodes_Multiple_jfieldId);
				// The trailing ! only quiets the compiler's nullable analysis for
				// AllCodesMultiple. It adds no runtime check, so a Java static holding null would
				// come back to the caller as null.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr AllCodes_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='AllCodes_Single']"
		[Register ("AllCodes_Single")]
		public static OpticonParamName AllCodesSingle {
			// Trace for AllCodesSingle: the first read finds AllCodes_Single_jfieldId at
			// IntPtr.Zero and calls GetStaticFieldID; a second read finds the stored non-zero ID
			// and goes straight to GetStaticObjectField.
			get {
				if (AllCodes_Single_jfieldId == IntPtr.Zero)
					AllCodes_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AllCodes_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AllCodes_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Field ID slot for AustralianPost, a name that is the same in Java and C# because it has
		/// no underscore to drop. Only the ID is cached here; the object itself is fetched anew on
		/// each read.
		/// </summary>
		static IntPtr AustralianPost_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='AustralianPost']"
		[Register ("AustralianPost")]
		public static OpticonParamName AustralianPost {
			get {
				if (AustralianPost_jfieldId == IntPtr.Zero)
					AustralianPost_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AustralianPost", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AustralianPost_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Aztec_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Aztec']"
		[Register ("Aztec")]
		public static OpticonParamName Aztec {
			get {
				if (Aztec_jfieldId == IntPtr.Zero)
					Aztec_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Aztec", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads the Java static Aztec through the cached ID. Aztec is a different field
				// from the AztecCode_ and AztecRunes_ fields below, each of which has its own
				// cache slot and lookup.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Aztec_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr AztecCode_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='AztecCode_Disable']"
		[Register ("AztecCode_Disable")]
		public static OpticonParamName AztecCodeDisable {
			get {
				// AztecCode_Disable is looked up by its Java name, underscore included. Renaming
				// the Java field means changing this string and the Register attribute together,
				// while the C# name AztecCodeDisable can stay unchanged for callers.
				if (AztecCode_Disable_jfieldId == IntPtr.Zero)
					AztecCode_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AztecCode_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AztecCode_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// ID slot for AztecCode_Multiple. It is static, so one value serves every caller: written
		/// when AztecCodeMultiple is first read and only read after that.
		/// </summary>
		static IntPtr AztecCode_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='AztecCode_Multiple']"
		[Register ("AztecCode_Multiple")]
		public static OpticonParamName AztecCodeMultiple {
			get {
				if (AztecCode_Multiple_jfieldId == IntPtr.Zero)
					AztecCode_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AztecCode_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AztecCode_Multiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr AztecCode_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='AztecCode_Single']"
		[Register ("AztecCode_Single")]
		public static OpticonParamName AztecCodeSingle {
			get {
				if (AztecCode_Single_jfieldId == IntPtr.Zero)
					AztecCode_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AztecCode_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AztecCode_Single_jfieldId);
				// GetObject turns the raw handle for AztecCode_Single into a managed
				// OpticonParamName; when it needs a new wrapper it relies on the internal (IntPtr,
				// JniHandleOwnership) constructor near the end of this class.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr AztecRunes_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='AztecRunes_Disable']"
		[Register ("AztecRunes_Disable")]
		public static OpticonParamName AztecRunesDisable {
			// Getter for AztecRunes_Disable. There is no setter: the Java side owns the field and
			// C# code can only read it.
			get {
				if (AztecRunes_Disable_jfieldId == IntPtr.Zero)
					AztecRunes_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AztecRunes_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AztecRunes_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr AztecRunes_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='AztecRunes_Multiple']"
		[Register ("AztecRunes_Multiple")]
		public static OpticonParamName AztecRunesMultiple {
			get {
				if (AztecRunes_Multiple_jfieldId == IntPtr.Zero)
					AztecRunes_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AztecRunes_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// AztecRunes_Multiple is read with GetStaticObjectField because its descriptor
				// marks it as an object reference; a primitive accessor such as an int read would
				// not fit this field's type.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AztecRunes_Multiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr AztecRunes_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='AztecRunes_Single']"
		[Register ("AztecRunes_Single")]
		public static OpticonParamName AztecRunesSingle {
			get {
				// For AztecRunes_Single the lookup runs only while the cache is still zero; once
				// an ID is stored, a read costs one JNI field read plus the wrapping step.
				if (AztecRunes_Single_jfieldId == IntPtr.Zero)
					AztecRunes_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AztecRunes_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AztecRunes_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Field ID for BackToCustomDefaults, a Java static of this enum type. Unlike the
		/// code-family properties it has no _Disable, _Single or _Multiple siblings, so it stands
		/// alone with this one cache slot.
		/// </summary>
		static IntPtr BackToCustomDefaults_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='BackToCustomDefaults']"
		[Register ("BackToCustomDefaults")]
		public static OpticonParamName BackToCustomDefaults {
			get {
				if (BackToCustomDefaults_jfieldId == IntPtr.Zero)
					BackToCustomDefaults_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BackToCustomDefaults", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BackToCustomDefaults_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr BackToSerialDefaults_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='BackToSerialDefaults']"
		[Register ("BackToSerialDefaults")]
		public static OpticonParamName BackToSerialDefaults {
			get {
				if (BackToSerialDefaults_jfieldId == IntPtr.Zero)
					BackToSerialDefaults_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BackToSerialDefaults", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BackToSerialDefaults_jfieldId);
				// Returns the wrapper for BackToSerialDefaults. The local reference from the read
				// is released through TransferLocalRef, so repeated reads in a loop do not
				// accumulate local references in this getter.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr ChinesePost_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='ChinesePost']"
		[Register ("ChinesePost")]
		public static OpticonParamName ChinesePost {
			// Reads ChinesePost. The Java name has no underscore, so the Register name, the lookup
			// string and the C# property name ChinesePost are all spelled the same.
			get {
				if (ChinesePost_jfieldId == IntPtr.Zero)
					ChinesePost_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ChinesePost", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ChinesePost_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr ChinesePostMatrix2of5_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='ChinesePostMatrix2of5_Disable']"
		[Register ("ChinesePostMatrix2of5_Disable")]
		public static OpticonParamName ChinesePostMatrix2of5Disable {
			get {
				// ChinesePostMatrix2of5_Disable is a separate field from ChinesePost; the shared
				// prefix means nothing to JNI, which matches the whole name string and descriptor.
				if (ChinesePostMatrix2of5_Disable_jfieldId == IntPtr.Zero)
					ChinesePostMatrix2of5_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ChinesePostMatrix2of5_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ChinesePostMatrix2of5_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cache for ChinesePostMatrix2of5_Multiple. Nothing in this class resets it, so once
		/// stored the ID is reused for every later read of ChinesePostMatrix2of5Multiple.
		/// </summary>
		static IntPtr ChinesePostMatrix2of5_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='ChinesePostMatrix2of5_Multiple']"
		[Register ("ChinesePostMatrix2of5_Multiple")]
		public static OpticonParamName ChinesePostMatrix2of5Multiple {
			get {
				if (ChinesePostMatrix2of5_Multiple_jfieldId == IntPtr.Zero)
					ChinesePostMatrix2of5_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ChinesePostMatrix2of5_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ChinesePostMatrix2of5_Multiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr ChinesePostMatrix2of5_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='ChinesePostMatrix2of5_Single']"
		[Register ("ChinesePostMatrix2of5_Single")]
		public static OpticonParamName ChinesePostMatrix2of5Single {
			get {
				if (ChinesePostMatrix2of5_Single_jfieldId == IntPtr.Zero)
					ChinesePostMatrix2of5_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ChinesePostMatrix2of5_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// The read of ChinesePostMatrix2of5_Single passes class_ref together with the
				// cached ID; the two belong together because the ID was obtained by a lookup on
				// that same class_ref.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ChinesePostMatrix2of5_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr ChineseSensibleCode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='ChineseSensibleCode']"
		[Register ("ChineseSensibleCode")]
		public static OpticonParamName ChineseSensibleCode {
			get {
				if (ChineseSensibleCode_jfieldId == IntPtr.Zero)
					ChineseSensibleCode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ChineseSensibleCode", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ChineseSensibleCode_jfieldId);
				// Wraps ChineseSensibleCode. The generic argument to GetObject fixes the managed
				// type, so callers receive an OpticonParamName rather than a plain
				// Java.Lang.Object they would have to cast.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr ChineseSensibleCode_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='ChineseSensibleCode_Disable']"
		[Register ("ChineseSensibleCode_Disable")]
		public static OpticonParamName ChineseSensibleCodeDisable {
			// ChineseSensibleCodeDisable maps to Java ChineseSensibleCode_Disable; the Register
			// attribute above records that Java name so the binding runtime can relate the
			// property to the field.
			get {
				if (ChineseSensibleCode_Disable_jfieldId == IntPtr.Zero)
					ChineseSensibleCode_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ChineseSensibleCode_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ChineseSensibleCode_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr ChineseSensibleCode_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='ChineseSensibleCode_Multiple']"
		[Register ("ChineseSensibleCode_Multiple")]
		public static OpticonParamName ChineseSensibleCodeMultiple {
			get {
				// First access to ChineseSensibleCodeMultiple resolves the ID here. If the Java
				// class has no static field named ChineseSensibleCode_Multiple with this
				// descriptor, the lookup fails rather than yielding a usable ID.
				if (ChineseSensibleCode_Multiple_jfieldId == IntPtr.Zero)
					ChineseSensibleCode_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ChineseSensibleCode_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ChineseSensibleCode_Multiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// ID cache behind ChineseSensibleCodeSingle. It holds an opaque JNI handle; its only
		/// meaningful test in this code is whether it is still IntPtr.Zero.
		/// </summary>
		static IntPtr ChineseSensibleCode_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='ChineseSensibleCode_Single']"
		[Register ("ChineseSensibleCode_Single")]
		public static OpticonParamName ChineseSensibleCodeSingle {
			get {
				if (ChineseSensibleCode_Single_jfieldId == IntPtr.Zero)
					ChineseSensibleCode_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ChineseSensibleCode_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ChineseSensibleCode_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Codabar_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Codabar']"
		[Register ("Codabar")]
		public static OpticonParamName Codabar {
			get {
				if (Codabar_jfieldId == IntPtr.Zero)
					Codabar_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Codabar", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Codabar is read fresh on every call; this getter keeps no managed copy of the
				// object between reads.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Codabar_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr CodabarABCCXConversion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='CodabarABCCXConversion']"
		[Register ("CodabarABCCXConversion")]
		public static OpticonParamName CodabarABCCXConversion {
			get {
				if (CodabarABCCXConversion_jfieldId == IntPtr.Zero)
					CodabarABCCXConversion_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CodabarABCCXConversion", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CodabarABCCXConversion_jfieldId);
				// Returns the CodabarABCCXConversion wrapper. Several Codabar-prefixed fields
				// follow, differing only after the prefix; each is resolved by its full name,
				// never by the prefix.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr CodabarCDCheck_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='CodabarCDCheck']"
		[Register ("CodabarCDCheck")]
		public static OpticonParamName CodabarCDCheck {
			// CodabarCDCheck keeps the Java spelling unchanged in C#, since the name has no
			// underscore to drop.
			get {
				if (CodabarCDCheck_jfieldId == IntPtr.Zero)
					CodabarCDCheck_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CodabarCDCheck", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CodabarCDCheck_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr CodabarCDTransmission_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='CodabarCDTransmission']"
		[Register ("CodabarCDTransmission")]
		public static OpticonParamName CodabarCDTransmission {
			get {
				// The lookup for CodabarCDTransmission runs only on a read that finds the cache
				// empty; all later reads skip it and go directly to the field read.
				if (CodabarCDTransmission_jfieldId == IntPtr.Zero)
					CodabarCDTransmission_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CodabarCDTransmission", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CodabarCDTransmission_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Stores the field ID of CodabarSTSPTransmission. It is not readonly because the getter
		/// fills it lazily on first use instead of a static constructor filling it up front.
		/// </summary>
		static IntPtr CodabarSTSPTransmission_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='CodabarSTSPTransmission']"
		[Register ("CodabarSTSPTransmission")]
		public static OpticonParamName CodabarSTSPTransmission {
			get {
				if (CodabarSTSPTransmission_jfieldId == IntPtr.Zero)
					CodabarSTSPTransmission_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CodabarSTSPTransmission", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CodabarSTSPTransmission_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr CodabarSpaceInsertion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='CodabarSpaceInsertion']"
		[Register ("CodabarSpaceInsertion")]
		public static OpticonParamName CodabarSpaceInsertion {
			get {
				if (CodabarSpaceInsertion_jfieldId == IntPtr.Zero)
					CodabarSpaceInsertion_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CodabarSpaceInsertion", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads CodabarSpaceInsertion via the cached ID. __ret is a raw local reference
				// handle whose ownership passes to GetObject on the next line.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CodabarSpaceInsertion_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Codabar_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Codabar_Disable']"
		[Register ("Codabar_Disable")]
		public static OpticonParamName CodabarDisable {
			get {
				if (Codabar_Disable_jfieldId == IntPtr.Zero)
					Codabar_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Codabar_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Codabar_Disable_jfieldId);
				// Codabar_Disable comes back wrapped as OpticonParamName; after this call the
				// wrapper machinery, not this getter, is responsible for the Java reference.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Codabar_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Codabar_Multiple']"
		[Register ("Codabar_Multiple")]
		public static OpticonParamName CodabarMultiple {
			// CodabarMultiple exposes Java Codabar_Multiple. Searching Java code for the C# name
			// CodabarMultiple would not find the field, since the Java name keeps the underscore.
			get {
				if (Codabar_Multiple_jfieldId == IntPtr.Zero)
					Codabar_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Codabar_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Codabar_Multiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Codabar_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Codabar_Single']"
		[Register ("Codabar_Single")]
		public static OpticonParamName CodabarSingle {
			get {
				// Zero test for Codabar_Single. Every getter in this class repeats this same lazy
				// pattern, differing only in its cache field and its name string.
				if (Codabar_Single_jfieldId == IntPtr.Zero)
					Codabar_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Codabar_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Codabar_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cache for CodablockF, the base name of its family; CodablockF_Disable,
		/// CodablockF_Multiple and CodablockF_Single each keep a slot of their own below.
		/// </summary>
		static IntPtr CodablockF_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='CodablockF']"
		[Register ("CodablockF")]
		public static OpticonParamName CodablockF {
			get {
				if (CodablockF_jfieldId == IntPtr.Zero)
					CodablockF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CodablockF", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CodablockF_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr CodablockF_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='CodablockF_Disable']"
		[Register ("CodablockF_Disable")]
		public static OpticonParamName CodablockFDisable {
			get {
				if (CodablockF_Disable_jfieldId == IntPtr.Zero)
					CodablockF_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CodablockF_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads CodablockF_Disable from class_ref. The ID passed here is non-zero whenever
				// the lookup above has succeeded, which is what the ordering of the two steps
				// guarantees.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CodablockF_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr CodablockF_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='CodablockF_Multiple']"
		[Register ("CodablockF_Multiple")]
		public static OpticonParamName CodablockFMultiple {
			get {
				if (CodablockF_Multiple_jfieldId == IntPtr.Zero)
					CodablockF_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CodablockF_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CodablockF_Multiple_jfieldId);
				// CodablockF_Multiple wrapper returned to the caller; TransferLocalRef tells
				// GetObject the handle is a local reference that it may release.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr CodablockF_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='CodablockF_Single']"
		[Register ("CodablockF_Single")]
		public static OpticonParamName CodablockFSingle {
			// CodablockFSingle reads CodablockF_Single; joining CodablockF and Single places the
			// capital F and S next to each other in the C# name.
			get {
				if (CodablockF_Single_jfieldId == IntPtr.Zero)
					CodablockF_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CodablockF_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CodablockF_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Code11_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Code11']"
		[Register ("Code11")]
		public static OpticonParamName Code11 {
			get {
				// The guard skips the lookup for Code11 on every read after the first one that
				// stores a non-zero ID.
				if (Code11_jfieldId == IntPtr.Zero)
					Code11_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code11", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code11_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// ID for Code11CDCheck. A JNI field ID stays valid while its class stays loaded, which is
		/// why one lookup serves all later reads.
		/// </summary>
		static IntPtr Code11CDCheck_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Code11CDCheck']"
		[Register ("Code11CDCheck")]
		public static OpticonParamName Code11CDCheck {
			get {
				if (Code11CDCheck_jfieldId == IntPtr.Zero)
					Code11CDCheck_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code11CDCheck", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code11CDCheck_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Code11CDTransmission_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Code11CDTransmission']"
		[Register ("Code11CDTransmission")]
		public static OpticonParamName Code11CDTransmission {
			get {
				if (Code11CDTransmission_jfieldId == IntPtr.Zero)
					Code11CDTransmission_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code11CDTransmission", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Code11CDTransmission is fetched as an object field; the handle is IntPtr.Zero
				// only if the Java static itself holds null.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code11CDTransmission_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Code11_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Code11_Disable']"
		[Register ("Code11_Disable")]
		public static OpticonParamName Code11Disable {
			get {
				if (Code11_Disable_jfieldId == IntPtr.Zero)
					Code11_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code11_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code11_Disable_jfieldId);
				// Code11_Disable is handed to GetObject together with ownership of its local
				// reference; the ! after the call affects compile-time nullability only.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Code11_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Code11_Multiple']"
		[Register ("Code11_Multiple")]
		public static OpticonParamName Code11Multiple {
			// Code11Multiple maps to Java Code11_Multiple, one of the Code11 _Disable, _Single and
			// _Multiple trio.
			get {
				if (Code11_Multiple_jfieldId == IntPtr.Zero)
					Code11_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code11_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code11_Multiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Code11_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Code11_Single']"
		[Register ("Code11_Single")]
		public static OpticonParamName Code11Single {
			get {
				// For Code11_Single the descriptor string repeats the one used by every other
				// lookup here, since all these fields are statics of this same enum type.
				if (Code11_Single_jfieldId == IntPtr.Zero)
					Code11_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code11_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code11_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cache slot for Code128. Code128 and Code128EAN128Conversion are distinct Java fields;
		/// the second name merely contains the first, and JNI matches the whole name.
		/// </summary>
		static IntPtr Code128_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Code128']"
		[Register ("Code128")]
		public static OpticonParamName Code128 {
			get {
				if (Code128_jfieldId == IntPtr.Zero)
					Code128_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code128", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code128_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Code128Concatenation_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Code128Concatenation']"
		[Register ("Code128Concatenation")]
		public static OpticonParamName Code128Concatenation {
			get {
				if (Code128Concatenation_jfieldId == IntPtr.Zero)
					Code128Concatenation_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code128Concatenation", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads Code128Concatenation with the stored ID. class_ref is fetched through its
				// property on every access rather than kept in a local variable.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code128Concatenation_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Code128EAN128Conversion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Code128EAN128Conversion']"
		[Register ("Code128EAN128Conversion")]
		public static OpticonParamName Code128EAN128Conversion {
			get {
				if (Code128EAN128Conversion_jfieldId == IntPtr.Zero)
					Code128EAN128Conversion_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code128EAN128Conversion", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code128EAN128Conversion_jfieldId);
				// Wraps Code128EAN128Conversion and returns it typed as OpticonParamName.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Code128_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Code128_Disable']"
		[Register ("Code128_Disable")]
		public static OpticonParamName Code128Disable {
			// Code128Disable reads Java Code128_Disable; the property is static, so callers reach
			// it without any instance.
			get {
				if (Code128_Disable_jfieldId == IntPtr.Zero)
					Code128_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code128_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code128_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Code128_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Code128_Multiple']"
		[Register ("Code128_Multiple")]
		public static OpticonParamName Code128Multiple {
			get {
				// Code128_Multiple is looked up on first access rather than when the type is
				// initialized, so a missing Java field only surfaces when Code128Multiple is
				// actually read.
				if (Code128_Multiple_jfieldId == IntPtr.Zero)
					Code128_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code128_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code128_Multiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// ID cache for Code128_Single, written by its own getter and read by nothing else in the
		/// class.
		/// </summary>
		static IntPtr Code128_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Code128_Single']"
		[Register ("Code128_Single")]
		public static OpticonParamName Code128Single {
			get {
				if (Code128_Single_jfieldId == IntPtr.Zero)
					Code128_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code128_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code128_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Code39_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Code39']"
		[Register ("Code39")]
		public static OpticonParamName Code39 {
			get {
				if (Code39_jfieldId == IntPtr.Zero)
					Code39_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code39", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Code39 base field read. The many Code39-prefixed properties below are separate
				// Java fields, each resolved by its full name.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code39_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Code39CDCheck_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Code39CDCheck']"
		[Register ("Code39CDCheck")]
		public static OpticonParamName Code39CDCheck {
			get {
				if (Code39CDCheck_jfieldId == IntPtr.Zero)
					Code39CDCheck_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code39CDCheck", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code39CDCheck_jfieldId);
				// Returns Code39CDCheck as a managed wrapper; the local reference produced by the
				// read is not kept past this call.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Code39CDTransmission_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Code39CDTransmission']"
		[Register ("Code39CDTransmission")]
		public static OpticonParamName Code39CDTransmission {
			// Code39CDTransmission has the same name on both sides; only the lookup string decides
			// which Java field is read.
			get {
				if (Code39CDTransmission_jfieldId == IntPtr.Zero)
					Code39CDTransmission_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code39CDTransmission", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code39CDTransmission_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Code39Concatenation_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Code39Concatenation']"
		[Register ("Code39Concatenation")]
		public static OpticonParamName Code39Concatenation {
			get {
				// Before the first read of Code39Concatenation the cache holds IntPtr.Zero; after
				// it, the stored non-zero ID makes this branch fall through.
				if (Code39Concatenation_jfieldId == IntPtr.Zero)
					Code39Concatenation_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code39Concatenation", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code39Concatenation_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cache for Code39FullAsciiConversion. The lookup string and the Register attribute are
		/// plain strings the compiler does not compare, so they must be kept equal by hand.
		/// </summary>
		static IntPtr Code39FullAsciiConversion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Code39FullAsciiConversion']"
		[Register ("Code39FullAsciiConversion")]
		public static OpticonParamName Code39FullAsciiConversion {
			get {
				if (Code39FullAsciiConversion_jfieldId == IntPtr.Zero)
					Code39FullAsciiConversion_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code39FullAsciiConversion", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code39FullAsciiConversion_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Code39ItPharmConversion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Code39ItPharmConversion']"
		[Register ("Code39ItPharmConversion")]
		public static OpticonParamName Code39ItPharmConversion {
			get {
				if (Code39ItPharmConversion_jfieldId == IntPtr.Zero)
					Code39ItPharmConversion_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code39ItPharmConversion", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads Code39ItPharmConversion. The static read takes the class handle instead of
				// an instance because the field is static in Java.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code39ItPharmConversion_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Code39LeadingATransmission_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Code39LeadingATransmission']"
		[Register ("Code39LeadingATransmission")]
		public static OpticonParamName Code39LeadingATransmission {
			get {
				if (Code39LeadingATransmission_jfieldId == IntPtr.Zero)
					Code39LeadingATransmission_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code39LeadingATransmission", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code39LeadingATransmission_jfieldId);
				// Code39LeadingATransmission is wrapped with TransferLocalRef; with DoNotTransfer
				// instead, the local reference would stay alive after this call.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Code39STSPTransmission_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Code39STSPTransmission']"
		[Register ("Code39STSPTransmission")]
		public static OpticonParamName Code39STSPTransmission {
			// Getter for Code39STSPTransmission; like every property in this class it is static
			// and read-only.
			get {
				if (Code39STSPTransmission_jfieldId == IntPtr.Zero)
					Code39STSPTransmission_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code39STSPTransmission", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code39STSPTransmission_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Code39_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Code39_Disable']"
		[Register ("Code39_Disable")]
		public static OpticonParamName Code39Disable {
			get {
				// Code39_Disable lookup. The C# name Code39Disable is what callers write; only
				// this string and the Register name carry the underscore.
				if (Code39_Disable_jfieldId == IntPtr.Zero)
					Code39_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code39_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code39_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Slot for the Code39_Multiple field ID, independent of the slots of its _Disable and
		/// _Single siblings.
		/// </summary>
		static IntPtr Code39_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Code39_Multiple']"
		[Register ("Code39_Multiple")]
		public static OpticonParamName Code39Multiple {
			get {
				if (Code39_Multiple_jfieldId == IntPtr.Zero)
					Code39_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code39_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code39_Multiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Code39_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Code39_Single']"
		[Register ("Code39_Single")]
		public static OpticonParamName Code39Single {
			get {
				if (Code39_Single_jfieldId == IntPtr.Zero)
					Code39_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code39_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Code39_Single is read through the ID stored above; the lookup and the read use
				// one and the same class_ref property.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code39_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Code39_TriOptic_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Code39_TriOptic_Disable']"
		[Register ("Code39_TriOptic_Disable")]
		public static OpticonParamName Code39TriOpticDisable {
			get {
				if (Code39_TriOptic_Disable_jfieldId == IntPtr.Zero)
					Code39_TriOptic_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code39_TriOptic_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code39_TriOptic_Disable_jfieldId);
				// Code39_TriOptic_Disable has two underscores in Java; the C# name
				// Code39TriOpticDisable drops both, yet this getter returns the object that the
				// Java name denotes.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Code39_TriOptic_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Code39_TriOptic_Multiple']"
		[Register ("Code39_TriOptic_Multiple")]
		public static OpticonParamName Code39TriOpticMultiple {
			// Code39TriOpticMultiple reads Code39_TriOptic_Multiple, a field separate from
			// Code39_Multiple despite the shared beginning.
			get {
				if (Code39_TriOptic_Multiple_jfieldId == IntPtr.Zero)
					Code39_TriOptic_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code39_TriOptic_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code39_TriOptic_Multiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Code39_TriOptic_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Code39_TriOptic_Single']"
		[Register ("Code39_TriOptic_Single")]
		public static OpticonParamName Code39TriOpticSingle {
			get {
				// The zero check for Code39_TriOptic_Single keeps an unresolved ID from reaching
				// the read that follows.
				if (Code39_TriOptic_Single_jfieldId == IntPtr.Zero)
					Code39_TriOptic_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code39_TriOptic_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code39_TriOptic_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cache for Code93, the base field of the Code93 family; the three underscore variants
		/// below each have their own.
		/// </summary>
		static IntPtr Code93_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Code93']"
		[Register ("Code93")]
		public static OpticonParamName Code93 {
			get {
				if (Code93_jfieldId == IntPtr.Zero)
					Code93_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code93", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code93_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Code93_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Code93_Disable']"
		[Register ("Code93_Disable")]
		public static OpticonParamName Code93Disable {
			get {
				if (Code93_Disable_jfieldId == IntPtr.Zero)
					Code93_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code93_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads Code93_Disable; per the descriptor used in the lookup, the value is an
				// object reference of this enum type.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code93_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Code93_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Code93_Multiple']"
		[Register ("Code93_Multiple")]
		public static OpticonParamName Code93Multiple {
			get {
				if (Code93_Multiple_jfieldId == IntPtr.Zero)
					Code93_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code93_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code93_Multiple_jfieldId);
				// Wraps Code93_Multiple for return; no managed field here keeps it afterwards, so
				// its lifetime follows the caller's use.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Code93_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Code93_Single']"
		[Register ("Code93_Single")]
		public static OpticonParamName Code93Single {
			// Code93Single is the C# face of Java Code93_Single, resolved and read by the same
			// two-step pattern.
			get {
				if (Code93_Single_jfieldId == IntPtr.Zero)
					Code93_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Code93_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Code93_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr CompositeEAN_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='CompositeEAN_Disable']"
		[Register ("CompositeEAN_Disable")]
		public static OpticonParamName CompositeEANDisable {
			get {
				// CompositeEAN_Disable lookup. The Composite fields here come in pairs with no
				// _Single member, unlike the triples used by most families.
				if (CompositeEAN_Disable_jfieldId == IntPtr.Zero)
					CompositeEAN_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CompositeEAN_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CompositeEAN_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cache for the field spelled CompositeEAN_Mutiple in Java. The lookup must use that
		/// spelling as it stands; a lookup of CompositeEAN_Multiple would not match it.
		/// </summary>
		static IntPtr CompositeEAN_Mutiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='CompositeEAN_Mutiple']"
		[Register ("CompositeEAN_Mutiple")]
		public static OpticonParamName CompositeEANMutiple {
			get {
				if (CompositeEAN_Mutiple_jfieldId == IntPtr.Zero)
					CompositeEAN_Mutiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CompositeEAN_Mutiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CompositeEAN_Mutiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr CompositeGS1128_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='CompositeGS1128_Disable']"
		[Register ("CompositeGS1128_Disable")]
		public static OpticonParamName CompositeGS1128Disable {
			get {
				if (CompositeGS1128_Disable_jfieldId == IntPtr.Zero)
					CompositeGS1128_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CompositeGS1128_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads CompositeGS1128_Disable. The digits are part of the string JNI matches;
				// the C# name CompositeGS1128Disable keeps them and only drops the underscore.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CompositeGS1128_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr CompositeGS1128_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='CompositeGS1128_Multiple']"
		[Register ("CompositeGS1128_Multiple")]
		public static OpticonParamName CompositeGS1128Multiple {
			get {
				if (CompositeGS1128_Multiple_jfieldId == IntPtr.Zero)
					CompositeGS1128_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CompositeGS1128_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CompositeGS1128_Multiple_jfieldId);
				// Wraps CompositeGS1128_Multiple; this pair uses the Multiple spelling, while the
				// CompositeEAN and CompositeUPC pairs use Mutiple.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr CompositeGS1DataBar_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='CompositeGS1DataBar_Disable']"
		[Register ("CompositeGS1DataBar_Disable")]
		public static OpticonParamName CompositeGS1DataBarDisable {
			// CompositeGS1DataBarDisable reads CompositeGS1DataBar_Disable, a different field from
			// the plain GS1DataBar_Disable further on.
			get {
				if (CompositeGS1DataBar_Disable_jfieldId == IntPtr.Zero)
					CompositeGS1DataBar_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CompositeGS1DataBar_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CompositeGS1DataBar_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr CompositeGS1DataBar_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='CompositeGS1DataBar_Multiple']"
		[Register ("CompositeGS1DataBar_Multiple")]
		public static OpticonParamName CompositeGS1DataBarMultiple {
			get {
				// Lazy resolution of CompositeGS1DataBar_Multiple: the lookup runs on a read that
				// finds the cache empty, and later reads skip it.
				if (CompositeGS1DataBar_Multiple_jfieldId == IntPtr.Zero)
					CompositeGS1DataBar_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CompositeGS1DataBar_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CompositeGS1DataBar_Multiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// ID slot for CompositeUPC_Disable, the first of the CompositeUPC pair.
		/// </summary>
		static IntPtr CompositeUPC_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='CompositeUPC_Disable']"
		[Register ("CompositeUPC_Disable")]
		public static OpticonParamName CompositeUPCDisable {
			get {
				if (CompositeUPC_Disable_jfieldId == IntPtr.Zero)
					CompositeUPC_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CompositeUPC_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CompositeUPC_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr CompositeUPC_Mutiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='CompositeUPC_Mutiple']"
		[Register ("CompositeUPC_Mutiple")]
		public static OpticonParamName CompositeUPCMutiple {
			get {
				if (CompositeUPC_Mutiple_jfieldId == IntPtr.Zero)
					CompositeUPC_Mutiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CompositeUPC_Mutiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads the field spelled CompositeUPC_Mutiple; the C# property
				// CompositeUPCMutiple keeps that spelling, so callers must use it as written.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CompositeUPC_Mutiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr DataMatrix_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='DataMatrix']"
		[Register ("DataMatrix")]
		public static OpticonParamName DataMatrix {
			get {
				if (DataMatrix_jfieldId == IntPtr.Zero)
					DataMatrix_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DataMatrix", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DataMatrix_jfieldId);
				// DataMatrix base field wrapped and returned; the ECC000_140 and ECC200 fields
				// below are separate fields with their own caches.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr DataMatrix_ECC000_140_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='DataMatrix_ECC000_140_Disable']"
		[Register ("DataMatrix_ECC000_140_Disable")]
		public static OpticonParamName DataMatrixECC000140Disable {
			// DataMatrixECC000140Disable reads DataMatrix_ECC000_140_Disable; dropping the three
			// underscores runs ECC000 and 140 together into one digit string in the C# name.
			get {
				if (DataMatrix_ECC000_140_Disable_jfieldId == IntPtr.Zero)
					DataMatrix_ECC000_140_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DataMatrix_ECC000_140_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DataMatrix_ECC000_140_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr DataMatrix_ECC000_140_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='DataMatrix_ECC000_140_Multiple']"
		[Register ("DataMatrix_ECC000_140_Multiple")]
		public static OpticonParamName DataMatrixECC000140Multiple {
			get {
				// Lookup for DataMatrix_ECC000_140_Multiple; the full name, both digit groups
				// included, must match the Java declaration.
				if (DataMatrix_ECC000_140_Multiple_jfieldId == IntPtr.Zero)
					DataMatrix_ECC000_140_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DataMatrix_ECC000_140_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DataMatrix_ECC000_140_Multiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cache for DataMatrix_ECC000_140_Single, zero until DataMatrixECC000140Single is first
		/// read.
		/// </summary>
		static IntPtr DataMatrix_ECC000_140_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='DataMatrix_ECC000_140_Single']"
		[Register ("DataMatrix_ECC000_140_Single")]
		public static OpticonParamName DataMatrixECC000140Single {
			get {
				if (DataMatrix_ECC000_140_Single_jfieldId == IntPtr.Zero)
					DataMatrix_ECC000_140_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DataMatrix_ECC000_140_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DataMatrix_ECC000_140_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr DataMatrix_ECC200_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='DataMatrix_ECC200_Disable']"
		[Register ("DataMatrix_ECC200_Disable")]
		public static OpticonParamName DataMatrixECC200Disable {
			get {
				if (DataMatrix_ECC200_Disable_jfieldId == IntPtr.Zero)
					DataMatrix_ECC200_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DataMatrix_ECC200_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads DataMatrix_ECC200_Disable; the ECC200 and ECC000_140 variants have
				// separate fields, separate IDs and separate caches.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DataMatrix_ECC200_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr DataMatrix_ECC200_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='DataMatrix_ECC200_Multiple']"
		[Register ("DataMatrix_ECC200_Multiple")]
		public static OpticonParamName DataMatrixECC200Multiple {
			get {
				if (DataMatrix_ECC200_Multiple_jfieldId == IntPtr.Zero)
					DataMatrix_ECC200_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DataMatrix_ECC200_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DataMatrix_ECC200_Multiple_jfieldId);
				// Returns DataMatrix_ECC200_Multiple as OpticonParamName, handing over the local
				// reference with it.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr DataMatrix_ECC200_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='DataMatrix_ECC200_Single']"
		[Register ("DataMatrix_ECC200_Single")]
		public static OpticonParamName DataMatrixECC200Single {
			// DataMatrixECC200Single maps to Java DataMatrix_ECC200_Single.
			get {
				if (DataMatrix_ECC200_Single_jfieldId == IntPtr.Zero)
					DataMatrix_ECC200_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DataMatrix_ECC200_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DataMatrix_ECC200_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Disable_AckNak_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Disable_AckNak']"
		[Register ("Disable_AckNak")]
		public static OpticonParamName DisableAckNak {
			get {
				// Disable_AckNak puts the verb first, unlike the code families; the lookup uses
				// the name exactly, and Enable_AckNak further on is a separate field with its own
				// slot.
				if (Disable_AckNak_jfieldId == IntPtr.Zero)
					Disable_AckNak_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Disable_AckNak", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Disable_AckNak_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cache for Java EAN13. The C# property is recased to Ean13, but the lookup string stays
		/// EAN13 because JNI matches field names case-sensitively.
		/// </summary>
		static IntPtr EAN13_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='EAN13']"
		[Register ("EAN13")]
		public static OpticonParamName Ean13 {
			get {
				if (EAN13_jfieldId == IntPtr.Zero)
					EAN13_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN13", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN13_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr EAN13ForcedAddOn1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='EAN13ForcedAddOn1']"
		[Register ("EAN13ForcedAddOn1")]
		public static OpticonParamName EAN13ForcedAddOn1 {
			get {
				if (EAN13ForcedAddOn1_jfieldId == IntPtr.Zero)
					EAN13ForcedAddOn1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN13ForcedAddOn1", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads EAN13ForcedAddOn1; the C# name matches the Java one since there is no
				// underscore to drop.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN13ForcedAddOn1_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr EAN13ForcedAddOn2_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='EAN13ForcedAddOn2']"
		[Register ("EAN13ForcedAddOn2")]
		public static OpticonParamName EAN13ForcedAddOn2 {
			get {
				if (EAN13ForcedAddOn2_jfieldId == IntPtr.Zero)
					EAN13ForcedAddOn2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN13ForcedAddOn2", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN13ForcedAddOn2_jfieldId);
				// Wraps EAN13ForcedAddOn2, a sibling of EAN13ForcedAddOn1 that keeps its own cache
				// and lookup.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr EAN13_AddOn2_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='EAN13_AddOn2_Disable']"
		[Register ("EAN13_AddOn2_Disable")]
		public static OpticonParamName EAN13AddOn2Disable {
			// EAN13AddOn2Disable reads EAN13_AddOn2_Disable; unlike Ean13, this C# name keeps
			// EAN13 in upper case.
			get {
				if (EAN13_AddOn2_Disable_jfieldId == IntPtr.Zero)
					EAN13_AddOn2_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN13_AddOn2_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN13_AddOn2_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr EAN13_AddOn2_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='EAN13_AddOn2_Multiple']"
		[Register ("EAN13_AddOn2_Multiple")]
		public static OpticonParamName EAN13AddOn2Multiple {
			get {
				// EAN13_AddOn2_Multiple ID resolved here on the first read that finds the slot
				// empty.
				if (EAN13_AddOn2_Multiple_jfieldId == IntPtr.Zero)
					EAN13_AddOn2_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN13_AddOn2_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN13_AddOn2_Multiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// ID cache for EAN13_AddOn2_Single, filled by EAN13AddOn2Single on first use.
		/// </summary>
		static IntPtr EAN13_AddOn2_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='EAN13_AddOn2_Single']"
		[Register ("EAN13_AddOn2_Single")]
		public static OpticonParamName EAN13AddOn2Single {
			get {
				if (EAN13_AddOn2_Single_jfieldId == IntPtr.Zero)
					EAN13_AddOn2_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN13_AddOn2_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN13_AddOn2_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr EAN13_AddOn5_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='EAN13_AddOn5_Disable']"
		[Register ("EAN13_AddOn5_Disable")]
		public static OpticonParamName EAN13AddOn5Disable {
			get {
				if (EAN13_AddOn5_Disable_jfieldId == IntPtr.Zero)
					EAN13_AddOn5_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN13_AddOn5_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads EAN13_AddOn5_Disable. AddOn5 and AddOn2 differ by one character, and each
				// full name maps to its own field.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN13_AddOn5_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr EAN13_AddOn5_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='EAN13_AddOn5_Multiple']"
		[Register ("EAN13_AddOn5_Multiple")]
		public static OpticonParamName EAN13AddOn5Multiple {
			get {
				if (EAN13_AddOn5_Multiple_jfieldId == IntPtr.Zero)
					EAN13_AddOn5_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN13_AddOn5_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN13_AddOn5_Multiple_jfieldId);
				// EAN13_AddOn5_Multiple is wrapped and returned with ownership of the local
				// reference passed along.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr EAN13_AddOn5_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='EAN13_AddOn5_Single']"
		[Register ("EAN13_AddOn5_Single")]
		public static OpticonParamName EAN13AddOn5Single {
			// EAN13AddOn5Single reads Java EAN13_AddOn5_Single.
			get {
				if (EAN13_AddOn5_Single_jfieldId == IntPtr.Zero)
					EAN13_AddOn5_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN13_AddOn5_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN13_AddOn5_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr EAN13_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='EAN13_Disable']"
		[Register ("EAN13_Disable")]
		public static OpticonParamName EAN13Disable {
			get {
				// EAN13_Disable lookup; EAN13 itself and EAN13_Disable are two separate Java
				// fields with separate caches.
				if (EAN13_Disable_jfieldId == IntPtr.Zero)
					EAN13_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN13_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN13_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cache for EAN13_Multiple; a zero value sends the next read of EAN13Multiple through the
		/// lookup.
		/// </summary>
		static IntPtr EAN13_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='EAN13_Multiple']"
		[Register ("EAN13_Multiple")]
		public static OpticonParamName EAN13Multiple {
			get {
				if (EAN13_Multiple_jfieldId == IntPtr.Zero)
					EAN13_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN13_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN13_Multiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr EAN13_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='EAN13_Single']"
		[Register ("EAN13_Single")]
		public static OpticonParamName EAN13Single {
			get {
				if (EAN13_Single_jfieldId == IntPtr.Zero)
					EAN13_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN13_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads EAN13_Single from class_ref with the cached ID.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN13_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr EAN8_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='EAN8']"
		[Register ("EAN8")]
		public static OpticonParamName Ean8 {
			get {
				if (EAN8_jfieldId == IntPtr.Zero)
					EAN8_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN8", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN8_jfieldId);
				// Wraps Java EAN8, exposed in C# as Ean8 with the same recasing as Ean13.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr EAN8_AddOn2_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='EAN8_AddOn2_Disable']"
		[Register ("EAN8_AddOn2_Disable")]
		public static OpticonParamName EAN8AddOn2Disable {
			// EAN8AddOn2Disable reads EAN8_AddOn2_Disable; the EAN8 add-on fields mirror the EAN13
			// ones by name but are distinct Java fields.
			get {
				if (EAN8_AddOn2_Disable_jfieldId == IntPtr.Zero)
					EAN8_AddOn2_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN8_AddOn2_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN8_AddOn2_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr EAN8_AddOn2_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='EAN8_AddOn2_Multiple']"
		[Register ("EAN8_AddOn2_Multiple")]
		public static OpticonParamName EAN8AddOn2Multiple {
			get {
				// Lookup for EAN8_AddOn2_Multiple runs only while its slot is IntPtr.Zero.
				if (EAN8_AddOn2_Multiple_jfieldId == IntPtr.Zero)
					EAN8_AddOn2_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN8_AddOn2_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN8_AddOn2_Multiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// ID slot for EAN8_AddOn2_Single, independent of the EAN13_AddOn2_Single slot above.
		/// </summary>
		static IntPtr EAN8_AddOn2_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='EAN8_AddOn2_Single']"
		[Register ("EAN8_AddOn2_Single")]
		public static OpticonParamName EAN8AddOn2Single {
			get {
				if (EAN8_AddOn2_Single_jfieldId == IntPtr.Zero)
					EAN8_AddOn2_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN8_AddOn2_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN8_AddOn2_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr EAN8_AddOn5_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='EAN8_AddOn5_Disable']"
		[Register ("EAN8_AddOn5_Disable")]
		public static OpticonParamName EAN8AddOn5Disable {
			get {
				if (EAN8_AddOn5_Disable_jfieldId == IntPtr.Zero)
					EAN8_AddOn5_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN8_AddOn5_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads EAN8_AddOn5_Disable through the ID cached on first access.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN8_AddOn5_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr EAN8_AddOn5_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='EAN8_AddOn5_Multiple']"
		[Register ("EAN8_AddOn5_Multiple")]
		public static OpticonParamName EAN8AddOn5Multiple {
			get {
				if (EAN8_AddOn5_Multiple_jfieldId == IntPtr.Zero)
					EAN8_AddOn5_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN8_AddOn5_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN8_AddOn5_Multiple_jfieldId);
				// EAN8_AddOn5_Multiple wrapped as OpticonParamName; TransferLocalRef releases the
				// raw handle once wrapped.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr EAN8_AddOn5_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='EAN8_AddOn5_Single']"
		[Register ("EAN8_AddOn5_Single")]
		public static OpticonParamName EAN8AddOn5Single {
			// Getter for EAN8_AddOn5_Single under the C# name EAN8AddOn5Single.
			get {
				if (EAN8_AddOn5_Single_jfieldId == IntPtr.Zero)
					EAN8_AddOn5_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN8_AddOn5_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN8_AddOn5_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr EAN8_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='EAN8_Disable']"
		[Register ("EAN8_Disable")]
		public static OpticonParamName EAN8Disable {
			get {
				// EAN8_Disable lookup; EAN8 and EAN8_Disable are separate fields.
				if (EAN8_Disable_jfieldId == IntPtr.Zero)
					EAN8_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN8_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN8_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cache for EAN8_Multiple, filled lazily by EAN8Multiple.
		/// </summary>
		static IntPtr EAN8_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='EAN8_Multiple']"
		[Register ("EAN8_Multiple")]
		public static OpticonParamName EAN8Multiple {
			get {
				if (EAN8_Multiple_jfieldId == IntPtr.Zero)
					EAN8_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN8_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN8_Multiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr EAN8_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='EAN8_Single']"
		[Register ("EAN8_Single")]
		public static OpticonParamName EAN8Single {
			get {
				if (EAN8_Single_jfieldId == IntPtr.Zero)
					EAN8_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN8_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads EAN8_Single, the last of the EAN8 trio.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN8_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Ean13CDTransmission_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Ean13CDTransmission']"
		[Register ("Ean13CDTransmission")]
		public static OpticonParamName Ean13CDTransmission {
			get {
				if (Ean13CDTransmission_jfieldId == IntPtr.Zero)
					Ean13CDTransmission_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Ean13CDTransmission", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Ean13CDTransmission_jfieldId);
				// Wraps Ean13CDTransmission. In Java this name is spelled Ean13 rather than EAN13,
				// and the lookup keeps that casing; the property name matches it unchanged.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Ean8CDTransmission_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Ean8CDTransmission']"
		[Register ("Ean8CDTransmission")]
		public static OpticonParamName Ean8CDTransmission {
			// Ean8CDTransmission uses the same mixed casing in Java and C#; the lookup string must
			// keep Ean8, not EAN8.
			get {
				if (Ean8CDTransmission_jfieldId == IntPtr.Zero)
					Ean8CDTransmission_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Ean8CDTransmission", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Ean8CDTransmission_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Enable_AckNak_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Enable_AckNak']"
		[Register ("Enable_AckNak")]
		public static OpticonParamName EnableAckNak {
			get {
				// Enable_AckNak lookup, separate from Disable_AckNak; the two have independent
				// caches and either may be read first.
				if (Enable_AckNak_jfieldId == IntPtr.Zero)
					Enable_AckNak_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Enable_AckNak", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Enable_AckNak_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cache for EndOfCommand, a standalone field with no siblings that keeps its name
		/// unchanged in C#.
		/// </summary>
		static IntPtr EndOfCommand_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='EndOfCommand']"
		[Register ("EndOfCommand")]
		public static OpticonParamName EndOfCommand {
			get {
				if (EndOfCommand_jfieldId == IntPtr.Zero)
					EndOfCommand_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EndOfCommand", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EndOfCommand_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr GS1DataBarExpanded_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='GS1DataBarExpanded_Disable']"
		[Register ("GS1DataBarExpanded_Disable")]
		public static OpticonParamName GS1DataBarExpandedDisable {
			get {
				if (GS1DataBarExpanded_Disable_jfieldId == IntPtr.Zero)
					GS1DataBarExpanded_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GS1DataBarExpanded_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads GS1DataBarExpanded_Disable; GS1DataBarExpanded, GS1DataBarLimited and
				// GS1DataBar each form their own trio of fields.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GS1DataBarExpanded_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr GS1DataBarExpanded_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='GS1DataBarExpanded_Multiple']"
		[Register ("GS1DataBarExpanded_Multiple")]
		public static OpticonParamName GS1DataBarExpandedMultiple {
			get {
				if (GS1DataBarExpanded_Multiple_jfieldId == IntPtr.Zero)
					GS1DataBarExpanded_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GS1DataBarExpanded_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GS1DataBarExpanded_Multiple_jfieldId);
				// Wraps GS1DataBarExpanded_Multiple and returns it; the ! does not check for null
				// at runtime.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr GS1DataBarExpanded_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='GS1DataBarExpanded_Single']"
		[Register ("GS1DataBarExpanded_Single")]
		public static OpticonParamName GS1DataBarExpandedSingle {
			// GS1DataBarExpandedSingle reads GS1DataBarExpanded_Single.
			get {
				if (GS1DataBarExpanded_Single_jfieldId == IntPtr.Zero)
					GS1DataBarExpanded_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GS1DataBarExpanded_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GS1DataBarExpanded_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr GS1DataBarLimited_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='GS1DataBarLimited_Disable']"
		[Register ("GS1DataBarLimited_Disable")]
		public static OpticonParamName GS1DataBarLimitedDisable {
			get {
				// GS1DataBarLimited_Disable lookup, run once the getter finds its slot empty.
				if (GS1DataBarLimited_Disable_jfieldId == IntPtr.Zero)
					GS1DataBarLimited_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GS1DataBarLimited_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GS1DataBarLimited_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// ID slot for GS1DataBarLimited_Multiple.
		/// </summary>
		static IntPtr GS1DataBarLimited_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='GS1DataBarLimited_Multiple']"
		[Register ("GS1DataBarLimited_Multiple")]
		public static OpticonParamName GS1DataBarLimitedMultiple {
			get {
				if (GS1DataBarLimited_Multiple_jfieldId == IntPtr.Zero)
					GS1DataBarLimited_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GS1DataBarLimited_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GS1DataBarLimited_Multiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr GS1DataBarLimited_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='GS1DataBarLimited_Single']"
		[Register ("GS1DataBarLimited_Single")]
		public static OpticonParamName GS1DataBarLimitedSingle {
			get {
				if (GS1DataBarLimited_Single_jfieldId == IntPtr.Zero)
					GS1DataBarLimited_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GS1DataBarLimited_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads GS1DataBarLimited_Single with the stored ID.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GS1DataBarLimited_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr GS1DataBar_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='GS1DataBar_Disable']"
		[Register ("GS1DataBar_Disable")]
		public static OpticonParamName GS1DataBarDisable {
			get {
				if (GS1DataBar_Disable_jfieldId == IntPtr.Zero)
					GS1DataBar_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GS1DataBar_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GS1DataBar_Disable_jfieldId);
				// GS1DataBar_Disable is wrapped here; it is a different field from
				// CompositeGS1DataBar_Disable despite the shared words.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr GS1DataBar_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='GS1DataBar_Multiple']"
		[Register ("GS1DataBar_Multiple")]
		public static OpticonParamName GS1DataBarMultiple {
			// GS1DataBarMultiple reads GS1DataBar_Multiple.
			get {
				if (GS1DataBar_Multiple_jfieldId == IntPtr.Zero)
					GS1DataBar_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GS1DataBar_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GS1DataBar_Multiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr GS1DataBar_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='GS1DataBar_Single']"
		[Register ("GS1DataBar_Single")]
		public static OpticonParamName GS1DataBarSingle {
			get {
				// Lookup for GS1DataBar_Single runs only while its cache is IntPtr.Zero.
				if (GS1DataBar_Single_jfieldId == IntPtr.Zero)
					GS1DataBar_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GS1DataBar_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GS1DataBar_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cache for the field spelled GS1_Databar in Java, with a lower-case b, unlike the
		/// GS1DataBar fields; the lookup must keep this exact spelling, and the C# name is
		/// GS1Databar.
		/// </summary>
		static IntPtr GS1_Databar_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='GS1_Databar']"
		[Register ("GS1_Databar")]
		public static OpticonParamName GS1Databar {
			get {
				if (GS1_Databar_jfieldId == IntPtr.Zero)
					GS1_Databar_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GS1_Databar", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GS1_Databar_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr IATA_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='IATA']"
		[Register ("IATA")]
		public static OpticonParamName Iata {
			get {
				if (IATA_jfieldId == IntPtr.Zero)
					IATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IATA", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads Java IATA; the C# property is recased to Iata while the lookup string
				// keeps the upper-case Java name.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IATA_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr IATACDCheck_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='IATACDCheck']"
		[Register ("IATACDCheck")]
		public static OpticonParamName IATACDCheck {
			get {
				if (IATACDCheck_jfieldId == IntPtr.Zero)
					IATACDCheck_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IATACDCheck", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IATACDCheck_jfieldId);
				// Wraps IATACDCheck; this name keeps its upper-case spelling in C# because it was
				// not recased the way IATA was.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr IATACDTransmission_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='IATACDTransmission']"
		[Register ("IATACDTransmission")]
		public static OpticonParamName IATACDTransmission {
			// IATACDTransmission is read by its Java name, which is identical in C#.
			get {
				if (IATACDTransmission_jfieldId == IntPtr.Zero)
					IATACDTransmission_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IATACDTransmission", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IATACDTransmission_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr IATA_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='IATA_Disable']"
		[Register ("IATA_Disable")]
		public static OpticonParamName IATADisable {
			get {
				// IATA_Disable lookup, separate from the IATA base field.
				if (IATA_Disable_jfieldId == IntPtr.Zero)
					IATA_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IATA_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IATA_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// ID slot for IATA_Multiple, filled by IATAMultiple on first use.
		/// </summary>
		static IntPtr IATA_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='IATA_Multiple']"
		[Register ("IATA_Multiple")]
		public static OpticonParamName IATAMultiple {
			get {
				if (IATA_Multiple_jfieldId == IntPtr.Zero)
					IATA_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IATA_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IATA_Multiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr IATA_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='IATA_Single']"
		[Register ("IATA_Single")]
		public static OpticonParamName IATASingle {
			get {
				if (IATA_Single_jfieldId == IntPtr.Zero)
					IATA_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IATA_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads IATA_Single through the ID cached above.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IATA_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr ISBNConversion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='ISBNConversion']"
		[Register ("ISBNConversion")]
		public static OpticonParamName ISBNConversion {
			get {
				if (ISBNConversion_jfieldId == IntPtr.Zero)
					ISBNConversion_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ISBNConversion", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ISBNConversion_jfieldId);
				// Wraps ISBNConversion, a standalone field with no family trio.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr ISMNConversion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='ISMNConversion']"
		[Register ("ISMNConversion")]
		public static OpticonParamName ISMNConversion {
			// ISMNConversion is read by the exact Java name; it differs from ISBNConversion and
			// ISSNConversion by one letter, and each has its own cache.
			get {
				if (ISMNConversion_jfieldId == IntPtr.Zero)
					ISMNConversion_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ISMNConversion", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ISMNConversion_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr ISSNConversion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='ISSNConversion']"
		[Register ("ISSNConversion")]
		public static OpticonParamName ISSNConversion {
			get {
				// Lookup for ISSNConversion, guarded so it runs only while its slot is still zero.
				if (ISSNConversion_jfieldId == IntPtr.Zero)
					ISSNConversion_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ISSNConversion", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ISSNConversion_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cache for Industrial2of5, the base field of its family.
		/// </summary>
		static IntPtr Industrial2of5_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Industrial2of5']"
		[Register ("Industrial2of5")]
		public static OpticonParamName Industrial2of5 {
			get {
				if (Industrial2of5_jfieldId == IntPtr.Zero)
					Industrial2of5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Industrial2of5", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Industrial2of5_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Industrial2of5_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Industrial2of5_Disable']"
		[Register ("Industrial2of5_Disable")]
		public static OpticonParamName Industrial2of5Disable {
			get {
				if (Industrial2of5_Disable_jfieldId == IntPtr.Zero)
					Industrial2of5_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Industrial2of5_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads Industrial2of5_Disable with the cached ID.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Industrial2of5_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Industrial2of5_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Industrial2of5_Multiple']"
		[Register ("Industrial2of5_Multiple")]
		public static OpticonParamName Industrial2of5Multiple {
			get {
				if (Industrial2of5_Multiple_jfieldId == IntPtr.Zero)
					Industrial2of5_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Industrial2of5_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Industrial2of5_Multiple_jfieldId);
				// Industrial2of5_Multiple wrapped and returned.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Industrial2of5_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Industrial2of5_Single']"
		[Register ("Industrial2of5_Single")]
		public static OpticonParamName Industrial2of5Single {
			// Industrial2of5Single reads Java Industrial2of5_Single.
			get {
				if (Industrial2of5_Single_jfieldId == IntPtr.Zero)
					Industrial2of5_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Industrial2of5_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Industrial2of5_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr IntelligentMailBarCode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='IntelligentMailBarCode']"
		[Register ("IntelligentMailBarCode")]
		public static OpticonParamName IntelligentMailBarCode {
			get {
				// IntelligentMailBarCode lookup. This base name uses BarCode with a capital C,
				// while its three siblings use Barcode; each lookup string must keep its own exact
				// casing.
				if (IntelligentMailBarCode_jfieldId == IntPtr.Zero)
					IntelligentMailBarCode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IntelligentMailBarCode", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IntelligentMailBarCode_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cache for IntelligentMailBarcode_Disable, spelled with a lower-case c as in the Java
		/// name.
		/// </summary>
		static IntPtr IntelligentMailBarcode_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='IntelligentMailBarcode_Disable']"
		[Register ("IntelligentMailBarcode_Disable")]
		public static OpticonParamName IntelligentMailBarcodeDisable {
			get {
				if (IntelligentMailBarcode_Disable_jfieldId == IntPtr.Zero)
					IntelligentMailBarcode_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IntelligentMailBarcode_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IntelligentMailBarcode_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr IntelligentMailBarcode_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='IntelligentMailBarcode_Multiple']"
		[Register ("IntelligentMailBarcode_Multiple")]
		public static OpticonParamName IntelligentMailBarcodeMultiple {
			get {
				if (IntelligentMailBarcode_Multiple_jfieldId == IntPtr.Zero)
					IntelligentMailBarcode_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IntelligentMailBarcode_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads IntelligentMailBarcode_Multiple through its cached ID.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IntelligentMailBarcode_Multiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr IntelligentMailBarcode_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='IntelligentMailBarcode_Single']"
		[Register ("IntelligentMailBarcode_Single")]
		public static OpticonParamName IntelligentMailBarcodeSingle {
			get {
				if (IntelligentMailBarcode_Single_jfieldId == IntPtr.Zero)
					IntelligentMailBarcode_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IntelligentMailBarcode_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IntelligentMailBarcode_Single_jfieldId);
				// Wraps IntelligentMailBarcode_Single for return.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Interleaved2of5_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Interleaved2of5']"
		[Register ("Interleaved2of5")]
		public static OpticonParamName Interleaved2of5 {
			// Interleaved2of5 getter for the base field; Industrial2of5, Interleaved2of5 and
			// Matrix2of5 are separate families.
			get {
				if (Interleaved2of5_jfieldId == IntPtr.Zero)
					Interleaved2of5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Interleaved2of5", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Interleaved2of5_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Interleaved2of5_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Interleaved2of5_Disable']"
		[Register ("Interleaved2of5_Disable")]
		public static OpticonParamName Interleaved2of5Disable {
			get {
				// Interleaved2of5_Disable lookup, run on the first read that finds its slot empty.
				if (Interleaved2of5_Disable_jfieldId == IntPtr.Zero)
					Interleaved2of5_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Interleaved2of5_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Interleaved2of5_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// ID slot for Interleaved2of5_Multiple.
		/// </summary>
		static IntPtr Interleaved2of5_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Interleaved2of5_Multiple']"
		[Register ("Interleaved2of5_Multiple")]
		public static OpticonParamName Interleaved2of5Multiple {
			get {
				if (Interleaved2of5_Multiple_jfieldId == IntPtr.Zero)
					Interleaved2of5_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Interleaved2of5_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Interleaved2of5_Multiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Interleaved2of5_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Interleaved2of5_Single']"
		[Register ("Interleaved2of5_Single")]
		public static OpticonParamName Interleaved2of5Single {
			get {
				if (Interleaved2of5_Single_jfieldId == IntPtr.Zero)
					Interleaved2of5_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Interleaved2of5_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads Interleaved2of5_Single with the cached ID.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Interleaved2of5_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr JPN_CustomerBarcode_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='JPN_CustomerBarcode_Disable']"
		[Register ("JPN_CustomerBarcode_Disable")]
		public static OpticonParamName JPNCustomerBarcodeDisable {
			get {
				if (JPN_CustomerBarcode_Disable_jfieldId == IntPtr.Zero)
					JPN_CustomerBarcode_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JPN_CustomerBarcode_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JPN_CustomerBarcode_Disable_jfieldId);
				// Wraps JPN_CustomerBarcode_Disable; the C# name JPNCustomerBarcodeDisable drops
				// both underscores.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr JPN_CustomerBarcode_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='JPN_CustomerBarcode_Multiple']"
		[Register ("JPN_CustomerBarcode_Multiple")]
		public static OpticonParamName JPNCustomerBarcodeMultiple {
			// JPNCustomerBarcodeMultiple reads JPN_CustomerBarcode_Multiple.
			get {
				if (JPN_CustomerBarcode_Multiple_jfieldId == IntPtr.Zero)
					JPN_CustomerBarcode_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JPN_CustomerBarcode_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JPN_CustomerBarcode_Multiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr JPN_CustomerBarcode_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='JPN_CustomerBarcode_Single']"
		[Register ("JPN_CustomerBarcode_Single")]
		public static OpticonParamName JPNCustomerBarcodeSingle {
			get {
				// Lookup for JPN_CustomerBarcode_Single, using the full Java name with both
				// underscores.
				if (JPN_CustomerBarcode_Single_jfieldId == IntPtr.Zero)
					JPN_CustomerBarcode_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JPN_CustomerBarcode_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JPN_CustomerBarcode_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cache for JapanesePost, a standalone field separate from the JPN_CustomerBarcode trio.
		/// </summary>
		static IntPtr JapanesePost_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='JapanesePost']"
		[Register ("JapanesePost")]
		public static OpticonParamName JapanesePost {
			get {
				if (JapanesePost_jfieldId == IntPtr.Zero)
					JapanesePost_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JapanesePost", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JapanesePost_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr KoreanPostalAuthority_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='KoreanPostalAuthority']"
		[Register ("KoreanPostalAuthority")]
		public static OpticonParamName KoreanPostalAuthority {
			get {
				if (KoreanPostalAuthority_jfieldId == IntPtr.Zero)
					KoreanPostalAuthority_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KoreanPostalAuthority", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads KoreanPostalAuthority, the base field of its family.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KoreanPostalAuthority_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr KoreanPostalAuthority_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='KoreanPostalAuthority_Disable']"
		[Register ("KoreanPostalAuthority_Disable")]
		public static OpticonParamName KoreanPostalAuthorityDisable {
			get {
				if (KoreanPostalAuthority_Disable_jfieldId == IntPtr.Zero)
					KoreanPostalAuthority_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KoreanPostalAuthority_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KoreanPostalAuthority_Disable_jfieldId);
				// KoreanPostalAuthority_Disable wrapped with its local reference handed over.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr KoreanPostalAuthority_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='KoreanPostalAuthority_Multiple']"
		[Register ("KoreanPostalAuthority_Multiple")]
		public static OpticonParamName KoreanPostalAuthorityMultiple {
			// KoreanPostalAuthorityMultiple reads KoreanPostalAuthority_Multiple.
			get {
				if (KoreanPostalAuthority_Multiple_jfieldId == IntPtr.Zero)
					KoreanPostalAuthority_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KoreanPostalAuthority_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KoreanPostalAuthority_Multiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr KoreanPostalAuthority_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='KoreanPostalAuthority_Single']"
		[Register ("KoreanPostalAuthority_Single")]
		public static OpticonParamName KoreanPostalAuthoritySingle {
			get {
				// KoreanPostalAuthority_Single lookup, guarded by the zero test.
				if (KoreanPostalAuthority_Single_jfieldId == IntPtr.Zero)
					KoreanPostalAuthority_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KoreanPostalAuthority_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KoreanPostalAuthority_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cache for KoreanPostalCDTransmission. The KoreanPostal fields that follow start with
		/// KoreanPostal rather than KoreanPostalAuthority, so each is matched by its own full name.
		/// </summary>
		static IntPtr KoreanPostalCDTransmission_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='KoreanPostalCDTransmission']"
		[Register ("KoreanPostalCDTransmission")]
		public static OpticonParamName KoreanPostalCDTransmission {
			get {
				if (KoreanPostalCDTransmission_jfieldId == IntPtr.Zero)
					KoreanPostalCDTransmission_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KoreanPostalCDTransmission", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KoreanPostalCDTransmission_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr KoreanPostalTransmitDash_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='KoreanPostalTransmitDash']"
		[Register ("KoreanPostalTransmitDash")]
		public static OpticonParamName KoreanPostalTransmitDash {
			get {
				if (KoreanPostalTransmitDash_jfieldId == IntPtr.Zero)
					KoreanPostalTransmitDash_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KoreanPostalTransmitDash", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads KoreanPostalTransmitDash through the cached ID.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KoreanPostalTransmitDash_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr KoreanPostalUpsideDownReading_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='KoreanPostalUpsideDownReading']"
		[Register ("KoreanPostalUpsideDownReading")]
		public static OpticonParamName KoreanPostalUpsideDownReading {
			get {
				if (KoreanPostalUpsideDownReading_jfieldId == IntPtr.Zero)
					KoreanPostalUpsideDownReading_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KoreanPostalUpsideDownReading", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KoreanPostalUpsideDownReading_jfieldId);
				// Wraps KoreanPostalUpsideDownReading for return.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr LowPowerMode_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='LowPowerMode_Disable']"
		[Register ("LowPowerMode_Disable")]
		public static OpticonParamName LowPowerModeDisable {
			// LowPowerModeDisable reads LowPowerMode_Disable. This family's members are Disable,
			// PowerOffMode and SleepMode rather than the Disable, Single and Multiple used by the
			// code families.
			get {
				if (LowPowerMode_Disable_jfieldId == IntPtr.Zero)
					LowPowerMode_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LowPowerMode_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LowPowerMode_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr LowPowerMode_PowerOffMode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='LowPowerMode_PowerOffMode']"
		[Register ("LowPowerMode_PowerOffMode")]
		public static OpticonParamName LowPowerModePowerOffMode {
			get {
				// Lookup for LowPowerMode_PowerOffMode; the C# name LowPowerModePowerOffMode drops
				// the underscore.
				if (LowPowerMode_PowerOffMode_jfieldId == IntPtr.Zero)
					LowPowerMode_PowerOffMode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LowPowerMode_PowerOffMode", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LowPowerMode_PowerOffMode_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// ID slot for LowPowerMode_SleepMode.
		/// </summary>
		static IntPtr LowPowerMode_SleepMode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='LowPowerMode_SleepMode']"
		[Register ("LowPowerMode_SleepMode")]
		public static OpticonParamName LowPowerModeSleepMode {
			get {
				if (LowPowerMode_SleepMode_jfieldId == IntPtr.Zero)
					LowPowerMode_SleepMode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LowPowerMode_SleepMode", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LowPowerMode_SleepMode_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr MSICDCheck_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='MSICDCheck']"
		[Register ("MSICDCheck")]
		public static OpticonParamName MSICDCheck {
			get {
				if (MSICDCheck_jfieldId == IntPtr.Zero)
					MSICDCheck_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSICDCheck", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads MSICDCheck; the Java name has no underscore after MSI, unlike MSI_Plessey.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MSICDCheck_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr MSICDTransmission_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='MSICDTransmission']"
		[Register ("MSICDTransmission")]
		public static OpticonParamName MSICDTransmission {
			get {
				if (MSICDTransmission_jfieldId == IntPtr.Zero)
					MSICDTransmission_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSICDTransmission", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MSICDTransmission_jfieldId);
				// Wraps MSICDTransmission.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cache for MSI_Plessey; the C# name MSIPlessey drops the underscore.
		/// </summary>
		static IntPtr MSI_Plessey_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='MSI_Plessey']"
		[Register ("MSI_Plessey")]
		public static OpticonParamName MSIPlessey {
			get {
				if (MSI_Plessey_jfieldId == IntPtr.Zero)
					MSI_Plessey_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSI_Plessey", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MSI_Plessey_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr MSI_Plessey_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='MSI_Plessey_Disable']"
		[Register ("MSI_Plessey_Disable")]
		public static OpticonParamName MSIPlesseyDisable {
			get {
				if (MSI_Plessey_Disable_jfieldId == IntPtr.Zero)
					MSI_Plessey_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSI_Plessey_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads MSI_Plessey_Disable with the cached ID.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MSI_Plessey_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr MSI_Plessey_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='MSI_Plessey_Multiple']"
		[Register ("MSI_Plessey_Multiple")]
		public static OpticonParamName MSIPlesseyMultiple {
			get {
				if (MSI_Plessey_Multiple_jfieldId == IntPtr.Zero)
					MSI_Plessey_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSI_Plessey_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MSI_Plessey_Multiple_jfieldId);
				// MSI_Plessey_Multiple wrapped and returned.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr MSI_Plessey_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='MSI_Plessey_Single']"
		[Register ("MSI_Plessey_Single")]
		public static OpticonParamName MSIPlesseySingle {
			// MSIPlesseySingle reads MSI_Plessey_Single.
			get {
				if (MSI_Plessey_Single_jfieldId == IntPtr.Zero)
					MSI_Plessey_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSI_Plessey_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MSI_Plessey_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Matrix2of5_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Matrix2of5']"
		[Register ("Matrix2of5")]
		public static OpticonParamName Matrix2of5 {
			get {
				// Matrix2of5 lookup, separate from ChinesePostMatrix2of5 even though that name
				// ends in the same text.
				if (Matrix2of5_jfieldId == IntPtr.Zero)
					Matrix2of5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Matrix2of5", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Matrix2of5_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// ID slot for Matrix2of5_Disable.
		/// </summary>
		static IntPtr Matrix2of5_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Matrix2of5_Disable']"
		[Register ("Matrix2of5_Disable")]
		public static OpticonParamName Matrix2of5Disable {
			get {
				if (Matrix2of5_Disable_jfieldId == IntPtr.Zero)
					Matrix2of5_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Matrix2of5_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Matrix2of5_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Matrix2of5_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Matrix2of5_Multiple']"
		[Register ("Matrix2of5_Multiple")]
		public static OpticonParamName Matrix2of5Multiple {
			get {
				if (Matrix2of5_Multiple_jfieldId == IntPtr.Zero)
					Matrix2of5_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Matrix2of5_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads Matrix2of5_Multiple through the cached ID.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Matrix2of5_Multiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Matrix2of5_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Matrix2of5_Single']"
		[Register ("Matrix2of5_Single")]
		public static OpticonParamName Matrix2of5Single {
			get {
				if (Matrix2of5_Single_jfieldId == IntPtr.Zero)
					Matrix2of5_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Matrix2of5_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Matrix2of5_Single_jfieldId);
				// Wraps Matrix2of5_Single for return.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr MaxiCode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='MaxiCode']"
		[Register ("MaxiCode")]
		public static OpticonParamName MaxiCode {
			// MaxiCode getter for the base field of its trio.
			get {
				if (MaxiCode_jfieldId == IntPtr.Zero)
					MaxiCode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MaxiCode", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MaxiCode_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr MaxiCode_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='MaxiCode_Disable']"
		[Register ("MaxiCode_Disable")]
		public static OpticonParamName MaxiCodeDisable {
			get {
				// MaxiCode_Disable lookup, run while its slot is empty.
				if (MaxiCode_Disable_jfieldId == IntPtr.Zero)
					MaxiCode_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MaxiCode_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MaxiCode_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cache for MaxiCode_Multiple.
		/// </summary>
		static IntPtr MaxiCode_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='MaxiCode_Multiple']"
		[Register ("MaxiCode_Multiple")]
		public static OpticonParamName MaxiCodeMultiple {
			get {
				if (MaxiCode_Multiple_jfieldId == IntPtr.Zero)
					MaxiCode_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MaxiCode_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MaxiCode_Multiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr MaxiCode_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='MaxiCode_Single']"
		[Register ("MaxiCode_Single")]
		public static OpticonParamName MaxiCodeSingle {
			get {
				if (MaxiCode_Single_jfieldId == IntPtr.Zero)
					MaxiCode_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MaxiCode_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads MaxiCode_Single.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MaxiCode_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr MicroPDF417_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='MicroPDF417']"
		[Register ("MicroPDF417")]
		public static OpticonParamName MicroPDF417 {
			get {
				if (MicroPDF417_jfieldId == IntPtr.Zero)
					MicroPDF417_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MicroPDF417", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MicroPDF417_jfieldId);
				// Wraps MicroPDF417; PDF417 and MicroPDF417 are separate families, and JNI matches
				// the whole name.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr MicroPDF417_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='MicroPDF417_Disable']"
		[Register ("MicroPDF417_Disable")]
		public static OpticonParamName MicroPDF417Disable {
			// MicroPDF417Disable reads MicroPDF417_Disable.
			get {
				if (MicroPDF417_Disable_jfieldId == IntPtr.Zero)
					MicroPDF417_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MicroPDF417_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MicroPDF417_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr MicroPDF417_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='MicroPDF417_Multiple']"
		[Register ("MicroPDF417_Multiple")]
		public static OpticonParamName MicroPDF417Multiple {
			get {
				// Lookup for MicroPDF417_Multiple.
				if (MicroPDF417_Multiple_jfieldId == IntPtr.Zero)
					MicroPDF417_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MicroPDF417_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MicroPDF417_Multiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// ID slot for MicroPDF417_Single.
		/// </summary>
		static IntPtr MicroPDF417_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='MicroPDF417_Single']"
		[Register ("MicroPDF417_Single")]
		public static OpticonParamName MicroPDF417Single {
			get {
				if (MicroPDF417_Single_jfieldId == IntPtr.Zero)
					MicroPDF417_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MicroPDF417_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MicroPDF417_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr MicroQRCode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='MicroQRCode']"
		[Register ("MicroQRCode")]
		public static OpticonParamName MicroQRCode {
			get {
				if (MicroQRCode_jfieldId == IntPtr.Zero)
					MicroQRCode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MicroQRCode", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads MicroQRCode. Its siblings below are named MicroQR_ without Code, so
				// MicroQRCode_Disable would not match any of them.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MicroQRCode_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr MicroQR_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='MicroQR_Disable']"
		[Register ("MicroQR_Disable")]
		public static OpticonParamName MicroQRDisable {
			get {
				if (MicroQR_Disable_jfieldId == IntPtr.Zero)
					MicroQR_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MicroQR_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MicroQR_Disable_jfieldId);
				// Wraps MicroQR_Disable.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr MicroQR_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='MicroQR_Multiple']"
		[Register ("MicroQR_Multiple")]
		public static OpticonParamName MicroQRMultiple {
			// MicroQRMultiple reads MicroQR_Multiple.
			get {
				if (MicroQR_Multiple_jfieldId == IntPtr.Zero)
					MicroQR_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MicroQR_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MicroQR_Multiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr MicroQR_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='MicroQR_Single']"
		[Register ("MicroQR_Single")]
		public static OpticonParamName MicroQRSingle {
			get {
				// MicroQR_Single lookup, guarded by the zero test.
				if (MicroQR_Single_jfieldId == IntPtr.Zero)
					MicroQR_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MicroQR_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MicroQR_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cache for Java PDF417, exposed in C# as Pdf417 through recasing; the lookup keeps the
		/// upper-case name.
		/// </summary>
		static IntPtr PDF417_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='PDF417']"
		[Register ("PDF417")]
		public static OpticonParamName Pdf417 {
			get {
				if (PDF417_jfieldId == IntPtr.Zero)
					PDF417_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PDF417", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PDF417_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr PDF417_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='PDF417_Disable']"
		[Register ("PDF417_Disable")]
		public static OpticonParamName PDF417Disable {
			get {
				if (PDF417_Disable_jfieldId == IntPtr.Zero)
					PDF417_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PDF417_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads PDF417_Disable; its C# name PDF417Disable keeps the upper case that the
				// base property Pdf417 lost.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PDF417_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr PDF417_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='PDF417_Multiple']"
		[Register ("PDF417_Multiple")]
		public static OpticonParamName PDF417Multiple {
			get {
				if (PDF417_Multiple_jfieldId == IntPtr.Zero)
					PDF417_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PDF417_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PDF417_Multiple_jfieldId);
				// Wraps PDF417_Multiple.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr PDF417_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='PDF417_Single']"
		[Register ("PDF417_Single")]
		public static OpticonParamName PDF417Single {
			// PDF417Single reads PDF417_Single.
			get {
				if (PDF417_Single_jfieldId == IntPtr.Zero)
					PDF417_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PDF417_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PDF417_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr POSTNET_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='POSTNET']"
		[Register ("POSTNET")]
		public static OpticonParamName Postnet {
			get {
				// Lookup for Java POSTNET, exposed in C# as Postnet; the string here must stay
				// upper-case.
				if (POSTNET_jfieldId == IntPtr.Zero)
					POSTNET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "POSTNET", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, POSTNET_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// ID slot for POSTNET_Disable.
		/// </summary>
		static IntPtr POSTNET_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='POSTNET_Disable']"
		[Register ("POSTNET_Disable")]
		public static OpticonParamName POSTNETDisable {
			get {
				if (POSTNET_Disable_jfieldId == IntPtr.Zero)
					POSTNET_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "POSTNET_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, POSTNET_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr POSTNET_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='POSTNET_Multiple']"
		[Register ("POSTNET_Multiple")]
		public static OpticonParamName POSTNETMultiple {
			get {
				if (POSTNET_Multiple_jfieldId == IntPtr.Zero)
					POSTNET_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "POSTNET_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads POSTNET_Multiple with the cached ID.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, POSTNET_Multiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr POSTNET_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='POSTNET_Single']"
		[Register ("POSTNET_Single")]
		public static OpticonParamName POSTNETSingle {
			get {
				if (POSTNET_Single_jfieldId == IntPtr.Zero)
					POSTNET_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "POSTNET_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, POSTNET_Single_jfieldId);
				// Wraps POSTNET_Single for return.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Prefix_AllCode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Prefix_AllCode']"
		[Register ("Prefix_AllCode")]
		public static OpticonParamName PrefixAllCode {
			// PrefixAllCode reads Prefix_AllCode, a standalone field paired by name with
			// Suffix_AllCode further on.
			get {
				if (Prefix_AllCode_jfieldId == IntPtr.Zero)
					Prefix_AllCode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Prefix_AllCode", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Prefix_AllCode_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr QRCode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='QRCode']"
		[Register ("QRCode")]
		public static OpticonParamName QRCode {
			get {
				// QRCode lookup for the base field; MicroQRCode and QRCode are separate fields.
				if (QRCode_jfieldId == IntPtr.Zero)
					QRCode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QRCode", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, QRCode_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cache for QRCode_Disable.
		/// </summary>
		static IntPtr QRCode_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='QRCode_Disable']"
		[Register ("QRCode_Disable")]
		public static OpticonParamName QRCodeDisable {
			get {
				if (QRCode_Disable_jfieldId == IntPtr.Zero)
					QRCode_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QRCode_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, QRCode_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr QRCode_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='QRCode_Multiple']"
		[Register ("QRCode_Multiple")]
		public static OpticonParamName QRCodeMultiple {
			get {
				if (QRCode_Multiple_jfieldId == IntPtr.Zero)
					QRCode_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QRCode_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads QRCode_Multiple.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, QRCode_Multiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr QRCode_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='QRCode_Single']"
		[Register ("QRCode_Single")]
		public static OpticonParamName QRCodeSingle {
			get {
				if (QRCode_Single_jfieldId == IntPtr.Zero)
					QRCode_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QRCode_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, QRCode_Single_jfieldId);
				// Wraps QRCode_Single.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr SCode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='SCode']"
		[Register ("SCode")]
		public static OpticonParamName SCode {
			// SCode getter; the SCode-prefixed fields below, from SCodeCDCheck to SCode_Single,
			// are each resolved by their full names.
			get {
				if (SCode_jfieldId == IntPtr.Zero)
					SCode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCode", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SCode_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr SCodeCDCheck_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='SCodeCDCheck']"
		[Register ("SCodeCDCheck")]
		public static OpticonParamName SCodeCDCheck {
			get {
				// SCodeCDCheck lookup, guarded by its own zero test.
				if (SCodeCDCheck_jfieldId == IntPtr.Zero)
					SCodeCDCheck_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCodeCDCheck", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SCodeCDCheck_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// ID slot for SCodeCDTransmission.
		/// </summary>
		static IntPtr SCodeCDTransmission_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='SCodeCDTransmission']"
		[Register ("SCodeCDTransmission")]
		public static OpticonParamName SCodeCDTransmission {
			get {
				if (SCodeCDTransmission_jfieldId == IntPtr.Zero)
					SCodeCDTransmission_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCodeCDTransmission", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SCodeCDTransmission_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr SCodeConversion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='SCodeConversion']"
		[Register ("SCodeConversion")]
		public static OpticonParamName SCodeConversion {
			get {
				if (SCodeConversion_jfieldId == IntPtr.Zero)
					SCodeConversion_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCodeConversion", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads SCodeConversion through the ID cached above.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SCodeConversion_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr SCodeSpaceCheck_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='SCodeSpaceCheck']"
		[Register ("SCodeSpaceCheck")]
		public static OpticonParamName SCodeSpaceCheck {
			get {
				if (SCodeSpaceCheck_jfieldId == IntPtr.Zero)
					SCodeSpaceCheck_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCodeSpaceCheck", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SCodeSpaceCheck_jfieldId);
				// Wraps SCodeSpaceCheck.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr SCode_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='SCode_Disable']"
		[Register ("SCode_Disable")]
		public static OpticonParamName SCodeDisable {
			// SCodeDisable reads SCode_Disable.
			get {
				if (SCode_Disable_jfieldId == IntPtr.Zero)
					SCode_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCode_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SCode_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr SCode_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='SCode_Multiple']"
		[Register ("SCode_Multiple")]
		public static OpticonParamName SCodeMultiple {
			get {
				// Lookup for SCode_Multiple.
				if (SCode_Multiple_jfieldId == IntPtr.Zero)
					SCode_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCode_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SCode_Multiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cache for SCode_Single.
		/// </summary>
		static IntPtr SCode_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='SCode_Single']"
		[Register ("SCode_Single")]
		public static OpticonParamName SCodeSingle {
			get {
				if (SCode_Single_jfieldId == IntPtr.Zero)
					SCode_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCode_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SCode_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr SaveSettingsInCustomDefaultSettingArea_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='SaveSettingsInCustomDefaultSettingArea']"
		[Register ("SaveSettingsInCustomDefaultSettingArea")]
		public static OpticonParamName SaveSettingsInCustomDefaultSettingArea {
			get {
				if (SaveSettingsInCustomDefaultSettingArea_jfieldId == IntPtr.Zero)
					SaveSettingsInCustomDefaultSettingArea_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SaveSettingsInCustomDefaultSettingArea", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads SaveSettingsInCustomDefaultSettingArea; the long name is matched in full,
				// and it sits apart from BackToCustomDefaults even though both mention custom
				// defaults.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SaveSettingsInCustomDefaultSettingArea_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr SaveSettingsInStartUpSettingArea_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='SaveSettingsInStartUpSettingArea']"
		[Register ("SaveSettingsInStartUpSettingArea")]
		public static OpticonParamName SaveSettingsInStartUpSettingArea {
			get {
				if (SaveSettingsInStartUpSettingArea_jfieldId == IntPtr.Zero)
					SaveSettingsInStartUpSettingArea_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SaveSettingsInStartUpSettingArea", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SaveSettingsInStartUpSettingArea_jfieldId);
				// Wraps SaveSettingsInStartUpSettingArea, a standalone field with the same name in
				// Java and C#.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Suffix_AllCode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Suffix_AllCode']"
		[Register ("Suffix_AllCode")]
		public static OpticonParamName SuffixAllCode {
			// SuffixAllCode reads Suffix_AllCode, the counterpart by name of Prefix_AllCode.
			get {
				if (Suffix_AllCode_jfieldId == IntPtr.Zero)
					Suffix_AllCode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Suffix_AllCode", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Suffix_AllCode_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Telepen_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Telepen']"
		[Register ("Telepen")]
		public static OpticonParamName Telepen {
			get {
				// Telepen lookup for the base field of its family.
				if (Telepen_jfieldId == IntPtr.Zero)
					Telepen_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Telepen", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Telepen_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cache for TelepenConversionOutputMode.
		/// </summary>
		static IntPtr TelepenConversionOutputMode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='TelepenConversionOutputMode']"
		[Register ("TelepenConversionOutputMode")]
		public static OpticonParamName TelepenConversionOutputMode {
			get {
				if (TelepenConversionOutputMode_jfieldId == IntPtr.Zero)
					TelepenConversionOutputMode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TelepenConversionOutputMode", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TelepenConversionOutputMode_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Telepen_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Telepen_Disable']"
		[Register ("Telepen_Disable")]
		public static OpticonParamName TelepenDisable {
			get {
				if (Telepen_Disable_jfieldId == IntPtr.Zero)
					Telepen_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Telepen_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads Telepen_Disable with the cached ID.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Telepen_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Telepen_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Telepen_Multiple']"
		[Register ("Telepen_Multiple")]
		public static OpticonParamName TelepenMultiple {
			get {
				if (Telepen_Multiple_jfieldId == IntPtr.Zero)
					Telepen_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Telepen_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Telepen_Multiple_jfieldId);
				// Wraps Telepen_Multiple.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr Telepen_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='Telepen_Single']"
		[Register ("Telepen_Single")]
		public static OpticonParamName TelepenSingle {
			// TelepenSingle reads Telepen_Single.
			get {
				if (Telepen_Single_jfieldId == IntPtr.Zero)
					Telepen_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Telepen_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Telepen_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr UKCDTransmission_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='UKCDTransmission']"
		[Register ("UKCDTransmission")]
		public static OpticonParamName UKCDTransmission {
			get {
				// UKCDTransmission lookup; like UKSpaceInsertion and UKXConversion, its Java name
				// has no underscore after UK, unlike UK_Plessey.
				if (UKCDTransmission_jfieldId == IntPtr.Zero)
					UKCDTransmission_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UKCDTransmission", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UKCDTransmission_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// ID slot for UKSpaceInsertion.
		/// </summary>
		static IntPtr UKSpaceInsertion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='UKSpaceInsertion']"
		[Register ("UKSpaceInsertion")]
		public static OpticonParamName UKSpaceInsertion {
			get {
				if (UKSpaceInsertion_jfieldId == IntPtr.Zero)
					UKSpaceInsertion_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UKSpaceInsertion", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UKSpaceInsertion_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr UKXConversion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='UKXConversion']"
		[Register ("UKXConversion")]
		public static OpticonParamName UKXConversion {
			get {
				if (UKXConversion_jfieldId == IntPtr.Zero)
					UKXConversion_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UKXConversion", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads UKXConversion.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UKXConversion_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr UK_Plessey_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='UK_Plessey']"
		[Register ("UK_Plessey")]
		public static OpticonParamName UKPlessey {
			get {
				if (UK_Plessey_jfieldId == IntPtr.Zero)
					UK_Plessey_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UK_Plessey", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UK_Plessey_jfieldId);
				// Wraps UK_Plessey; the C# name UKPlessey drops the underscore.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr UK_Plessey_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='UK_Plessey_Disable']"
		[Register ("UK_Plessey_Disable")]
		public static OpticonParamName UKPlesseyDisable {
			// UKPlesseyDisable reads UK_Plessey_Disable.
			get {
				if (UK_Plessey_Disable_jfieldId == IntPtr.Zero)
					UK_Plessey_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UK_Plessey_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UK_Plessey_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr UK_Plessey_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='UK_Plessey_Multiple']"
		[Register ("UK_Plessey_Multiple")]
		public static OpticonParamName UKPlesseyMultiple {
			get {
				// Lookup for UK_Plessey_Multiple.
				if (UK_Plessey_Multiple_jfieldId == IntPtr.Zero)
					UK_Plessey_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UK_Plessey_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UK_Plessey_Multiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cache for UK_Plessey_Single.
		/// </summary>
		static IntPtr UK_Plessey_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='UK_Plessey_Single']"
		[Register ("UK_Plessey_Single")]
		public static OpticonParamName UKPlesseySingle {
			get {
				if (UK_Plessey_Single_jfieldId == IntPtr.Zero)
					UK_Plessey_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UK_Plessey_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UK_Plessey_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr UPCA_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='UPCA']"
		[Register ("UPCA")]
		public static OpticonParamName Upca {
			get {
				if (UPCA_jfieldId == IntPtr.Zero)
					UPCA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPCA", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads Java UPCA, exposed in C# as Upca; the lookup keeps the upper-case name.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPCA_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr UPCE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='UPCE']"
		[Register ("UPCE")]
		public static OpticonParamName Upce {
			get {
				if (UPCE_jfieldId == IntPtr.Zero)
					UPCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPCE", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPCE_jfieldId);
				// Wraps Java UPCE, exposed as Upce; UPCA and UPCE differ by their last letter and
				// are separate fields.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr UPC_AddOn2_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='UPC_AddOn2_Disable']"
		[Register ("UPC_AddOn2_Disable")]
		public static OpticonParamName UPCAddOn2Disable {
			// UPCAddOn2Disable reads UPC_AddOn2_Disable, a distinct field from the EAN13 and EAN8
			// add-on fields of similar shape.
			get {
				if (UPC_AddOn2_Disable_jfieldId == IntPtr.Zero)
					UPC_AddOn2_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPC_AddOn2_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPC_AddOn2_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr UPC_AddOn2_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='UPC_AddOn2_Multiple']"
		[Register ("UPC_AddOn2_Multiple")]
		public static OpticonParamName UPCAddOn2Multiple {
			get {
				// Lookup for UPC_AddOn2_Multiple.
				if (UPC_AddOn2_Multiple_jfieldId == IntPtr.Zero)
					UPC_AddOn2_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPC_AddOn2_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPC_AddOn2_Multiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// ID slot for UPC_AddOn2_Single.
		/// </summary>
		static IntPtr UPC_AddOn2_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='UPC_AddOn2_Single']"
		[Register ("UPC_AddOn2_Single")]
		public static OpticonParamName UPCAddOn2Single {
			get {
				if (UPC_AddOn2_Single_jfieldId == IntPtr.Zero)
					UPC_AddOn2_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPC_AddOn2_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPC_AddOn2_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr UPC_AddOn5_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='UPC_AddOn5_Disable']"
		[Register ("UPC_AddOn5_Disable")]
		public static OpticonParamName UPCAddOn5Disable {
			get {
				if (UPC_AddOn5_Disable_jfieldId == IntPtr.Zero)
					UPC_AddOn5_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPC_AddOn5_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads UPC_AddOn5_Disable.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPC_AddOn5_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr UPC_AddOn5_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='UPC_AddOn5_Multiple']"
		[Register ("UPC_AddOn5_Multiple")]
		public static OpticonParamName UPCAddOn5Multiple {
			get {
				if (UPC_AddOn5_Multiple_jfieldId == IntPtr.Zero)
					UPC_AddOn5_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPC_AddOn5_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPC_AddOn5_Multiple_jfieldId);
				// Wraps UPC_AddOn5_Multiple.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr UPC_AddOn5_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='UPC_AddOn5_Single']"
		[Register ("UPC_AddOn5_Single")]
		public static OpticonParamName UPCAddOn5Single {
			// UPCAddOn5Single reads UPC_AddOn5_Single.
			get {
				if (UPC_AddOn5_Single_jfieldId == IntPtr.Zero)
					UPC_AddOn5_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPC_AddOn5_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPC_AddOn5_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr UPC_Disable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='UPC_Disable']"
		[Register ("UPC_Disable")]
		public static OpticonParamName UPCDisable {
			get {
				// UPC_Disable lookup, guarded by its own zero test.
				if (UPC_Disable_jfieldId == IntPtr.Zero)
					UPC_Disable_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPC_Disable", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPC_Disable_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cache for UPC_Multiple.
		/// </summary>
		static IntPtr UPC_Multiple_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='UPC_Multiple']"
		[Register ("UPC_Multiple")]
		public static OpticonParamName UPCMultiple {
			get {
				if (UPC_Multiple_jfieldId == IntPtr.Zero)
					UPC_Multiple_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPC_Multiple", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPC_Multiple_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr UPC_Single_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='UPC_Single']"
		[Register ("UPC_Single")]
		public static OpticonParamName UPCSingle {
			get {
				if (UPC_Single_jfieldId == IntPtr.Zero)
					UPC_Single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPC_Single", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				// Reads UPC_Single.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPC_Single_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr UpcAEConversion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='UpcAEConversion']"
		[Register ("UpcAEConversion")]
		public static OpticonParamName UpcAEConversion {
			get {
				if (UpcAEConversion_jfieldId == IntPtr.Zero)
					UpcAEConversion_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UpcAEConversion", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UpcAEConversion_jfieldId);
				// Wraps UpcAEConversion; this Java name is spelled Upc in mixed case, and the
				// lookup string must keep it that way.
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr UpcALeadingZeroCDTransmission_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='UpcALeadingZeroCDTransmission']"
		[Register ("UpcALeadingZeroCDTransmission")]
		public static OpticonParamName UpcALeadingZeroCDTransmission {
			// UpcALeadingZeroCDTransmission keeps the same mixed-case name in Java and C#.
			get {
				if (UpcALeadingZeroCDTransmission_jfieldId == IntPtr.Zero)
					UpcALeadingZeroCDTransmission_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UpcALeadingZeroCDTransmission", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UpcALeadingZeroCDTransmission_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr UpcE1Conversion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='UpcE1Conversion']"
		[Register ("UpcE1Conversion")]
		public static OpticonParamName UpcE1Conversion {
			get {
				// Lookup for UpcE1Conversion, run while its slot is still IntPtr.Zero.
				if (UpcE1Conversion_jfieldId == IntPtr.Zero)
					UpcE1Conversion_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UpcE1Conversion", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UpcE1Conversion_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cache for UpcELeadingZeroCDTransmission, the last field getter; it follows the same lazy
		/// lookup-then-read pattern as all the others.
		/// </summary>
		static IntPtr UpcELeadingZeroCDTransmission_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/field[@name='UpcELeadingZeroCDTransmission']"
		[Register ("UpcELeadingZeroCDTransmission")]
		public static OpticonParamName UpcELeadingZeroCDTransmission {
			get {
				if (UpcELeadingZeroCDTransmission_jfieldId == IntPtr.Zero)
					UpcELeadingZeroCDTransmission_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UpcELeadingZeroCDTransmission", "Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UpcELeadingZeroCDTransmission_jfieldId);
				return global::Java.Lang.Object.GetObject<OpticonParamName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Shared descriptor for the Java class, built from its JNI name and this managed type. It
		/// provides class_ref for every static field lookup and read, and the InstanceMethods and
		/// StaticMethods caches used by ToBytes, ValueOf and Values. As a static readonly field it
		/// is set once by the type initializer, before any getter above can run.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/param/OpticonParamName", typeof (OpticonParamName));

		/// <summary>
		/// new hides the class_ref inherited from Java.Lang.Enum, so every lookup in this class
		/// uses this enum's class handle and not the base class's. This is the handle passed to
		/// every GetStaticFieldID and GetStaticObjectField call above.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// Returns the raw handle held by _members without creating a new reference;
				// callers use it only for the duration of a JNI call and nothing in this class
				// deletes it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's _members makes the base-class machinery dispatch through this
		/// enum's class handle and method caches rather than those of java.lang.Enum.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle this binding stands for, taken from the same _members as
		/// class_ref, so the runtime's type checks and the static reads agree on one class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered with _members, which is OpticonParamName itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle. GetObject relies on a constructor of this shape
		/// when it needs a new wrapper for a handle returned by a getter or method; transfer says
		/// whether the wrapper takes over the reference. It is internal, so code outside the
		/// assembly cannot build wrappers directly.
		/// </summary>
		internal OpticonParamName (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/method[@name='toBytes' and count(parameter)=0]"
		[Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			// The key joins the Java method name and its JNI signature: ()[B means no parameters
			// and a byte[] result. InstanceMethods uses this key to find and cache the method ID.
			const string __id = "toBytes.()[B";
			// Calls toBytes on this Java object. The returned local array reference is turned into
			// a managed byte[] by GetArray, and TransferLocalRef lets GetArray release that
			// reference afterwards, so nothing here deletes it.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/method[@name='valueOf' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("valueOf", "([BI)Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;", "")]
		public unsafe static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamName ValueOf (byte[] p0, int p1)
		{
			// Signature ([BI) declares a byte[] and an int as parameters and this enum type as the
			// result; the key selects this overload and not valueOf(String).
			const string __id = "valueOf.([BI)Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;";
			// Creates a Java byte[] local reference holding the contents of p0; it must be
			// released on every path, which the finally block below handles.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// Two JNI argument slots are allocated on the stack, one per parameter, in the
				// Java signature's order; they vanish when the method returns, so they are used
				// only for the call below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Invokes the static Java method through StaticMethods on this class; p1 travels
				// as a plain int value and needs no cleanup.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned enum reference as OpticonParamName, handing the local
				// reference to GetObject to release.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamName> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The null check guards both cleanup steps: with a null p0 there is no managed
				// array to copy into, and neither the copy-back nor the delete runs. This block
				// also runs when the Java call throws.
				if (p0 != null) {
					// Copies the Java array's contents back into p0, so any change the Java method
					// made to the array reaches the caller's managed array.
					JNIEnv.CopyArray (native_p0, p0);
					// Deleted only after the copy-back, because the handle is no longer usable
					// once its local reference is freed.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;", "")]
		public unsafe static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamName ValueOf (string p0)
		{
			// Signature (Ljava/lang/String;) selects the single-string valueOf overload, which
			// returns this enum type.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;";
			// Makes a Java string local reference from p0 for the call; the finally block releases
			// it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One argument slot on the stack, holding the Java string handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// This is the standard Java enum valueOf, which matches the Java constant name
				// exactly. For example, "Code39_Disable" yields the same constant as the
				// Code39Disable property, while the C# spelling "Code39Disable" matches nothing
				// and Java raises IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamName> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs whether valueOf returns or throws, so the temporary Java string never
				// outlives this call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.opticon.param']/class[@name='OpticonParamName']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;", "")]
		public unsafe static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamName[] Values ()
		{
			// Signature ()[L...; means no parameters and an array of this enum type as the result.
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamName;";
			// Calls the static Java values method, which returns a new Java array with one element
			// per enum constant in Java ordinal order, not necessarily the order of the properties
			// above. GetArray builds a managed OpticonParamName[] from it and releases the local
			// array reference through TransferLocalRef.
			return (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamName[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamName));
		}
	}
}
