/*
 * Starts and stops reader-based tag scanning and foreground BLE scanning for a view model, and
 * delivers the results through MvvmCross messenger subscriptions. The scan commands first
 * subscribe handlers for scanned, selected, completed or cancelled messages and then ask the
 * reader manager to start. The subscription tokens are shared state: a null token means that
 * message is not subscribed, and CleanUp releases them all. A BLE scan registers this object as
 * the result handler under a random cycle id. Each tag from that cycle becomes a BLEItem, which is
 * published on the main thread and routed to OnBLETagScanned. Subclasses react through the virtual
 * hooks.
 */
using System;
using System.Windows.Input;
using System.Collections.Generic;
using Plugin.ActiveTracking;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using IOTConnected;
using Plugin.Settings.Abstractions;
using Acr.UserDialogs;
using Acr.MvvmCross.Plugins.Network;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using Plugin.Settings;

namespace OnTrack.ViewModel
{
	public class ScannerBaseViewModel : SearchListViewModel, IBLEScanResultHandler
	{
		
		private bool isScanningSupported;
		/// <summary>
		/// Every subscription and unsubscription in this class goes through this messenger. The BLE
		/// publishes resolve their messenger at the point of use.
		/// </summary>
		private readonly IMvxMessenger _messenger;
		/// <summary>
		/// Each token is null while its message is unsubscribed; every Unsubscribe method sets its
		/// token back to null.
		/// </summary>
		protected MvxSubscriptionToken _scanToken;
		protected MvxSubscriptionToken _scanCompleteToken;
		protected MvxSubscriptionToken _scanCancelledToken;
		protected MvxSubscriptionToken _selectedToken;
		private bool displayTagsList;
		MvxCommand _startScanningCommand;
		MvxCommand _startMultiScanningCommand;
		MvxCommand _stopScanningCommand;
		/// <summary>
		/// Chooses which prompt DoStartScanning passes to StartReading.
		/// </summary>
		bool isSetMessageOnBarcodeScannerCamera;
		/// <summary>
		/// This is set here only when BLE permission is granted and BLE features are not off;
		/// otherwise it stays null until DoStartBLEScan sets it, and IsBLEEnabled returns false
		/// meanwhile.
		/// </summary>
		BLEManager bleManager;
		public bool IsScanningSupported
		{
			get
			{
				return this.isScanningSupported;
			}
			set
			{
				this.SetProperty(ref this.isScanningSupported, value, "IsScanningSupported");
			}
		}

		public bool DisplayTagsList
		{
			get { return this.displayTagsList; }
			set
			{
				this.SetProperty(ref this.displayTagsList, value, "DisplayTagsList");
			}
		}

		public OTConstants.RfidFlow CurrentRfidFlow { get; set; }

		public ScannerBaseViewModel(IMvxMessenger iMvxMessenger, IUserDialogs _userDialogs, INetworkService _networkService) : base(_userDialogs, _networkService)
		{
			if (Mvx.Resolve<IDeviceManager>().IsBLEPermissionGranted() && OTConstants.ShowBLEFeatures != OTConstants.BLEOptions.BLE_OFF)
			{
				bleManager = BLEManager.Instance;
			}
			_messenger = iMvxMessenger;
		}

		public ICommand StartScanningCommand
		{
			get
			{
				// The command is created on first access, and later gets return the same instance.
				_startScanningCommand = _startScanningCommand ?? new MvxCommand(this.DoStartScanning);
				return _startScanningCommand;
			}
		}

		public bool IsSetMessageOnBarcodeScannerCamera
		{
			get
			{
				return this.isSetMessageOnBarcodeScannerCamera;
			}
			set
			{
				this.SetProperty(ref this.isSetMessageOnBarcodeScannerCamera, value, "IsSetMessageOnBarcodeScannerCamera");
			}
		}

