/*
 * Exposes the constants of a Java enum to C#, along with the enum's tag string and its name
 * lookups. Every constant property goes through the shared `_members` table. It reads the Java
 * static field named in its key string and wraps the returned JNI reference in a
 * `HoneywellParamName` peer. `CommandLength` is the one exception: it reads and writes a plain
 * static int field on the Java side. `Tag`, `ValueOf` and `Values` call Java methods through the
 * same table. `ValueOf` frees the Java string it creates before returning, whatever the outcome.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Honeywell.Param {
	/// <summary>
	/// <para><c>HoneywellParamName</c> provides the commands for Honeywell scanner's configuration. </para>
	/// </summary>
	/// <java-name>
	/// com/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName
	/// </java-name>
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName", DoNotGenerateAcw=true)]
	public sealed class HoneywellParamName : global::Java.Lang.Enum {


		/// <java-name>
		/// A2of5
		/// </java-name>
		[Register ("A2of5")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName A2of5 {
			// Each constant getter does a fresh JNI static-field read on every access and keeps no
			// cached result, so code that uses a constant in a loop pays one native lookup per
			// iteration.
			get {
				// The key is the Java field name, a dot, then the field's JNI type descriptor.
				// `_members` resolves that pair to a field ID, reads the object reference, and
				// hands its handle to `GetObject`. `TransferLocalRef` gives the new peer ownership
				// of the local reference, so the caller has nothing to release. Renaming the C#
				// property is harmless, but the text before the dot must stay byte-for-byte equal
				// to the Java field name or the lookup fails at run time.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("A2of5.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// A2of5Default
		/// </java-name>
		[Register ("A2of5Default")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName A2of5Default {
			get {
				// The key differs from `A2of5` only in the field name, so the two getters read
				// different static fields of the same Java class.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("A2of5Default.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// A2of5LengthMax
		/// </java-name>
		[Register ("A2of5LengthMax")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName A2of5LengthMax {
			get {
				// The lookup is by exact name, so `LengthMax` and `LengthMin` keys that differ
				// only in their last three letters still resolve to separate fields.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("A2of5LengthMax.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// A2of5LengthMin
		/// </java-name>
		[Register ("A2of5LengthMin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName A2of5LengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("A2of5LengthMin.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// AckNak
		/// </java-name>
		[Register ("AckNak")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName AckNak {
			get {
				// The key uses the mixed-case name `AckNak` as written; JNI field lookup is
				// case-sensitive, so any change of case in this string would miss the field.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("AckNak.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ActiveChar
		/// </java-name>
		[Register ("ActiveChar")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ActiveChar {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ActiveChar.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// AddAllCRSuffix
		/// </java-name>
		[Register ("AddAllCRSuffix")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName AddAllCRSuffix {
			get {
				// The descriptor part after the field name is the same for every enum constant
				// here, because each of these fields holds the enum type itself.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("AddAllCRSuffix.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// AddPrefix
		/// </java-name>
		[Register ("AddPrefix")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName AddPrefix {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("AddPrefix.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// AddSuffix
		/// </java-name>
		[Register ("AddSuffix")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName AddSuffix {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("AddSuffix.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// AimerDelay
		/// </java-name>
		[Register ("AimerDelay")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName AimerDelay {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("AimerDelay.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// AimerMode
		/// </java-name>
		[Register ("AimerMode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName AimerMode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("AimerMode.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// AllSymbol
		/// </java-name>
		[Register ("AllSymbol")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName AllSymbol {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("AllSymbol.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// AlternateDataFormats1
		/// </java-name>
		[Register ("AlternateDataFormats1")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName AlternateDataFormats1 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("AlternateDataFormats1.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// AlternateDataFormats2
		/// </java-name>
		[Register ("AlternateDataFormats2")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName AlternateDataFormats2 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("AlternateDataFormats2.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// AlternateDataFormats3
		/// </java-name>
		[Register ("AlternateDataFormats3")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName AlternateDataFormats3 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("AlternateDataFormats3.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// AustralianPost
		/// </java-name>
		[Register ("AustralianPost")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName AustralianPost {
			get {
				// Like every object-valued getter in this class, this returns the managed wrapper
				// that `GetObject` produces for the field's handle; nothing else is stored on the
				// managed side.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("AustralianPost.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// AustralianPostInterpretation
		/// </java-name>
		[Register ("AustralianPostInterpretation")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName AustralianPostInterpretation {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("AustralianPostInterpretation.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// AztecAppend
		/// </java-name>
		[Register ("AztecAppend")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName AztecAppend {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("AztecAppend.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// AztecCode
		/// </java-name>
		[Register ("AztecCode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName AztecCode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("AztecCode.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// AztecCodeDefault
		/// </java-name>
		[Register ("AztecCodeDefault")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName AztecCodeDefault {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("AztecCodeDefault.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// AztecCodeLengthMax
		/// </java-name>
		[Register ("AztecCodeLengthMax")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName AztecCodeLengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("AztecCodeLengthMax.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// AztecCodeLengthMin
		/// </java-name>
		[Register ("AztecCodeLengthMin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName AztecCodeLengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("AztecCodeLengthMin.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// AztecCodePage
		/// </java-name>
		[Register ("AztecCodePage")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName AztecCodePage {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("AztecCodePage.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// AztecCodeRunes
		/// </java-name>
		[Register ("AztecCodeRunes")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName AztecCodeRunes {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("AztecCodeRunes.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Baudrate
		/// </java-name>
		[Register ("Baudrate")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Baudrate {
			get {
				// The property and the Java field share the name `Baudrate`, so the C# member name
				// and the key string agree.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Baudrate.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Beep
		/// </java-name>
		[Register ("Beep")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Beep {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Beep.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// BeepDuration
		/// </java-name>
		[Register ("BeepDuration")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName BeepDuration {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("BeepDuration.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// BeepErrNumber
		/// </java-name>
		[Register ("BeepErrNumber")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName BeepErrNumber {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("BeepErrNumber.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// BeepError
		/// </java-name>
		[Register ("BeepError")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName BeepError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("BeepError.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// BeepFreq
		/// </java-name>
		[Register ("BeepFreq")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName BeepFreq {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("BeepFreq.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// BeepNumber
		/// </java-name>
		[Register ("BeepNumber")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName BeepNumber {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("BeepNumber.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// BeepOnBELChar
		/// </java-name>
		[Register ("BeepOnBELChar")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName BeepOnBELChar {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("BeepOnBELChar.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// BeepPolarity
		/// </java-name>
		[Register ("BeepPolarity")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName BeepPolarity {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("BeepPolarity.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// BeepVolume
		/// </java-name>
		[Register ("BeepVolume")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName BeepVolume {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("BeepVolume.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// BritishPost
		/// </java-name>
		[Register ("BritishPost")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName BritishPost {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("BritishPost.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// COMMAND_LENGTH
		/// </java-name>
		[Register ("COMMAND_LENGTH")]
		public static int CommandLength {
			get {
				// Unlike the enum constants, this field is read as a primitive: the `.I`
				// descriptor marks a Java `int`, so `GetInt32Value` returns the number directly
				// and no peer object or reference ownership is involved. The C# name
				// `CommandLength` is a rename of the Java field `COMMAND_LENGTH`, which is what
				// the key must keep.
				return _members.StaticFields.GetInt32Value ("COMMAND_LENGTH.I");
			}
			// The setter makes this the only writable member of the class.
			set {
				// `SetValue` writes straight into the Java static field, so the new value is what
				// every later read sees, on the Java side and through this getter. No range check
				// happens here, so zero, negative and very large ints are all stored unchanged.
				_members.StaticFields.SetValue ("COMMAND_LENGTH.I", value);
			}
		}

		/// <java-name>
		/// CanadianPost
		/// </java-name>
		[Register ("CanadianPost")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName CanadianPost {
			get {
				// Reads the `CanadianPost` constant with the same per-call lookup and
				// local-reference hand-off as the other constant getters.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("CanadianPost.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CenterWin40
		/// </java-name>
		[Register ("CenterWin40")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName CenterWin40 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("CenterWin40.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CenterWin60
		/// </java-name>
		[Register ("CenterWin60")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName CenterWin60 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("CenterWin60.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CenterWindow
		/// </java-name>
		[Register ("CenterWindow")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName CenterWindow {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("CenterWindow.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CenterWindowBottom
		/// </java-name>
		[Register ("CenterWindowBottom")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName CenterWindowBottom {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("CenterWindowBottom.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CenterWindowLeft
		/// </java-name>
		[Register ("CenterWindowLeft")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName CenterWindowLeft {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("CenterWindowLeft.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CenterWindowRight
		/// </java-name>
		[Register ("CenterWindowRight")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName CenterWindowRight {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("CenterWindowRight.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CenterWindowTop
		/// </java-name>
		[Register ("CenterWindowTop")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName CenterWindowTop {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("CenterWindowTop.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CharActMode
		/// </java-name>
		[Register ("CharActMode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName CharActMode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("CharActMode.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CharActTimeout
		/// </java-name>
		[Register ("CharActTimeout")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName CharActTimeout {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("CharActTimeout.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CharDeactMode
		/// </java-name>
		[Register ("CharDeactMode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName CharDeactMode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("CharDeactMode.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CharacterTriggerDelay
		/// </java-name>
		[Register ("CharacterTriggerDelay")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName CharacterTriggerDelay {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("CharacterTriggerDelay.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ChinaPost
		/// </java-name>
		[Register ("ChinaPost")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ChinaPost {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ChinaPost.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ChinaPostDefault
		/// </java-name>
		[Register ("ChinaPostDefault")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ChinaPostDefault {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ChinaPostDefault.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ChinaPostLengthMax
		/// </java-name>
		[Register ("ChinaPostLengthMax")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ChinaPostLengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ChinaPostLengthMax.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ChinaPostLengthMin
		/// </java-name>
		[Register ("ChinaPostLengthMin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ChinaPostLengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ChinaPostLengthMin.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ClearAllDataFormat
		/// </java-name>
		[Register ("ClearAllDataFormat")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ClearAllDataFormat {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ClearAllDataFormat.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ClearAllPrefix
		/// </java-name>
		[Register ("ClearAllPrefix")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ClearAllPrefix {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ClearAllPrefix.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ClearAllSuffix
		/// </java-name>
		[Register ("ClearAllSuffix")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ClearAllSuffix {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ClearAllSuffix.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ClearOneDataFormat
		/// </java-name>
		[Register ("ClearOneDataFormat")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ClearOneDataFormat {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ClearOneDataFormat.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ClearOnePrefix
		/// </java-name>
		[Register ("ClearOnePrefix")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ClearOnePrefix {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ClearOnePrefix.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ClearOneSuffix
		/// </java-name>
		[Register ("ClearOneSuffix")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ClearOneSuffix {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ClearOneSuffix.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Codabar
		/// </java-name>
		[Register ("Codabar")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Codabar {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Codabar.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CodabarCheckChar
		/// </java-name>
		[Register ("CodabarCheckChar")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName CodabarCheckChar {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("CodabarCheckChar.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CodabarConcatenation
		/// </java-name>
		[Register ("CodabarConcatenation")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName CodabarConcatenation {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("CodabarConcatenation.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CodabarDefault
		/// </java-name>
		[Register ("CodabarDefault")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName CodabarDefault {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("CodabarDefault.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CodabarLengthMax
		/// </java-name>
		[Register ("CodabarLengthMax")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName CodabarLengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("CodabarLengthMax.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CodabarLengthMin
		/// </java-name>
		[Register ("CodabarLengthMin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName CodabarLengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("CodabarLengthMin.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CodabarStartStopChar
		/// </java-name>
		[Register ("CodabarStartStopChar")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName CodabarStartStopChar {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("CodabarStartStopChar.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CodablockA
		/// </java-name>
		[Register ("CodablockA")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName CodablockA {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("CodablockA.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CodablockADefault
		/// </java-name>
		[Register ("CodablockADefault")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName CodablockADefault {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("CodablockADefault.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CodablockALengthMax
		/// </java-name>
		[Register ("CodablockALengthMax")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName CodablockALengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("CodablockALengthMax.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CodablockALengthMin
		/// </java-name>
		[Register ("CodablockALengthMin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName CodablockALengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("CodablockALengthMin.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CodablockF
		/// </java-name>
		[Register ("CodablockF")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName CodablockF {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("CodablockF.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CodablockFDefault
		/// </java-name>
		[Register ("CodablockFDefault")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName CodablockFDefault {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("CodablockFDefault.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CodablockFLengthMax
		/// </java-name>
		[Register ("CodablockFLengthMax")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName CodablockFLengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("CodablockFLengthMax.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CodablockFLengthMin
		/// </java-name>
		[Register ("CodablockFLengthMin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName CodablockFLengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("CodablockFLengthMin.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code11
		/// </java-name>
		[Register ("Code11")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code11 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code11.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code11CheckDigit
		/// </java-name>
		[Register ("Code11CheckDigit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code11CheckDigit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code11CheckDigit.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code11Default
		/// </java-name>
		[Register ("Code11Default")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code11Default {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code11Default.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code11LengthMax
		/// </java-name>
		[Register ("Code11LengthMax")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code11LengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code11LengthMax.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code11LengthMin
		/// </java-name>
		[Register ("Code11LengthMin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code11LengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code11LengthMin.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code128
		/// </java-name>
		[Register ("Code128")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code128 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code128.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code128Append
		/// </java-name>
		[Register ("Code128Append")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code128Append {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code128Append.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code128CodePage
		/// </java-name>
		[Register ("Code128CodePage")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code128CodePage {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code128CodePage.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code128Default
		/// </java-name>
		[Register ("Code128Default")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code128Default {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code128Default.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code128LengthMax
		/// </java-name>
		[Register ("Code128LengthMax")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code128LengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code128LengthMax.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code128LengthMin
		/// </java-name>
		[Register ("Code128LengthMin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code128LengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code128LengthMin.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code16K
		/// </java-name>
		[Register ("Code16K")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code16K {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code16K.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code16KDefault
		/// </java-name>
		[Register ("Code16KDefault")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code16KDefault {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code16KDefault.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code16KLengthMax
		/// </java-name>
		[Register ("Code16KLengthMax")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code16KLengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code16KLengthMax.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code16KLengthMin
		/// </java-name>
		[Register ("Code16KLengthMin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code16KLengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code16KLengthMin.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code39
		/// </java-name>
		[Register ("Code39")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code39 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code39.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code39Append
		/// </java-name>
		[Register ("Code39Append")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code39Append {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code39Append.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code39CheckChar
		/// </java-name>
		[Register ("Code39CheckChar")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code39CheckChar {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code39CheckChar.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code39CodePage
		/// </java-name>
		[Register ("Code39CodePage")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code39CodePage {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code39CodePage.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code39Default
		/// </java-name>
		[Register ("Code39Default")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code39Default {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code39Default.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code39FullAscii
		/// </java-name>
		[Register ("Code39FullAscii")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code39FullAscii {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code39FullAscii.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code39LengthMax
		/// </java-name>
		[Register ("Code39LengthMax")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code39LengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code39LengthMax.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code39LengthMin
		/// </java-name>
		[Register ("Code39LengthMin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code39LengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code39LengthMin.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code39Pharmaceutical
		/// </java-name>
		[Register ("Code39Pharmaceutical")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code39Pharmaceutical {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code39Pharmaceutical.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code39StartStopChar
		/// </java-name>
		[Register ("Code39StartStopChar")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code39StartStopChar {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code39StartStopChar.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code49
		/// </java-name>
		[Register ("Code49")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code49 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code49.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code49Default
		/// </java-name>
		[Register ("Code49Default")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code49Default {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code49Default.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code49LengthMax
		/// </java-name>
		[Register ("Code49LengthMax")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code49LengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code49LengthMax.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code49LengthMin
		/// </java-name>
		[Register ("Code49LengthMin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code49LengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code49LengthMin.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code93
		/// </java-name>
		[Register ("Code93")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code93 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code93.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code93Append
		/// </java-name>
		[Register ("Code93Append")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code93Append {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code93Append.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code93CodePage
		/// </java-name>
		[Register ("Code93CodePage")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code93CodePage {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code93CodePage.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code93Default
		/// </java-name>
		[Register ("Code93Default")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code93Default {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code93Default.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code93LengthMax
		/// </java-name>
		[Register ("Code93LengthMax")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code93LengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code93LengthMax.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Code93LengthMin
		/// </java-name>
		[Register ("Code93LengthMin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Code93LengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Code93LengthMin.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CodeGate
		/// </java-name>
		[Register ("CodeGate")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName CodeGate {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("CodeGate.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ComCode
		/// </java-name>
		[Register ("ComCode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ComCode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ComCode.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ComCodeEmulation
		/// </java-name>
		[Register ("ComCodeEmulation")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ComCodeEmulation {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ComCodeEmulation.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ComCodeLengthMax
		/// </java-name>
		[Register ("ComCodeLengthMax")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ComCodeLengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ComCodeLengthMax.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ComCodeLengthMin
		/// </java-name>
		[Register ("ComCodeLengthMin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ComCodeLengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ComCodeLengthMin.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ConvertUPCAtoEAN13
		/// </java-name>
		[Register ("ConvertUPCAtoEAN13")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ConvertUPCAtoEAN13 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ConvertUPCAtoEAN13.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CouponGS1DataBarOutput
		/// </java-name>
		[Register ("CouponGS1DataBarOutput")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName CouponGS1DataBarOutput {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("CouponGS1DataBarOutput.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// DataFormat
		/// </java-name>
		[Register ("DataFormat")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName DataFormat {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("DataFormat.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// DataFormatter
		/// </java-name>
		[Register ("DataFormatter")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName DataFormatter {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("DataFormatter.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// DeactChar
		/// </java-name>
		[Register ("DeactChar")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName DeactChar {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("DeactChar.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// DecodeMode
		/// </java-name>
		[Register ("DecodeMode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName DecodeMode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("DecodeMode.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Default
		/// </java-name>
		[Register ("Default")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Default {
			get {
				// The Java field here is named simply `Default`, unlike the symbology-specific
				// `...Default` fields, so its key is the shortest of the `Default` family.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Default.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// DefaultDataFormat
		/// </java-name>
		[Register ("DefaultDataFormat")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName DefaultDataFormat {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("DefaultDataFormat.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// DefaultSequence
		/// </java-name>
		[Register ("DefaultSequence")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName DefaultSequence {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("DefaultSequence.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EAN13
		/// </java-name>
		[Register ("EAN13")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Ean13 {
			get {
				// The C# property is `Ean13`, but the key must stay `EAN13`, the Java field name.
				// The property name can change freely; the string cannot.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("EAN13.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EAN132DigitAdd
		/// </java-name>
		[Register ("EAN132DigitAdd")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName EAN132DigitAdd {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("EAN132DigitAdd.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EAN135DigitAdd
		/// </java-name>
		[Register ("EAN135DigitAdd")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName EAN135DigitAdd {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("EAN135DigitAdd.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EAN13AddReq
		/// </java-name>
		[Register ("EAN13AddReq")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName EAN13AddReq {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("EAN13AddReq.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EAN13AddSep
		/// </java-name>
		[Register ("EAN13AddSep")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName EAN13AddSep {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("EAN13AddSep.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EAN13CheckDigit
		/// </java-name>
		[Register ("EAN13CheckDigit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName EAN13CheckDigit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("EAN13CheckDigit.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EAN13Default
		/// </java-name>
		[Register ("EAN13Default")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName EAN13Default {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("EAN13Default.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EAN8
		/// </java-name>
		[Register ("EAN8")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Ean8 {
			get {
				// The property `Ean8` maps to the Java field `EAN8`, so only the key string ties
				// it to the Java side.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("EAN8.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EAN82DigitAdd
		/// </java-name>
		[Register ("EAN82DigitAdd")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName EAN82DigitAdd {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("EAN82DigitAdd.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EAN85DigitAdd
		/// </java-name>
		[Register ("EAN85DigitAdd")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName EAN85DigitAdd {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("EAN85DigitAdd.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EAN8AddReq
		/// </java-name>
		[Register ("EAN8AddReq")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName EAN8AddReq {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("EAN8AddReq.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EAN8AddSep
		/// </java-name>
		[Register ("EAN8AddSep")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName EAN8AddSep {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("EAN8AddSep.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EAN8CheckDigit
		/// </java-name>
		[Register ("EAN8CheckDigit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName EAN8CheckDigit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("EAN8CheckDigit.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EAN8Default
		/// </java-name>
		[Register ("EAN8Default")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName EAN8Default {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("EAN8Default.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EndCharAct
		/// </java-name>
		[Register ("EndCharAct")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName EndCharAct {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("EndCharAct.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EnterDataFormat
		/// </java-name>
		[Register ("EnterDataFormat")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName EnterDataFormat {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("EnterDataFormat.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EnterSequence
		/// </java-name>
		[Register ("EnterSequence")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName EnterSequence {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("EnterSequence.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// FuncCodeTransmit
		/// </java-name>
		[Register ("FuncCodeTransmit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName FuncCodeTransmit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("FuncCodeTransmit.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// GS1128
		/// </java-name>
		[Register ("GS1128")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Gs1128 {
			get {
				// The property `Gs1128` reads the Java field `GS1128`; the neighbouring
				// `GS1128Default` and length properties keep the upper-case spelling in both
				// places.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("GS1128.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// GS1128Default
		/// </java-name>
		[Register ("GS1128Default")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName GS1128Default {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("GS1128Default.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// GS1128LengthMax
		/// </java-name>
		[Register ("GS1128LengthMax")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName GS1128LengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("GS1128LengthMax.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// GS1128LengthMin
		/// </java-name>
		[Register ("GS1128LengthMin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName GS1128LengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("GS1128LengthMin.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// GS1Emulation
		/// </java-name>
		[Register ("GS1Emulation")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName GS1Emulation {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("GS1Emulation.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// GoodReadDelay
		/// </java-name>
		[Register ("GoodReadDelay")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName GoodReadDelay {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("GoodReadDelay.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// HanXinCode
		/// </java-name>
		[Register ("HanXinCode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName HanXinCode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("HanXinCode.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// HanXinCodeDefault
		/// </java-name>
		[Register ("HanXinCodeDefault")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName HanXinCodeDefault {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("HanXinCodeDefault.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// HanXinCodeLengthMax
		/// </java-name>
		[Register ("HanXinCodeLengthMax")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName HanXinCodeLengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("HanXinCodeLengthMax.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// HanXinCodeLengthMin
		/// </java-name>
		[Register ("HanXinCodeLengthMin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName HanXinCodeLengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("HanXinCodeLengthMin.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// HandlHeldScanning
		/// </java-name>
		[Register ("HandlHeldScanning")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName HandlHeldScanning {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("HandlHeldScanning.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// HandsFreeTimeout
		/// </java-name>
		[Register ("HandsFreeTimeout")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName HandsFreeTimeout {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("HandsFreeTimeout.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// I2of5
		/// </java-name>
		[Register ("I2of5")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName I2of5 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("I2of5.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// I2of5CheckDigit
		/// </java-name>
		[Register ("I2of5CheckDigit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName I2of5CheckDigit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("I2of5CheckDigit.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// I2of5Default
		/// </java-name>
		[Register ("I2of5Default")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName I2of5Default {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("I2of5Default.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// I2of5LengthMax
		/// </java-name>
		[Register ("I2of5LengthMax")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName I2of5LengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("I2of5LengthMax.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// I2of5LengthMin
		/// </java-name>
		[Register ("I2of5LengthMin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName I2of5LengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("I2of5LengthMin.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// IdleIllumination
		/// </java-name>
		[Register ("IdleIllumination")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName IdleIllumination {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("IdleIllumination.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// IlluminationLights
		/// </java-name>
		[Register ("IlluminationLights")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName IlluminationLights {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("IlluminationLights.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// IlluminationManual
		/// </java-name>
		[Register ("IlluminationManual")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName IlluminationManual {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("IlluminationManual.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImageBeep
		/// </java-name>
		[Register ("ImageBeep")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ImageBeep {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ImageBeep.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImageCompensation
		/// </java-name>
		[Register ("ImageCompensation")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ImageCompensation {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ImageCompensation.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImageCropBottom
		/// </java-name>
		[Register ("ImageCropBottom")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ImageCropBottom {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ImageCropBottom.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImageCropLeft
		/// </java-name>
		[Register ("ImageCropLeft")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ImageCropLeft {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ImageCropLeft.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImageCropMargin
		/// </java-name>
		[Register ("ImageCropMargin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ImageCropMargin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ImageCropMargin.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImageDefault
		/// </java-name>
		[Register ("ImageDefault")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ImageDefault {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ImageDefault.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImageDelta
		/// </java-name>
		[Register ("ImageDelta")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ImageDelta {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ImageDelta.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImageDocFilter
		/// </java-name>
		[Register ("ImageDocFilter")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ImageDocFilter {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ImageDocFilter.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImageExposure
		/// </java-name>
		[Register ("ImageExposure")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ImageExposure {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ImageExposure.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImageFilter
		/// </java-name>
		[Register ("ImageFilter")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ImageFilter {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ImageFilter.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImageFlySpec
		/// </java-name>
		[Register ("ImageFlySpec")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ImageFlySpec {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ImageFlySpec.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImageFormat
		/// </java-name>
		[Register ("ImageFormat")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ImageFormat {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ImageFormat.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImageFrameRate
		/// </java-name>
		[Register ("ImageFrameRate")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ImageFrameRate {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ImageFrameRate.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImageGain
		/// </java-name>
		[Register ("ImageGain")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ImageGain {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ImageGain.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImageGamma
		/// </java-name>
		[Register ("ImageGamma")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ImageGamma {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ImageGamma.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImageHistogram
		/// </java-name>
		[Register ("ImageHistogram")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ImageHistogram {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ImageHistogram.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImageInvertX
		/// </java-name>
		[Register ("ImageInvertX")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ImageInvertX {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ImageInvertX.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImageInvertY
		/// </java-name>
		[Register ("ImageInvertY")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ImageInvertY {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ImageInvertY.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImageLed
		/// </java-name>
		[Register ("ImageLed")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ImageLed {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ImageLed.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImagePercentage
		/// </java-name>
		[Register ("ImagePercentage")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ImagePercentage {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ImagePercentage.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImagePixelDepth
		/// </java-name>
		[Register ("ImagePixelDepth")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ImagePixelDepth {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ImagePixelDepth.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImageProtocol
		/// </java-name>
		[Register ("ImageProtocol")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ImageProtocol {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ImageProtocol.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImageQuality
		/// </java-name>
		[Register ("ImageQuality")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ImageQuality {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ImageQuality.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImageRotate
		/// </java-name>
		[Register ("ImageRotate")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ImageRotate {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ImageRotate.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImageSharpenEdges
		/// </java-name>
		[Register ("ImageSharpenEdges")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ImageSharpenEdges {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ImageSharpenEdges.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImageShipEvery
		/// </java-name>
		[Register ("ImageShipEvery")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ImageShipEvery {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ImageShipEvery.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImageShipHistogram
		/// </java-name>
		[Register ("ImageShipHistogram")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ImageShipHistogram {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ImageShipHistogram.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImageStyle
		/// </java-name>
		[Register ("ImageStyle")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ImageStyle {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ImageStyle.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImageTrigger
		/// </java-name>
		[Register ("ImageTrigger")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ImageTrigger {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ImageTrigger.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImageUpdate
		/// </java-name>
		[Register ("ImageUpdate")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ImageUpdate {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ImageUpdate.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImageVga
		/// </java-name>
		[Register ("ImageVga")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ImageVga {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ImageVga.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImageWhite
		/// </java-name>
		[Register ("ImageWhite")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ImageWhite {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ImageWhite.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImagerTimeout
		/// </java-name>
		[Register ("ImagerTimeout")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ImagerTimeout {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ImagerTimeout.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// IntercharacterDelay
		/// </java-name>
		[Register ("IntercharacterDelay")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName IntercharacterDelay {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("IntercharacterDelay.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// IntercharacterDelayLength
		/// </java-name>
		[Register ("IntercharacterDelayLength")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName IntercharacterDelayLength {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("IntercharacterDelayLength.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// InterfunctionDelay
		/// </java-name>
		[Register ("InterfunctionDelay")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName InterfunctionDelay {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("InterfunctionDelay.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// IntermessageDealy
		/// </java-name>
		[Register ("IntermessageDealy")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName IntermessageDealy {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("IntermessageDealy.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// IsbnTranslate
		/// </java-name>
		[Register ("IsbnTranslate")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName IsbnTranslate {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("IsbnTranslate.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// IsbtConcatenation
		/// </java-name>
		[Register ("IsbtConcatenation")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName IsbtConcatenation {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("IsbtConcatenation.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// JapanesePost
		/// </java-name>
		[Register ("JapanesePost")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName JapanesePost {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("JapanesePost.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// KixPost
		/// </java-name>
		[Register ("KixPost")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName KixPost {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("KixPost.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// KoreaPost
		/// </java-name>
		[Register ("KoreaPost")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName KoreaPost {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("KoreaPost.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// KoreaPostCheckDigit
		/// </java-name>
		[Register ("KoreaPostCheckDigit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName KoreaPostCheckDigit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("KoreaPostCheckDigit.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// KoreaPostDefault
		/// </java-name>
		[Register ("KoreaPostDefault")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName KoreaPostDefault {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("KoreaPostDefault.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// KoreaPostLengthMax
		/// </java-name>
		[Register ("KoreaPostLengthMax")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName KoreaPostLengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("KoreaPostLengthMax.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// KoreaPostLengthMin
		/// </java-name>
		[Register ("KoreaPostLengthMin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName KoreaPostLengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("KoreaPostLengthMin.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Led
		/// </java-name>
		[Register ("Led")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Led {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Led.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// LedAfterDecode
		/// </java-name>
		[Register ("LedAfterDecode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName LedAfterDecode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("LedAfterDecode.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// LedPolarity
		/// </java-name>
		[Register ("LedPolarity")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName LedPolarity {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("LedPolarity.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// LedPowerLevel
		/// </java-name>
		[Register ("LedPowerLevel")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName LedPowerLevel {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("LedPowerLevel.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// LedTimeout
		/// </java-name>
		[Register ("LedTimeout")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName LedTimeout {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("LedTimeout.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// LowPowerTimeout
		/// </java-name>
		[Register ("LowPowerTimeout")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName LowPowerTimeout {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("LowPowerTimeout.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// MSI
		/// </java-name>
		[Register ("MSI")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Msi {
			get {
				// The property `Msi` reads the Java field `MSI`, while `MSICheckChar` and the
				// other MSI properties below keep the upper-case form in their C# names too.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("MSI.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// MSICheckChar
		/// </java-name>
		[Register ("MSICheckChar")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName MSICheckChar {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("MSICheckChar.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// MSIDefault
		/// </java-name>
		[Register ("MSIDefault")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName MSIDefault {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("MSIDefault.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// MSILengthMax
		/// </java-name>
		[Register ("MSILengthMax")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName MSILengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("MSILengthMax.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// MSILengthMin
		/// </java-name>
		[Register ("MSILengthMin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName MSILengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("MSILengthMin.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// MacroPDF417
		/// </java-name>
		[Register ("MacroPDF417")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName MacroPDF417 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("MacroPDF417.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ManualTriggerMode
		/// </java-name>
		[Register ("ManualTriggerMode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ManualTriggerMode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ManualTriggerMode.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Matrix
		/// </java-name>
		[Register ("Matrix")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Matrix {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Matrix.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// MatrixAppend
		/// </java-name>
		[Register ("MatrixAppend")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName MatrixAppend {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("MatrixAppend.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// MatrixCodePage
		/// </java-name>
		[Register ("MatrixCodePage")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName MatrixCodePage {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("MatrixCodePage.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// MatrixDefault
		/// </java-name>
		[Register ("MatrixDefault")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName MatrixDefault {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("MatrixDefault.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// MatrixLengthMax
		/// </java-name>
		[Register ("MatrixLengthMax")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName MatrixLengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("MatrixLengthMax.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// MatrixLengthMin
		/// </java-name>
		[Register ("MatrixLengthMin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName MatrixLengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("MatrixLengthMin.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// MaxiCode
		/// </java-name>
		[Register ("MaxiCode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName MaxiCode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("MaxiCode.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// MaxiCodeDefault
		/// </java-name>
		[Register ("MaxiCodeDefault")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName MaxiCodeDefault {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("MaxiCodeDefault.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// MaxiCodeLengthMax
		/// </java-name>
		[Register ("MaxiCodeLengthMax")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName MaxiCodeLengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("MaxiCodeLengthMax.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// MaxiCodeLengthMin
		/// </java-name>
		[Register ("MaxiCodeLengthMin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName MaxiCodeLengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("MaxiCodeLengthMin.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// MicroPDF
		/// </java-name>
		[Register ("MicroPDF")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName MicroPDF {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("MicroPDF.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// MicroPDFDefault
		/// </java-name>
		[Register ("MicroPDFDefault")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName MicroPDFDefault {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("MicroPDFDefault.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// MicroPDFLengthMax
		/// </java-name>
		[Register ("MicroPDFLengthMax")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName MicroPDFLengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("MicroPDFLengthMax.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// MicroPDFLengthMin
		/// </java-name>
		[Register ("MicroPDFLengthMin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName MicroPDFLengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("MicroPDFLengthMin.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// MultipleSymbols
		/// </java-name>
		[Register ("MultipleSymbols")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName MultipleSymbols {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("MultipleSymbols.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// NEC2of5
		/// </java-name>
		[Register ("NEC2of5")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName NEC2of5 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("NEC2of5.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// NEC2of5CheckDigit
		/// </java-name>
		[Register ("NEC2of5CheckDigit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName NEC2of5CheckDigit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("NEC2of5CheckDigit.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// NEC2of5Default
		/// </java-name>
		[Register ("NEC2of5Default")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName NEC2of5Default {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("NEC2of5Default.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// NEC2of5LengthMax
		/// </java-name>
		[Register ("NEC2of5LengthMax")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName NEC2of5LengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("NEC2of5LengthMax.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// NEC2of5LengthMin
		/// </java-name>
		[Register ("NEC2of5LengthMin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName NEC2of5LengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("NEC2of5LengthMin.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// NoRead
		/// </java-name>
		[Register ("NoRead")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName NoRead {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("NoRead.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// OCR
		/// </java-name>
		[Register ("OCR")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Ocr {
			get {
				// The property `Ocr` maps to the Java field `OCR`; the key string, not the
				// property name, decides which field is read.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("OCR.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// OCRCheckChar
		/// </java-name>
		[Register ("OCRCheckChar")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName OCRCheckChar {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("OCRCheckChar.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// OCRDefault
		/// </java-name>
		[Register ("OCRDefault")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName OCRDefault {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("OCRDefault.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// OCRTemplate
		/// </java-name>
		[Register ("OCRTemplate")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName OCRTemplate {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("OCRTemplate.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// OCRVarG
		/// </java-name>
		[Register ("OCRVarG")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName OCRVarG {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("OCRVarG.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// OCRVarH
		/// </java-name>
		[Register ("OCRVarH")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName OCRVarH {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("OCRVarH.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// PDF417
		/// </java-name>
		[Register ("PDF417")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Pdf417 {
			get {
				// The property `Pdf417` reads the Java field `PDF417`; `PDF417Default` and the
				// length properties keep the upper-case form on both sides.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("PDF417.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// PDF417Default
		/// </java-name>
		[Register ("PDF417Default")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName PDF417Default {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("PDF417Default.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// PDF417LengthMax
		/// </java-name>
		[Register ("PDF417LengthMax")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName PDF417LengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("PDF417LengthMax.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// PDF417LengthMin
		/// </java-name>
		[Register ("PDF417LengthMin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName PDF417LengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("PDF417LengthMin.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Planet
		/// </java-name>
		[Register ("Planet")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Planet {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Planet.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// PlanetCheckDigit
		/// </java-name>
		[Register ("PlanetCheckDigit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName PlanetCheckDigit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("PlanetCheckDigit.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// PlesseyCode
		/// </java-name>
		[Register ("PlesseyCode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName PlesseyCode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("PlesseyCode.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// PlesseyCodeDefault
		/// </java-name>
		[Register ("PlesseyCodeDefault")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName PlesseyCodeDefault {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("PlesseyCodeDefault.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// PlesseyCodeLengthMax
		/// </java-name>
		[Register ("PlesseyCodeLengthMax")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName PlesseyCodeLengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("PlesseyCodeLengthMax.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// PlesseyCodeLengthMin
		/// </java-name>
		[Register ("PlesseyCodeLengthMin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName PlesseyCodeLengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("PlesseyCodeLengthMin.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// PoorQuality1DCodes
		/// </java-name>
		[Register ("PoorQuality1DCodes")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName PoorQuality1DCodes {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("PoorQuality1DCodes.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// PoorQuality1PDFCodes
		/// </java-name>
		[Register ("PoorQuality1PDFCodes")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName PoorQuality1PDFCodes {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("PoorQuality1PDFCodes.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// PosiCode
		/// </java-name>
		[Register ("PosiCode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName PosiCode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("PosiCode.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// PosiCodeDefault
		/// </java-name>
		[Register ("PosiCodeDefault")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName PosiCodeDefault {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("PosiCodeDefault.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// PosiCodeLengthMax
		/// </java-name>
		[Register ("PosiCodeLengthMax")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName PosiCodeLengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("PosiCodeLengthMax.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// PosiCodeLengthMin
		/// </java-name>
		[Register ("PosiCodeLengthMin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName PosiCodeLengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("PosiCodeLengthMin.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// PosiCodeLimit
		/// </java-name>
		[Register ("PosiCodeLimit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName PosiCodeLimit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("PosiCodeLimit.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// PostalCodes
		/// </java-name>
		[Register ("PostalCodes")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName PostalCodes {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("PostalCodes.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Postnet
		/// </java-name>
		[Register ("Postnet")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Postnet {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Postnet.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// PostnetCheckDigit
		/// </java-name>
		[Register ("PostnetCheckDigit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName PostnetCheckDigit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("PostnetCheckDigit.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// PowerUpBeeper
		/// </java-name>
		[Register ("PowerUpBeeper")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName PowerUpBeeper {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("PowerUpBeeper.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// PresentSensitifity
		/// </java-name>
		[Register ("PresentSensitifity")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName PresentSensitifity {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("PresentSensitifity.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// PresentaionMode
		/// </java-name>
		[Register ("PresentaionMode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName PresentaionMode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("PresentaionMode.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// PresentationCenteringBottom
		/// </java-name>
		[Register ("PresentationCenteringBottom")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName PresentationCenteringBottom {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("PresentationCenteringBottom.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// PresentationCenteringEnable
		/// </java-name>
		[Register ("PresentationCenteringEnable")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName PresentationCenteringEnable {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("PresentationCenteringEnable.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// PresentationCenteringLeft
		/// </java-name>
		[Register ("PresentationCenteringLeft")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName PresentationCenteringLeft {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("PresentationCenteringLeft.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// PresentationCenteringRight
		/// </java-name>
		[Register ("PresentationCenteringRight")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName PresentationCenteringRight {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("PresentationCenteringRight.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// PresentationCenteringTop
		/// </java-name>
		[Register ("PresentationCenteringTop")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName PresentationCenteringTop {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("PresentationCenteringTop.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// PresentationScanning
		/// </java-name>
		[Register ("PresentationScanning")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName PresentationScanning {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("PresentationScanning.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// PrintWeight
		/// </java-name>
		[Register ("PrintWeight")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName PrintWeight {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("PrintWeight.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// QRCode
		/// </java-name>
		[Register ("QRCode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName QRCode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("QRCode.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// QRCodeAppend
		/// </java-name>
		[Register ("QRCodeAppend")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName QRCodeAppend {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("QRCodeAppend.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// QRCodeDefault
		/// </java-name>
		[Register ("QRCodeDefault")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName QRCodeDefault {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("QRCodeDefault.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// QRCodeLengthMax
		/// </java-name>
		[Register ("QRCodeLengthMax")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName QRCodeLengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("QRCodeLengthMax.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// QRCodeLengthMin
		/// </java-name>
		[Register ("QRCodeLengthMin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName QRCodeLengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("QRCodeLengthMin.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// QRCodePage
		/// </java-name>
		[Register ("QRCodePage")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName QRCodePage {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("QRCodePage.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// R2of5
		/// </java-name>
		[Register ("R2of5")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName R2of5 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("R2of5.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// R2of5Default
		/// </java-name>
		[Register ("R2of5Default")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName R2of5Default {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("R2of5Default.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// R2of5LengthMax
		/// </java-name>
		[Register ("R2of5LengthMax")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName R2of5LengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("R2of5LengthMax.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// R2of5LengthMin
		/// </java-name>
		[Register ("R2of5LengthMin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName R2of5LengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("R2of5LengthMin.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// RSS14
		/// </java-name>
		[Register ("RSS14")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Rss14 {
			get {
				// The property `Rss14` maps to the Java field `RSS14`, so only the key string ties
				// it to the Java side.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("RSS14.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// RSS14Default
		/// </java-name>
		[Register ("RSS14Default")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName RSS14Default {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("RSS14Default.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// RSSExp
		/// </java-name>
		[Register ("RSSExp")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName RSSExp {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("RSSExp.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// RSSExpDefault
		/// </java-name>
		[Register ("RSSExpDefault")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName RSSExpDefault {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("RSSExpDefault.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// RSSExpLengthMax
		/// </java-name>
		[Register ("RSSExpLengthMax")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName RSSExpLengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("RSSExpLengthMax.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// RSSExpLengthMin
		/// </java-name>
		[Register ("RSSExpLengthMin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName RSSExpLengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("RSSExpLengthMin.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// RSSLimit
		/// </java-name>
		[Register ("RSSLimit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName RSSLimit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("RSSLimit.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// RSSLimitDefault
		/// </java-name>
		[Register ("RSSLimitDefault")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName RSSLimitDefault {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("RSSLimitDefault.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ReadTimeout
		/// </java-name>
		[Register ("ReadTimeout")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ReadTimeout {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ReadTimeout.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ReceiverTimeout
		/// </java-name>
		[Register ("ReceiverTimeout")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ReceiverTimeout {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("ReceiverTimeout.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// RequireSequence
		/// </java-name>
		[Register ("RequireSequence")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName RequireSequence {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("RequireSequence.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// RereadDelay
		/// </java-name>
		[Register ("RereadDelay")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName RereadDelay {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("RereadDelay.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// RereadDelay2D
		/// </java-name>
		[Register ("RereadDelay2D")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName RereadDelay2D {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("RereadDelay2D.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Revision
		/// </java-name>
		[Register ("Revision")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Revision {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Revision.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// RevisionDecoder
		/// </java-name>
		[Register ("RevisionDecoder")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName RevisionDecoder {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("RevisionDecoder.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// RevisionDriver
		/// </java-name>
		[Register ("RevisionDriver")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName RevisionDriver {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("RevisionDriver.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// RtsCts
		/// </java-name>
		[Register ("RtsCts")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName RtsCts {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("RtsCts.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// TLC39
		/// </java-name>
		[Register ("TLC39")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Tlc39 {
			get {
				// The property `Tlc39` reads the Java field `TLC39`; changing the key's case would
				// make the field lookup fail.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("TLC39.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Telepen
		/// </java-name>
		[Register ("Telepen")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Telepen {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Telepen.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// TelepenDefault
		/// </java-name>
		[Register ("TelepenDefault")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName TelepenDefault {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("TelepenDefault.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// TelepenLengthMax
		/// </java-name>
		[Register ("TelepenLengthMax")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName TelepenLengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("TelepenLengthMax.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// TelepenLengthMin
		/// </java-name>
		[Register ("TelepenLengthMin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName TelepenLengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("TelepenLengthMin.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// TelepenOutput
		/// </java-name>
		[Register ("TelepenOutput")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName TelepenOutput {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("TelepenOutput.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// TerminalId
		/// </java-name>
		[Register ("TerminalId")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName TerminalId {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("TerminalId.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// TriggerClick
		/// </java-name>
		[Register ("TriggerClick")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName TriggerClick {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("TriggerClick.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// TriggerMode
		/// </java-name>
		[Register ("TriggerMode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName TriggerMode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("TriggerMode.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// TriopticCode
		/// </java-name>
		[Register ("TriopticCode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName TriopticCode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("TriopticCode.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// TtlLevel
		/// </java-name>
		[Register ("TtlLevel")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName TtlLevel {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("TtlLevel.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// UPCA
		/// </java-name>
		[Register ("UPCA")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Upca {
			get {
				// The property `Upca` maps to the Java field `UPCA`, while the other UPC-A
				// properties below keep the upper-case prefix in their C# names.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("UPCA.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// UPCA2DigitAdd
		/// </java-name>
		[Register ("UPCA2DigitAdd")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName UPCA2DigitAdd {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("UPCA2DigitAdd.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// UPCA5DigitAdd
		/// </java-name>
		[Register ("UPCA5DigitAdd")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName UPCA5DigitAdd {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("UPCA5DigitAdd.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// UPCAAddReq
		/// </java-name>
		[Register ("UPCAAddReq")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName UPCAAddReq {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("UPCAAddReq.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// UPCAAddSep
		/// </java-name>
		[Register ("UPCAAddSep")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName UPCAAddSep {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("UPCAAddSep.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// UPCACheckDigit
		/// </java-name>
		[Register ("UPCACheckDigit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName UPCACheckDigit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("UPCACheckDigit.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// UPCACouponCode
		/// </java-name>
		[Register ("UPCACouponCode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName UPCACouponCode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("UPCACouponCode.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// UPCADefault
		/// </java-name>
		[Register ("UPCADefault")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName UPCADefault {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("UPCADefault.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// UPCANumberSystem
		/// </java-name>
		[Register ("UPCANumberSystem")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName UPCANumberSystem {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("UPCANumberSystem.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// UPCE0
		/// </java-name>
		[Register ("UPCE0")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Upce0 {
			get {
				// The property `Upce0` reads the Java field `UPCE0`; the related `UPCE0...`
				// properties keep the upper-case form.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("UPCE0.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// UPCE02DigitAdd
		/// </java-name>
		[Register ("UPCE02DigitAdd")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName UPCE02DigitAdd {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("UPCE02DigitAdd.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// UPCE05DigitAdd
		/// </java-name>
		[Register ("UPCE05DigitAdd")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName UPCE05DigitAdd {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("UPCE05DigitAdd.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// UPCE0AddReq
		/// </java-name>
		[Register ("UPCE0AddReq")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName UPCE0AddReq {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("UPCE0AddReq.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// UPCE0AddSep
		/// </java-name>
		[Register ("UPCE0AddSep")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName UPCE0AddSep {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("UPCE0AddSep.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// UPCE0CheckDigit
		/// </java-name>
		[Register ("UPCE0CheckDigit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName UPCE0CheckDigit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("UPCE0CheckDigit.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// UPCE0Default
		/// </java-name>
		[Register ("UPCE0Default")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName UPCE0Default {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("UPCE0Default.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// UPCE0Expand
		/// </java-name>
		[Register ("UPCE0Expand")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName UPCE0Expand {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("UPCE0Expand.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// UPCE0NumberSystem
		/// </java-name>
		[Register ("UPCE0NumberSystem")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName UPCE0NumberSystem {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("UPCE0NumberSystem.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// UPCE1
		/// </java-name>
		[Register ("UPCE1")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Upce1 {
			get {
				// The property `Upce1` maps to the Java field `UPCE1`; only the key string binds
				// it.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("UPCE1.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// UPCEANVersion
		/// </java-name>
		[Register ("UPCEANVersion")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName UPCEANVersion {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("UPCEANVersion.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Unknown
		/// </java-name>
		[Register ("Unknown")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName Unknown {
			get {
				// `Unknown` is fetched like any other constant; nothing in this class chooses it
				// as a fallback, so `ValueOf` and the other lookups do not return it on their own.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("Unknown.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// VideoReverse
		/// </java-name>
		[Register ("VideoReverse")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName VideoReverse {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("VideoReverse.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// WordLength
		/// </java-name>
		[Register ("WordLength")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName WordLength {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("WordLength.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// WorkingOrientation
		/// </java-name>
		[Register ("WorkingOrientation")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName WorkingOrientation {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("WorkingOrientation.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// X2of5
		/// </java-name>
		[Register ("X2of5")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName X2of5 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("X2of5.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// X2of5Default
		/// </java-name>
		[Register ("X2of5Default")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName X2of5Default {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("X2of5Default.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// X2of5LengthMax
		/// </java-name>
		[Register ("X2of5LengthMax")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName X2of5LengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("X2of5LengthMax.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// X2of5LengthMin
		/// </java-name>
		[Register ("X2of5LengthMin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName X2of5LengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("X2of5LengthMin.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// XonXoff
		/// </java-name>
		[Register ("XonXoff")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName XonXoff {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (_members.StaticFields.GetObjectValue ("XonXoff.Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the raw JNI handle of the Java class, taken from the class reference that
		/// `_members` holds. `new` hides the member of the same name inherited from
		/// `Java.Lang.Enum`, so code inside this class gets this type's class rather than the base
		/// one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's own peer-member table, so instance calls made through
		/// base-class machinery resolve against the `HoneywellParamName` Java class rather than
		/// `java.lang.Enum`.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// `ThresholdClass` and `ThresholdType` together mark this binding type as the boundary
		/// between managed and Java dispatch. Both come from the same `_members` table, so they
		/// always describe the same class pair.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the managed type that `_members` was created with, which is
		/// `typeof(HoneywellParamName)`.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// There is no public constructor, so instances come only from wrapping existing Java
		/// objects: the constant getters, `ValueOf` and `Values` all reach this through `GetObject`
		/// or `GetArray`. `transfer` tells the base class whether to take over, copy or leave alone
		/// the incoming JNI reference.
		/// </summary>
		internal HoneywellParamName (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This is the single lookup table shared by every member in the class. It is built once,
		/// from the Java class name and the managed type, and resolves and reuses field and method
		/// IDs by their name-and-signature keys. Every key string elsewhere in the file is
		/// interpreted against this class name, so a mismatch here would break all of them.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName", typeof (HoneywellParamName));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamName']/method[@name='getTag' and count(parameter)=0]"
		public unsafe string Tag {
			// The `Register` attribute binds this getter to the Java method `getTag` with
			// descriptor `()Ljava/lang/String;`, which is a no-argument method returning a Java
			// string.
			[Register ("getTag", "()Ljava/lang/String;", "GetGetTagHandler")]
			get {
				// The id is built from the Java method name and its JNI descriptor, in the same
				// form as the field keys above.
				const string __id = "getTag.()Ljava/lang/String;";
			try {
				// Calls `getTag` on the Java object behind this peer, passing `null` because the
				// method takes no arguments. The result is a local reference to a Java string.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the Java string into a .NET string. `TransferLocalRef` releases the
				// local reference once it has been copied, so repeated calls do not pile up JNI
				// local references.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamName']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ValueOf (string p0)
		{
			// Copies the managed string into a new Java string and holds it as a local reference.
			// That reference must be freed by hand, which is why the rest of the method sits in a
			// `try` block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// The argument buffer lives on the stack and holds exactly one slot, matching the
				// single `String` parameter in the descriptor used below.
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args [0] = new JniArgumentValue (native_p0);
				// Invokes the static Java `valueOf(String)` on this enum class. The standard Java
				// enum `valueOf` returns the constant whose declared name equals the argument and
				// throws for a name that matches none.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;", __args);
				// Wraps the returned reference in a peer and takes ownership of the local
				// reference, as the constant getters do.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on success and on exception alike, so the Java string created at the top is
				// always released, including when `valueOf` throws for an unmatched name.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamName']/method[@name='valueOf' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("valueOf", "(Ljava/lang/String;I)Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName ValueOf (string p0, int p1)
		{
			// As in the one-argument overload, the Java copy of `p0` is a local reference freed in
			// the `finally` block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// Two stack slots, in descriptor order: slot 0 carries the string reference and
				// slot 1 the `int`, which JNI passes by value with no reference to free.
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Selects the Java overload whose descriptor is `(Ljava/lang/String;I)`; the key
				// differs from the one-argument call only in its parameter list.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;I)Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;", __args);
				// The returned reference is wrapped and owned the same way as in the other
				// lookups.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only `native_p0` needs freeing here, because `p1` is a primitive value, not a
				// JNI reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell.param']/class[@name='HoneywellParamName']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName[] Values ()
		{
			// The descriptor's leading `[` marks an array return, an array of this enum type.
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/honeywell/param/HoneywellParamName;";
			try {
				// Calls the static `values()` with no arguments. For a standard Java enum this
				// returns a new array of all constants in declaration order on every call.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// `GetArray` walks the Java array and builds a managed array whose elements are
				// peers of the element type given as its last argument. `TransferLocalRef`
				// releases the array's local reference once it has been copied. The cast is needed
				// because `GetArray` returns a general `Array`.
				return (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Honeywell.Param.HoneywellParamName));
			} finally {
			}
		}
	}
}
