/*
 * Exposes a Java enum whose constants name barcode symbologies to .NET through JNI, so managed
 * code can select and compare these constants. Each static property reads the matching Java static
 * field on every access and wraps the returned reference as a managed Barcode2dType. Code and
 * Value call Java getters on one constant, while ValueOf and Values call the enum's static lookup
 * methods. All of these members go through the shared _members table, which resolves the Java
 * class and its field and method IDs from the name-and-signature strings passed to it. Code
 * outside this assembly cannot construct instances, because the only constructor is the internal
 * one that wraps an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Type
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']"
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/honeywell/type/Barcode2dType", DoNotGenerateAcw=true)]
	public sealed class Barcode2dType : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='AllSymbol']"
		[Register ("AllSymbol")]
		public static Barcode2dType AllSymbol {
			// The lookup key is the Java field name, a dot, and then the field's JNI type
			// descriptor. Both halves must match the Java class exactly. If they do not, the field
			// ID lookup fails with a Java NoSuchFieldError on first access, not at compile time.
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("AllSymbol.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='AustralianPost']"
		[Register ("AustralianPost")]
		public static Barcode2dType AustralianPost {
			// Nothing is cached here, so every read of this property crosses JNI and fetches the
			// static field again. Read it once into a local when you need it inside a loop.
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("AustralianPost.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='AztecCode']"
		[Register ("AztecCode")]
		public static Barcode2dType AztecCode {
			// TransferLocalRef tells GetObject to take over the local reference that
			// GetObjectValue returned and to release it. Do not use that raw handle after this
			// call.
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("AztecCode.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='BritishPost']"
		[Register ("BritishPost")]
		public static Barcode2dType BritishPost {
			// Fetching a static field ID initializes an uninitialized Java class under JNI rules.
			// The enum's constants therefore exist before the first getter here returns.
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("BritishPost.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='CanadianPost']"
		[Register ("CanadianPost")]
		public static Barcode2dType CanadianPost {
			// A Java enum constant is a single object, so two reads of this property refer to the
			// same Java instance. Equals between them is true even when the managed wrappers are
			// different objects.
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("CanadianPost.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='ChinaPost']"
		[Register ("ChinaPost")]
		public static Barcode2dType ChinaPost {
			// These are properties, not C# compile-time constants, so a C# switch cannot use them
			// as case labels. Compare with Equals, or switch on Name() or Ordinal() from the
			// Java.Lang.Enum base.
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("ChinaPost.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='ChineseSensible']"
		[Register ("ChineseSensible")]
		public static Barcode2dType ChineseSensible {
			// Ordinal() gives the position in the Java declaration. The order of these properties
			// does not have to follow that declaration, so never derive ordinals from their order
			// here.
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("ChineseSensible.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='Codabar']"
		[Register ("Codabar")]
		public static Barcode2dType Codabar {
			// The Register attribute above and the key string here both carry the Java field name.
			// If you change one without the other, the registration and the lookup point at
			// different fields.
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("Codabar.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='CodablockA']"
		[Register ("CodablockA")]
		public static Barcode2dType CodablockA {
			// A Java exception thrown during the read surfaces as a managed exception from this
			// getter, not as a null result.
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("CodablockA.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='CodablockF']"
		[Register ("CodablockF")]
		public static Barcode2dType CodablockF {
			// Reading this property fetches only this one field. The getters share only the class
			// and member resolution held in _members.
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("CodablockF.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='Code11']"
		[Register ("Code11")]
		public static Barcode2dType Code11 {
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("Code11.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='Code128']"
		[Register ("Code128")]
		public static Barcode2dType Code128 {
			// The returned wrapper refers to the Java constant for as long as you hold it.
			// Dropping the wrapper does not free the constant, because the enum class's static
			// field still references it.
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("Code128.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='Code16K']"
		[Register ("Code16K")]
		public static Barcode2dType Code16K {
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("Code16K.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='Code32']"
		[Register ("Code32")]
		public static Barcode2dType Code32 {
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("Code32.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='Code39']"
		[Register ("Code39")]
		public static Barcode2dType Code39 {
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("Code39.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='Code49']"
		[Register ("Code49")]
		public static Barcode2dType Code49 {
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("Code49.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='Code93']"
		[Register ("Code93")]
		public static Barcode2dType Code93 {
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("Code93.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='ComCode']"
		[Register ("ComCode")]
		public static Barcode2dType ComCode {
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("ComCode.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='DataMatrix']"
		[Register ("DataMatrix")]
		public static Barcode2dType DataMatrix {
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("DataMatrix.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='EAN128']"
		[Register ("EAN128")]
		public static Barcode2dType Ean128 {
			// The C# name is Ean128, but the Java field is EAN128. The key string and the Register
			// attribute keep the Java spelling, so you may rename the C# property but not these
			// strings. ValueOf also expects the Java spelling.
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("EAN128.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='EAN13']"
		[Register ("EAN13")]
		public static Barcode2dType Ean13 {
			// Same split as Ean128: the C# name is Ean13, the Java field is EAN13.
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("EAN13.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='EAN13CouponCode']"
		[Register ("EAN13CouponCode")]
		public static Barcode2dType EAN13CouponCode {
			// This property keeps the Java casing EAN13CouponCode, unlike Ean13 and Ean8. ValueOf
			// takes exactly this Java name.
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("EAN13CouponCode.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='EAN8']"
		[Register ("EAN8")]
		public static Barcode2dType Ean8 {
			// The C# name is Ean8, while the key and the Register attribute use the Java name
			// EAN8.
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("EAN8.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='I2of5']"
		[Register ("I2of5")]
		public static Barcode2dType I2of5 {
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("I2of5.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='InfoMail']"
		[Register ("InfoMail")]
		public static Barcode2dType InfoMail {
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("InfoMail.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='IntelligentMailBarCode']"
		[Register ("IntelligentMailBarCode")]
		public static Barcode2dType IntelligentMailBarCode {
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("IntelligentMailBarCode.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='JapanesePost']"
		[Register ("JapanesePost")]
		public static Barcode2dType JapanesePost {
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("JapanesePost.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='KixPost']"
		[Register ("KixPost")]
		public static Barcode2dType KixPost {
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("KixPost.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='KoreaPost']"
		[Register ("KoreaPost")]
		public static Barcode2dType KoreaPost {
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("KoreaPost.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='MSI']"
		[Register ("MSI")]
		public static Barcode2dType Msi {
			// The C# name is Msi, the Java field is MSI. Only the quoted strings must match Java.
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("MSI.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='MaxiCode']"
		[Register ("MaxiCode")]
		public static Barcode2dType MaxiCode {
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("MaxiCode.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='MicroPDF417']"
		[Register ("MicroPDF417")]
		public static Barcode2dType MicroPDF417 {
			// This one keeps the Java casing MicroPDF417, while the Java field PDF417 appears as
			// Pdf417.
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("MicroPDF417.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='NEC2of5']"
		[Register ("NEC2of5")]
		public static Barcode2dType NEC2of5 {
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("NEC2of5.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='NoRead']"
		[Register ("NoRead")]
		public static Barcode2dType NoRead {
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("NoRead.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='OCR']"
		[Register ("OCR")]
		public static Barcode2dType Ocr {
			// The C# name is Ocr, and the lookup uses the Java name OCR.
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("OCR.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='PDF417']"
		[Register ("PDF417")]
		public static Barcode2dType Pdf417 {
			// The C# name is Pdf417, and the lookup uses the Java name PDF417.
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("PDF417.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='PlanetCode']"
		[Register ("PlanetCode")]
		public static Barcode2dType PlanetCode {
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("PlanetCode.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='PlesseyCode']"
		[Register ("PlesseyCode")]
		public static Barcode2dType PlesseyCode {
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("PlesseyCode.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='PosiCode']"
		[Register ("PosiCode")]
		public static Barcode2dType PosiCode {
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("PosiCode.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='Postal4i']"
		[Register ("Postal4i")]
		public static Barcode2dType Postal4i {
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("Postal4i.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='Postnet']"
		[Register ("Postnet")]
		public static Barcode2dType Postnet {
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("Postnet.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='QRCode']"
		[Register ("QRCode")]
		public static Barcode2dType QRCode {
			// ValueOf matches the Java spelling exactly: ValueOf("QRCode") returns this constant,
			// and ValueOf("QrCode") throws.
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("QRCode.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='R2of5']"
		[Register ("R2of5")]
		public static Barcode2dType R2of5 {
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("R2of5.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='RSS']"
		[Register ("RSS")]
		public static Barcode2dType Rss {
			// The C# name is Rss, while the Java field is RSS. The related RSSExpanded and
			// RSSLimited keep the Java casing.
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("RSS.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='RSSExpanded']"
		[Register ("RSSExpanded")]
		public static Barcode2dType RSSExpanded {
			// This property keeps the Java casing RSSExpanded, unlike Rss.
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("RSSExpanded.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='RSSLimited']"
		[Register ("RSSLimited")]
		public static Barcode2dType RSSLimited {
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("RSSLimited.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='TLC39']"
		[Register ("TLC39")]
		public static Barcode2dType Tlc39 {
			// The C# name is Tlc39, and the lookup uses the Java name TLC39.
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("TLC39.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='Telepen']"
		[Register ("Telepen")]
		public static Barcode2dType Telepen {
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("Telepen.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='TriopticCode']"
		[Register ("TriopticCode")]
		public static Barcode2dType TriopticCode {
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("TriopticCode.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='UPCA']"
		[Register ("UPCA")]
		public static Barcode2dType Upca {
			// The C# name is Upca, and the lookup uses the Java name UPCA.
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("UPCA.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='UPCE']"
		[Register ("UPCE")]
		public static Barcode2dType Upce {
			// The C# name is Upce, and the lookup uses the Java name UPCE.
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("UPCE.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='VeriCode']"
		[Register ("VeriCode")]
		public static Barcode2dType VeriCode {
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("VeriCode.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/field[@name='X2of5']"
		[Register ("X2of5")]
		public static Barcode2dType X2of5 {
			// A new Java constant needs its own property in this same pattern, with the Java field
			// name in both the Register attribute and the lookup key.
			get { return global::Java.Lang.Object.GetObject<Barcode2dType> (_members.StaticFields.GetObjectValue ("X2of5.Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Handle of the Java class object that _members holds. It is the same handle
		/// ThresholdClass returns, and other code in this assembly can pass it to JNI calls that
		/// need this class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared member table, so the base Java.Lang.Object resolves this object's
		/// members against this Java class and not the base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base type which Java class and managed type
		/// this binding is registered for. Both come from _members, so they always agree with the
		/// class name and typeof given to it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members. For this sealed class it is always Barcode2dType.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor that the runtime uses when it wraps an existing Java reference.
		/// transfer says whether the new wrapper takes over the handle or copies it. Removing this
		/// constructor or changing its signature breaks GetObject for this type.
		/// </summary>
		internal Barcode2dType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Created once, when this type is first initialized, and shared by every instance and
		/// static member. The first argument must be the slash-separated binary name of the Java
		/// enum, because every field and method lookup above resolves against it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/honeywell/type/Barcode2dType", typeof (Barcode2dType));

		/// <summary>
		/// A Java byte becomes a C# sbyte, so values range from -128 to 127. A Java code stored as
		/// (byte)200 arrives here as -56; casting to byte gives 200 back.
		/// </summary>
		public unsafe sbyte Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/method[@name='getCode' and count(parameter)=0]"
			[Register ("getCode", "()B", "GetGetCodeHandler")]
			get {
				// The abstract-style invoke makes a virtual call on this instance's Java peer, so
				// the getCode of the constant's runtime class is the one that runs.
				return _members.InstanceMethods.InvokeAbstractSByteMethod ("getCode.()B", this, null);
			}
		}

		/// <summary>
		/// Exposes the Java getValue() result as a .NET string.
		/// </summary>
		public unsafe string Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
			get {
				// JNIEnv.GetString copies the Java string into a .NET string. Through
				// TransferLocalRef it also releases the local reference that the call returned.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='char']]"
		[Register ("valueOf", "(C)Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Barcode2dType ValueOf (char p0)
		{
			// The key joins the Java method name with its JNI signature. (C) means a single char
			// parameter, and that signature is all that tells this overload apart from the string
			// overload below.
			const string __id = "valueOf.(C)Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;";
			// stackalloc keeps the one-slot argument buffer on the stack for the duration of the
			// call, which is why the method is unsafe. A char needs no JNI reference, so there is
			// nothing to free afterwards.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// C# char and Java char are both 16-bit UTF-16 code units, so the value passes across
			// unchanged.
			__args [0] = new JniArgumentValue (p0);
			// Static call on the Java class. The Java method alone decides which constant a char
			// maps to and what happens for a char it does not recognize. GetObject wraps the
			// returned local reference and releases it.
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Barcode2dType> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Barcode2dType ValueOf (string p0)
		{
			// Every Java enum has an implicit valueOf(String) that looks up a constant by its
			// exact Java field name, and this signature matches it. For example, "EAN128" returns
			// Ean128, while "Ean128" does not match.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;";
			// The managed string is copied into a new Java string local reference, which this
			// method owns and must delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try starts right after the allocation, so the finally frees the Java string on
			// every path, including when the Java call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument slot holds the raw handle, which stays valid only until the finally
				// deletes it.
				__args [0] = new JniArgumentValue (native_p0);
				// Under Java enum rules, an unknown name throws IllegalArgumentException and a
				// null name throws NullPointerException. Either one surfaces here as a managed
				// exception, and the finally still runs.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result reference is separate from native_p0. GetObject takes it over, so
				// deleting native_p0 afterwards leaves the returned constant intact.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Barcode2dType> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the argument promptly keeps repeated calls from filling the JNI local
				// reference table, which has a fixed capacity per frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.type']/class[@name='Barcode2dType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Barcode2dType[] Values ()
		{
			// The implicit values() of a Java enum returns a new array holding every constant in
			// declaration order. Each call therefore allocates, and callers may modify the result
			// without affecting anything else.
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/honeywell/type/Barcode2dType;";
			// JNIEnv.GetArray turns each Java element into a managed Barcode2dType wrapper and
			// releases the array's local reference. The cast is needed because GetArray returns a
			// general Array.
			return (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Barcode2dType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Type.Barcode2dType));
		}

	}
}
