/*
 * Exposes the Java enum com/draderio/lib/dev/barcode/motorola/param/SSIParamName to C# as a sealed
 * managed peer class. Each static property reads the Java static field of the same Java name
 * through one shared JNI member table. It wraps the local reference it gets back as a managed
 * SSIParamName, and it stores nothing between reads. The instance method ToBytes and the static
 * methods ValueOf (two overloads) and Values call Java methods looked up by name and JNI signature
 * through that same table. They copy arrays and strings across the boundary and release the local
 * references they create. Every lookup is resolved at runtime, so a name that does not match the
 * Java class fails only when that member is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Draderio.Lib.Dev.Barcode.Motorola.Param {
	/// <summary>
	/// Binds this type to the named Java class, and DoNotGenerateAcw=true tells the Android build
	/// to create no Java wrapper class for it. The type therefore relies on the Java class named
	/// here already being present, and every field and method lookup below resolves against that
	/// class.
	/// </summary>
	[global::Android.Runtime.Register ("com/draderio/lib/dev/barcode/motorola/param/SSIParamName", DoNotGenerateAcw=true)]
	public sealed class SSIParamName : global::Java.Lang.Enum {

		/// <summary>
		/// The one member table shared by every property and method in this class. It resolves the
		/// Java class from this path string and finds fields and methods from the
		/// name-plus-signature strings each call passes in. The path must stay identical to the one
		/// in the Register attribute, or lookups would search a different class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/draderio/lib/dev/barcode/motorola/param/SSIParamName", typeof (SSIParamName));
		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members. The new modifier hides the
		/// same-named member inherited from Java.Lang.Enum, so references to class_ref inside this
		/// type mean this enum class and not java/lang/Enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the per-type table makes the runtime use this class's Java lookups when it
		/// invokes members on this peer, instead of the table of the java/lang/Enum base.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the runtime compares against when it decides how to dispatch instance
		/// calls on this peer; it comes from the same _members table as class_ref, so both name the
		/// same Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; since both read _members, the Java class and the
		/// managed type reported here always belong together.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, and the transfer flag says whether the wrapper takes
		/// over a local or global reference or only borrows it. Being internal, it cannot be used
		/// by outside code, which obtains instances only through the static properties, ValueOf or
		/// Values and so never invents new enum constants.
		/// </summary>
		internal SSIParamName (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Every constant property below follows this pattern. It reads the Java static field named
		/// before the dot in the lookup string, with the JNI type descriptor after the dot, and
		/// gets back a local reference. GetObject then takes ownership of that reference through
		/// TransferLocalRef, so it is released once the managed wrapper exists.
		/// </summary>
		[Register ("AimDuration")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName AimDuration {
			get {
				// Nothing is kept on the managed side, so each get performs a fresh JNI field
				// read; a caller using a constant repeatedly in a loop can hold the returned
				// object instead of reading the property each time.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("AimDuration.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java field is Australia_Post, with the underscore kept in the Register value and in
		/// the lookup string while the C# name drops it; ValueOf(string) must be given the Java
		/// spelling.
		/// </summary>
		[Register ("Australia_Post")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName AustraliaPost {
			get {
				// If the Java field were renamed, this string would no longer resolve, and the
				// failure would appear only when this getter runs, not when the C# code builds.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Australia_Post.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Australia_Post_Format; both underscores are dropped in the C# name, so
		/// searching the Java side needs the underscored form.
		/// </summary>
		[Register ("Australia_Post_Format")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName AustraliaPostFormat {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Australia_Post_Format.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java field and C# property share the name Aztec, so the Register value, the lookup
		/// prefix and the property all read the same.
		/// </summary>
		[Register ("Aztec")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Aztec {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Aztec.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Aztec_Inverse, a separate constant from Aztec; reading one never reads
		/// or changes the other.
		/// </summary>
		[Register ("Aztec_Inverse")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName AztecInverse {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Aztec_Inverse.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java field BaudRate has the same name as the property, so "BaudRate" works directly with
		/// ValueOf(string).
		/// </summary>
		[Register ("BaudRate")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName BaudRate {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("BaudRate.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BeepAfterGoodDecode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName BeepAfterGoodDecode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("BeepAfterGoodDecode.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BeeperFrequencyAdjustment")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName BeeperFrequencyAdjustment {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("BeeperFrequencyAdjustment.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BeeperTone")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName BeeperTone {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("BeeperTone.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BeeperVolume")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName BeeperVolume {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("BeeperVolume.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BidirectionalRedundancy")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName BidirectionalRedundancy {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("BidirectionalRedundancy.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Bookland_EAN; in the C# name the abbreviation stays upper case and only
		/// the underscore is removed.
		/// </summary>
		[Register ("Bookland_EAN")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName BooklandEAN {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Bookland_EAN.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Bookland_ISBN_Format; its lookup string must keep both underscores to
		/// match the Java declaration.
		/// </summary>
		[Register ("Bookland_ISBN_Format")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName BooklandISBNFormat {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Bookland_ISBN_Format.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BootUpEvent")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName BootUpEvent {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("BootUpEvent.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Buffer_Code39; the digits stay attached to the word in both spellings.
		/// </summary>
		[Register ("Buffer_Code39")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName BufferCode39 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Buffer_Code39.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field CLSI_Editing; the C# name keeps the upper-case prefix and joins it
		/// directly to Editing.
		/// </summary>
		[Register ("CLSI_Editing")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName CLSIEditing {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("CLSI_Editing.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Ch2of5")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Ch2of5 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Ch2of5.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Check_ISBT_Table; the Java name, not CheckISBTTable, is what
		/// ValueOf(string) accepts.
		/// </summary>
		[Register ("Check_ISBT_Table")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName CheckISBTTable {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Check_ISBT_Table.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Codabar")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Codabar {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Codabar.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Codabar_Length_Max; it and the Min constant that follows are distinct
		/// constants read by separate field lookups.
		/// </summary>
		[Register ("Codabar_Length_Max")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName CodabarLengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Codabar_Length_Max.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Codabar_Length_Min, the counterpart of the Max constant above.
		/// </summary>
		[Register ("Codabar_Length_Min")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName CodabarLengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Codabar_Length_Min.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Codabar_Upper_or_Lower_Case_StartStop_Characters_Detection; the C# name
		/// capitalizes the lower-case "or" to OrLower when the underscores are dropped.
		/// </summary>
		[Register ("Codabar_Upper_or_Lower_Case_StartStop_Characters_Detection")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName CodabarUpperOrLowerCaseStartStopCharactersDetection {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Codabar_Upper_or_Lower_Case_StartStop_Characters_Detection.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Code11")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Code11 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Code11.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Code11_CheckDigitVerification; only the single underscore is removed
		/// for the C# name.
		/// </summary>
		[Register ("Code11_CheckDigitVerification")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Code11CheckDigitVerification {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Code11_CheckDigitVerification.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Code11_Length_Max; paired with Code11_Length_Min below.
		/// </summary>
		[Register ("Code11_Length_Max")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Code11LengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Code11_Length_Max.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Code11_Length_Min; paired with Code11_Length_Max above.
		/// </summary>
		[Register ("Code11_Length_Min")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Code11LengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Code11_Length_Min.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Code128")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Code128 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Code128.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Code128_Emulation, separate from the Code128 constant just above.
		/// </summary>
		[Register ("Code128_Emulation")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Code128Emulation {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Code128_Emulation.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Code128_Length_Max; paired with the Min constant that follows.
		/// </summary>
		[Register ("Code128_Length_Max")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Code128LengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Code128_Length_Max.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Code128_Length_Min; paired with the Max constant above.
		/// </summary>
		[Register ("Code128_Length_Min")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Code128LengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Code128_Length_Min.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Code32_Prefix; the C# name starts with the word and digits joined, as
		/// Code32Prefix.
		/// </summary>
		[Register ("Code32_Prefix")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Code32Prefix {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Code32_Prefix.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Code39")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Code39 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Code39.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Code39_CheckDigitVerification; only its single underscore is removed in
		/// C#.
		/// </summary>
		[Register ("Code39_CheckDigitVerification")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Code39CheckDigitVerification {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Code39_CheckDigitVerification.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Code39_Full_ASCII_Conversion; the upper-case ASCII segment is kept
		/// unchanged in the C# name.
		/// </summary>
		[Register ("Code39_Full_ASCII_Conversion")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Code39FullASCIIConversion {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Code39_Full_ASCII_Conversion.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Code39_Length_Max; paired with Code39_Length_Min below.
		/// </summary>
		[Register ("Code39_Length_Max")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Code39LengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Code39_Length_Max.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Code39_Length_Min; paired with Code39_Length_Max above.
		/// </summary>
		[Register ("Code39_Length_Min")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Code39LengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Code39_Length_Min.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Code93")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Code93 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Code93.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Code93_Length_Max; paired with the Min constant that follows.
		/// </summary>
		[Register ("Code93_Length_Max")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Code93LengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Code93_Length_Max.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Code93_Length_Min; paired with the Max constant above.
		/// </summary>
		[Register ("Code93_Length_Min")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Code93LengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Code93_Length_Min.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Composite_Beep_Mode; ValueOf(string) needs this underscored form.
		/// </summary>
		[Register ("Composite_Beep_Mode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName CompositeBeepMode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Composite_Beep_Mode.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Composite_CC_AB; joining the parts gives CompositeCCAB in C#.
		/// </summary>
		[Register ("Composite_CC_AB")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName CompositeCCAB {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Composite_CC_AB.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Composite_CC_C; joining the parts gives CompositeCCC, which differs
		/// from CompositeCCAB only by its ending.
		/// </summary>
		[Register ("Composite_CC_C")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName CompositeCCC {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Composite_CC_C.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Composite_TLC_39; the digits end the C# name as TLC39.
		/// </summary>
		[Register ("Composite_TLC_39")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName CompositeTLC39 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Composite_TLC_39.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Convert_Code39_To_Code32; the C# name keeps the capitalized To.
		/// </summary>
		[Register ("Convert_Code39_To_Code32")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName ConvertCode39ToCode32 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Convert_Code39_To_Code32.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Convert_EAN_8_To_EAN_13_Type; the underscores between letters and
		/// digits vanish in C#, giving EAN8 and EAN13.
		/// </summary>
		[Register ("Convert_EAN_8_To_EAN_13_Type")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName ConvertEAN8ToEAN13Type {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Convert_EAN_8_To_EAN_13_Type.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Convert_GS1_DataBar_to_UPC_EAN; the Java "to" is lower case but becomes
		/// To in the C# name, so a case-sensitive search must use the Java casing.
		/// </summary>
		[Register ("Convert_GS1_DataBar_to_UPC_EAN")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName ConvertGS1DataBarToUPCEAN {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Convert_GS1_DataBar_to_UPC_EAN.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Convert_I2of5_To_EAN_13; in C# the final part is EAN13.
		/// </summary>
		[Register ("Convert_I2of5_To_EAN_13")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName ConvertI2of5ToEAN13 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Convert_I2of5_To_EAN_13.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Convert_UPC_E1_To_A; it is separate from Convert_UPC_E_To_A, which
		/// follows.
		/// </summary>
		[Register ("Convert_UPC_E1_To_A")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName ConvertUPCE1ToA {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Convert_UPC_E1_To_A.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Convert_UPC_E_To_A; the C# names of this constant and the previous one
		/// differ only by the digit 1.
		/// </summary>
		[Register ("Convert_UPC_E_To_A")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName ConvertUPCEToA {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Convert_UPC_E_To_A.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Coupon_Report; only the underscore is dropped in C#.
		/// </summary>
		[Register ("Coupon_Report")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName CouponReport {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Coupon_Report.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("D2of5")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName D2of5 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("D2of5.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field D2of5_Length_Max; paired with D2of5_Length_Min below.
		/// </summary>
		[Register ("D2of5_Length_Max")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName D2of5LengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("D2of5_Length_Max.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field D2of5_Length_Min; paired with D2of5_Length_Max above.
		/// </summary>
		[Register ("D2of5_Length_Min")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName D2of5LengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("D2of5_Length_Min.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Data_Matrix; the C# name is DataMatrix.
		/// </summary>
		[Register ("Data_Matrix")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName DataMatrix {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Data_Matrix.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Data_Matrix_Inverse, a constant separate from Data_Matrix.
		/// </summary>
		[Register ("Data_Matrix_Inverse")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName DataMatrixInverse {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Data_Matrix_Inverse.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DecodeDataPacketFormat")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName DecodeDataPacketFormat {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("DecodeDataPacketFormat.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DecodeEvent")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName DecodeEvent {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("DecodeEvent.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Decode_Mirror_Image; ValueOf(string) needs this underscored spelling.
		/// </summary>
		[Register ("Decode_Mirror_Image")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName DecodeMirrorImage {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Decode_Mirror_Image.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Decode_UPC_EAN_SupplementalRedundancy; the Java name mixes underscores
		/// with an already joined word, and C# keeps the joined word as it is.
		/// </summary>
		[Register ("Decode_UPC_EAN_SupplementalRedundancy")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName DecodeUPCEANSupplementalRedundancy {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Decode_UPC_EAN_SupplementalRedundancy.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Decode_UPC_EAN_Supplemental_AIM_ID; the trailing parts merge into AIMID
		/// in the C# name.
		/// </summary>
		[Register ("Decode_UPC_EAN_Supplemental_AIM_ID")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName DecodeUPCEANSupplementalAIMID {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Decode_UPC_EAN_Supplemental_AIM_ID.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Decode_UPC_EAN_Supplementals, plural, a constant separate from the
		/// singular-named ones just above.
		/// </summary>
		[Register ("Decode_UPC_EAN_Supplementals")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName DecodeUPCEANSupplementals {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Decode_UPC_EAN_Supplementals.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field EAN_13; unlike most properties here, the C# name Ean13 changes the
		/// casing to Ean and not only the underscore.
		/// </summary>
		[Register ("EAN_13")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Ean13 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("EAN_13.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field EAN_8, with the same casing change to Ean8 in the C# name.
		/// </summary>
		[Register ("EAN_8")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Ean8 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("EAN_8.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field EAN_8_ZeroExtend; this C# name keeps EAN upper case, so it does not
		/// follow the Ean8 casing of the property above.
		/// </summary>
		[Register ("EAN_8_ZeroExtend")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName EAN8ZeroExtend {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("EAN_8_ZeroExtend.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Escape_Characters; only the underscore is dropped in C#.
		/// </summary>
		[Register ("Escape_Characters")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName EscapeCharacters {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Escape_Characters.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field GS1_128_Emulation_Mode_for_Composite_Codes; the lower-case "for"
		/// becomes For in the C# name, and the digit groups join as GS1128.
		/// </summary>
		[Register ("GS1_128_Emulation_Mode_for_Composite_Codes")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName GS1128EmulationModeForCompositeCodes {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("GS1_128_Emulation_Mode_for_Composite_Codes.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HanXin")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName HanXin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("HanXin.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HanXinInverse")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName HanXinInverse {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("HanXinInverse.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HostCharacterTimeout")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName HostCharacterTimeout {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("HostCharacterTimeout.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HostSerialResponseTimeout")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName HostSerialResponseTimeout {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("HostSerialResponseTimeout.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("I2of5")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName I2of5 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("I2of5.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field I2of5_CheckDigitVerification; only the single underscore is removed.
		/// </summary>
		[Register ("I2of5_CheckDigitVerification")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName I2of5CheckDigitVerification {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("I2of5_CheckDigitVerification.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field I2of5_Length_Max; paired with I2of5_Length_Min below.
		/// </summary>
		[Register ("I2of5_Length_Max")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName I2of5LengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("I2of5_Length_Max.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field I2of5_Length_Min; paired with I2of5_Length_Max above.
		/// </summary>
		[Register ("I2of5_Length_Min")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName I2of5LengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("I2of5_Length_Min.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field ISBT128; the C# name Isbt128 lowers the casing even though the Java
		/// name has no underscore.
		/// </summary>
		[Register ("ISBT128")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Isbt128 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("ISBT128.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field ISBT_Concatenation; this C# name keeps ISBT upper case, unlike Isbt128
		/// above.
		/// </summary>
		[Register ("ISBT_Concatenation")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName ISBTConcatenation {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("ISBT_Concatenation.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field ISBT_Concatenation_Redundancy, separate from ISBT_Concatenation.
		/// </summary>
		[Register ("ISBT_Concatenation_Redundancy")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName ISBTConcatenationRedundancy {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("ISBT_Concatenation_Redundancy.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field ISSN_EAN; the C# name IssnEan changes the casing of both parts.
		/// </summary>
		[Register ("ISSN_EAN")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName IssnEan {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("ISSN_EAN.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Intercharacter_Gap_Size; the next property's Java name is spelled
		/// differently, so the two must not be looked up by a shared pattern.
		/// </summary>
		[Register ("Intercharacter_Gap_Size")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName IntercharacterGapSize {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Intercharacter_Gap_Size.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java field and the C# property share the exact name InterchracterDelay, and the
		/// lookup string must keep that exact spelling to resolve.
		/// </summary>
		[Register ("InterchracterDelay")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName InterchracterDelay {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("InterchracterDelay.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Inverse_1D; the C# name ends in the digit-letter pair as Inverse1D.
		/// </summary>
		[Register ("Inverse_1D")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Inverse1D {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Inverse_1D.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Japan_Postal; only the underscore is dropped.
		/// </summary>
		[Register ("Japan_Postal")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName JapanPostal {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Japan_Postal.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Korea_3of5; the C# name joins them as Korea3of5.
		/// </summary>
		[Register ("Korea_3of5")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Korea3of5 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Korea_3of5.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LaserOnTime")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName LaserOnTime {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("LaserOnTime.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LinearCodeTypeSecurityLevels")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName LinearCodeTypeSecurityLevels {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("LinearCodeTypeSecurityLevels.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field MSI; the C# name Msi changes the casing, so ValueOf(string) needs
		/// "MSI".
		/// </summary>
		[Register ("MSI")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Msi {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("MSI.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field MSI_CheckDigit; this C# name keeps MSI upper case, unlike Msi above.
		/// </summary>
		[Register ("MSI_CheckDigit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName MSICheckDigit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("MSI_CheckDigit.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field MSI_CheckDigitAlgorithm, separate from MSI_CheckDigit.
		/// </summary>
		[Register ("MSI_CheckDigitAlgorithm")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName MSICheckDigitAlgorithm {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("MSI_CheckDigitAlgorithm.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field MSI_Length_Max; paired with MSI_Length_Min below.
		/// </summary>
		[Register ("MSI_Length_Max")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName MSILengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("MSI_Length_Max.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field MSI_Length_Min; paired with MSI_Length_Max above.
		/// </summary>
		[Register ("MSI_Length_Min")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName MSILengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("MSI_Length_Min.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Macro_PDF_Transmit_Decode_Mode_Symbols; all of its underscores are
		/// removed in C#.
		/// </summary>
		[Register ("Macro_PDF_Transmit_Decode_Mode_Symbols")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName MacroPDFTransmitDecodeModeSymbols {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Macro_PDF_Transmit_Decode_Mode_Symbols.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Matrix2of5")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Matrix2of5 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Matrix2of5.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Matrix2of5_Check_Digit; this Java name splits Check_Digit, unlike the
		/// CheckDigit spelling used by the other check-digit fields.
		/// </summary>
		[Register ("Matrix2of5_Check_Digit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Matrix2of5CheckDigit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Matrix2of5_Check_Digit.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Matrix2of5_Length_Max; paired with the Min constant that follows.
		/// </summary>
		[Register ("Matrix2of5_Length_Max")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Matrix2of5LengthMax {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Matrix2of5_Length_Max.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Matrix2of5_Length_Min; paired with the Max constant above.
		/// </summary>
		[Register ("Matrix2of5_Length_Min")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Matrix2of5LengthMin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Matrix2of5_Length_Min.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Maxicode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Maxicode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Maxicode.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MicroPDF417")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName MicroPDF417 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("MicroPDF417.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MicroQR")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName MicroQR {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("MicroQR.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field NOTIS_Editing; the C# name keeps NOTIS upper case.
		/// </summary>
		[Register ("NOTIS_Editing")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName NOTISEditing {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("NOTIS_Editing.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Netherlands_KIX_Code; the C# name is NetherlandsKIXCode.
		/// </summary>
		[Register ("Netherlands_KIX_Code")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName NetherlandsKIXCode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Netherlands_KIX_Code.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field PDF417; the C# name Pdf417 changes the casing, while MicroPDF417 above
		/// keeps it.
		/// </summary>
		[Register ("PDF417")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Pdf417 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("PDF417.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ParameterEvent")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName ParameterEvent {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("ParameterEvent.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ParameterScanning")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName ParameterScanning {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("ParameterScanning.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Parity")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Parity {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Parity.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PowerMode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName PowerMode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("PowerMode.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Prefix")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Prefix {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Prefix.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("QRCode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName QRCode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("QRCode.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field QR_Inverse; its Java name has no "Code", unlike QRCode above.
		/// </summary>
		[Register ("QR_Inverse")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName QRInverse {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("QR_Inverse.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field RSS_14; the C# name Rss14 changes the casing.
		/// </summary>
		[Register ("RSS_14")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Rss14 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("RSS_14.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field RSS_Expanded; this C# name keeps RSS upper case, unlike Rss14.
		/// </summary>
		[Register ("RSS_Expanded")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName RSSExpanded {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("RSS_Expanded.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field RSS_Limited; separate from RSS_Limited_Security_Level, which follows.
		/// </summary>
		[Register ("RSS_Limited")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName RSSLimited {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("RSS_Limited.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field RSS_Limited_Security_Level; only the underscores are dropped in C#.
		/// </summary>
		[Register ("RSS_Limited_Security_Level")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName RSSLimitedSecurityLevel {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("RSS_Limited_Security_Level.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RedundancyLevel")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName RedundancyLevel {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("RedundancyLevel.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ScanAngle")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName ScanAngle {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("ScanAngle.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ScanDataTransmissionFormat")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName ScanDataTransmissionFormat {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("ScanDataTransmissionFormat.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SecurityLevel")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName SecurityLevel {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("SecurityLevel.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SoftwareHandshaking")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName SoftwareHandshaking {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("SoftwareHandshaking.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("StopBitSelect")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName StopBitSelect {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("StopBitSelect.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Suffix1")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Suffix1 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Suffix1.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Suffix2")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName Suffix2 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Suffix2.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TimeDelayToLowPowerMode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName TimeDelayToLowPowerMode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("TimeDelayToLowPowerMode.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TimeoutBetweenSameSymbol")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName TimeoutBetweenSameSymbol {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("TimeoutBetweenSameSymbol.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TransmitCodeIDCharacter")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName TransmitCodeIDCharacter {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("TransmitCodeIDCharacter.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TransmitNoReadMessage")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName TransmitNoReadMessage {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("TransmitNoReadMessage.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Transmit_Code11_CheckDigit; this transmit-flag constant is separate
		/// from Code11_CheckDigitVerification above.
		/// </summary>
		[Register ("Transmit_Code11_CheckDigit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName TransmitCode11CheckDigit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Transmit_Code11_CheckDigit.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Transmit_Code39_CheckDigit; separate from
		/// Code39_CheckDigitVerification.
		/// </summary>
		[Register ("Transmit_Code39_CheckDigit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName TransmitCode39CheckDigit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Transmit_Code39_CheckDigit.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Transmit_I2of5_CheckDigit; separate from I2of5_CheckDigitVerification.
		/// </summary>
		[Register ("Transmit_I2of5_CheckDigit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName TransmitI2of5CheckDigit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Transmit_I2of5_CheckDigit.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Transmit_MSI_CheckDigit; separate from MSI_CheckDigit and
		/// MSI_CheckDigitAlgorithm.
		/// </summary>
		[Register ("Transmit_MSI_CheckDigit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName TransmitMSICheckDigit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Transmit_MSI_CheckDigit.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Transmit_Macro_PDF_Control_Header; all of its underscores are removed
		/// in C#.
		/// </summary>
		[Register ("Transmit_Macro_PDF_Control_Header")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName TransmitMacroPDFControlHeader {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Transmit_Macro_PDF_Control_Header.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Transmit_Matrix2of5_Check_Digit, which keeps the split Check_Digit
		/// spelling of Matrix2of5_Check_Digit.
		/// </summary>
		[Register ("Transmit_Matrix2of5_Check_Digit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName TransmitMatrix2of5CheckDigit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Transmit_Matrix2of5_Check_Digit.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Transmit_UK_Postal_Check_Digit; this name also splits Check_Digit.
		/// </summary>
		[Register ("Transmit_UK_Postal_Check_Digit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName TransmitUKPostalCheckDigit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Transmit_UK_Postal_Check_Digit.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Transmit_UPC_A_CheckDigit; the C# name merges the parts as UPCA.
		/// </summary>
		[Register ("Transmit_UPC_A_CheckDigit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName TransmitUPCACheckDigit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Transmit_UPC_A_CheckDigit.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Transmit_UPC_E1_CheckDigit; separate from the UPC_E variant two
		/// constants below.
		/// </summary>
		[Register ("Transmit_UPC_E1_CheckDigit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName TransmitUPCE1CheckDigit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Transmit_UPC_E1_CheckDigit.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Transmit_UPC_E_CheckDigit; its C# name and the previous one differ only
		/// by the digit 1.
		/// </summary>
		[Register ("Transmit_UPC_E_CheckDigit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName TransmitUPCECheckDigit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Transmit_UPC_E_CheckDigit.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Transmit_US_Postal_Check_Digit; this name uses the split Check_Digit
		/// form.
		/// </summary>
		[Register ("Transmit_US_Postal_Check_Digit")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName TransmitUSPostalCheckDigit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Transmit_US_Postal_Check_Digit.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TriggerMode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName TriggerMode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("TriggerMode.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field Trioptic_Code39; only the underscore is dropped.
		/// </summary>
		[Register ("Trioptic_Code39")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName TriopticCode39 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("Trioptic_Code39.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field UCC_CouponExtendedCode; the C# name keeps UCC upper case.
		/// </summary>
		[Register ("UCC_CouponExtendedCode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName UCCCouponExtendedCode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("UCC_CouponExtendedCode.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field UCC_EAN_128; the C# name UccEan128 changes the casing, unlike
		/// UCCCouponExtendedCode above.
		/// </summary>
		[Register ("UCC_EAN_128")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName UccEan128 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("UCC_EAN_128.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field UK_Postal; the C# name is UKPostal.
		/// </summary>
		[Register ("UK_Postal")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName UKPostal {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("UK_Postal.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field UPC_A; the C# name UpcA changes the casing.
		/// </summary>
		[Register ("UPC_A")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName UpcA {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("UPC_A.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field UPC_A_Preamble; this C# name keeps UPC upper case, unlike UpcA.
		/// </summary>
		[Register ("UPC_A_Preamble")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName UPCAPreamble {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("UPC_A_Preamble.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field UPC_Composite_Mode; only the underscores are dropped.
		/// </summary>
		[Register ("UPC_Composite_Mode")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName UPCCompositeMode {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("UPC_Composite_Mode.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field UPC_E; the C# name UpcE changes the casing.
		/// </summary>
		[Register ("UPC_E")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName UpcE {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("UPC_E.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field UPC_E1; the C# name UpcE1 is separate from UpcE.
		/// </summary>
		[Register ("UPC_E1")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName UpcE1 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("UPC_E1.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field UPC_E1_Preamble; the C# name keeps UPC upper case, giving
		/// UPCE1Preamble.
		/// </summary>
		[Register ("UPC_E1_Preamble")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName UPCE1Preamble {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("UPC_E1_Preamble.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field UPC_EAN_SecurityLevel, separate from the plain SecurityLevel constant
		/// above.
		/// </summary>
		[Register ("UPC_EAN_SecurityLevel")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName UPCEANSecurityLevel {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("UPC_EAN_SecurityLevel.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field UPC_E_Preamble; its C# name and UPCE1Preamble differ only by the digit
		/// 1.
		/// </summary>
		[Register ("UPC_E_Preamble")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName UPCEPreamble {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("UPC_E_Preamble.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field UPU_FICS_Postal; the C# name joins the parts as UPUFICSPostal.
		/// </summary>
		[Register ("UPU_FICS_Postal")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName UPUFICSPostal {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("UPU_FICS_Postal.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field USPS_4CB_OneCode_Intelligent_Mail; the underscores are removed, giving
		/// USPS4CBOneCodeIntelligentMail.
		/// </summary>
		[Register ("USPS_4CB_OneCode_Intelligent_Mail")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName USPS4CBOneCodeIntelligentMail {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("USPS_4CB_OneCode_Intelligent_Mail.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field US_Planet; the C# name is USPlanet.
		/// </summary>
		[Register ("US_Planet")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName USPlanet {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("US_Planet.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java field US_Postnet, the last constant property; it is separate from US_Planet.
		/// </summary>
		[Register ("US_Postnet")]
		public static global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName USPostnet {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (_members.StaticFields.GetObjectValue ("US_Postnet.Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls the Java instance method toBytes on this constant. The ()[B signature means it
		/// takes no arguments and returns a byte array, and the Java side alone decides which bytes
		/// it returns.
		/// </summary>
		[Register ("toBytes", "()[B", "")]
		public unsafe byte[] ToBytes ()
		{
			// The id joins the Java method name and the JNI signature with a dot, and the member
			// table uses both halves for the lookup, so each must match the Java declaration
			// exactly.
			const string __id = "toBytes.()[B";
			try {
				// The call is dispatched virtually on the Java object, so a method body declared
				// on the Java constant itself would run. The null argument pointer matches the
				// empty parameter list.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetArray copies the Java byte[] into a new managed byte[] and, through
				// TransferLocalRef, releases the local reference. Writes to the returned array
				// therefore never reach Java, and a null Java result gives null.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Calls the Java static valueOf(byte[], int). The ([BI) signature fixes the order as the
		/// byte array first and then the int, and how the pair maps to a constant is decided in the
		/// Java code.
		/// </summary>
		[Register ("valueOf", "([BI)Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName ValueOf (byte[] p0, int p1)
		{
			const string __id = "valueOf.([BI)Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;";
			// NewArray allocates a Java byte[] and copies p0 into it. For a 4-byte p0, the Java
			// method receives its own 4-element array, not a view of the managed one.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// Holds exactly the two JNI arguments in signature order on the stack; they are
				// needed only for the duration of this call.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Static invocation on the class resolved by _members; no instance of the enum
				// takes part.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned constant and takes ownership of the local reference; a null
				// Java result yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The guard is on p0 because a null managed array produced no Java array to copy
				// back or delete.
				if (p0 != null) {
					// Copies the Java array back into p0 after the call, so bytes written by the
					// Java method become visible to the caller. With 4 bytes, all 4 managed
					// elements are overwritten with the Java values, whether or not they changed.
					JNIEnv.CopyArray (native_p0, p0);
					// Frees the local reference made by NewArray; because it sits in finally, the
					// reference is released even when the Java call throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Calls Java's enum valueOf(String), which finds a constant by its Java field name, such
		/// as Aztec_Inverse, not by the C# name AztecInverse. An unknown or null name makes the
		/// Java side throw, and that exception reaches the caller.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;";
			// NewString creates a Java string local reference holding a copy of p0, and the name
			// lookup runs against that copy.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released in finally so the string reference is freed whether the lookup
				// succeeded or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Calls Java's enum values(), which returns the constants in the order the Java enum
		/// declares them. That Java order, not the order of the properties in this class, defines
		/// each constant's position.
		/// </summary>
		[Register ("values", "()[Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;", "")]
		public static unsafe global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName[] Values ()
		{
			const string __id = "values.()[Lcom/draderio/lib/dev/barcode/motorola/param/SSIParamName;";
			try {
				// Passes a null argument pointer because values takes no parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a managed SSIParamName[] by wrapping each Java element. The
				// result is a fresh array on every call, so sorting or clearing it affects neither
				// the Java enum nor later calls.
				return (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Draderio.Lib.Dev.Barcode.Motorola.Param.SSIParamName));
			} finally {
			}
		}
	}
}