		/// <summary>
		/// Does the start scanning.
		/// </summary>
		private void DoStartScanning()
		{
			// Permission is checked before any subscription, so a denial leaves no handler
			// attached.
			if (!Mvx.Resolve<IMediaPermissions>().CanAccessCamera())
			{
				ToastMessage = AppResources.camera_permission;
				return;
			}

			// The handlers are subscribed before StartReading, so a message published as soon as
			// reading starts already has a receiver.
			Subscribe();
			SubcribeTagScannedMessage();
			// Cancel messages are subscribed only for the built-in reader when it is not an AT
			// reader.
			if (ScannerManager.Type == ScannerManager.SupportedReader.Builtin && !OTUtilities.IsATReader())
			{
				SubscribeScanCancelledMessage();
			}
			// Both conditions must hold to use the themed prompt; otherwise the reader gets an
			// empty prompt.
			if (isSetMessageOnBarcodeScannerCamera && OTUtilities.IsEltezaTheme())
			{
				Mvx.Resolve<IReaderManager>().StartReading(ScannerManager.Type, AppResources.scan_elteza_smart_tag_message);
			}
			else
			{
				Mvx.Resolve<IReaderManager>().StartReading(ScannerManager.Type, "");
			}
			IsBarcodeScanning = true;
			OnStartScan();
			// add analytics event for single scan
			String workflow = GetDefaultAnalyticsWorkflow();
			// The analytics event is sent only when the workflow name is non-blank.
			if (!string.IsNullOrWhiteSpace(workflow))
			{
				AnalyticsManager.Track_App_Event(workflow, "SCAN");
			}
		}

		public virtual void OnTagScanned(TagScannedMessage obj)
		{
			// With the built-in reader, the first scanned tag drops the subscription, so a single
			// scan yields one result. Overrides must call base to keep this behaviour.
			if (ScannerManager.Type == ScannerManager.SupportedReader.Builtin && _scanToken != null)
			{
				_messenger.Unsubscribe<TagScannedMessage>(_scanToken);
				_scanToken = null;
			}
		}

		public ICommand StartMultipleScanningCommand
		{
			get
			{
				_startMultiScanningCommand = _startMultiScanningCommand ?? new MvxCommand(this.DoStartMultiScanning);
				return _startMultiScanningCommand;
			}
		}

		/// <summary>
		/// Multi-scan subscribes to ScanCompleteMessage instead of selection messages and does not
		/// set IsBarcodeScanning or call OnStartScan. It ends when ScanCompleteMessage reaches
		/// OnScanComplete, which runs CleanUp.
		/// </summary>
		private void DoStartMultiScanning()
		{
			if (!Mvx.Resolve<IMediaPermissions>().CanAccessCamera())
			{
				ToastMessage = AppResources.camera_permission;
				return;
			}
			String workflow = GetDefaultAnalyticsWorkflow();
			if (!string.IsNullOrWhiteSpace(workflow))
			{
				AnalyticsManager.Track_App_Event(workflow, "SCAN");
			}
			SubscribeScanCompleteMessage();
			SubcribeTagScannedMessage();
			if (ScannerManager.Type == ScannerManager.SupportedReader.Builtin && !OTUtilities.IsATReader())
			{
				SubscribeScanCancelledMessage();
			}
			// These keys give the reader manager the done-button title, the count label and the
			// done-button background colour.
			var dict = new Dictionary<string, string>();
			dict.Add("donetitle", AppResources.done);
			dict.Add("counttitle", AppResources.asset_scanned);
			dict.Add("doneBackgroundColor", OTColors.NAVGATIONBAR_BAR_TINT_COLOR);

			Mvx.Resolve<IReaderManager>().StartReadingMultiple(ScannerManager.Type, dict);
		}

		public ICommand StopScanningCommand
		{
			get
			{
				_stopScanningCommand = _stopScanningCommand ?? new MvxCommand(this.DoStopScanning);
				return _stopScanningCommand;
			}
		}

