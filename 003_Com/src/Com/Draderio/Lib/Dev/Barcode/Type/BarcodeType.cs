/*
 * Exposes the constants of a Java enum of barcode types to C#. Each Java static field is bound to
 * a read-only static property, and the enum's static valueOf and values methods get wrappers.
 * Every property and static method goes through the shared static _members descriptor. That
 * descriptor names the Java class and finds fields and methods at call time by a "name.descriptor"
 * key. Results come back as JNI local references and are handed to Java.Lang.Object.GetObject or
 * JNIEnv.GetArray with TransferLocalRef, so the wrapper takes them over and no caller frees a
 * handle. The internal handle constructor is what lets those helpers wrap a Java object in a
 * BarcodeType.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Type {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']"
	[global::Android.Runtime.RegisterAttribute ("com/draderio/lib/dev/barcode/type/BarcodeType", DoNotGenerateAcw=true)]
	public sealed class BarcodeType : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='AustralianPost']"
		[Register ("AustralianPost")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType AustralianPost {
			// Nothing is cached here: each get does a fresh JNI static-field read. Code that reads
			// a constant inside a loop can hold it in a local instead.
			get {
				// The key is the Java field name, a dot, then the JNI type descriptor of the
				// field. Here "AustralianPost" plus
				// ".Lcom/draderio/lib/dev/barcode/type/BarcodeType;" selects a static field whose
				// type is this enum. If either part does not match the Java class, the lookup
				// fails at run time, not at build time.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("AustralianPost.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='AztecCode']"
		[Register ("AztecCode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType AztecCode {
			// Under JNI rules, looking up a static field initializes the Java class if it is not
			// yet initialized. So whichever constant is read first can cost more than later reads.
			get {
				// GetObject receives the field's local reference with TransferLocalRef and takes
				// it over, so this getter has nothing left to release.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("AztecCode.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='BooklandEAN']"
		[Register ("BooklandEAN")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType BooklandEAN {
			// The Register attribute carries the Java field name. This C# property name matches
			// it, but the lookup string, not the property name, decides which field is read.
			get {
				// Java assigns enum constants during class initialization, so once the class is
				// loaded this read wraps an existing constant.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("BooklandEAN.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='BritishPost']"
		[Register ("BritishPost")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType BritishPost {
			get {
				// Same pattern as above; only the field name "BritishPost" in the key changes, and
				// the descriptor after the dot is shared by every constant of this enum.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("BritishPost.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='CanadianPost']"
		[Register ("CanadianPost")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType CanadianPost {
			get {
				// The result is a managed peer of the Java constant, so it can be handed back to
				// Java methods bound to take this enum type.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("CanadianPost.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='ChinaPost']"
		[Register ("ChinaPost")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType ChinaPost {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("ChinaPost.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='Codabar']"
		[Register ("Codabar")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType Codabar {
			get {
				// Only the text before the dot selects the constant. Keep "Codabar" spelled
				// exactly as the Java field, including its case.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("Codabar.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='CodablockA']"
		[Register ("CodablockA")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType CodablockA {
			get {
				// The two Codablock keys differ only in their last letter. A wrong letter still
				// compiles, but it reads a different constant or fails at run time.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("CodablockA.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='CodablockF']"
		[Register ("CodablockF")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType CodablockF {
			get {
				// "CodablockF" must stay in step with its Register attribute above; the two are
				// not checked against each other at build time.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("CodablockF.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='Code11']"
		[Register ("Code11")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType Code11 {
			get {
				// Digits are part of the Java field name. "Code11" and the keys that follow keep
				// them exactly as the Java class declares them.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("Code11.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='Code128']"
		[Register ("Code128")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType Code128 {
			get {
				// "Code128" and "Code16K" below are distinct fields. The key text must match
				// character for character, since JNI field lookup is case-sensitive.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("Code128.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='Code16K']"
		[Register ("Code16K")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType Code16K {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("Code16K.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='Code32']"
		[Register ("Code32")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType Code32 {
			get {
				// For Code32, as for every getter here, a failed field lookup surfaces in managed
				// code as a thrown exception, not as a null return.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("Code32.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='Code39']"
		[Register ("Code39")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType Code39 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("Code39.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='Code49']"
		[Register ("Code49")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType Code49 {
			get {
				// The descriptor part of each key names this enum's own class, which matches the
				// type argument given to GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("Code49.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='Code93']"
		[Register ("Code93")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType Code93 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("Code93.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='ComCode']"
		[Register ("ComCode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType ComCode {
			get {
				// The C# name and the Java name are the same here, so ValueOf("ComCode") resolves
				// to the same constant this property returns.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("ComCode.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='D2of5']"
		[Register ("D2of5")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType D2of5 {
			get {
				// Names such as "D2of5" keep their mixed digits and lowercase letters in both the
				// key and ValueOf.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("D2of5.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='DataMatrix']"
		[Register ("DataMatrix")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType DataMatrix {
			get {
				// "DataMatrix" follows the same read-and-wrap path; no state is kept between
				// calls.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("DataMatrix.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='EAN128']"
		[Register ("EAN128")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType Ean128 {
			// The C# property is named Ean128, but the Java field is EAN128.
			get {
				// The key and the Register attribute keep the Java spelling. Renaming the C#
				// property does not change which field is read, but editing this string does.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("EAN128.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='EAN13']"
		[Register ("EAN13")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType Ean13 {
			get {
				// ValueOf also expects the Java spelling. ValueOf("EAN13") resolves to this
				// constant, while ValueOf("Ean13") matches no field shown here.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("EAN13.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='EAN13CouponCode']"
		[Register ("EAN13CouponCode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType EAN13CouponCode {
			get {
				// This property keeps the Java casing as its C# name, unlike Ean13 above. Both
				// naming styles resolve the same way, because only the key string matters.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("EAN13CouponCode.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='EAN8']"
		[Register ("EAN8")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType Ean8 {
			get {
				// C# name Ean8, Java field EAN8: the key holds the Java spelling.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("EAN8.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='HanXin']"
		[Register ("HanXin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType HanXin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("HanXin.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='I2of5']"
		[Register ("I2of5")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType I2of5 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("I2of5.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='IATA']"
		[Register ("IATA")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType Iata {
			get {
				// The C# property is Iata, but the key reads the Java field "IATA".
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("IATA.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='ISBT128']"
		[Register ("ISBT128")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType Isbt128 {
			get {
				// Isbt128 maps to Java "ISBT128". The constant below it keeps the Java casing,
				// ISBT128Concat, as its C# name.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("ISBT128.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='ISBT128Concat']"
		[Register ("ISBT128Concat")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType ISBT128Concat {
			get {
				// "ISBT128Concat" is a separate Java field, not a variant of "ISBT128". Each key
				// is matched as a whole name.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("ISBT128Concat.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='Industrial2of5']"
		[Register ("Industrial2of5")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType Industrial2of5 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("Industrial2of5.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='InfoMail']"
		[Register ("InfoMail")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType InfoMail {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("InfoMail.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='IntelligentMailBarCode']"
		[Register ("IntelligentMailBarCode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType IntelligentMailBarCode {
			get {
				// Long names are matched the same way as short ones; the whole
				// "IntelligentMailBarCode" text before the dot must equal the Java field name.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("IntelligentMailBarCode.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='JapanesePost']"
		[Register ("JapanesePost")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType JapanesePost {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("JapanesePost.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='KixPost']"
		[Register ("KixPost")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType KixPost {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("KixPost.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='KoreaPost']"
		[Register ("KoreaPost")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType KoreaPost {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("KoreaPost.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='MSI']"
		[Register ("MSI")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType Msi {
			get {
				// The C# property is Msi; the Java field and ValueOf name are "MSI".
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("MSI.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='MacroMicroPDF']"
		[Register ("MacroMicroPDF")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType MacroMicroPDF {
			get {
				// "MacroMicroPDF" and "MicroPDF" below are distinct keys. A shared substring gives
				// no match.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("MacroMicroPDF.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='MaxiCode']"
		[Register ("MaxiCode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType MaxiCode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("MaxiCode.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='MicroPDF']"
		[Register ("MicroPDF")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType MicroPDF {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("MicroPDF.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='MicroQR']"
		[Register ("MicroQR")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType MicroQR {
			get {
				// "MicroQR" and "QRCode" are separate Java fields with separate keys.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("MicroQR.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='MultipacketFormat']"
		[Register ("MultipacketFormat")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType MultipacketFormat {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("MultipacketFormat.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='NEC2of5']"
		[Register ("NEC2of5")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType NEC2of5 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("NEC2of5.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='NoRead']"
		[Register ("NoRead")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType NoRead {
			get {
				// The key "NoRead" is used as it stands; the value is read and wrapped like any
				// other constant.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("NoRead.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='OCR']"
		[Register ("OCR")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType Ocr {
			get {
				// The C# name is Ocr, but the lookup key uses the Java field name "OCR".
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("OCR.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='PDF417']"
		[Register ("PDF417")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType Pdf417 {
			get {
				// The C# name is Pdf417, but the key uses the Java field name "PDF417".
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("PDF417.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='ParameterFNC3']"
		[Register ("ParameterFNC3")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType ParameterFNC3 {
			get {
				// "ParameterFNC3" is read through the same static-field path. Its C# name already
				// matches the Java spelling.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("ParameterFNC3.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='PlanetCode']"
		[Register ("PlanetCode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType PlanetCode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("PlanetCode.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='PlesseyCode']"
		[Register ("PlesseyCode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType PlesseyCode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("PlesseyCode.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='PosiCode']"
		[Register ("PosiCode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType PosiCode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("PosiCode.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='Postal4i']"
		[Register ("Postal4i")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType Postal4i {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("Postal4i.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='Postnet']"
		[Register ("Postnet")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType Postnet {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("Postnet.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='QRCode']"
		[Register ("QRCode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType QRCode {
			get {
				// The property QRCode keeps the Java casing. ValueOf("QRCode") reaches the same
				// constant.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("QRCode.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='R2of5']"
		[Register ("R2of5")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType R2of5 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("R2of5.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='RSS']"
		[Register ("RSS")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType Rss {
			get {
				// The C# name is Rss; the key and ValueOf use "RSS".
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("RSS.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='SCode']"
		[Register ("SCode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType SCode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("SCode.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='ScanletWebcode']"
		[Register ("ScanletWebcode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType ScanletWebcode {
			get {
				// "ScanletWebcode" has a lowercase c after "Web". The key must keep that exact
				// casing.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("ScanletWebcode.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='TLC39']"
		[Register ("TLC39")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType Tlc39 {
			get {
				// The C# name is Tlc39; the key uses the Java field name "TLC39".
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("TLC39.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='Telepen']"
		[Register ("Telepen")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType Telepen {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("Telepen.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='TriopticCode']"
		[Register ("TriopticCode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType TriopticCode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("TriopticCode.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='UPCA']"
		[Register ("UPCA")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType Upca {
			get {
				// The C# names Upca and Upce map to the Java fields "UPCA" and "UPCE".
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("UPCA.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='UPCE']"
		[Register ("UPCE")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType Upce {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("UPCE.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='UPUFICSPostal']"
		[Register ("UPUFICSPostal")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType UPUFICSPostal {
			get {
				// "UPUFICSPostal" keeps the Java casing in C# too, so property and key read alike.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("UPUFICSPostal.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='USPS4CBOneCodeInteligentMail']"
		[Register ("USPS4CBOneCodeInteligentMail")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType USPS4CBOneCodeInteligentMail {
			get {
				// This name is used in the key exactly as the Java class spells it. Any change in
				// spelling makes the field lookup fail.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("USPS4CBOneCodeInteligentMail.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='UnKnown']"
		[Register ("UnKnown")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType UnKnown {
			get {
				// The Java field is "UnKnown", with a capital K. ValueOf("UnKnown") matches it,
				// but ValueOf("Unknown") on this enum matches no field shown here.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("UnKnown.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='VeriCode']"
		[Register ("VeriCode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType VeriCode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("VeriCode.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/field[@name='X2of5']"
		[Register ("X2of5")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType X2of5 {
			get {
				// This getter works the same way as the rest: one JNI read per access, with the
				// local reference handed to GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticFields.GetObjectValue ("X2of5.Lcom/draderio/lib/dev/barcode/type/BarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the JNI class handle held by _members; `new` hides the base class's own
		/// class_ref. ThresholdClass below returns this same handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared static descriptor means every instance uses one set of looked-up
		/// Java member IDs, not one per object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The Java.Lang.Object base reads this and ThresholdType to know which Java class and
		/// managed type this binding stands for. Because the class is sealed, no managed subclass
		/// changes them.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Created once when the type is initialized, from the JNI class name (slash-separated) and
		/// the managed type. Every field, method and class-handle lookup above depends on this
		/// string matching the Java class path exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/type/BarcodeType", typeof (BarcodeType));
		/// <summary>
		/// GetObject and GetArray use this internal constructor to wrap a Java reference. The
		/// transfer value tells the base class how to treat the handle. C# code cannot create new
		/// constants; it only wraps those the Java class owns.
		/// </summary>
		internal BarcodeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/type/BarcodeType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType ValueOf (string p0)
		{
			// Makes a Java string local reference from the C# name. The finally block frees it
			// even if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One stack-allocated argument slot for the single string parameter. It stays
				// valid only while this method runs, which covers the synchronous call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's enum valueOf matches the exact, case-sensitive constant name and throws
				// IllegalArgumentException for any other name; that exception reaches the C#
				// caller. The result's local reference is handed to GetObject, which takes it
				// over.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/type/BarcodeType;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the argument reference is freed here; the returned reference already
				// belongs to GetObject.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.type']/class[@name='BarcodeType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/type/BarcodeType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType[] Values ()
		{
			// values takes no arguments, so null is passed. Java returns a new array in its own
			// declaration order, which cannot be inferred from the order of the properties above.
			// GetArray builds the managed BarcodeType array and takes over the array's local
			// reference.
			return (global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/type/BarcodeType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Type.BarcodeType));
		}
	}
}
