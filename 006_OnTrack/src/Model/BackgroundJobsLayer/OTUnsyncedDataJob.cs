/*
 * Background job that pushes locally stored offline changes to the server and deletes each stored
 * record once the server accepts it. A run first sends all pending delivery confirmations as one
 * combined request, then walks the remaining unsynced records and sends new assets (type 0), asset
 * edits (type 3) and transfers (type 1), uploading an asset's pending image before the asset
 * itself. Static App flags let only one run proceed at a time and queue one rerun when another is
 * asked for meanwhile. A CIR901 error deletes the record and stores a failure notification
 * instead.
 */
using System;
using OnTrack.DataAccessLayer;
using System.Threading.Tasks;
using System.Linq;
using OnTrack.ServiceLayer;
using OnTrack.ServiceAccessLayer;
using MvvmCross.Platform;
using OnTrack.ViewModel;
using OnTrack.DataLayer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OnTrack.ViewModel.DataModels;
using System.Collections.Generic;
using MvvmCross.Plugins.File;
using MvvmCross.Plugins.Messenger;
using Plugin.LocalNotifications;
using OnTrack.Utility;

namespace OnTrack.Model.BackgroundJobsLayer
{
	public class OTUnsyncedDataJob : OTJob
	{
		
		/// <summary>
		/// Both services are resolved at the start of each run; HandleConfirmDeliveries and
		/// MakeConfirmDeliveryRequest read these fields, so they must be set before those methods
		/// are called.
		/// </summary>
		IDBManagerService mDBManagerService;
		IAPIManagerService mAPIManagerService;

		public override string GetName ()
		{
			return this.GetType().Name;
		}