		public bool IsBarcodeScanning = false;
		/// <summary>
		/// Does the stop scanning.
		/// </summary>
		private void DoStopScanning()
		{
			// This releases the scanned, completed and selection subscriptions; the cancel
			// subscription is released by CleanUp.
			Mvx.Resolve<IReaderManager>().StopReading(ScannerManager.Type);
			OnStopScan();
			UnsubcribeTagScannedMessage();
			UnsubscribeScanCompleteMessage();
			Unsubscribe();
			Mvx.Resolve<IReaderManager>().StopReading(ScannerManager.Type);
		}

		/// <summary>
		/// Raises the tag selected.
		/// </summary>
		/// <param name="obj">Object.</param>
		public virtual void OnTagSelected(TagSelectedMessage obj)
		{

		}

		public virtual void OnStartScan() { }

		public virtual void OnStopScan() { }

		/// <summary>
		/// The base implementation releases every subscription, so overrides should call it.
		/// </summary>
		public virtual void OnScanComplete(ScanCompleteMessage obj)
		{
			CleanUp();
		}

		/// <summary>
		/// This adapts the message handler to the parameterless virtual, so subclasses can override
		/// cancellation without taking the message.
		/// </summary>
		private void OnScanCancelled(ScanCancelledMessage obj)
		{
			OnScanCancelled();
		}

		public virtual void OnScanCancelled()
		{
			CleanUp();
		}

		public void Subscribe()
		{
			// Releasing the old token first means repeated calls leave a single subscription, so
			// the handler does not run twice per message.
			Unsubscribe();
			_selectedToken = _messenger.Subscribe<TagSelectedMessage>(OnTagSelected);
		}

		public void SubscribeScanCompleteMessage()
		{
			UnsubscribeScanCompleteMessage();
			_scanCompleteToken = _messenger.Subscribe<ScanCompleteMessage>(OnScanComplete);
		}

		public void SubscribeScanCancelledMessage()
		{
			UnsubscribeScanCancelledMessage();
			_scanCancelledToken = _messenger.Subscribe<ScanCancelledMessage>(OnScanCancelled);
		}

		public void SubcribeTagScannedMessage()
		{
			UnsubcribeTagScannedMessage();
			_scanToken = _messenger.Subscribe<TagScannedMessage>(OnTagScanned);
		}

		public void SubscribeBLETagScanMessage()
		{
			_bleScanTagToken = _messenger.Subscribe<BLEItemMessage>(OnBLETagScanned);
		}

		public void Unsubscribe()
		{
			if (_selectedToken != null)
			{
				_messenger.Unsubscribe<TagSelectedMessage>(_selectedToken);
				_selectedToken = null;
			}
		}

		public void UnsubcribeTagScannedMessage()
		{
			if (_scanToken != null)
			{
				_messenger.Unsubscribe<TagScannedMessage>(_scanToken);
				_scanToken = null;
			}
		}

		public void UnsubscribeScanCompleteMessage()
		{
			if (_scanCompleteToken != null)
			{
				_messenger.Unsubscribe<ScanCompleteMessage>(_scanCompleteToken);
				_scanCompleteToken = null;
			}
		}

		public void UnsubscribeScanCancelledMessage()
		{
			if (_scanCancelledToken != null)
			{
				_messenger.Unsubscribe<ScanCancelledMessage>(_scanCancelledToken);
				_scanCancelledToken = null;
			}
		}

		/// <summary>
		/// Releases all subscriptions and then stops any foreground BLE cycle this instance
		/// started.
		/// </summary>
		public override void OnDisposed()
		{
			base.OnDisposed();
			CleanUp();
			DoStopBLEScane();
		}

		/// <summary>
		/// Each unsubscribe is null-checked, so further calls after the first have no additional
		/// effect.
		/// </summary>
		public override void CleanUp()
		{
			base.CleanUp();
			Unsubscribe();
			UnsubcribeTagScannedMessage();
			UnsubscribeScanCompleteMessage();
			UnsubscribeScanCancelledMessage();
			UnsubscribeBLETagScanMessage();
		}




		#region BLE SCAN

