/*
 * Lets C# code name a barcode symbology defined by a Java enum, read the symbology's byte code,
 * and turn a byte code or a Java constant name back into a constant. Every constant property, the
 * Code getter, ValueOf and Values go through the one shared _members table. That table ties the
 * JNI class to this managed type and resolves the field and method keys written in each body.
 * Static properties read the matching Java static field on every access and wrap the returned
 * local reference in a managed peer. Instance calls reach Java through the object's
 * JniPeerMembers. No managed state is kept beyond _members itself.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Type
{
    /// <summary>
    /// Binds this class to the Java class at the given JNI path. DoNotGenerateAcw=true tells the
    /// Android build not to emit a Java callable wrapper for it, because the Java enum already
    /// exists on the Java side.
    /// </summary>
    [global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType", DoNotGenerateAcw=true)]
    public sealed class OpticonBarcodeType : global::Java.Lang.Enum
    {


        /// <summary>
        /// Each constant property follows one pattern. The Register string is the Java field name,
        /// and the getter reads that static field through _members.StaticFields and wraps the
        /// result. The C# property name may differ from the Java name, but the string inside the
        /// getter must carry the Java name exactly, or the field lookup fails on the first get.
        /// </summary>
        [Register ("AustralianPost")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType AustralianPost {
            get {
                // The key is the Java field name, a dot, then the field's JNI type signature (L,
                // the class path, ;). Here it names the AustralianPost field of type
                // OpticonBarcodeType. TransferLocalRef hands the local reference from the read to
                // the new managed wrapper, which takes it over. Nothing here caches the result, so
                // every get repeats the JNI read.
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("AustralianPost.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("Aztec")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType Aztec {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("Aztec.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("AztecRunes")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType AztecRunes {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("AztecRunes.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("BritishPost")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType BritishPost {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("BritishPost.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The Java name CC_A becomes CcA in C#, and CC_B and CC_C follow the same rule.
        /// ValueOf(string) takes the Java spelling, so ValueOf("CC_A") matches this constant and
        /// ValueOf("CcA") does not.
        /// </summary>
        [Register ("CC_A")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType CcA {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("CC_A.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("CC_B")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType CcB {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("CC_B.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("CC_C")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType CcC {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("CC_C.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ChinesePost")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType ChinesePost {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("ChinesePost.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ChineseSensibleCode")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType ChineseSensibleCode {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("ChineseSensibleCode.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("Codabar")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType Codabar {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("Codabar.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The underscore in Codabar_ABC is dropped on the C# side while letter case is kept,
        /// giving CodabarABC. Codabar_CX becomes CodabarCX the same way.
        /// </summary>
        [Register ("Codabar_ABC")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType CodabarABC {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("Codabar_ABC.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("Codabar_CX")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType CodabarCX {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("Codabar_CX.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("CodablockF")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType CodablockF {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("CodablockF.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("Code11")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType Code11 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("Code11.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("Code128")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType Code128 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("Code128.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("Code39")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType Code39 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("Code39.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("Code39_FullASCII")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType Code39FullASCII {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("Code39_FullASCII.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("Code93")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType Code93 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("Code93.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("DataMatrix")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType DataMatrix {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("DataMatrix.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Some all-capital Java names are recased in C#: EAN13 becomes Ean13 and EAN8 becomes
        /// Ean8. EAN13_AddOn2 keeps its capitals as EAN13AddOn2, so the C# names follow no single
        /// casing rule. The Register string is the reliable way to match a property to its Java
        /// field.
        /// </summary>
        [Register ("EAN13")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType Ean13 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("EAN13.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("EAN13_AddOn2")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType EAN13AddOn2 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("EAN13_AddOn2.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("EAN13_AddOn5")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType EAN13AddOn5 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("EAN13_AddOn5.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("EAN8")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType Ean8 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("EAN8.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("EAN8_AddOn2")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType EAN8AddOn2 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("EAN8_AddOn2.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("EAN8_AddOn5")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType EAN8AddOn5 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("EAN8_AddOn5.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// GS1_128 maps to Gs1128, while GS1_Databar below maps to GS1Databar. This is another case
        /// where only the Register string identifies the Java field.
        /// </summary>
        [Register ("GS1_128")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType Gs1128 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("GS1_128.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("GS1_Databar")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType GS1Databar {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("GS1_Databar.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("IATA")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType Iata {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("IATA.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("Industrial2of5")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType Industrial2of5 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("Industrial2of5.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("IntelligentMailBarCode")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType IntelligentMailBarCode {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("IntelligentMailBarCode.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("Interleaved2of5")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType Interleaved2of5 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("Interleaved2of5.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("ItalianPharmaceutical")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType ItalianPharmaceutical {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("ItalianPharmaceutical.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("JapanesePost")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType JapanesePost {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("JapanesePost.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("KoreanPostalAuthority")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType KoreanPostalAuthority {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("KoreanPostalAuthority.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("MSI_Plessey")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType MSIPlessey {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("MSI_Plessey.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("Matrix2of5")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType Matrix2of5 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("Matrix2of5.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("MaxiCode")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType MaxiCode {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("MaxiCode.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("MicroPDF417")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType MicroPDF417 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("MicroPDF417.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("MicroQRCode")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType MicroQRCode {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("MicroQRCode.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("PDF417")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType Pdf417 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("PDF417.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("POSTNET")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType Postnet {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("POSTNET.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("QRCode")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType QRCode {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("QRCode.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("SCode")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType SCode {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("SCode.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("Telepen")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType Telepen {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("Telepen.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("UK_Plessey")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType UKPlessey {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("UK_Plessey.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// UPCA becomes Upca, but UPCA_AddOn2 and UPCA_AddOn5 keep their capitals. UPCE and its
        /// add-ons follow the same split, so a lookup by Java name must use "UPCA", not "Upca".
        /// </summary>
        [Register ("UPCA")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType Upca {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("UPCA.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("UPCA_AddOn2")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType UPCAAddOn2 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("UPCA_AddOn2.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("UPCA_AddOn5")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType UPCAAddOn5 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("UPCA_AddOn5.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("UPCE")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType Upce {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("UPCE.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("UPCE_AddOn2")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType UPCEAddOn2 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("UPCE_AddOn2.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("UPCE_AddOn5")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType UPCEAddOn5 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("UPCE_AddOn5.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Unknown is read exactly like the other constants, with one JNI field read per get. Code
        /// that compares many values against it can read it once into a local.
        /// </summary>
        [Register ("Unknown")]
        public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType Unknown {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (_members.StaticFields.GetObjectValue ("Unknown.Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// JNI handle of the Java class, taken from the peer type held in _members. It is internal,
        /// so only code in this assembly can use the raw class handle.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object this class's member table, so member lookups made
        /// through an instance use the JNI class and keys declared in _members.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Reported to the base runtime as this type's Java class. It is the same handle that
        /// class_ref returns.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass. Both are read from _members, so they always
        /// describe the same class pair.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The only constructor takes an existing Java reference and an ownership mode. Because it
        /// is internal, code outside this assembly gets instances only from the constant getters,
        /// ValueOf and Values. This matches Java, where enum constants cannot be created with new.
        /// </summary>
        internal OpticonBarcodeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        /// <summary>
        /// Member table shared by every property and method in this class. It binds the JNI class
        /// path to the managed type and resolves the field and method keys used throughout. Its
        /// path must match the Register attribute on the class, or every lookup targets a different
        /// Java class.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType", typeof (OpticonBarcodeType));

        /// <summary>
        /// Reads the constant's byte code from the Java getCode() method. A Java byte is signed, so
        /// the value arrives as an sbyte in -128..127. A Java value written as (byte)200 reads back
        /// here as -56 (200 - 256). ValueOf(sbyte) takes the same signed type.
        /// </summary>
        public unsafe sbyte Code {
            // The descriptor ()B means no arguments and a byte result. The third string names a
            // connector for Java calls into a managed override; the class is sealed, so no managed
            // override exists.
            [Register ("getCode", "()B", "GetGetCodeHandler")]
            get {
                const string __id = "getCode.()B";
                // Dispatches on the Java object's own class with no arguments (null). A constant
                // whose Java body overrides getCode therefore still returns its own value.
                return _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Looks up a constant from its byte code by calling the Java static valueOf(byte). Which
        /// code maps to which constant, and what a code with no constant yields, is decided by that
        /// Java method.
        /// </summary>
        [Register ("valueOf", "(B)Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;", "")]
        public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType ValueOf (sbyte p0)
        {
            // The id is the Java method name, a dot, and its JNI descriptor: (B) is one byte
            // argument, and the return type is this enum. The descriptor alone tells this overload
            // apart from valueOf(String), which has the same name.
            const string __id = "valueOf.(B)Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;";
        
            // stackalloc holds the single argument on the stack, so nothing goes on the managed
            // heap and the buffer ends with the method. Its length must match the one parameter in
            // the descriptor.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The sbyte is passed as a Java byte, so the whole range -128 to 127 can be sent
            // unchanged.
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            // TransferLocalRef gives the returned local reference to the wrapper. A zero handle,
            // which is how a Java null arrives, comes back as null rather than a wrapper.
            return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Looks up a constant by its Java name through the enum's valueOf(String). The match is
        /// exact on the Java spelling: ValueOf("EAN13") returns the constant behind Ean13.
        /// ValueOf("Ean13") names no Java constant, so the exception thrown by Java's valueOf
        /// reaches the caller.
        /// </summary>
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;", "")]
        public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType ValueOf (string p0)
        {
            // The same method name as the byte overload, told apart only by the
            // (Ljava/lang/String;) part of the descriptor. Changing either descriptor string
            // breaks the lookup.
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;";
        
            // Copies the managed string into a new Java string. This method owns that local
            // reference and must free it.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deleting the reference in finally frees it whether valueOf returns or throws.
                // Without it, each call would leave one JNI local reference alive until the native
                // frame ends.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Returns every constant as a managed array. Java's values() builds a new array on each
        /// call, and GetArray fills a fresh C# array from it, so callers may change the result
        /// without affecting the enum.
        /// </summary>
        [Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;", "")]
        public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType[] Values ()
        {
            // The null argument block matches the empty () in the descriptor.
            const string __id = "values.()[Lcom/draderio/lib/dev/barcode/opticon/type/OpticonBarcodeType;";
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // TransferLocalRef lets GetArray release the Java array's local reference after
            // copying. The element type argument makes it wrap each element as OpticonBarcodeType.
            return (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Type.OpticonBarcodeType));
        }

    }
}
