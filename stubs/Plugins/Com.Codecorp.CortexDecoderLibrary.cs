// Stands in for the Code Corp Cortex Decoder SDK's Xamarin binding (namespaces Com.Codecorp.CortexDecoderLibrary and
// .Symbologies): a plain stand-in of the phone's camera decoder, a device that isn't here. It keeps its settings and
// the symbology properties saved; while decoding, a code shown to the camera (Present, from the host or a test) is
// handed to the callback. No licence is checked here: SetLicenseKeyString reports the key as not valid.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace Com.Codecorp.CortexDecoderLibrary
{
	public enum EDKLicenseStatusCode { LicenseValid = 0, LicenseInvalid = 1, LicenseExpired = 2 }

	public interface ICortexDecoderLibraryCallback : Android.Runtime.IJavaObject
	{
		void ReceivedDecodedData(string data, Com.Codecorp.CortexDecoderLibrary.Symbologies.SymbologyType type);
		void ReceivedMultipleDecodedData(string[] data, Com.Codecorp.CortexDecoderLibrary.Symbologies.SymbologyType[] type);
		void ReceiveBarcodeCorners(int[] corners);
	}

	public class CortexDecoderLibrary : Java.Lang.Object
	{
		static CortexDecoderLibrary shared;
		ICortexDecoderLibraryCallback callback;
		readonly Context context;

		/// <summary>
		/// CameraPreview is a bare View that never shows a picture. In the Cortex SDK it is the
		/// live camera preview.
		/// </summary>
		CortexDecoderLibrary(Context context) { this.context = context; CameraPreview = new View(context); }

		public static CortexDecoderLibrary SharedObject(Context context) => shared ??= new CortexDecoderLibrary(context);
		/// <summary>The decoder made by SharedObject, if any (the host presents codes through it).</summary>
		public static CortexDecoderLibrary Current => shared;
		public static string StringFromSymbologyType(Com.Codecorp.CortexDecoderLibrary.Symbologies.SymbologyType type) => type.ToString();

		public View CameraPreview { get; }
		public bool IsPreviewing { get; private set; }
		public bool IsDecoding { get; private set; }
		public bool Torch { get; private set; }
		public CameraType Camera { get; private set; }
		public Resolution DecoderResolution { get; private set; }
		public Focus FocusMode { get; private set; }
		public int NumberOfBarcodesToDecode { get; private set; } = 1;
		public string EncodingCharsetName { get; private set; }

		public void SetCallback(ICortexDecoderLibraryCallback callback) { this.callback = callback; }
		/// <summary>
		/// Every key is reported invalid, whatever key and customer id are given. The Cortex SDK
		/// checks the licence and can report it as valid.
		/// </summary>
		public EDKLicenseStatusCode SetLicenseKeyString(string key, string customerId) => EDKLicenseStatusCode.LicenseInvalid;
		/// <summary>
		/// Preview and decoding are only flags here, and no camera is opened. Codes arrive only
		/// through Present, not from a camera as in the Cortex SDK.
		/// </summary>
		public void StartCameraPreview() { IsPreviewing = true; }
		public void StopCameraPreview() { IsPreviewing = false; }
		public void StartDecoding() { IsDecoding = true; }
		public void StopDecoding() { IsDecoding = false; }
		public void CloseCamera() { IsPreviewing = false; IsDecoding = false; }
		public void CloseSharedObject() { CloseCamera(); callback = null; shared = null; }
		public void SetCameraType(CameraType type) { Camera = type; }
		public void SetTorch(bool on) { Torch = on; }
		public void SetDecoderResolution(Resolution resolution) { DecoderResolution = resolution; }
		public void SetFocus(Focus focus) { FocusMode = focus; }
		/// <summary>
		/// This setting is dropped without effect, as are EnableVibrateOnScan, EnablePicklistMode,
		/// EnableBeepPlayer and ChangeBeepPlayerSound below. The Cortex SDK applies them to
		/// scanning.
		/// </summary>
		public void LowContrastDecodingEnabled(bool enabled) { }
		public void EnableVibrateOnScan(bool enabled) { }
		public void EnablePicklistMode(bool enabled) { }
		/// <summary>
		/// The count is only kept. Present still hands over one code through ReceivedDecodedData,
		/// and neither ReceivedMultipleDecodedData nor ReceiveBarcodeCorners is ever called, unlike
		/// the Cortex SDK.
		/// </summary>
		public void SetNumberOfBarcodesToDecode(int number) { NumberOfBarcodesToDecode = number; }
		public void SetEncodingCharsetName(string name) { EncodingCharsetName = name; }
		public void EnableBeepPlayer(bool enabled) { }
		public void ChangeBeepPlayerSound(string sound) { }

		/// <summary>A code in front of the camera: decoded once if decoding is on (decoding then stops, as after a read).</summary>
		public bool Present(string data, Com.Codecorp.CortexDecoderLibrary.Symbologies.SymbologyType type)
		{
			if (!IsDecoding || callback == null) return false;
			IsDecoding = false;
			callback.ReceivedDecodedData(data, type);
			return true;
		}

		public enum CameraType { BackFacing = 0, FrontFacing = 1 }
		public enum Resolution { Resolution640x480 = 0, Resolution1280x720 = 1, Resolution1920x1080 = 2 }
		public enum Focus { FocusNormal = 0, FocusFar = 1, FocusFixed = 2 }
	}
}

