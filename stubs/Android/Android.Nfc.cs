// Stand-in for Mono.Android's Android.Nfc and Android.Nfc.Tech (the NFC adapter, tags, NDEF, ISO-DEP).
// Plain stand-in of a device radio: a Tag is made by the host (or a test) with its NDEF records and an ISO-DEP
// responder that answers APDUs; the adapter keeps whether it is on and whether foreground dispatch is armed.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;

namespace Android.Nfc
{
	public class NfcAdapter : Java.Lang.Object
	{
		public const string ActionTagDiscovered = "android.nfc.action.TAG_DISCOVERED";
		public const string ActionTechDiscovered = "android.nfc.action.TECH_DISCOVERED";
		public const string ActionNdefDiscovered = "android.nfc.action.NDEF_DISCOVERED";
		public const string ActionAdapterStateChanged = "android.nfc.action.ADAPTER_STATE_CHANGED";
		public const string ExtraTag = "android.nfc.extra.TAG";
		public const string ExtraAdapterState = "android.nfc.extra.ADAPTER_STATE";
		public const string ExtraNdefMessages = "android.nfc.extra.NDEF_MESSAGES";
		public const string ExtraId = "android.nfc.extra.ID";
		public const int StateOff = 1;
		public const int StateTurningOn = 2;
		public const int StateOn = 3;
		public const int StateTurningOff = 4;

		/// <summary>The phone's one adapter; null when the stand-in phone has no NFC feature.</summary>
		public static NfcAdapter GetDefaultAdapter(Context context) =>
			AndroidHost.PackageManager.HasSystemFeature(Android.Content.PM.PackageManager.FeatureNfc) ? Default : null;
		public static NfcAdapter Default { get; } = new NfcAdapter();

		public bool IsEnabled { get; set; } = true;
		/// <summary>The activity that armed foreground dispatch, if any.</summary>
		public Activity ForegroundActivity { get; private set; }
		public PendingIntent ForegroundIntent { get; private set; }
		/// <summary>
		/// The filters and tech lists are ignored; only the activity and pending intent are kept.
		/// </summary>
		public void EnableForegroundDispatch(Activity activity, PendingIntent intent, IntentFilter[] filters, string[][] techLists) { ForegroundActivity = activity; ForegroundIntent = intent; }
		public void DisableForegroundDispatch(Activity activity) { if (ForegroundActivity == activity) { ForegroundActivity = null; ForegroundIntent = null; } }
	}

	public class NfcManager : Java.Lang.Object
	{
		public NfcAdapter DefaultAdapter => NfcAdapter.GetDefaultAdapter(null);
	}

	/// <summary>A tag brought near the phone: its id, NDEF message and the ISO-DEP answers it gives.</summary>
	public class Tag : Java.Lang.Object, Android.OS.IParcelable
	{
		public Tag(byte[] id, NdefMessage message, Func<byte[], byte[]> isoDepResponder) { Id = id; NdefMessage = message; IsoDepResponder = isoDepResponder; }
		public byte[] GetId() => Id;
		public byte[] Id { get; }
		public NdefMessage NdefMessage { get; set; }
		public Func<byte[], byte[]> IsoDepResponder { get; }
		public string[] GetTechList() => new[] { IsoDepResponder != null ? "android.nfc.tech.IsoDep" : null, NdefMessage != null ? "android.nfc.tech.Ndef" : null }.Where(t => t != null).ToArray();
	}

	public class NdefMessage : Java.Lang.Object
	{
		readonly NdefRecord[] records;
		public NdefMessage(NdefRecord[] records) { this.records = records ?? new NdefRecord[0]; }
		public NdefMessage(NdefRecord record, params NdefRecord[] records) { this.records = new[] { record }.Concat(records ?? new NdefRecord[0]).ToArray(); }
		public NdefRecord[] GetRecords() => records;
		/// <summary>
		/// Only the records' payloads are joined, unlike Android, which encodes whole NDEF records
		/// including their headers, type and id.
		/// </summary>
		public byte[] ToByteArray() => records.SelectMany(r => r.GetPayload()).ToArray();
	}

	public class NdefRecord : Java.Lang.Object
	{
		public const short TnfMimeMedia = 2;
		public const short TnfWellKnown = 1;
		readonly byte[] payload;
		/// <summary>
		/// The id argument is dropped.
		/// </summary>
		public NdefRecord(short tnf, byte[] type, byte[] id, byte[] payload) { Tnf = tnf; this.payload = payload ?? new byte[0]; Type = type; }
		public short Tnf { get; }
		public byte[] Type { get; }
		public byte[] GetPayload() => payload;
		public static NdefRecord CreateMime(string mimeType, byte[] mimeData) => new NdefRecord(TnfMimeMedia, System.Text.Encoding.ASCII.GetBytes(mimeType), null, mimeData);
		/// <summary>
		/// The payload is just the UTF-8 text, without the status byte and language code that
		/// Android's text record puts before it.
		/// </summary>
		public static NdefRecord CreateTextRecord(string languageCode, string text) => new NdefRecord(TnfWellKnown, new byte[] { (byte)'T' }, null, System.Text.Encoding.UTF8.GetBytes(text));
	}
}

namespace Android.Nfc.Tech
{
	public class IsoDep : Java.Lang.Object
	{
		readonly Tag tag;
		IsoDep(Tag tag) { this.tag = tag; }
		public static IsoDep Get(Tag tag) => tag?.IsoDepResponder == null ? null : new IsoDep(tag);
		public Tag Tag => tag;
		public bool IsConnected { get; private set; }
		public int Timeout { get; set; }
		/// <summary>
		/// Fixed value; on a device it depends on the tag.
		/// </summary>
		public int MaxTransceiveLength => 261;
		public void Connect() { IsConnected = true; }
		public void Close() { IsConnected = false; }
		public byte[] Transceive(byte[] data)
		{
			if (!IsConnected) throw new Java.IO.IOException("Tag is not connected");
			return tag.IsoDepResponder(data);
		}
	}

	public class Ndef : Java.Lang.Object
	{
		readonly Tag tag;
		Ndef(Tag tag) { this.tag = tag; }
		public static Ndef Get(Tag tag) => tag?.NdefMessage == null ? null : new Ndef(tag);
		public NdefMessage CachedNdefMessage => tag.NdefMessage;
		public NdefMessage NdefMessage => tag.NdefMessage;
		public bool IsConnected { get; private set; }
		/// <summary>
		/// Always writable with a fixed size, whatever the tag.
		/// </summary>
		public bool IsWritable => true;
		public int MaxSize => 8192;
		public void Connect() { IsConnected = true; }
		public void Close() { IsConnected = false; }
		public void WriteNdefMessage(NdefMessage msg) { tag.NdefMessage = msg; }
	}
}
