/*
 * Exposes a Java enum of barcode types to C# as a sealed subclass of Java.Lang.Enum, so that
 * constants living in the Java VM can be read and passed around from managed code. Each constant
 * is a static property that asks the shared _members table to read a Java static field by name and
 * JNI descriptor, then wraps the returned local reference as a managed object. Code, the two
 * ValueOf overloads and Values go through the same _members table, which the static readonly
 * initializer sets up before any member can run. No constant is cached in a managed field, so
 * every access crosses JNI again.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Motorola.Type
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/enum[@name='SSIBarcodeType']"
	[Register ("com/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType", DoNotGenerateAcw=true)]
	public sealed class SSIBarcodeType : global::Java.Lang.Enum {


		/// <summary>
		/// Nothing is cached: each read of AztecCode performs a fresh JNI static-field lookup.
		/// Inside loops, read the value once into a local.
		/// </summary>
		[Register ("AztecCode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType AztecCode {
			get {
				// The lookup key is the Java field name, a dot, then the field's JNI type
				// descriptor. GetObjectValue returns a local reference, and TransferLocalRef hands
				// it to the managed wrapper, which releases it, so the handle must not be deleted
				// here as well.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("AztecCode.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// BooklandEAN keeps the Java field name unchanged. Where the two match, the Register name,
		/// the property name and the key prefix are all the same string.
		/// </summary>
		[Register ("BooklandEAN")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType BooklandEAN {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("BooklandEAN.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The managed name CcaEan128 differs from the Java name CCA_EAN128. Only the string in the
		/// key reaches the VM, so renaming the property is harmless, but editing the string breaks
		/// the lookup.
		/// </summary>
		[Register ("CCA_EAN128")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType CcaEan128 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("CCA_EAN128.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CcaEan13 maps to the Java field CCA_EAN13. The descriptor after the dot is the same for
		/// every constant, because every field has this enum's own type.
		/// </summary>
		[Register ("CCA_EAN13")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType CcaEan13 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("CCA_EAN13.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// If a Java field such as CCA_EAN8 is removed or renamed, the failure appears only when
		/// this getter runs, not when the C# project builds.
		/// </summary>
		[Register ("CCA_EAN8")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType CcaEan8 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("CCA_EAN8.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CcaRss14 follows the same CCA_ pattern. The digits in the Java name are kept exactly as
		/// written in the key.
		/// </summary>
		[Register ("CCA_RSS14")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType CcaRss14 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("CCA_RSS14.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Managed capitalization is not uniform: CCARSSExpanded stays upper case while CcaRss14
		/// does not. Both still resolve only through their Java field strings.
		/// </summary>
		[Register ("CCA_RSSExpanded")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType CCARSSExpanded {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("CCA_RSSExpanded.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CCARSSLimited reads the field CCA_RSSLimited. Case in the key matters because JNI field
		/// names are case-sensitive.
		/// </summary>
		[Register ("CCA_RSSLimited")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType CCARSSLimited {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("CCA_RSSLimited.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CcaUpca reads CCA_UPCA. The managed property name cannot be passed to ValueOf(string),
		/// which expects the Java spelling.
		/// </summary>
		[Register ("CCA_UPCA")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType CcaUpca {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("CCA_UPCA.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CcaUpce reads CCA_UPCE, the last of the CCA_ group. Each group differs from the next
		/// only in its prefix.
		/// </summary>
		[Register ("CCA_UPCE")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType CcaUpce {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("CCA_UPCE.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The CCB_ group starts here and mirrors the CCA_ names one for one. Each is a separate
		/// Java field with its own key string.
		/// </summary>
		[Register ("CCB_EAN128")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType CcbEan128 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("CCB_EAN128.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CcbEan13 reads CCB_EAN13. Copying a neighbouring getter without changing both the
		/// Register name and the key string would return the wrong constant.
		/// </summary>
		[Register ("CCB_EAN13")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType CcbEan13 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("CCB_EAN13.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CcbEan8 reads CCB_EAN8, following the same ownership rule: the wrapper frees the local
		/// reference.
		/// </summary>
		[Register ("CCB_EAN8")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType CcbEan8 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("CCB_EAN8.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CcbRss14 reads CCB_RSS14, with the underscore and digits kept verbatim in the key.
		/// </summary>
		[Register ("CCB_RSS14")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType CcbRss14 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("CCB_RSS14.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CCBRSSExpanded reads CCB_RSSExpanded, and like its CCA_ counterpart it keeps the
		/// upper-case managed spelling.
		/// </summary>
		[Register ("CCB_RSSExpanded")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType CCBRSSExpanded {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("CCB_RSSExpanded.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CCBRSSLimited reads CCB_RSSLimited.
		/// </summary>
		[Register ("CCB_RSSLimited")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType CCBRSSLimited {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("CCB_RSSLimited.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CcbUpca reads CCB_UPCA.
		/// </summary>
		[Register ("CCB_UPCA")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType CcbUpca {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("CCB_UPCA.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CcbUpce reads CCB_UPCE, the last entry of the CCB_ group.
		/// </summary>
		[Register ("CCB_UPCE")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType CcbUpce {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("CCB_UPCE.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CccEan128 is the only CCC_ constant here. It reads the Java field CCC_EAN128.
		/// </summary>
		[Register ("CCC_EAN128")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType CccEan128 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("CCC_EAN128.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Codabar uses the same name in Java and C#, so the key prefix equals the property name.
		/// </summary>
		[Register ("Codabar")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Codabar {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("Codabar.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Code11 reads the field Code11. A name that starts with letters and ends in digits is
		/// carried over unchanged.
		/// </summary>
		[Register ("Code11")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Code11 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("Code11.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Code128 reads Code128, again with identical managed and Java names.
		/// </summary>
		[Register ("Code128")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Code128 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("Code128.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Code32 reads Code32.
		/// </summary>
		[Register ("Code32")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Code32 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("Code32.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Code39 reads Code39. Related names such as Code39FullASCII and TriopticCode39 are
		/// separate fields with their own keys.
		/// </summary>
		[Register ("Code39")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Code39 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("Code39.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Code39FullASCII keeps its mixed casing in both the managed and Java names.
		/// </summary>
		[Register ("Code39FullASCII")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Code39FullASCII {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("Code39FullASCII.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Code93 reads Code93.
		/// </summary>
		[Register ("Code93")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Code93 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("Code93.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CouponCode reads CouponCode.
		/// </summary>
		[Register ("CouponCode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType CouponCode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("CouponCode.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// D2of5 reads D2of5, with the lower-case "of" kept verbatim in the key.
		/// </summary>
		[Register ("D2of5")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType D2of5 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("D2of5.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// DataMatrix reads DataMatrix.
		/// </summary>
		[Register ("DataMatrix")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType DataMatrix {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("DataMatrix.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Ean128 reads the Java field EAN128; only the managed name is converted to Pascal case.
		/// </summary>
		[Register ("EAN128")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Ean128 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("EAN128.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Ean13 reads EAN13.
		/// </summary>
		[Register ("EAN13")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Ean13 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("EAN13.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Ean132 reads EAN13_2. The managed name drops the underscore, so search Java sources by
		/// the key string, not by the property name.
		/// </summary>
		[Register ("EAN13_2")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Ean132 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("EAN13_2.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Ean135 reads EAN13_5. Without the underscore, the managed name alone cannot be split
		/// back into 13 and 5.
		/// </summary>
		[Register ("EAN13_5")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Ean135 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("EAN13_5.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Ean8 reads EAN8.
		/// </summary>
		[Register ("EAN8")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Ean8 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("EAN8.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Ean82 reads EAN8_2, the same underscore-dropping pattern as Ean132.
		/// </summary>
		[Register ("EAN8_2")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Ean82 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("EAN8_2.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Ean85 reads EAN8_5.
		/// </summary>
		[Register ("EAN8_5")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Ean85 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("EAN8_5.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// HanXin reads HanXin.
		/// </summary>
		[Register ("HanXin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType HanXin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("HanXin.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// I2of5 reads I2of5.
		/// </summary>
		[Register ("I2of5")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType I2of5 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("I2of5.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Iata reads the field IATA; the managed name lowers every letter but the first.
		/// </summary>
		[Register ("IATA")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Iata {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("IATA.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Isbt128 reads ISBT128, while the next property keeps ISBT128Concat in upper case. Both
		/// are resolved purely by their key strings.
		/// </summary>
		[Register ("ISBT128")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Isbt128 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("ISBT128.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ISBT128Concat")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType ISBT128Concat {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("ISBT128Concat.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Msi reads the field MSI.
		/// </summary>
		[Register ("MSI")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Msi {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("MSI.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// MacroMicroPDF reads MacroMicroPDF.
		/// </summary>
		[Register ("MacroMicroPDF")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType MacroMicroPDF {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("MacroMicroPDF.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// MacroPDF417 reads MacroPDF417, unlike Pdf417 below, whose managed name is not all upper
		/// case.
		/// </summary>
		[Register ("MacroPDF417")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType MacroPDF417 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("MacroPDF417.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Matrix2of5 reads Matrix2of5.
		/// </summary>
		[Register ("Matrix2of5")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Matrix2of5 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("Matrix2of5.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Maxicode reads Maxicode.
		/// </summary>
		[Register ("Maxicode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Maxicode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("Maxicode.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// MicroPDF reads MicroPDF.
		/// </summary>
		[Register ("MicroPDF")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType MicroPDF {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("MicroPDF.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// MicroQR reads MicroQR.
		/// </summary>
		[Register ("MicroQR")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType MicroQR {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("MicroQR.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// MultipacketFormat reads MultipacketFormat.
		/// </summary>
		[Register ("MultipacketFormat")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType MultipacketFormat {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("MultipacketFormat.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Pdf417 reads the field PDF417.
		/// </summary>
		[Register ("PDF417")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Pdf417 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("PDF417.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ParameterFNC3 reads ParameterFNC3.
		/// </summary>
		[Register ("ParameterFNC3")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType ParameterFNC3 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("ParameterFNC3.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Planet reads Planet.
		/// </summary>
		[Register ("Planet")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Planet {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("Planet.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Postal group from here on keeps identical names in Java and C#.
		/// </summary>
		[Register ("PostalAustralia")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType PostalAustralia {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("PostalAustralia.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PostalDutch")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType PostalDutch {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("PostalDutch.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PostalJapan")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType PostalJapan {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("PostalJapan.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PostalUK")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType PostalUK {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("PostalUK.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// PostbarCA reads PostbarCA.
		/// </summary>
		[Register ("PostbarCA")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType PostbarCA {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("PostbarCA.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Postnet reads Postnet.
		/// </summary>
		[Register ("Postnet")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Postnet {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("Postnet.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// QRCode reads QRCode.
		/// </summary>
		[Register ("QRCode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType QRCode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("QRCode.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Rss14 reads RSS14, while RSSExpanded and RSSLimited below keep upper-case managed names.
		/// </summary>
		[Register ("RSS14")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Rss14 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("RSS14.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RSSExpanded")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType RSSExpanded {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("RSSExpanded.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RSSLimited")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType RSSLimited {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("RSSLimited.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ScanletWebcode reads ScanletWebcode.
		/// </summary>
		[Register ("ScanletWebcode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType ScanletWebcode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("ScanletWebcode.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Tlc39 reads the field TLC39.
		/// </summary>
		[Register ("TLC39")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Tlc39 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("TLC39.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TriopticCode39 reads TriopticCode39.
		/// </summary>
		[Register ("TriopticCode39")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType TriopticCode39 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("TriopticCode39.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The UPC group begins here. Each suffix form such as UPCA_2 is a distinct Java field, not
		/// a variant of UPCA.
		/// </summary>
		[Register ("UPCA")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Upca {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("UPCA.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Upca2 reads UPCA_2.
		/// </summary>
		[Register ("UPCA_2")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Upca2 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("UPCA_2.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Upca5 reads UPCA_5.
		/// </summary>
		[Register ("UPCA_5")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Upca5 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("UPCA_5.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Upce reads UPCE, while Upce1 below reads the separate field UPCE1.
		/// </summary>
		[Register ("UPCE")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Upce {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("UPCE.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UPCE1")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Upce1 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("UPCE1.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Upce12 reads UPCE1_2. The managed name loses the boundary between 1 and 2, so rely on
		/// the key string.
		/// </summary>
		[Register ("UPCE1_2")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Upce12 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("UPCE1_2.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Upce15 reads UPCE1_5.
		/// </summary>
		[Register ("UPCE1_5")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Upce15 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("UPCE1_5.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Upce2 reads UPCE_2. Don't confuse it with Upce12, which reads UPCE1_2.
		/// </summary>
		[Register ("UPCE_2")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Upce2 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("UPCE_2.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Upce5 reads UPCE_5.
		/// </summary>
		[Register ("UPCE_5")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Upce5 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("UPCE_5.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// UPUFICSPostal reads UPUFICSPostal.
		/// </summary>
		[Register ("UPUFICSPostal")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType UPUFICSPostal {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("UPUFICSPostal.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The key must match the Java field's spelling exactly, including "Inteligent" with a
		/// single l.
		/// </summary>
		[Register ("USPS4CBOneCodeInteligentMail")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType USPS4CBOneCodeInteligentMail {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("USPS4CBOneCodeInteligentMail.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Unknown is fetched exactly like every other constant; nothing in this class substitutes
		/// it for failed lookups.
		/// </summary>
		[Register ("Unknown")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType Unknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (_members.StaticFields.GetObjectValue ("Unknown.Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// new hides the base member of the same name, and the getter returns the JNI class handle
		/// held by _members. That handle belongs to the peer type, so callers must not release it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}


		/// <summary>
		/// The binding runtime resolves every field and method call of this type through this
		/// table. Returning a different instance would send lookups to another Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this type's Java class and managed type to the
		/// Java.Lang.Object base, which compares them with an instance's runtime type when
		/// dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ThresholdType reads the same _members table as ThresholdClass, so the two always
		/// describe the same class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The constructor is internal, so managed code cannot create new constants. GetObject uses
		/// it to wrap an existing Java handle, and transfer states what happens to the reference
		/// passed in.
		/// </summary>
		internal SSIBarcodeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This one static table per type is keyed by the JNI class name, and every getter and
		/// method above reads through it. As a static readonly field, it is set during type
		/// initialization, before any of them can run.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType", typeof (SSIBarcodeType));


		/// <summary>
		/// Java bytes are signed, so Code arrives as an sbyte from -128 to 127. A Java byte whose
		/// unsigned reading is 200 shows up here as -56, and (byte)Code gives 200 back.
		/// </summary>
		public unsafe sbyte Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/enum[@name='SSIBarcodeType']/method[@name='getCode' and count(parameter)=0]"
			[Register ("getCode", "()B", "GetGetCodeHandler")]
			get {
				
				// This is a virtual Java call on this instance with no arguments, which is why
				// null is passed for the argument pointer. The key pairs the Java method name with
				// its descriptor ()B.
				return _members.InstanceMethods.InvokeAbstractSByteMethod ("getCode.()B", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/enum[@name='SSIBarcodeType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("valueOf", "(B)Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType ValueOf (sbyte p0)
		{
			// The descriptor (B) selects the byte overload of valueOf, separating it from the
			// string overload below, which shares the Java name.
			const string __id = "valueOf.(B)Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;";
			// One stack slot holds the sbyte argument. stackalloc requires the unsafe modifier on
			// the method, and the slot disappears when the method returns.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Passes the code to the Java static method, and whatever constant Java returns comes
			// back as a local reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// TransferLocalRef lets the wrapper release the returned local reference. If Java
			// returns null, the handle is zero and GetObject yields null.
			return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/enum[@name='SSIBarcodeType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType ValueOf (string p0)
		{
			// This is the enum's implicit valueOf(String), which matches the Java constant name
			// exactly, for example "CCA_EAN128" and not "CcaEan128". An unmatched name makes Java
			// throw IllegalArgumentException.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;";
			// Creates a Java string as a new local reference. The try/finally below ensures that
			// reference is deleted even when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned constant is a separate local reference owned by the wrapper through
				// TransferLocalRef, unlike native_p0, which this method frees itself.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Without this delete, each call would leak one local reference. Repeated calls on
				// a long-running thread could then exhaust the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.motorola.type']/enum[@name='SSIBarcodeType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType[] Values ()
		{
			// values() takes no arguments. Java returns a fresh array of every constant in Java
			// declaration order, which need not match the order of the properties in this class.
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/motorola/type/SSIBarcodeType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a new managed SSIBarcodeType array and, through
			// TransferLocalRef, releases the array's local reference. Changing the managed array
			// does not affect the enum.
			return (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Type.SSIBarcodeType));
		}
	}
}