namespace Com.Codecorp.CortexDecoderLibrary.Symbologies
{
	public enum SymbologyType { Undefined = 0, Aztec, Codabar, CodablockF, Code11, Code128, Code32, Code39, Code49, Code93, DataMatrix, EAN13, EAN8, GridMatrix, GS1DataBar, HanXin, HongKong2of5, IATA2of5, Interleaved2of5, Matrix2of5, MaxiCode, MicroPDF417, MicroQR, MSIPlessey, NEC2of5, PDF417, Plessey, QR, Straight2of5, Telepen, Trioptic, UPCA, UPCE, AustraliaPost, CanadaPost, DutchPost, JapanPost, KoreaPost, RoyalMail, USPSIntelligentMail, USPSPlanet, USPSPostnet, UPU }

	public enum CodabarPropertiesChecksum { CodabarPropertiesChecksumDisabled, CodabarPropertiesChecksumEnabled, CodabarPropertiesChecksumEnabledStripped }
	public enum Code11PropertiesChecksum { Code11PropertiesChecksumDisabled, Code11PropertiesChecksumEnabled1Digit, Code11PropertiesChecksumEnabled2Digits }
	public enum Code39PropertiesChecksum { Code39PropertiesChecksumDisabled, Code39PropertiesChecksumEnabled, Code39PropertiesChecksumEnabledStripped }
	public enum Interleaved2of5PropertiesChecksum { Interleaved2of5PropertiesChecksumDisabled, Interleaved2of5PropertiesChecksumEnabled, Interleaved2of5PropertiesChecksumEnabledStripped }
	public enum MSIPlesseyPropertiesChecksum { MSIPlesseyPropertiesChecksumDisabled, MSIPlesseyPropertiesChecksumEnabledMod10, MSIPlesseyPropertiesChecksumEnabledMod10Mod10, MSIPlesseyPropertiesChecksumEnabledMod11Mod10 }
	public enum Symbology2of5PropertiesChecksum { ChecksumDisabled, ChecksumEnabled }

	/// <summary>One symbology's settings; SaveProperties keeps them with the decoder.</summary>
	public abstract class SymbologyProperties : Java.Lang.Object
	{
		static readonly Dictionary<Type, SymbologyProperties> saved = new Dictionary<Type, SymbologyProperties>();
		public bool Enabled { get; set; }
		/// <summary>
		/// Saving here only stores the object by its type for Saved, so it changes no decoding. The
		/// Cortex SDK passes the settings to its decoder.
		/// </summary>
		public void SaveProperties() { lock (saved) saved[GetType()] = this; }
		/// <summary>The settings saved last for a symbology, if any.</summary>
		public static T Saved<T>() where T : SymbologyProperties { lock (saved) return saved.TryGetValue(typeof(T), out var p) ? (T)p : null; }
	}

