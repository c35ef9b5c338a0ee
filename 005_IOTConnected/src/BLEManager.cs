/*
 * Wraps the platform Bluetooth adapter as a lazily created singleton that turns radio events into
 * messenger messages. Its private constructor subscribes to device discovery and adapter state
 * changes. Each manufacturer-specific record is parsed by DataFormatParser, and a BLEItemMessage
 * is published only when the record's company identifier matches the one set by
 * ScanForCompanyIdentifier.
 */
using System;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using MvvmCross.Plugins.Messenger;
using MvvmCross.Platform;

using Plugin.BLE;


namespace IOTConnected
{
	public class BLEManager
	{

		static BLEManager instance;

		IBluetoothLE bluetooth;
		private IAdapter adapter;
		private string CompanyIdentifier = BLEConstants.ELTEZA_TAG ;

		BLEManager ()
		{
			this.bluetooth = CrossBluetoothLE.Current;
			// Advertisements of every scan the adapter runs are parsed here too.
			adapter = bluetooth.Adapter;
			adapter.DeviceDiscovered += Adapter_DeviceDiscovered;
			// Only On and Off publish a BLEStatusMessage, with true or false; any other state
			// produces no message.
			bluetooth.StateChanged += (s, e) =>
			{
				if (e.NewState == BluetoothState.Off)
				{
					Mvx.Resolve<IMvxMessenger>().Publish<BLEStatusMessage>(new BLEStatusMessage(this, false));
				}
				else if (e.NewState ==BluetoothState.On)
				{
					Mvx.Resolve<IMvxMessenger>().Publish<BLEStatusMessage>(new BLEStatusMessage(this, true));
				}
			};
		}

		/// <summary>
		/// The instance is built on first access, and the event subscriptions are made at that
		/// point.
		/// </summary>
		public static BLEManager Instance
		{
			get{
				if(instance == null){
					instance = new BLEManager ();
				}
				return instance;
			}
		}

		public bool IsBluetoothEnabled()
		{
			if (bluetooth.State == BluetoothState.On) 
			{
				return true;
			}
			return false;
		}


		void Adapter_DeviceDiscovered (object sender, DeviceEventArgs e)
		{
			var data = e.Device;
			var advertisementRecord = data.AdvertisementRecords;

			if (advertisementRecord.Count > 0) 
			{
				foreach (var eachrecord in advertisementRecord) {

					if (eachrecord.Type == AdvertisementRecordType.ManufacturerSpecificData) {
						BLEItem item = DataFormatParser.ParseData(eachrecord.Data);
						
						// The match ignores case, so an identifier of "ABCD" still matches the
						// lowercase hex the parser builds. Non-matching items are not published.
						if(String.Equals(item.CompanyID , CompanyIdentifier , StringComparison.CurrentCultureIgnoreCase))
						{
							item.isRelatedTag = true; 
							item.RSSIVal = data.Rssi;
						
							Mvx.Resolve<IMvxMessenger>().Publish<BLEItemMessage>(new BLEItemMessage(this, item));
						} else {
							item.isRelatedTag = false;
							item.SerialNumber = data.Id.ToString ();
						} 

					} 
				}
			}
		}

		private void postNotification(string Id)
		{
			BLEItem item = new BLEItem ();
			item.isRelatedTag = false;
			item.SerialNumber = Id;

			Mvx.Resolve<IMvxMessenger>().Publish<BLEItemMessage>(new BLEItemMessage(this, item));
		}

		/// <summary>
		/// Sets both this comparison value and the parser's layout switch. The parser compares with
		/// exact equality, so its full tag layout applies only when the casing matches the tag
		/// constant.
		/// </summary>
		public void ScanForCompanyIdentifier(string compIdentifier)
		{
			CompanyIdentifier = compIdentifier;
			DataFormatParser.CompanyIdentifier = compIdentifier;
		}
	}
}
