/*
 * Exposes the constants of a Java enum of scanner parameter items to C# through JNI. Each static
 * property reads one enum constant from the Java class's static field of the same name and wraps
 * the returned reference in a managed instance of this class. ValueOf and Values forward to the
 * Java enum's own valueOf and values methods, so lookups by name and enumeration follow Java's
 * rules. Every member goes through the shared _members table, which names the Java class and the
 * managed type and is set up by the static field initializer before any member can use it. Nothing
 * is cached in managed fields, so each access makes a fresh JNI call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Opticon.Param {
  /// <summary>
  /// The Register path ties this managed class to the existing Java enum class;
  /// DoNotGenerateAcw=true means no Java callable wrapper is produced for it, because the Java
  /// class already exists and this type only proxies it.
  /// </summary>
  [global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/opticon/param/OpticonParamItem", DoNotGenerateAcw=true)]
  public sealed class OpticonParamItem : global::Java.Lang.Enum {
    /// <summary>
    /// The Register name is the Java field name this property stands for; it has to agree with the
    /// field part of the lookup string in the getter, or the attribute and the actual read would
    /// point at different constants.
    /// </summary>
    [global::Android.Runtime.Register ("AutoTrigger")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem AutoTrigger {
      get {
        // The lookup string holds two parts joined by the first dot: the static field name
        // AutoTrigger and the JNI type descriptor of the enum class, meaning the field holds an
        // object of that class. GetObjectValue returns a local JNI reference to the constant, and
        // GetObject wraps its Handle in a managed instance of this class.
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("AutoTrigger.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Renaming this C# property changes only the managed API; which Java field is read is decided
    /// solely by the literal string in the getter, so a misspelling there is not caught at build
    /// time and only fails when the property is read.
    /// </summary>
    [global::Android.Runtime.Register ("AutoTriggerConditions")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem AutoTriggerConditions {
      get {
        // No result is stored on the managed side, so each read of AutoTriggerConditions performs
        // a fresh JNI static field read plus a wrap; code that uses the same constant many times
        // in a loop can read it once into a local.
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("AutoTriggerConditions.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("AutoTriggerDetectionInterval")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem AutoTriggerDetectionInterval {
      get {
        // TransferLocalRef hands the local reference returned by GetObjectValue over to the
        // wrapping step, which takes charge of releasing it; the getter therefore does no cleanup
        // of its own, and a different ownership flag would leave the reference leaked or released
        // twice.
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("AutoTriggerDetectionInterval.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("AutoTriggerDoubleReadResetTime")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem AutoTriggerDoubleReadResetTime {
      get {
        // These properties are values obtained at run time, not C# constants, so they cannot
        // appear as switch case labels; branch with if statements on the constant, or switch on
        // the string from Name() instead.
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("AutoTriggerDoubleReadResetTime.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("AutoTriggerMode")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem AutoTriggerMode {
      get {
        // The JVM keeps exactly one object per enum constant, so two reads of AutoTriggerMode
        // denote the same Java object even though each read goes through JNI again.
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("AutoTriggerMode.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("AutoTriggerSleepMode")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem AutoTriggerSleepMode {
      get {
        // Name() from Java.Lang.Enum returns the Java constant name, so for this property it
        // yields "AutoTriggerSleepMode", the same text that appears in the Register attribute and
        // in the field lookup string.
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("AutoTriggerSleepMode.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("BuzzerLoudness")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem BuzzerLoudness {
      get {
        // Round trip example: ValueOf("BuzzerLoudness") calls Java valueOf with that text and
        // returns the same Java constant this getter reads, because the string equals the Java
        // field name exactly.
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("BuzzerLoudness.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("CaseConversion")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem CaseConversion {
      get {
        // Ordinal() reports the constant's position in the Java declaration of the enum; the
        // alphabetical order in which the properties appear here says nothing about ordinal
        // values.
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("CaseConversion.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("CentralReading")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem CentralReading {
      get {
        // ToString forwards to the Java object's toString, which a Java enum is free to override;
        // Name() is the member that always gives the exact constant name, so use it when the text
        // must match ValueOf.
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("CentralReading.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("CodabarABCCXConversion")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem CodabarABCCXConversion {
      get {
        // Names keep their Java spelling, including runs of capitals such as ABCCX; Java's valueOf
        // compares names exactly, so "CodabarAbccxConversion" would not find this constant and
        // ValueOf would throw instead.
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("CodabarABCCXConversion.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("CodabarCDCheck")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem CodabarCDCheck {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("CodabarCDCheck.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("CodabarCDTransmission")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem CodabarCDTransmission {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("CodabarCDTransmission.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("CodabarSTSPTransmission")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem CodabarSTSPTransmission {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("CodabarSTSPTransmission.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("CodabarSpaceInsertion")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem CodabarSpaceInsertion {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("CodabarSpaceInsertion.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("Code11CDCheck")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem Code11CDCheck {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("Code11CDCheck.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("Code11CDTransmission")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem Code11CDTransmission {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("Code11CDTransmission.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("Code128Concatenation")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem Code128Concatenation {
      get {
        // Digits inside a name are part of the Java identifier, so the text that ValueOf needs for
        // this constant is "Code128Concatenation", with no separator between letters and digits.
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("Code128Concatenation.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("Code128EAN128Conversion")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem Code128EAN128Conversion {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("Code128EAN128Conversion.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("Code39CDCheck")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem Code39CDCheck {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("Code39CDCheck.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("Code39CDTransmission")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem Code39CDTransmission {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("Code39CDTransmission.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("Code39Concatenation")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem Code39Concatenation {
      get {
        // CompareTo from the Java enum base orders constants by ordinal: a.CompareTo(b) is
        // negative when a is declared before b in Java, whatever order the properties appear in
        // here.
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("Code39Concatenation.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("Code39FullAsciiConversion")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem Code39FullAsciiConversion {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("Code39FullAsciiConversion.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("Code39ItPharmConversion")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem Code39ItPharmConversion {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("Code39ItPharmConversion.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("Code39LeadingATransmission")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem Code39LeadingATransmission {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("Code39LeadingATransmission.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("Code39STSPTransmission")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem Code39STSPTransmission {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("Code39STSPTransmission.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("DecodeMode1D")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem DecodeMode1D {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("DecodeMode1D.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("EAN13ForcedAddOn1")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem EAN13ForcedAddOn1 {
      get {
        // EAN13ForcedAddOn1 and EAN13ForcedAddOn2 are separate constants read from separate Java
        // fields; the trailing digit is the only difference in their lookup strings, so both
        // spellings must be kept exactly.
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("EAN13ForcedAddOn1.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("EAN13ForcedAddOn2")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem EAN13ForcedAddOn2 {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("EAN13ForcedAddOn2.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("Ean13CDTransmission")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem Ean13CDTransmission {
      get {
        // Capitalisation differs between EAN13ForcedAddOn1 and Ean13CDTransmission because each
        // name mirrors its own Java field; ValueOf("EAN13CDTransmission") does not match this
        // constant, only "Ean13CDTransmission" does.
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("Ean13CDTransmission.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("Ean8CDTransmission")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem Ean8CDTransmission {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("Ean8CDTransmission.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("GetScript")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem GetScript {
      get {
        // Although the name reads like a method, GetScript is a property that returns an enum
        // constant; reading it performs the same static field lookup as every other property here
        // and takes no arguments.
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("GetScript.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("IATACDCheck")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem IATACDCheck {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("IATACDCheck.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("IATACDTransmission")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem IATACDTransmission {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("IATACDTransmission.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("ISBNConversion")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem ISBNConversion {
      get {
        // Like every getter here, this one depends on the Java class on the device having a field
        // named ISBNConversion with this enum type; if the field is absent, the JNI lookup throws
        // when the property is first read.
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("ISBNConversion.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("ISMNConversion")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem ISMNConversion {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("ISMNConversion.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("ISSNConversion")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem ISSNConversion {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("ISSNConversion.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("KoreanPostalCDTransmission")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem KoreanPostalCDTransmission {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("KoreanPostalCDTransmission.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("KoreanPostalTransmitDash")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem KoreanPostalTransmitDash {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("KoreanPostalTransmitDash.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("KoreanPostalUpsideDownReading")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem KoreanPostalUpsideDownReading {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("KoreanPostalUpsideDownReading.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("LedAimingBrightness")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem LedAimingBrightness {
      get {
        // Disposing a wrapper obtained here releases only the reference that wrapper holds; the
        // Java constant stays reachable through the enum's static field, so a later read of the
        // property still succeeds.
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("LedAimingBrightness.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("LedAimingOnOff")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem LedAimingOnOff {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("LedAimingOnOff.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("LedIlluminationBrightness")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem LedIlluminationBrightness {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("LedIlluminationBrightness.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("LedIlluminationFlickerPrevention")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem LedIlluminationFlickerPrevention {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("LedIlluminationFlickerPrevention.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("LedIlluminationMode")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem LedIlluminationMode {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("LedIlluminationMode.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("LowPowerMode")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem LowPowerMode {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("LowPowerMode.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("LowPowerModeTransitionTime")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem LowPowerModeTransitionTime {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("LowPowerModeTransitionTime.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("MSICDCheck")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem MSICDCheck {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("MSICDCheck.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("MSICDTransmission")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem MSICDTransmission {
      get {
        // The getter is static and needs no instance, so a constant can be read before any object
        // of this class exists; the first read is also what brings _members into use for property
        // access.
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("MSICDTransmission.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("MarginCheck")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem MarginCheck {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("MarginCheck.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("MirrorImage")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem MirrorImage {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("MirrorImage.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("PositiveAndNegativeCodes")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem PositiveAndNegativeCodes {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("PositiveAndNegativeCodes.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("Redundancy")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem Redundancy {
      get {
        // Because an enum constant is the unique object for its name, checking a value against
        // Redundancy can compare Name() strings or ordinals and get the same answer as a Java
        // identity check.
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("Redundancy.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("SCodeCDCheck")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem SCodeCDCheck {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("SCodeCDCheck.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("SCodeCDTransmission")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem SCodeCDTransmission {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("SCodeCDTransmission.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("SCodeConversion")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem SCodeConversion {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("SCodeConversion.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("SCodeSpaceCheck")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem SCodeSpaceCheck {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("SCodeSpaceCheck.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("SearchPriority")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem SearchPriority {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("SearchPriority.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("StandbyMode")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem StandbyMode {
      get {
        // Values() returns all Java constants in ordinal order, so a property such as StandbyMode
        // sits in that array at index StandbyMode.Ordinal(); this allows a constant to be found by
        // position without reading its field.
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("StandbyMode.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("StructuredAppend")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem StructuredAppend {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("StructuredAppend.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("TelepenConversionOutputMode")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem TelepenConversionOutputMode {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("TelepenConversionOutputMode.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("UKCDTransmission")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem UKCDTransmission {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("UKCDTransmission.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("UKSpaceInsertion")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem UKSpaceInsertion {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("UKSpaceInsertion.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("UKXConversion")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem UKXConversion {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("UKXConversion.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("UpcAEConversion")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem UpcAEConversion {
      get {
        // Each name, including the mixed casing in UpcAEConversion, is used verbatim in three
        // places: the Register attribute, the C# property name and the lookup string; only the
        // lookup string affects which Java field is read.
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("UpcAEConversion.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("UpcALeadingZeroCDTransmission")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem UpcALeadingZeroCDTransmission {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("UpcALeadingZeroCDTransmission.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("UpcE1Conversion")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem UpcE1Conversion {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("UpcE1Conversion.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("UpcELeadingZeroCDTransmission")]
    public static global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem UpcELeadingZeroCDTransmission {
      get {
        // This getter follows the same path as the others: resolve the field through _members,
        // read the local reference, and wrap it with ownership handed to the wrapper.
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (_members.StaticFields.GetObjectValue ("UpcELeadingZeroCDTransmission.Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

		/// <summary>
		/// The new modifier hides the class_ref inherited from Java.Lang.Enum, so code asking this
		/// type for its JNI class gets the handle of the Java enum class rather than
		/// java.lang.Enum's. The handle belongs to _members, so callers must not delete it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports this class's member table, so Java.Interop code that asks an instance for its
		/// members gets the table for the enum class rather than its base class's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object machinery which Java class marks
		/// this binding's level in the hierarchy. The runtime compares the actual managed type
		/// against ThresholdType to choose a direct call against this class or a virtual call;
		/// since the class is sealed, the two always match.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type that pairs with ThresholdClass; it comes from _members, so both
		/// thresholds describe the same class and cannot drift apart.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java reference is wrapped, as GetObject does in every getter here. The
		/// transfer flag states who owns javaReference: with TransferLocalRef the wrapper takes the
		/// incoming local reference and is responsible for releasing it. Being internal, only this
		/// assembly can wrap references directly.
		/// </summary>
		internal OpticonParamItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    /// <summary>
    /// The single table every member in this class uses to reach Java: it holds the JNI class name
    /// and the managed type, and resolves fields and methods from the encoded strings such as
    /// "AutoTrigger.L…;" and "valueOf.(…)…". It is static readonly and initialized by its field
    /// initializer, so it exists before any property, ValueOf or Values can use it, even though it
    /// is declared after the properties.
    /// </summary>
    internal static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/draderio/lib/dev/barcode/opticon/param/OpticonParamItem", typeof (OpticonParamItem));
    /// <summary>
    /// The JNI signature says valueOf takes one java.lang.String and returns the enum type; it must
    /// match the descriptor in the invoke string below, since the call is resolved by that string.
    /// </summary>
    [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;", "")]
    public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem ValueOf (string p0)
    {
      // Creates a Java string holding p0 and returns a local reference to it; that reference is
      // owned here and is why the rest of the method runs inside try/finally.
      IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
      try {
        // One argument slot is allocated on the stack; it lives only for this call frame, which is
        // enough because InvokeObjectMethod uses it only during the call.
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (native_p0);
        // Calls the Java static valueOf, which matches the name exactly and case-sensitively.
        // Example: "BuzzerLoudness" returns the same constant as the BuzzerLoudness property,
        // while "buzzerloudness" makes Java throw IllegalArgumentException, which reaches the
        // caller as an exception after the finally block runs.
        var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;", __args);
        // The returned local reference is handed to the wrapper with TransferLocalRef, the same
        // ownership pattern as the property getters.
        return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        // Releases the Java string even when valueOf throws; without this, each call would leave
        // one local reference behind, and repeated calls in a long loop on one thread could fill
        // the JNI local reference table.
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
      }
    }

    /// <summary>
    /// The JNI signature says values takes no arguments and returns an array of the enum type; this
    /// has to stay in step with the invoke string below.
    /// </summary>
    [global::Android.Runtime.Register ("values", "()[Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;", "")]
    public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem[] Values ()
    {
      // Java's values() builds a new array of every constant in ordinal order on each call.
      // GetArray copies it into a managed array, wrapping each element, and TransferLocalRef makes
      // it release the Java array reference afterwards. The managed array is a copy, so changing
      // its elements does not affect the enum, and for any constant x, Values()[x.Ordinal()] is
      // the constant x.
      return (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/opticon/param/OpticonParamItem;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Opticon.Param.OpticonParamItem));
    }
  }
}