	public class AztecProperties : SymbologyProperties { }
	public class CodabarProperties : SymbologyProperties { public CodabarPropertiesChecksum ChecksumProperties { get; set; } public bool StripStartStopCharactersEnabled { get; set; } }
	public class CodablockFProperties : SymbologyProperties { }
	public class Code11Properties : SymbologyProperties { public Code11PropertiesChecksum ChecksumProperties { get; set; } public bool StripChecksumDigitsEnabled { get; set; } }
	public class Code128Properties : SymbologyProperties { }
	public class Code32Properties : SymbologyProperties { }
	public class Code39Properties : SymbologyProperties { public bool AsciiModeEnabled { get; set; } public Code39PropertiesChecksum ChecksumProperties { get; set; } public bool StripStartStopCharactersEnabled { get; set; } }
	public class Code49Properties : SymbologyProperties { }
	public class Code93Properties : SymbologyProperties { }
	public class DataMatrixProperties : SymbologyProperties { public bool ExtendedRectEnabled { get; set; } }
	public class EAN13Properties : SymbologyProperties { public bool StripCheckDigitEnabled { get; set; } }
	public class EAN8Properties : SymbologyProperties { public bool StripCheckDigitEnabled { get; set; } }
	public class GridMatrixProperties : SymbologyProperties { public bool MirrorDecodingEnabled { get; set; } }
	public class GS1DataBar14Properties : SymbologyProperties
	{
		public bool CcaDecodingEnabled { get; set; }
		public bool CcbDecodingEnabled { get; set; }
		public bool CccDecodingEnabled { get; set; }
		public bool OmniTruncatedDecodingEnabled { get; set; }
		public bool ExpandedDecodingEnabled { get; set; }
		public bool ExpandedStackDecodingEnabled { get; set; }
		public bool LimitedDecodingEnabled { get; set; }
		public bool StackedDecodingEnabled { get; set; }
	}
	public class HanXinCodeProperties : SymbologyProperties { }
	public class HongKong2of5Properties : SymbologyProperties { }
	public class IATA2of5Properties : SymbologyProperties { public Symbology2of5PropertiesChecksum ChecksumProperties { get; set; } }
	public class Interleaved2of5Properties : SymbologyProperties { public Interleaved2of5PropertiesChecksum ChecksumProperties { get; set; } }
	public class Matrix2of5Properties : SymbologyProperties { public Symbology2of5PropertiesChecksum ChecksumProperties { get; set; } }
	public class MaxiCodeProperties : SymbologyProperties { }
	public class MicroPDF417Properties : SymbologyProperties { }
	public class MicroQRProperties : SymbologyProperties { }
	public class MSIPlesseyProperties : SymbologyProperties { public MSIPlesseyPropertiesChecksum ChecksumProperties { get; set; } public bool StripChecksumEnabled { get; set; } }
	public class NEC2of5Properties : SymbologyProperties { public Symbology2of5PropertiesChecksum ChecksumProperties { get; set; } }
	public class PDF417Properties : SymbologyProperties { }
	public class PlesseyProperties : SymbologyProperties { }
	public class QRProperties : SymbologyProperties { public bool Model1DecodingEnabled { get; set; } }
	public class Straight2of5Properties : SymbologyProperties { public Symbology2of5PropertiesChecksum ChecksumProperties { get; set; } }
	public class TelepenProperties : SymbologyProperties { }
	public class TriopticProperties : SymbologyProperties { }
	public class UPCAProperties : SymbologyProperties { public bool StripCheckDigitEnabled { get; set; } }
	public class UPCEProperties : SymbologyProperties { public bool StripCheckDigitEnabled { get; set; } }
	public class AustraliaPostProperties : SymbologyProperties { }
	public class CanadaPostProperties : SymbologyProperties { }
	public class DutchPostProperties : SymbologyProperties { }
	public class JapanPostProperties : SymbologyProperties { }
	public class KoreaPostProperties : SymbologyProperties { }
	public class RoyalMailProperties : SymbologyProperties { }
	public class USPSIntelligentMailProperties : SymbologyProperties { }
	public class USPSPlanetProperties : SymbologyProperties { }
	public class USPSPostnetProperties : SymbologyProperties { }
	public class UPUProperties : SymbologyProperties { }
}