		int CycleIdForForegroundBLEScan = 44444;

		/// <summary>
		/// A null configuration falls back to the current configuration's foreground BLE settings.
		/// </summary>
		public void DoStartBLEScan(ForegroundBLEScanConfiguration bleScanConfiguration = null)
		{
			if (bleScanConfiguration == null)
			{
				bleScanConfiguration = ConfigurationManager.GetCurrentConfiguration().ForegroundBLEScanConfiguration;
			}

			// BLEScanStartMessage is published before the Bluetooth check. Bluetooth off publishes
			// BLEStatusMessage(false) instead of scanning.
			if (OTConstants.ShowBLEFeatures != OTConstants.BLEOptions.BLE_OFF && Mvx.Resolve<IDeviceManager>().IsBLEPermissionGranted())
			{
				Mvx.Resolve<IMvxMessenger>().Publish(new BLEScanStartMessage(this));
				bleManager = bleManager ?? BLEManager.Instance;
				if (bleManager.IsBluetoothEnabled())
				{
					if (Mvx.Resolve<IMediaPermissions>().CanAccessLocation())
					{
						Random r = new Random();
						// Next(1000, 2000) gives a value from 1000 to 1999, for example 1523.
						// BLETagScanUpdate and BLEScanCycleCompleted ignore callbacks that carry
						// any other id.
						CycleIdForForegroundBLEScan = r.Next(1000, 2000);
						// Passing this as the handler makes BLETagScanUpdate and
						// BLEScanCycleCompleted receive this cycle's results.
						BLEScanner.Current.RestartBLEScanAsync(CycleIdForForegroundBLEScan, bleScanConfiguration, this);

						// add message listener for ble scan messages
						SubscribeBLETagScanMessage();
						String workflow = GetDefaultAnalyticsWorkflow();
						if (!string.IsNullOrWhiteSpace(workflow))
						{
							AnalyticsManager.Track_App_Event(workflow, "BLE_SCAN");
						}
					}
					else
					{
						ToastMessage = AppResources.location_permission;
						// This is the same message BLEScanCycleCompleted publishes at the end of a
						// scan.
						Mvx.Resolve<IMvxMessenger>().Publish(new BLEScanTimeOutMessage(this));
						return;
					}

				}
				else
				{
					Mvx.Resolve<IMvxMessenger>().Publish(new BLEStatusMessage(this, false));
				}
			}

		}

		public void DoStopBLEScane()
		{
			// When BLE features are off, nothing is stopped or unsubscribed.
			if (OTConstants.ShowBLEFeatures != OTConstants.BLEOptions.BLE_OFF)
			{
				// This uses whichever cycle id was last assigned in DoStartBLEScan.
				BLEScanner.Current.StopAndDiscardBLEScan(CycleIdForForegroundBLEScan);
				UnsubscribeBLETagScanMessage();
			}
		}

		public bool IsBLEEnabled()
		{
			// All three conditions are required, so a null bleManager returns false.
			return OTConstants.ShowBLEFeatures != OTConstants.BLEOptions.BLE_OFF && bleManager != null && bleManager.IsBluetoothEnabled();
		}

		public virtual void OnBLETagScanned(BLEItemMessage obj)
		{
		}
		protected MvxSubscriptionToken _bleScanTagToken;

		public void UnsubscribeBLETagScanMessage()
		{
			if (_bleScanTagToken != null)
			{
				_messenger.Unsubscribe<BLEItemMessage>(_bleScanTagToken);
				_bleScanTagToken = null;
			}
		}

		/// IBLEScanResultHandler implementation

		public void BLEScanCycleStarted(long scanCycleId)
		{

		}

