/*
 * Lets .NET code reach the constants of a Java enum class, read each constant's tag string, look a
 * constant up by its Java name and list every constant. Each static property reads one static
 * field of that Java class through the shared _members table. The field is keyed by its name plus
 * its JNI type descriptor, and the returned local reference is wrapped as a managed
 * HoneywellParamType. Tag, ValueOf and Values route through the same table to one instance method
 * and two static methods. Because _members is a static readonly field, it exists before any
 * property or method body runs, so callers need no set-up call first.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Honeywell
{
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/honeywell/HoneywellParamType", DoNotGenerateAcw=true)]
	public sealed partial class HoneywellParamType : global::Java.Lang.Enum {

		/// <summary>
		/// The Register name and the field-name part of __id below both name the Java constant
		/// A2of5. JNI looks fields up by exact, case-sensitive name, so both strings must match the
		/// Java source even if the C# property is renamed.
		/// </summary>
		[Register ("A2of5")]
		public static HoneywellParamType A2of5 {
			// The getter does the whole JNI round trip on every access. No managed field keeps the
			// result, so code that uses a constant many times in a loop can read it once into a
			// local.
			get {
				// The key is the Java field name, a dot, and the field's JNI type descriptor: 'L',
				// the class path with slashes, and ';'. Here that names field A2of5, whose type is
				// this enum class itself. A wrong character in either half is not caught by the
				// compiler and only shows up when the getter runs.
				const string __id = "A2of5.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				// GetObjectValue reads the static field through JNI and returns a
				// JniObjectReference that holds a local reference to the constant's Java object. A
				// JNI local reference is only usable on the thread that obtained it.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives ownership of that local reference to GetObject, which
				// wraps it in a managed peer and releases the local reference, so this getter
				// needs no DeleteLocalRef of its own. If the field held Java null, Handle would be
				// zero and GetObject would return null instead of throwing.
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A2of5Default is backed by its own Java field and is a distinct constant. The code links
		/// it to A2of5 only by the shared name prefix, so nothing here derives one from the other
		/// or keeps their values in step.
		/// </summary>
		[Register ("A2of5Default")]
		public static HoneywellParamType A2of5Default {
			get {
				const string __id = "A2of5Default.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Like the other constant accessors, this one has only a getter. Java enum constants are
		/// static final fields, so the binding reads them and offers no way to assign one.
		/// </summary>
		[Register ("A2of5LengthMax")]
		public static HoneywellParamType A2of5LengthMax {
			get {
				const string __id = "A2of5LengthMax.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The key is a const string, so the same literal serves every call. The per-call work is
		/// the JNI field read and the wrapping done by GetObject.
		/// </summary>
		[Register ("A2of5LengthMin")]
		public static HoneywellParamType A2of5LengthMin {
			get {
				const string __id = "A2of5LengthMin.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The casing of the Java field, including its inner capitals, is copied exactly into
		/// Register and __id. A key spelled AddCrSuffixAllSymbol would name a different field that
		/// the Java class does not have, because JNI field lookup does not ignore case.
		/// </summary>
		[Register ("AddCRSuffixAllSymbol")]
		public static HoneywellParamType AddCRSuffixAllSymbol {
			get {
				const string __id = "AddCRSuffixAllSymbol.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Nothing checks at type initialisation that this field exists on the Java side. The name
		/// is resolved only when the getter runs, so a field the Java class lacks makes this
		/// property throw on first use, while the other getters still run their own independent
		/// lookups.
		/// </summary>
		[Register ("AddPrefix")]
		public static HoneywellParamType AddPrefix {
			get {
				const string __id = "AddPrefix.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The first static field read from any of these getters makes the JVM initialise the Java
		/// enum class if that has not happened yet. Java enum initialisation creates all constants
		/// at once, so later reads find them already built.
		/// </summary>
		[Register ("AddSuffix")]
		public static HoneywellParamType AddSuffix {
			get {
				const string __id = "AddSuffix.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// To test whether a value is this constant, use Equals. Java.Lang.Object.Equals forwards
		/// to Java equals, which for enum constants compares identity, so the result is correct
		/// even when two distinct managed wrappers refer to the same Java object.
		/// </summary>
		[Register ("AimerDelay")]
		public static HoneywellParamType AimerDelay {
			get {
				const string __id = "AimerDelay.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Name() and Ordinal(), inherited from Java.Lang.Enum, give the Java constant name and its
		/// position in the Java declaration order. That position comes from the Java source and
		/// need not match the order of the properties in this file.
		/// </summary>
		[Register ("AimerMode")]
		public static HoneywellParamType AimerMode {
			get {
				const string __id = "AimerMode.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// GetHashCode forwards to Java hashCode, which agrees with Java equals. These constants
		/// can therefore serve as keys in a .NET Dictionary with the default comparer, and a later
		/// read of this property finds the same entry.
		/// </summary>
		[Register ("AllSymbol")]
		public static HoneywellParamType AllSymbol {
			get {
				const string __id = "AllSymbol.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The trailing digit is part of the Java field name, so AlternateDataFormat1, 2 and 3 are
		/// three separate fields. Only that digit differs between their keys, so a copy-and-paste
		/// slip in that position is easy to miss when editing.
		/// </summary>
		[Register ("AlternateDataFormat1")]
		public static HoneywellParamType AlternateDataFormat1 {
			get {
				const string __id = "AlternateDataFormat1.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AlternateDataFormat2")]
		public static HoneywellParamType AlternateDataFormat2 {
			get {
				const string __id = "AlternateDataFormat2.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AlternateDataFormat3")]
		public static HoneywellParamType AlternateDataFormat3 {
			get {
				const string __id = "AlternateDataFormat3.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reading the property crosses from managed code into the JVM at least once per call, for
		/// the field read. That is more work than reading a plain C# static field, which matters
		/// only in hot paths.
		/// </summary>
		[Register ("AustralianPost")]
		public static HoneywellParamType AustralianPost {
			get {
				const string __id = "AustralianPost.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// These constants are properties of a reference type, not compile-time constants, so C#
		/// switch case labels cannot name them directly. Code that branches on the constant can
		/// compare with Equals, or switch on the string from Name().
		/// </summary>
		[Register ("AztecCode")]
		public static HoneywellParamType AztecCode {
			get {
				const string __id = "AztecCode.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AztecCodeDefault")]
		public static HoneywellParamType AztecCodeDefault {
			get {
				const string __id = "AztecCodeDefault.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AztecCodeLengthMax")]
		public static HoneywellParamType AztecCodeLengthMax {
			get {
				const string __id = "AztecCodeLengthMax.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AztecCodeLengthMin")]
		public static HoneywellParamType AztecCodeLengthMin {
			get {
				const string __id = "AztecCodeLengthMin.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ToString on the wrapper forwards to Java toString, which for an enum returns the
		/// constant name unless the Java enum overrides it. Tag, further down, is a separate string
		/// read from getTag and may differ from both.
		/// </summary>
		[Register ("AztecCodeRunes")]
		public static HoneywellParamType AztecCodeRunes {
			get {
				const string __id = "AztecCodeRunes.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// If a caller disposes the returned wrapper, a later read of this property still works.
		/// Each read performs a new field lookup and wraps the reference it gets back, instead of
		/// reusing anything stored in this class.
		/// </summary>
		[Register ("BaudRate")]
		public static HoneywellParamType BaudRate {
			get {
				const string __id = "BaudRate.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The type argument of GetObject decides which managed class wraps the handle. It must be
		/// HoneywellParamType to match both the field's Java type in the key and the property's
		/// return type.
		/// </summary>
		[Register ("BeepPolarity")]
		public static HoneywellParamType BeepPolarity {
			get {
				const string __id = "BeepPolarity.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A new Java constant needs a matching property built the same way: Register with the Java
		/// name, an __id made of that name plus the same descriptor, then GetObjectValue and
		/// GetObject. No other member of the class has to change. Values and ValueOf reach every
		/// constant the Java class defines, whether or not a property here names it.
		/// </summary>
		[Register ("Beeper")]
		public static HoneywellParamType Beeper {
			get {
				const string __id = "Beeper.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The getters take no locks and share no mutable state. Concurrent reads from several
		/// threads are independent JNI calls, each with its own local reference.
		/// </summary>
		[Register ("BeeperDuration")]
		public static HoneywellParamType BeeperDuration {
			get {
				const string __id = "BeeperDuration.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BeeperPitch")]
		public static HoneywellParamType BeeperPitch {
			get {
				const string __id = "BeeperPitch.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BeeperVolume")]
		public static HoneywellParamType BeeperVolume {
			get {
				const string __id = "BeeperVolume.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// To store a chosen constant, keep the string from Name() and restore it later with
		/// ValueOf. The wrapper's handle is only meaningful inside the running process, so it
		/// cannot be saved and reused.
		/// </summary>
		[Register ("BritishPost")]
		public static HoneywellParamType BritishPost {
			get {
				const string __id = "BritishPost.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Storing Ordinal() instead of the name ties saved data to the Java declaration order.
		/// Inserting a constant earlier in the Java source would shift later ordinals, whereas
		/// Name() stays stable.
		/// </summary>
		[Register ("CanadianPost")]
		public static HoneywellParamType CanadianPost {
			get {
				const string __id = "CanadianPost.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CenteringWindow and the four properties after it, ending in Bottom, Left, Right and Top,
		/// read five separate fields as far as this code goes. Nothing here groups them or checks
		/// them against each other.
		/// </summary>
		[Register ("CenteringWindow")]
		public static HoneywellParamType CenteringWindow {
			get {
				const string __id = "CenteringWindow.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CenteringWindowBottom")]
		public static HoneywellParamType CenteringWindowBottom {
			get {
				const string __id = "CenteringWindowBottom.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CenteringWindowLeft")]
		public static HoneywellParamType CenteringWindowLeft {
			get {
				const string __id = "CenteringWindowLeft.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CenteringWindowRight")]
		public static HoneywellParamType CenteringWindowRight {
			get {
				const string __id = "CenteringWindowRight.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CenteringWindowTop")]
		public static HoneywellParamType CenteringWindowTop {
			get {
				const string __id = "CenteringWindowTop.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ChinaPost")]
		public static HoneywellParamType ChinaPost {
			get {
				const string __id = "ChinaPost.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The == operator on these wrappers compares managed references, not Java identity. Equals
		/// is therefore the comparison that follows the underlying Java object.
		/// </summary>
		[Register ("ChinaPostDefault")]
		public static HoneywellParamType ChinaPostDefault {
			get {
				const string __id = "ChinaPostDefault.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CompareTo, inherited through Java.Lang.Enum, orders constants by their Java ordinal.
		/// Sorting a list of these constants gives the Java declaration order, not alphabetical
		/// order by name.
		/// </summary>
		[Register ("ChinaPostLengthMax")]
		public static HoneywellParamType ChinaPostLengthMax {
			get {
				const string __id = "ChinaPostLengthMax.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ChinaPostLengthMin")]
		public static HoneywellParamType ChinaPostLengthMin {
			get {
				const string __id = "ChinaPostLengthMin.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// As a worked example, ValueOf("ClearAllDataFormat") returns the constant this getter
		/// reads, because both end at the Java constant of that name. ValueOf("ClearAllDataformat")
		/// does not match, because the lower-case f makes it a different name.
		/// </summary>
		[Register ("ClearAllDataFormat")]
		public static HoneywellParamType ClearAllDataFormat {
			get {
				const string __id = "ClearAllDataFormat.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ClearAllPrefix")]
		public static HoneywellParamType ClearAllPrefix {
			get {
				const string __id = "ClearAllPrefix.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ClearAllSuffix")]
		public static HoneywellParamType ClearAllSuffix {
			get {
				const string __id = "ClearAllSuffix.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ClearOneDataFormat")]
		public static HoneywellParamType ClearOneDataFormat {
			get {
				const string __id = "ClearOneDataFormat.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ClearOnePrefix")]
		public static HoneywellParamType ClearOnePrefix {
			get {
				const string __id = "ClearOnePrefix.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ClearOneSuffix")]
		public static HoneywellParamType ClearOneSuffix {
			get {
				const string __id = "ClearOneSuffix.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// __v is a JniObjectReference value, not a managed object, so reading Handle on it cannot
		/// throw a null reference exception. A missing Java object shows up only as a zero handle.
		/// </summary>
		[Register ("Codabar")]
		public static HoneywellParamType Codabar {
			get {
				const string __id = "Codabar.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CodabarCheckChar")]
		public static HoneywellParamType CodabarCheckChar {
			get {
				const string __id = "CodabarCheckChar.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The class declares no instance fields, so a wrapper carries only its Java handle.
		/// Passing it to a bound Java method hands over the underlying Java constant itself.
		/// </summary>
		[Register ("CodabarConcatenation")]
		public static HoneywellParamType CodabarConcatenation {
			get {
				const string __id = "CodabarConcatenation.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CodabarDefault")]
		public static HoneywellParamType CodabarDefault {
			get {
				const string __id = "CodabarDefault.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CodabarLengthMax")]
		public static HoneywellParamType CodabarLengthMax {
			get {
				const string __id = "CodabarLengthMax.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CodabarLengthMin")]
		public static HoneywellParamType CodabarLengthMin {
			get {
				const string __id = "CodabarLengthMin.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CodabarStartStopChar")]
		public static HoneywellParamType CodabarStartStopChar {
			get {
				const string __id = "CodabarStartStopChar.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CodablockF")]
		public static HoneywellParamType CodablockF {
			get {
				const string __id = "CodablockF.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CodablockFDefault")]
		public static HoneywellParamType CodablockFDefault {
			get {
				const string __id = "CodablockFDefault.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CodablockFLengthMax")]
		public static HoneywellParamType CodablockFLengthMax {
			get {
				const string __id = "CodablockFLengthMax.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CodablockFLengthMin")]
		public static HoneywellParamType CodablockFLengthMin {
			get {
				const string __id = "CodablockFLengthMin.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Two reads of this property in a row each go to Java. Equals between the two results is
		/// true because both refer to the single Java constant behind field Code11.
		/// </summary>
		[Register ("Code11")]
		public static HoneywellParamType Code11 {
			get {
				const string __id = "Code11.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Code11CheckDigit")]
		public static HoneywellParamType Code11CheckDigit {
			get {
				const string __id = "Code11CheckDigit.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Code11Default")]
		public static HoneywellParamType Code11Default {
			get {
				const string __id = "Code11Default.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Code11LengthMax")]
		public static HoneywellParamType Code11LengthMax {
			get {
				const string __id = "Code11LengthMax.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Code11LengthMin")]
		public static HoneywellParamType Code11LengthMin {
			get {
				const string __id = "Code11LengthMin.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// In the array from Values, this constant sits at the index its Ordinal() returns, because
		/// Java values() lists constants in declaration order. Array.IndexOf with the default
		/// comparer finds it there through Equals.
		/// </summary>
		[Register ("Code128")]
		public static HoneywellParamType Code128 {
			get {
				const string __id = "Code128.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Code128CodePage")]
		public static HoneywellParamType Code128CodePage {
			get {
				const string __id = "Code128CodePage.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Code128Default")]
		public static HoneywellParamType Code128Default {
			get {
				const string __id = "Code128Default.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Code128LengthMax")]
		public static HoneywellParamType Code128LengthMax {
			get {
				const string __id = "Code128LengthMax.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Code128LengthMin")]
		public static HoneywellParamType Code128LengthMin {
			get {
				const string __id = "Code128LengthMin.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A failure inside the JNI field read or inside GetObject is not caught here. It
		/// propagates out of the property to the caller as an exception.
		/// </summary>
		[Register ("Code16K")]
		public static HoneywellParamType Code16K {
			get {
				const string __id = "Code16K.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Code16KDefault")]
		public static HoneywellParamType Code16KDefault {
			get {
				const string __id = "Code16KDefault.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Code16KLengthMax")]
		public static HoneywellParamType Code16KLengthMax {
			get {
				const string __id = "Code16KLengthMax.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Code16KLengthMin")]
		public static HoneywellParamType Code16KLengthMin {
			get {
				const string __id = "Code16KLengthMin.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Code39")]
		public static HoneywellParamType Code39 {
			get {
				const string __id = "Code39.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Code39Append")]
		public static HoneywellParamType Code39Append {
			get {
				const string __id = "Code39Append.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Code39CheckChar")]
		public static HoneywellParamType Code39CheckChar {
			get {
				const string __id = "Code39CheckChar.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Code39Default")]
		public static HoneywellParamType Code39Default {
			get {
				const string __id = "Code39Default.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Code39FullAscII")]
		public static HoneywellParamType Code39FullAscII {
			get {
				const string __id = "Code39FullAscII.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Code39LengthMax")]
		public static HoneywellParamType Code39LengthMax {
			get {
				const string __id = "Code39LengthMax.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Code39LengthMin")]
		public static HoneywellParamType Code39LengthMin {
			get {
				const string __id = "Code39LengthMin.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Code39Pharmaceutical")]
		public static HoneywellParamType Code39Pharmaceutical {
			get {
				const string __id = "Code39Pharmaceutical.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Code39StartStopChar")]
		public static HoneywellParamType Code39StartStopChar {
			get {
				const string __id = "Code39StartStopChar.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Code49")]
		public static HoneywellParamType Code49 {
			get {
				const string __id = "Code49.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Code49Default")]
		public static HoneywellParamType Code49Default {
			get {
				const string __id = "Code49Default.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Code49LengthMax")]
		public static HoneywellParamType Code49LengthMax {
			get {
				const string __id = "Code49LengthMax.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Code49LengthMin")]
		public static HoneywellParamType Code49LengthMin {
			get {
				const string __id = "Code49LengthMin.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Code93")]
		public static HoneywellParamType Code93 {
			get {
				const string __id = "Code93.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Code93Default")]
		public static HoneywellParamType Code93Default {
			get {
				const string __id = "Code93Default.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Code93LengthMax")]
		public static HoneywellParamType Code93LengthMax {
			get {
				const string __id = "Code93LengthMax.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Code93LengthMin")]
		public static HoneywellParamType Code93LengthMin {
			get {
				const string __id = "Code93LengthMin.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Properties whose names differ only by a suffix, such as DataMatrix and DataMatrixDefault
		/// just after this one, share no code or state. Each getter is self-contained, so editing
		/// one does not change what the others return.
		/// </summary>
		[Register ("DataFormatter")]
		public static HoneywellParamType DataFormatter {
			get {
				const string __id = "DataFormatter.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DataMatrix")]
		public static HoneywellParamType DataMatrix {
			get {
				const string __id = "DataMatrix.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DataMatrixDefault")]
		public static HoneywellParamType DataMatrixDefault {
			get {
				const string __id = "DataMatrixDefault.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DataMatrixLengthMax")]
		public static HoneywellParamType DataMatrixLengthMax {
			get {
				const string __id = "DataMatrixLengthMax.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DataMatrixLengthMin")]
		public static HoneywellParamType DataMatrixLengthMin {
			get {
				const string __id = "DataMatrixLengthMin.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DecodeSearchMode")]
		public static HoneywellParamType DecodeSearchMode {
			get {
				const string __id = "DecodeSearchMode.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The property named Default reads the Java field Default, which in this code is just
		/// another constant. It is not the value that the C# expression default(HoneywellParamType)
		/// produces, which is null.
		/// </summary>
		[Register ("Default")]
		public static HoneywellParamType Default {
			get {
				const string __id = "Default.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DefaultDataFormat")]
		public static HoneywellParamType DefaultDataFormat {
			get {
				const string __id = "DefaultDataFormat.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DefaultSequence")]
		public static HoneywellParamType DefaultSequence {
			get {
				const string __id = "DefaultSequence.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Names such as Ean132DigitAddenda just after this one run digits together. The key
		/// repeats them exactly as the Java field does, and the lookup treats the whole name as one
		/// opaque string.
		/// </summary>
		[Register ("Ean13")]
		public static HoneywellParamType Ean13 {
			get {
				const string __id = "Ean13.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Ean132DigitAddenda")]
		public static HoneywellParamType Ean132DigitAddenda {
			get {
				const string __id = "Ean132DigitAddenda.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Ean135DigitAddenda")]
		public static HoneywellParamType Ean135DigitAddenda {
			get {
				const string __id = "Ean135DigitAddenda.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Ean13AddendaRequired")]
		public static HoneywellParamType Ean13AddendaRequired {
			get {
				const string __id = "Ean13AddendaRequired.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Ean13AddendaSeparator")]
		public static HoneywellParamType Ean13AddendaSeparator {
			get {
				const string __id = "Ean13AddendaSeparator.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Ean13CheckDigit")]
		public static HoneywellParamType Ean13CheckDigit {
			get {
				const string __id = "Ean13CheckDigit.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Ean13Default")]
		public static HoneywellParamType Ean13Default {
			get {
				const string __id = "Ean13Default.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Ean13IsbnTranslate")]
		public static HoneywellParamType Ean13IsbnTranslate {
			get {
				const string __id = "Ean13IsbnTranslate.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Ean8")]
		public static HoneywellParamType Ean8 {
			get {
				const string __id = "Ean8.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Ean82DigitAddenda")]
		public static HoneywellParamType Ean82DigitAddenda {
			get {
				const string __id = "Ean82DigitAddenda.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Ean85DigitAddenda")]
		public static HoneywellParamType Ean85DigitAddenda {
			get {
				const string __id = "Ean85DigitAddenda.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Ean8AddendaRequired")]
		public static HoneywellParamType Ean8AddendaRequired {
			get {
				const string __id = "Ean8AddendaRequired.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Ean8AddendaSeparator")]
		public static HoneywellParamType Ean8AddendaSeparator {
			get {
				const string __id = "Ean8AddendaSeparator.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Ean8CheckDigit")]
		public static HoneywellParamType Ean8CheckDigit {
			get {
				const string __id = "Ean8CheckDigit.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Ean8Default")]
		public static HoneywellParamType Ean8Default {
			get {
				const string __id = "Ean8Default.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("EanUccCompositeCode")]
		public static HoneywellParamType EanUccCompositeCode {
			get {
				const string __id = "EanUccCompositeCode.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("EanUccCompositeCodeLengthMax")]
		public static HoneywellParamType EanUccCompositeCodeLengthMax {
			get {
				const string __id = "EanUccCompositeCodeLengthMax.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("EanUccCompositeCodeLengthMin")]
		public static HoneywellParamType EanUccCompositeCodeLengthMin {
			get {
				const string __id = "EanUccCompositeCodeLengthMin.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("EanUccEmulation")]
		public static HoneywellParamType EanUccEmulation {
			get {
				const string __id = "EanUccEmulation.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("EnterDataFormat")]
		public static HoneywellParamType EnterDataFormat {
			get {
				const string __id = "EnterDataFormat.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("EnterSequence")]
		public static HoneywellParamType EnterSequence {
			get {
				const string __id = "EnterSequence.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FunctionCodeTransmit")]
		public static HoneywellParamType FunctionCodeTransmit {
			get {
				const string __id = "FunctionCodeTransmit.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GoodReadDelay")]
		public static HoneywellParamType GoodReadDelay {
			get {
				const string __id = "GoodReadDelay.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HandsFreeTimeout")]
		public static HoneywellParamType HandsFreeTimeout {
			get {
				const string __id = "HandsFreeTimeout.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("I2of5")]
		public static HoneywellParamType I2of5 {
			get {
				const string __id = "I2of5.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("I2of5CheckDigit")]
		public static HoneywellParamType I2of5CheckDigit {
			get {
				const string __id = "I2of5CheckDigit.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("I2of5Default")]
		public static HoneywellParamType I2of5Default {
			get {
				const string __id = "I2of5Default.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("I2of5LengthMax")]
		public static HoneywellParamType I2of5LengthMax {
			get {
				const string __id = "I2of5LengthMax.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("I2of5LengthMin")]
		public static HoneywellParamType I2of5LengthMin {
			get {
				const string __id = "I2of5LengthMin.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The getter neither checks nor converts anything, so its only failure points are the JNI
		/// field read and the wrapping. There is no fallback value.
		/// </summary>
		[Register ("IlluminationLights")]
		public static HoneywellParamType IlluminationLights {
			get {
				const string __id = "IlluminationLights.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ImageVga")]
		public static HoneywellParamType ImageVga {
			get {
				const string __id = "ImageVga.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ImagerTimeout")]
		public static HoneywellParamType ImagerTimeout {
			get {
				const string __id = "ImagerTimeout.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The spelling in Register and __id is the Java field's spelling. The getter finds the
		/// field only under this exact string, so changing it on one side alone makes the lookup
		/// fail, while the C# property name can change freely.
		/// </summary>
		[Register ("IntercharacterDealyTrigger")]
		public static HoneywellParamType IntercharacterDealyTrigger {
			get {
				const string __id = "IntercharacterDealyTrigger.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This field name is a prefix of the next one, IntercharacterDelayLength. JNI matches the
		/// whole name, so the two never resolve to each other.
		/// </summary>
		[Register ("IntercharacterDelay")]
		public static HoneywellParamType IntercharacterDelay {
			get {
				const string __id = "IntercharacterDelay.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IntercharacterDelayLength")]
		public static HoneywellParamType IntercharacterDelayLength {
			get {
				const string __id = "IntercharacterDelayLength.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("InterfunctionDelay")]
		public static HoneywellParamType InterfunctionDelay {
			get {
				const string __id = "InterfunctionDelay.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IntermessageDelay")]
		public static HoneywellParamType IntermessageDelay {
			get {
				const string __id = "IntermessageDelay.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IsbtConcatenation")]
		public static HoneywellParamType IsbtConcatenation {
			get {
				const string __id = "IsbtConcatenation.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("JapanesePost")]
		public static HoneywellParamType JapanesePost {
			get {
				const string __id = "JapanesePost.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("KixPost")]
		public static HoneywellParamType KixPost {
			get {
				const string __id = "KixPost.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("KoreaPost")]
		public static HoneywellParamType KoreaPost {
			get {
				const string __id = "KoreaPost.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("KoreaPostDefault")]
		public static HoneywellParamType KoreaPostDefault {
			get {
				const string __id = "KoreaPostDefault.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("KoreaPostLengthMax")]
		public static HoneywellParamType KoreaPostLengthMax {
			get {
				const string __id = "KoreaPostLengthMax.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("KoreaPostLengthMin")]
		public static HoneywellParamType KoreaPostLengthMin {
			get {
				const string __id = "KoreaPostLengthMin.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Led")]
		public static HoneywellParamType Led {
			get {
				const string __id = "Led.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LedPolarity")]
		public static HoneywellParamType LedPolarity {
			get {
				const string __id = "LedPolarity.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LedPowerLevel")]
		public static HoneywellParamType LedPowerLevel {
			get {
				const string __id = "LedPowerLevel.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Matrix")]
		public static HoneywellParamType Matrix {
			get {
				const string __id = "Matrix.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MatrixDefault")]
		public static HoneywellParamType MatrixDefault {
			get {
				const string __id = "MatrixDefault.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MatrixLengthMax")]
		public static HoneywellParamType MatrixLengthMax {
			get {
				const string __id = "MatrixLengthMax.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MatrixLengthMin")]
		public static HoneywellParamType MatrixLengthMin {
			get {
				const string __id = "MatrixLengthMin.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MaxiCode")]
		public static HoneywellParamType MaxiCode {
			get {
				const string __id = "MaxiCode.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MaxiCodeDefault")]
		public static HoneywellParamType MaxiCodeDefault {
			get {
				const string __id = "MaxiCodeDefault.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MaxiCodeLengthMax")]
		public static HoneywellParamType MaxiCodeLengthMax {
			get {
				const string __id = "MaxiCodeLengthMax.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MaxiCodeLengthMin")]
		public static HoneywellParamType MaxiCodeLengthMin {
			get {
				const string __id = "MaxiCodeLengthMin.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MicroPDF417")]
		public static HoneywellParamType MicroPDF417 {
			get {
				const string __id = "MicroPDF417.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MicroPDF417Default")]
		public static HoneywellParamType MicroPDF417Default {
			get {
				const string __id = "MicroPDF417Default.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MicroPDF417LengthMax")]
		public static HoneywellParamType MicroPDF417LengthMax {
			get {
				const string __id = "MicroPDF417LengthMax.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MicroPDF417LengthMin")]
		public static HoneywellParamType MicroPDF417LengthMin {
			get {
				const string __id = "MicroPDF417LengthMin.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Msi")]
		public static HoneywellParamType Msi {
			get {
				const string __id = "Msi.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MsiCheckCharacter")]
		public static HoneywellParamType MsiCheckCharacter {
			get {
				const string __id = "MsiCheckCharacter.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MsiDefault")]
		public static HoneywellParamType MsiDefault {
			get {
				const string __id = "MsiDefault.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MsiLengthMax")]
		public static HoneywellParamType MsiLengthMax {
			get {
				const string __id = "MsiLengthMax.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MsiLengthMin")]
		public static HoneywellParamType MsiLengthMin {
			get {
				const string __id = "MsiLengthMin.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Multiplesymbols")]
		public static HoneywellParamType Multiplesymbols {
			get {
				const string __id = "Multiplesymbols.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NoRead")]
		public static HoneywellParamType NoRead {
			get {
				const string __id = "NoRead.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NumberOfBeeps")]
		public static HoneywellParamType NumberOfBeeps {
			get {
				const string __id = "NumberOfBeeps.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The C# property is Pdf417 but the Java field is PDF417. The lookup uses only Register
		/// and __id, so the managed name can differ from the Java one. Code that goes by Java
		/// names, such as ValueOf or Name(), must use PDF417.
		/// </summary>
		[Register ("PDF417")]
		public static HoneywellParamType Pdf417 {
			get {
				const string __id = "PDF417.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Unlike Pdf417 just above, this property keeps the Java casing PDF417 in its C# name. The
		/// casing of the C# name has no effect on which field is read.
		/// </summary>
		[Register ("PDF417Default")]
		public static HoneywellParamType PDF417Default {
			get {
				const string __id = "PDF417Default.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PDF417LengthMax")]
		public static HoneywellParamType PDF417LengthMax {
			get {
				const string __id = "PDF417LengthMax.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PDF417LengthMin")]
		public static HoneywellParamType PDF417LengthMin {
			get {
				const string __id = "PDF417LengthMin.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PlanetCode")]
		public static HoneywellParamType PlanetCode {
			get {
				const string __id = "PlanetCode.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PlanetCodeCheckDigit")]
		public static HoneywellParamType PlanetCodeCheckDigit {
			get {
				const string __id = "PlanetCodeCheckDigit.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PlesseyCode")]
		public static HoneywellParamType PlesseyCode {
			get {
				const string __id = "PlesseyCode.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PlesseyCodeDefault")]
		public static HoneywellParamType PlesseyCodeDefault {
			get {
				const string __id = "PlesseyCodeDefault.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PlesseyCodeLengthMax")]
		public static HoneywellParamType PlesseyCodeLengthMax {
			get {
				const string __id = "PlesseyCodeLengthMax.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PlesseyCodeLengthMin")]
		public static HoneywellParamType PlesseyCodeLengthMin {
			get {
				const string __id = "PlesseyCodeLengthMin.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PosiCode")]
		public static HoneywellParamType PosiCode {
			get {
				const string __id = "PosiCode.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PosiCodeDefault")]
		public static HoneywellParamType PosiCodeDefault {
			get {
				const string __id = "PosiCodeDefault.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PosiCodeLengthMax")]
		public static HoneywellParamType PosiCodeLengthMax {
			get {
				const string __id = "PosiCodeLengthMax.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PosiCodeLengthMin")]
		public static HoneywellParamType PosiCodeLengthMin {
			get {
				const string __id = "PosiCodeLengthMin.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PosiCodeLimited")]
		public static HoneywellParamType PosiCodeLimited {
			get {
				const string __id = "PosiCodeLimited.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Postnet")]
		public static HoneywellParamType Postnet {
			get {
				const string __id = "Postnet.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PostnetCheckDigit")]
		public static HoneywellParamType PostnetCheckDigit {
			get {
				const string __id = "PostnetCheckDigit.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PresentationLed")]
		public static HoneywellParamType PresentationLed {
			get {
				const string __id = "PresentationLed.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PresentationLedTimeout")]
		public static HoneywellParamType PresentationLedTimeout {
			get {
				const string __id = "PresentationLedTimeout.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PresentationSensitivity")]
		public static HoneywellParamType PresentationSensitivity {
			get {
				const string __id = "PresentationSensitivity.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PrintWeight")]
		public static HoneywellParamType PrintWeight {
			get {
				const string __id = "PrintWeight.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("QRCode")]
		public static HoneywellParamType QRCode {
			get {
				const string __id = "QRCode.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("QRCodeDefault")]
		public static HoneywellParamType QRCodeDefault {
			get {
				const string __id = "QRCodeDefault.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("QRCodeLengthMax")]
		public static HoneywellParamType QRCodeLengthMax {
			get {
				const string __id = "QRCodeLengthMax.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("QRCodeLengthMin")]
		public static HoneywellParamType QRCodeLengthMin {
			get {
				const string __id = "QRCodeLengthMin.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("R2of5")]
		public static HoneywellParamType R2of5 {
			get {
				const string __id = "R2of5.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("R2of5Default")]
		public static HoneywellParamType R2of5Default {
			get {
				const string __id = "R2of5Default.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("R2of5LengthMax")]
		public static HoneywellParamType R2of5LengthMax {
			get {
				const string __id = "R2of5LengthMax.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("R2of5LengthMin")]
		public static HoneywellParamType R2of5LengthMin {
			get {
				const string __id = "R2of5LengthMin.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Here too the managed name Rs232acknak differs from the Java field RS232ACKNAK.
		/// ValueOf("Rs232acknak") finds no constant and throws, while ValueOf("RS232ACKNAK")
		/// returns the same constant as this property.
		/// </summary>
		[Register ("RS232ACKNAK")]
		public static HoneywellParamType Rs232acknak {
			get {
				const string __id = "RS232ACKNAK.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RS232RTSCTS")]
		public static HoneywellParamType Rs232rtscts {
			get {
				const string __id = "RS232RTSCTS.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RS232TTL")]
		public static HoneywellParamType Rs232ttl {
			get {
				const string __id = "RS232TTL.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The properties are laid out in ordinal order of their Java names, which is why the RS232
		/// entries come before RequireOutputSequence: capital S sorts before lower-case e. Placing
		/// new properties by the same rule keeps them easy to find.
		/// </summary>
		[Register ("RS232Timeout")]
		public static HoneywellParamType RS232Timeout {
			get {
				const string __id = "RS232Timeout.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RS232WordLength")]
		public static HoneywellParamType RS232WordLength {
			get {
				const string __id = "RS232WordLength.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RS232XONXOFF")]
		public static HoneywellParamType Rs232xonxoff {
			get {
				const string __id = "RS232XONXOFF.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RequireOutputSequence")]
		public static HoneywellParamType RequireOutputSequence {
			get {
				const string __id = "RequireOutputSequence.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RereadDealy")]
		public static HoneywellParamType RereadDealy {
			get {
				const string __id = "RereadDealy.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Rss14")]
		public static HoneywellParamType Rss14 {
			get {
				const string __id = "Rss14.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Rss14Default")]
		public static HoneywellParamType Rss14Default {
			get {
				const string __id = "Rss14Default.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RssExpanded")]
		public static HoneywellParamType RssExpanded {
			get {
				const string __id = "RssExpanded.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RssExpandedDefault")]
		public static HoneywellParamType RssExpandedDefault {
			get {
				const string __id = "RssExpandedDefault.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RssExpandedLengthMax")]
		public static HoneywellParamType RssExpandedLengthMax {
			get {
				const string __id = "RssExpandedLengthMax.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RssExpandedLengthMin")]
		public static HoneywellParamType RssExpandedLengthMin {
			get {
				const string __id = "RssExpandedLengthMin.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RssLimited")]
		public static HoneywellParamType RssLimited {
			get {
				const string __id = "RssLimited.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RssLimitedDefault")]
		public static HoneywellParamType RssLimitedDefault {
			get {
				const string __id = "RssLimitedDefault.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ScanStand")]
		public static HoneywellParamType ScanStand {
			get {
				const string __id = "ScanStand.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The managed name Tlc39 and the Java name TLC39 differ only in case. Name() on the result
		/// returns TLC39, the Java spelling.
		/// </summary>
		[Register ("TLC39")]
		public static HoneywellParamType Tlc39 {
			get {
				const string __id = "TLC39.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Telepen")]
		public static HoneywellParamType Telepen {
			get {
				const string __id = "Telepen.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TelepenDefault")]
		public static HoneywellParamType TelepenDefault {
			get {
				const string __id = "TelepenDefault.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TelepenLengthMax")]
		public static HoneywellParamType TelepenLengthMax {
			get {
				const string __id = "TelepenLengthMax.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TelepenLengthMin")]
		public static HoneywellParamType TelepenLengthMin {
			get {
				const string __id = "TelepenLengthMin.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TelepenOutput")]
		public static HoneywellParamType TelepenOutput {
			get {
				const string __id = "TelepenOutput.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TerminalID")]
		public static HoneywellParamType TerminalID {
			get {
				const string __id = "TerminalID.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TriggerLowPowerTimeout")]
		public static HoneywellParamType TriggerLowPowerTimeout {
			get {
				const string __id = "TriggerLowPowerTimeout.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TriggerMode")]
		public static HoneywellParamType TriggerMode {
			get {
				const string __id = "TriggerMode.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TriggerReadTimeout")]
		public static HoneywellParamType TriggerReadTimeout {
			get {
				const string __id = "TriggerReadTimeout.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TriopticCode")]
		public static HoneywellParamType TriopticCode {
			get {
				const string __id = "TriopticCode.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UpcA")]
		public static HoneywellParamType UpcA {
			get {
				const string __id = "UpcA.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UpcA2DigitAddenda")]
		public static HoneywellParamType UpcA2DigitAddenda {
			get {
				const string __id = "UpcA2DigitAddenda.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UpcA5DigitAddenda")]
		public static HoneywellParamType UpcA5DigitAddenda {
			get {
				const string __id = "UpcA5DigitAddenda.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UpcAAddendaRequired")]
		public static HoneywellParamType UpcAAddendaRequired {
			get {
				const string __id = "UpcAAddendaRequired.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UpcAAddendaSeparator")]
		public static HoneywellParamType UpcAAddendaSeparator {
			get {
				const string __id = "UpcAAddendaSeparator.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UpcACheckDigit")]
		public static HoneywellParamType UpcACheckDigit {
			get {
				const string __id = "UpcACheckDigit.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UpcADefault")]
		public static HoneywellParamType UpcADefault {
			get {
				const string __id = "UpcADefault.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UpcAEan13ExtendedCouponCode")]
		public static HoneywellParamType UpcAEan13ExtendedCouponCode {
			get {
				const string __id = "UpcAEan13ExtendedCouponCode.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UpcANumberSystem")]
		public static HoneywellParamType UpcANumberSystem {
			get {
				const string __id = "UpcANumberSystem.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UpcE0")]
		public static HoneywellParamType UpcE0 {
			get {
				const string __id = "UpcE0.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UpcE02DigitAddenda")]
		public static HoneywellParamType UpcE02DigitAddenda {
			get {
				const string __id = "UpcE02DigitAddenda.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UpcE05DigitAddenda")]
		public static HoneywellParamType UpcE05DigitAddenda {
			get {
				const string __id = "UpcE05DigitAddenda.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UpcE0AddendaRequired")]
		public static HoneywellParamType UpcE0AddendaRequired {
			get {
				const string __id = "UpcE0AddendaRequired.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UpcE0AddendaSeparator")]
		public static HoneywellParamType UpcE0AddendaSeparator {
			get {
				const string __id = "UpcE0AddendaSeparator.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UpcE0CheckDigit")]
		public static HoneywellParamType UpcE0CheckDigit {
			get {
				const string __id = "UpcE0CheckDigit.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UpcE0Default")]
		public static HoneywellParamType UpcE0Default {
			get {
				const string __id = "UpcE0Default.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UpcE0Expand")]
		public static HoneywellParamType UpcE0Expand {
			get {
				const string __id = "UpcE0Expand.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UpcE0NumberSystem")]
		public static HoneywellParamType UpcE0NumberSystem {
			get {
				const string __id = "UpcE0NumberSystem.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UpcE1")]
		public static HoneywellParamType UpcE1 {
			get {
				const string __id = "UpcE1.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("VideoReverse")]
		public static HoneywellParamType VideoReverse {
			get {
				const string __id = "VideoReverse.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is the last constant accessor. The members below describe the Java class to the
		/// runtime and expose the enum's tag, its lookup by name and its list of constants.
		/// </summary>
		[Register ("WorkingOrientation")]
		public static HoneywellParamType WorkingOrientation {
			get {
				const string __id = "WorkingOrientation.Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<HoneywellParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the raw JNI handle of the Java class held by _members. It is a class-wide value,
		/// not tied to any instance, and code in this assembly can pass it to JNIEnv calls that
		/// need the class. _members owns the handle, so callers must not delete it or keep it
		/// beyond that owner's lifetime.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this type's member table for the instance. Lookups made for a wrapper
		/// of this type then resolve against the same Java class named in _members, rather than
		/// against the table of a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// This and ThresholdType below tell the base wrapper which Java class and which managed
		/// type this binding stands for. Both read from _members, so they stay in step with the
		/// class path given there and need no separate update if that path changes.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the managed type registered in _members, which is typeof(HoneywellParamType). It
		/// and ThresholdClass describe one binding and always come from the same table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// The runtime uses this constructor when GetObject has to create a new managed wrapper for
		/// an existing Java reference. transfer tells the base class whether to take over, copy or
		/// leave the handle. The constructor is internal and the class is sealed, so code outside
		/// this assembly cannot make wrappers itself, in line with a Java enum whose constants
		/// exist only on the Java side.
		/// </summary>
		internal HoneywellParamType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The JNI class path uses slashes and must match the Register attribute on the class.
		/// Every property and method here resolves its field or method against it, so a wrong path
		/// would make every member fail at run time. It is static readonly, so it is set once
		/// during type initialisation, before any member body can use it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/honeywell/HoneywellParamType", typeof (HoneywellParamType));

		/// <summary>
		/// Reads this constant's tag string by calling the Java getTag method on the underlying
		/// object. The value comes from Java on each read and is not cached on the C# side, so two
		/// reads cost two JNI calls.
		/// </summary>
		public unsafe string Tag {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell']/class[@name='HoneywellParamType']/method[@name='getTag' and count(parameter)=0]"
			[Register ("getTag", "()Ljava/lang/String;", "GetGetTagHandler")]
			get {
				// getTag takes no arguments, so the argument buffer has length zero. A pointer is
				// still passed because the invoke API expects one for every call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
				// InvokeAbstractObjectMethod makes a virtual Java call, so the getTag that runs
				// belongs to the constant's actual Java class, even when that class is a subclass
				// of the enum. The key is the method name, a dot and its JNI signature: no
				// parameters, returning java.lang.String.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getTag.()Ljava/lang/String;", this, __args);
				// GetString copies the Java string into a .NET string and, because of
				// TransferLocalRef, frees the local reference. A null Java result becomes a null
				// .NET string, so callers should allow for null.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell']/class[@name='HoneywellParamType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;", "")]
		public static unsafe HoneywellParamType ValueOf (string p0)
		{
			// NewString makes a Java string from p0 and returns a local reference to it. A null p0
			// gives a zero handle, which reaches Java as null, and Java's enum valueOf then throws
			// NullPointerException.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			// The try block makes sure the Java string is released even when valueOf throws, for
			// example when no constant has the given name.
			try {
				// valueOf takes exactly one argument, so the buffer holds one slot.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The slot carries the Java string handle created above. It stays valid until the
				// finally block deletes it, which happens only after the call has returned or
				// thrown.
				__args [0] = new JniArgumentValue (native_p0);
				// Java matches the name exactly and case-sensitively against the Java constant
				// names. ValueOf("PDF417") returns the same constant as the Pdf417 property, while
				// ValueOf("Pdf417") finds no match: Java throws IllegalArgumentException, which
				// reaches the caller as an exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;", __args);
				// The local reference to the found constant goes to GetObject, which wraps it and
				// frees that reference. The result therefore equals what the matching property
				// getter returns.
				return global::Java.Lang.Object.GetObject<Com.Draderio.Lib.Dev.Barcode.Honeywell.HoneywellParamType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// native_p0 is a local reference that NewString created and nothing else releases.
				// Deleting it keeps repeated ValueOf calls, for example many calls inside one
				// native frame, from piling up local references in the JNI table.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.draderio.lib.dev.barcode.honeywell']/class[@name='HoneywellParamType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;", "")]
		public static unsafe HoneywellParamType[] Values ()
		{
			// values takes no arguments; the empty buffer only satisfies the InvokeObjectMethod
			// signature.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
			// Java's values() returns a new array on every call, listing every constant the Java
			// class defines in declaration order. A caller may change its copy without affecting
			// later calls, and constants that no property here names appear in it too.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/draderio/lib/dev/barcode/honeywell/HoneywellParamType;", __args);
			// GetArray copies the Java array into a new managed array, wrapping each element, and
			// releases the array's local reference. The typeof argument selects the element type,
			// so it must agree with the cast to HoneywellParamType[].
			return (HoneywellParamType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (HoneywellParamType));
		}
	}
}