		public override async Task DoJob ()
		{
			// A call that arrives during a run only sets the request flag; several such calls in
			// one run still lead to a single rerun at the end.
			if (App.IsOTUnsyncedJobInProgress) {
				App.IsOTUnsyncedJobRequested = true;
				return;			
			}
				App.IsOTUnsyncedJobInProgress = true;
			try {
				mDBManagerService = Mvx.Resolve<IDBManagerService> ();
				mAPIManagerService = Mvx.Resolve<IAPIManagerService> ();

				await HandleConfirmDeliveries ();
				// Delivery records were already handled by HandleConfirmDeliveries above; any type
				// 2 record returned here matches no case in the switch and is skipped.
				List<DBUnsyncedData> unsyncedDataList = mDBManagerService.GetUnsyncData (true);

				// These early returns clear the in-progress flag without reaching the rerun check,
				// so any rerun request stays set until a later run gets to the end.
				if (unsyncedDataList == null) {
					App.IsOTUnsyncedJobInProgress = false;
					return;
				}
				if (unsyncedDataList.Count == 0) {
					App.IsOTUnsyncedJobInProgress = false;
					return;
				}

				foreach (var UnsyncedData in unsyncedDataList) {
					// Checked before each record, so an interrupt stops the run between requests,
					// never in the middle of one.
					if (IsInterrupted) {
						App.IsOTUnsyncedJobInProgress = false;
						return;
					}

					switch (UnsyncedData.Type) {
						case 0:								 
							// For a new asset the stored JSON is the whole AssetHolder; a
							// non-blank FileName marks an image that has not yet been uploaded.
							AssetHolder asset = JsonConvert.DeserializeObject<AssetHolder> (UnsyncedData.JSONData);

							try {
								// Captured by the upload handlers and read later by the asset
								// success handler to decide whether to warn the user.
								bool IsImageUploadFailed = false;
								if (!string.IsNullOrWhiteSpace (asset.FileName)) {
									ImageUploadRequest imageUploadRequest = new ImageUploadRequest (asset.FileName);
									// On a SUCCESS reply the attachment ID becomes an Avatar
									// attachment on the asset, FileName is cleared and the
									// record's JSON is rewritten, so a later run does not upload
									// the same image again.
									imageUploadRequest.SuccessRequest += (object sender, ServiceLayer.SuccessResponseEventArg e) => {

										dynamic m_Json = JsonConvert.DeserializeObject<dynamic> (e.Response);
										JObject json = m_Json ["response"];
										if (json ["stat"].ToString() == "SUCCESS") {
											try {
												string attachId = json ["result"] ["attachmentId"].ToString ();
												AttachmentImgInfo attachmentImg = new AttachmentImgInfo ();
												attachmentImg.attachmentId = attachId;
												attachmentImg.fileName = asset.FileName;
												attachmentImg.fileType = "image/jpg";
												attachmentImg.attachmentType = "Avatar";
												asset.AttachmentRequests.Add (attachmentImg);
												asset.FileName = null;

												UnsyncedData.JSONData = JsonConvert.SerializeObject (asset);
												mDBManagerService.Insert (UnsyncedData);

												IsImageUploadFailed = false;
												// The local image file is removed only after its
												// attachment has been recorded in the stored JSON.
												Mvx.Resolve<IMvxFileStore> ().DeleteFile (asset.FilePath);
											}
											catch (Exception ex) {
											}
										}

									};
									imageUploadRequest.FailedRequest += (object sender, ServiceLayer.ErrorResponseEventArg eventArgs) => {
										IsImageUploadFailed = true;
									};
									// Awaited before the asset request is built so any attachment
									// added by the success handler goes into the asset that is
									// sent.
									await mAPIManagerService.ProcessRequest (imageUploadRequest);
								}


								// Sent even when the image upload failed; the asset is created
								// without the image and the user is told afterwards.
								AddAssetRequest addAssetRequest = new AddAssetRequest (asset);
								addAssetRequest.SuccessRequest += (object sender1, ServiceLayer.SuccessResponseEventArg e1) => {

									//On successfull requiest delete the data from unsync table
									mDBManagerService.Delete (UnsyncedData);

									//Send notification to Unsync page about sync status change
									Mvx.Resolve<IMvxMessenger> ().Publish (new UnsyncChangedMessage (this, true));

									// Example: the upload failed and the asset has ScanCode empty
									// and AlternateCode "A1", so the notification text is the
									// image-failed label followed by " A1".
									if (IsImageUploadFailed) {
										string notificationTitle = (!string.IsNullOrEmpty (asset.ScanCode)) ? asset.ScanCode : asset.AlternateCode;
										var appname = Mvx.Resolve<IDeviceManager> ().GetAppName ();
										// LABEL : 'Image upload failed.' : label show when image upload is failed
										var title = appname;
										CrossLocalNotifications.Current.Show (title, AppResources.image_upload_failed + " " + notificationTitle, 0);
										IsImageUploadFailed = false;
									}
								};
								// Only CIR901 deletes the record; other failures leave it stored
								// so a later run sends it again.
								addAssetRequest.FailedRequest += (object sender, ServiceLayer.ErrorResponseEventArg eventArgs) => {
									if (eventArgs?.ErrorData?.Equals("CIR901") == true) {
                                        string notificationTitle = (!string.IsNullOrEmpty (asset.ScanCode)) ? asset.ScanCode : asset.AlternateCode;
                                        HandleUnauthorizedAccessError (UnsyncedData, "CREATEXAM", notificationTitle);
									}
								};
								await mAPIManagerService.ProcessRequest (addAssetRequest);
							} catch (Exception ex) {
							}
							break;
						case 3:
							// Edits use the same image-first flow as new assets, with their own
							// failure flag.
							AssetHolder _asset = JsonConvert.DeserializeObject<AssetHolder> (UnsyncedData.JSONData);

							try {
								bool IsImageUploadFailedInEdit = false;
								if (!string.IsNullOrWhiteSpace (_asset.FileName)) {
									ImageUploadRequest editImageUploadRequest = new ImageUploadRequest (_asset.FileName);
									editImageUploadRequest.SuccessRequest += (object sender, ServiceLayer.SuccessResponseEventArg e) => {

										dynamic m_Json = JsonConvert.DeserializeObject<dynamic> (e.Response);
										JObject json = m_Json ["response"];
										if (json ["stat"].ToString() == "SUCCESS") {
											try {
												string attachId = json ["result"] ["attachmentId"].ToString ();
												AttachmentImgInfo attachmentImg = new AttachmentImgInfo ();
												attachmentImg.attachmentId = attachId;
												attachmentImg.fileName = _asset.FileName;
												attachmentImg.fileType = "image/jpg";
												attachmentImg.attachmentType = "Avatar";
												_asset.AttachmentRequests.Add (attachmentImg);
												_asset.FileName = null;

												IsImageUploadFailedInEdit = false;
												UnsyncedData.JSONData = JsonConvert.SerializeObject (_asset);
												mDBManagerService.Insert (UnsyncedData);

												Mvx.Resolve<IMvxFileStore> ().DeleteFile (_asset.FilePath);
											}
											catch (Exception ex) {
											}
										}

									};
									editImageUploadRequest.FailedRequest += (object sender, ServiceLayer.ErrorResponseEventArg eventArgs) => {
										IsImageUploadFailedInEdit = true;
									};
									await mAPIManagerService.ProcessRequest (editImageUploadRequest);
								}

								// The edit request takes only the first attachment, or null when
								// the list is empty.
								EditAssetRequest editAssetRequest = new EditAssetRequest (new EditAssetHolder {
									AssetId = _asset.assetId,
									ScanCode = _asset.ScanCode,
									ScanCodeTagTypeCode = _asset.ScanCodeTagTypeCode,
									AlternateCode = _asset.AlternateCode,
									AlternateCodeTagTypeCode = _asset.AlternateCodeTagTypeCode,
									AssetCategoryID = _asset.AssetCategoryID,
									AssetStatusId = _asset.AssetStatusId,
									SerialNumber = _asset.SerialNumber,
									AssetNotes = _asset.AssetNotes,
									HasBleTag = _asset.HasBLETag,
									AttachmentRequest = _asset.AttachmentRequests.Count > 0 ? _asset.AttachmentRequests [0] : null,
									SubmittedDate = _asset.SubmittedDate,
									TransactionId = _asset.TransactionId
								});
								editAssetRequest.SuccessRequest += (object sender1, ServiceLayer.SuccessResponseEventArg e1) => {

									//On successfull requiest delete the data from unsync table
									mDBManagerService.Delete (UnsyncedData);

									//Send notification to Unsync page about sync status change
									Mvx.Resolve<IMvxMessenger> ().Publish (new UnsyncChangedMessage (this, true));

									// The asset edit is kept even when its image failed; only a
									// local notification reports the lost image.
									if (IsImageUploadFailedInEdit) {
										string notificationTitle = (!string.IsNullOrEmpty (_asset.ScanCode)) ? _asset.ScanCode : _asset.AlternateCode;
										var appname = Mvx.Resolve<IDeviceManager> ().GetAppName ();
										CrossLocalNotifications.Current.Show (appname, AppResources.image_upload_failed + " " + notificationTitle, 0);
									}
								};
								editAssetRequest.FailedRequest += (object sender, ServiceLayer.ErrorResponseEventArg eventArgs) => {
									// As with new assets, only the CIR901 error removes the record;
									// other failures leave it stored so a later run tries again.
									if (eventArgs?.ErrorData?.Equals("CIR901") == true) {
										string notificationTitle = (!string.IsNullOrEmpty (_asset.ScanCode)) ? _asset.ScanCode : _asset.AlternateCode;
										HandleUnauthorizedAccessError (UnsyncedData, "CREATEXAM", notificationTitle);
									}
								};
								await mAPIManagerService.ProcessRequest (editAssetRequest);
							} catch (Exception ex) {
							}
							break;
						case 1:
							try {
								// Transfer records are passed on as stored JSON, without
								// deserializing.
								TransferRequest transferRequest = new TransferRequest (UnsyncedData.JSONData);
								transferRequest.SuccessRequest += (object sender1, SuccessResponseEventArg e1) => {
									//On successfull requiest delete the data from unsync table
									mDBManagerService.Delete (UnsyncedData);
									//Send notification to Unsync page about sync status change 
									Mvx.Resolve<IMvxMessenger> ().Publish (new UnsyncChangedMessage (this, true));
								};
								// Transfers have no scan code at hand, so the failure notification
								// is stored with the default empty Code.
								transferRequest.FailedRequest += (object sender, ErrorResponseEventArg eventArgs) => {
									if (eventArgs?.ErrorData?.Equals("CIR901") == true) 
										HandleUnauthorizedAccessError (UnsyncedData, "TRANSFER");
								};
								await mAPIManagerService.ProcessRequest (transferRequest);
							} catch (Exception ex) {
							}
							break;
					}				
				}
			} catch (Exception ex) {
			}

			// Reached after the loop ends or after the outer catch, so an exception does not leave
			// the job marked as running.
			App.IsOTUnsyncedJobInProgress = false;
			if (App.IsOTUnsyncedJobRequested) {
				App.IsOTUnsyncedJobRequested = false;
				// The rerun starts through OTUtilities.RunAsync and the in-progress flag is
				// already clear, so it passes the guard at the top.
				OTUtilities.RunAsync (DoJob ());
			}
		}
        /// <summary>
        /// Deletes the rejected record, stores a failed notification and publishes three messages
        /// so notification and unsynced-data views can refresh.
        /// </summary>
        private void HandleUnauthorizedAccessError(DBUnsyncedData UnsyncedData, string Action, string Code = "")
		{                                   
                    //Delete the data from unsync table
                    mDBManagerService.Delete (UnsyncedData);
                    //Add notification to notification table 
                    DBNotification notification = new DBNotification ();
                    // The current tick count serves as the notification ID.
                    notification.ID = DateTime.Now.Ticks;
                    notification.Action = Action;
                    notification.Code = Code;
                    notification.Status = "Fail";
                    notification.ErrorCode = "CIR901";
                    mDBManagerService.Insert (notification);
                    //Send notification
                    Mvx.Resolve<IMvxMessenger> ().Publish<LatestNotificationsMessage> (new LatestNotificationsMessage (this, new List<DBNotification> { notification }));
					Mvx.Resolve<IMvxMessenger>().Publish<NotificationChangedMessage> (new NotificationChangedMessage (this, true));
					Mvx.Resolve<IMvxMessenger> ().Publish<UnsyncChangedMessage> (new UnsyncChangedMessage (this, true));
		}
		async Task HandleConfirmDeliveries ()
		{
			IDBManagerService db = Mvx.Resolve<IDBManagerService> ();
			// Fetches only records of type 2, passing it as the filter list.
			List<DBUnsyncedData> unsyncedDeliveries = db.GetUnsyncData (true, new List<byte> { 2 });
			if (unsyncedDeliveries.Count() > 0) {
			
				ConfirmDeliveryHolder temp = new ConfirmDeliveryHolder ();
				temp.imeiNumber = OTUtilities.IMEINumber ();
				temp.transferAssets = new List<DBConfirmDelivery> ();
			
				foreach (var dbItem in unsyncedDeliveries) {
					// Each record's holder adds just its first transferAssets entry, and
					// TransactionId is overwritten each pass. Example: three records give one
					// request with three transfer assets and the third record's transaction ID.
					ConfirmDeliveryHolder holder = JsonConvert.DeserializeObject< ConfirmDeliveryHolder > (dbItem.JSONData);
					temp.transferAssets.Add (holder.transferAssets [0]);
					temp.TransactionId = holder.TransactionId;
				}
				await MakeConfirmDeliveryRequest (JsonConvert.SerializeObject (temp), unsyncedDeliveries);
			}
		}

		/// <summary>
		/// All records in the list are deleted together on success; with no failure handler, a
		/// rejected batch stays stored for the next run.
		/// </summary>
		async Task MakeConfirmDeliveryRequest (string JSONData, List<DBUnsyncedData> UnsyncedData)
		{
			try {
				ConfirmDeliveryRequest request = new ConfirmDeliveryRequest (JSONData);
				request.SuccessRequest += (object sender, OnTrack.ServiceLayer.SuccessResponseEventArg e) => {
					//On successful request delete the data from unsync table
					foreach (var item in UnsyncedData) {
						mDBManagerService.Delete (item);
					}
					//Send notification to Unsync page about sync status change 
					Mvx.Resolve<IMvxMessenger> ().Publish (new UnsyncChangedMessage (this,true));
				};
				await mAPIManagerService.ProcessRequest (request);
			} catch (Exception ex) {
			}
		}
	}
}