		/// <summary>
		/// Tags from this cycle are converted, conversions that return null are dropped, and the
		/// rest are published on the main thread. SubscribeBLETagScanMessage routes them to
		/// OnBLETagScanned, and any other BLEItemMessage subscriber receives them too.
		/// </summary>
		public void BLETagScanUpdate(long scanCycleId, BLETag tag)
		{
			if (scanCycleId == CycleIdForForegroundBLEScan)
			{
				var bleTag = BLETagToBLEItem(tag);
				if (bleTag != null)
				{
					InvokeOnMainThread(() =>
					{
						Mvx.Resolve<IMvxMessenger>().Publish(new BLEItemMessage(this, bleTag));
					});
				}
			}
		}



		public virtual void OnBLEScanCompleted()
		{

		}

		/// <summary>
		/// The scan's end is reported as BLEScanTimeOutMessage before the OnBLEScanCompleted hook
		/// runs.
		/// </summary>
		public void BLEScanCycleCompleted(long scanCycleId, List<BLETag> tagsList, HandlerCompletionStatus completionStatus = HandlerCompletionStatus.NORMAL)
		{
			if (scanCycleId == CycleIdForForegroundBLEScan)
			{
				Mvx.Resolve<IMvxMessenger>().Publish(new BLEScanTimeOutMessage(this));
				OnBLEScanCompleted();
			}
		}

		#endregion BLE SCAN

		#region HELPER METHODS

		/// <summary>
		/// Subtypes are tested in order, and each maps a different subset of fields; the fallback
		/// fills only battery, company, RSSI and serial number. Prefixing with string.Empty turns a
		/// value into its string, so 85 becomes "85" and null becomes "".
		/// </summary>
		private BLEItem BLETagToBLEItem(BLETag tag)
		{
			try
			{

				if (tag is EltezaBLETag)
				{
					var hbTag = tag as EltezaBLETag;
					return new BLEItem()
					{
						AppID = string.Empty + hbTag.AppID,
						BatteryStatus = string.Empty + hbTag.BatteryLevel,
						CompanyID = hbTag.CompanyID,
						DutyCycle = string.Empty + hbTag.DutyCycle,
						FFE = string.Empty + hbTag.FFE,
						RSSICaliberation = string.Empty + hbTag.RSSICaliberation,
						RSSIVal = Convert.ToInt32(hbTag.RSSI),
						SC = string.Empty + hbTag.SC,
						SerialNumber = string.Empty + hbTag.SerialNumber,
						VFENumber = string.Empty + hbTag.VFENumber
					};
				}
				else if (tag is BrimetoTag)
				{

					// This subtype has no SC value of its own, so SC is filled from the serial
					// number.
					var trTag = tag as BrimetoTag;
					return new BLEItem()
					{
						AppID = string.Empty + trTag.AppID,
						BatteryStatus = string.Empty + trTag.BatteryLevel,
						CompanyID = trTag.CompanyID,
						DutyCycle = string.Empty + trTag.DutyCycle,
						RSSICaliberation = string.Empty + trTag.RSSICaliberation,
						RSSIVal = Convert.ToInt32(trTag.RSSI),
						SC = string.Empty + trTag.SerialNumber,
						SerialNumber = string.Empty + trTag.SerialNumber
						
					};
				}
				else if (tag is MilwaukeeTag)
				{
					var MwTag = tag as MilwaukeeTag;
					return new BLEItem()
					{
						BatteryStatus = string.Empty + MwTag.BatteryLevel,
						CompanyID = MwTag.CompanyID,
						RSSIVal = Convert.ToInt32(MwTag.RSSI),
						SC = string.Empty + MwTag.SerialNumber,
						SerialNumber = string.Empty + MwTag.SerialNumber
					};
				}
				else {
					return new BLEItem()
					{
						BatteryStatus = string.Empty + tag.BatteryLevel,
						CompanyID = tag.CompanyID,
						RSSIVal = Convert.ToInt32(tag.RSSI),
						SerialNumber = string.Empty + tag.SerialNumber
					};
				}
			}
			catch (Exception ex)
			{
				ex.ToString();
			}
			// Any conversion exception ends here, and null tells BLETagScanUpdate to skip the tag.
			return null;
		}
		#endregion HELPER METHODS

	}
}
