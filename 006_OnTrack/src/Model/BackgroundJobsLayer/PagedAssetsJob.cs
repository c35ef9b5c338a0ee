/*
 * Loads pages of asset records from a server response into the local database and tracks where the
 * next page should start. ProcessPagedAPIResponse reads the "assetItemDetailsVOs" array and
 * expands quantity-category assets into one row per item. It sorts the rows into inserts, deletes
 * and item ids whose delete was refused, then applies all three through the resolved
 * IDBManagerService. CanDeleteAsset decides each refusal by comparing the stored row with the
 * current app location and logged-in employee, using rules picked by the runtime subclass.
 * SaveAPIInfo stores the returned index and flips between item-level and asset-level transfer when
 * a transfer ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Acr.UserDialogs;
using Plugin.Settings;
using OnTrack.DataAccessLayer;
using MvvmCross.Platform;
using Newtonsoft.Json;
using OnTrack.DataLayer;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using OnTrack.Utility;


namespace OnTrack.Model.BackgroundJobsLayer
{
    public class PagedAssetsJob : PagedAPIJob
    {
		public override string GetName() 
		{
            return this.GetType().Name;
		}
		
		public override OTConstants.APIExecutionMode GetCustomAPIExecutionMode() 
		{
			return OTConstants.APIExecutionMode.Distinct;
		}

		/// <summary>
		/// Returns whether the next request starts from index zero. A non-empty index or missing
		/// paged info returns true and leaves the flag alone. An empty index ends the current
		/// transfer: a true IsTransferAssetsRequest becomes false, ClientInitiatedTime is set to -1
		/// and the method returns false, while a false flag becomes true and the method returns
		/// true.
		/// </summary>
		public override bool SaveAPIInfo(string LastReceivedIndex) 
		{
            bool IsStartFromIndexZero = true;

			var pagedAPIInfo = GetAPIInfo();

			if (pagedAPIInfo != null) 
			{

                pagedAPIInfo.LastReceivedIndex = LastReceivedIndex;

				// Fresh request done. Reset
				pagedAPIInfo.FreshRequest = false;

				if (string.IsNullOrWhiteSpace(LastReceivedIndex)) 
				{
                    
					// can flip only when LastReceivedIndex is empty, because it represents completion of current transfer request
					pagedAPIInfo.IsTransferAssetsRequest = !pagedAPIInfo.IsTransferAssetsRequest;
                    IsStartFromIndexZero = pagedAPIInfo.IsTransferAssetsRequest;

                    //Resetting ClientInitiatedTime
                    if (!IsStartFromIndexZero)
                    {
                        pagedAPIInfo.ClientInitiatedTime = -1;
                    }
				}

				// Writes the changed row back, including the FreshRequest reset, so the next run
				// reads the updated index and mode.
				Mvx.Resolve<IDBManagerService>().Insert(pagedAPIInfo);
			}

            return IsStartFromIndexZero;

		}

        /// <summary>
        /// Returns (success, next index). A null response, missing array or empty list gives (true,
        /// empty), and any exception while parsing or writing gives (false, empty).
        /// </summary>
        public override Tuple<bool, string> ProcessPagedAPIResponse(object response, int pageLength, DBPagedAPIInfo APIInfo = null)
		{
			if (response != null)
			{
				try
				{
					JArray result = ((dynamic)response)["assetItemDetailsVOs"];

					if (result != null)
					{
						var responseString = result.ToString();

						if (responseString != null)
						{
							var assets = JsonConvert.DeserializeObject<List<DBAssets>>(responseString);

							if (assets != null && assets.Count > 0)
							{
								// Stays null on a short page, which SaveAPIInfo treats as the end
								// of the transfer. With a pageLength of 100, a page of 100 assets
								// sets the index from the last asset, while a page of 40 leaves it
								// null.
								string LastReceivedIndex = null;

								//When transferring against a remote server, we must save the next lastReceivedIndex.
								// If we receieved less than a full page, the transfer has completed
                                if (assets.Count >= pageLength)
								{
									// Item-level transfers page by AssetItemId and asset-level
									// ones by AssetId, matching the mode that SaveAPIInfo flips.
									if (APIInfo.IsTransferAssetsRequest)
									{
										LastReceivedIndex = assets.Last().AssetItemId;
									}
									else 
									{
										LastReceivedIndex = assets.Last().AssetId;
									}
								}

								var itemsToInsert = new List<DBAssets>();
								var itemsToDelete = new List<DBAssets>();
                                // Holds the AssetItemIds whose delete was refused; their location
                                // or responsible employee is cleared instead of removing the row.
                                var previousLocationToCheck = new List <string>();

                                var dbManager = Mvx.Resolve<IDBManagerService>();


                                // These stay null when no app location or user is set, so
                                // CanDeleteAsset's matching checks cannot refuse a delete on that
                                // ground.
                                string currentLocationId = null;
                                string currentEmployeeId = null;

                                if (OTUtilities.AppLocation != null && !string.IsNullOrWhiteSpace(OTUtilities.AppLocation.LocationID))
                                {
                                    currentLocationId = OTUtilities.AppLocation.LocationID;
                                }

                                if(OTUtilities.LoggedInUser != null && !string.IsNullOrWhiteSpace(OTUtilities.LoggedInUser.EmployeeID))
                                {
                                    currentEmployeeId = OTUtilities.LoggedInUser.EmployeeID;
                                }

								foreach (var asset in assets)
								{
									// quantity assets are stored as one row per asset item
									if (asset.AssetCategoryId != null && (asset.AssetCategoryId.ToLower().Equals("2")
										|| asset.AssetCategoryId.ToLower().Equals("3")))
									{
										// A quantity asset with no items adds no rows at all, not
										// even the parent.
										if (asset.AssetItems == null) 
										{
											continue;
										}

										foreach (var item in asset.AssetItems) 
										{
											// Each item gets a copy of the parent with the
											// item-level fields laid over it, so several rows can
											// share one AssetId.
											var modAsset = asset.Duplicate();

											modAsset.AssetItemId = item.AssetItemId;
											modAsset.LocationId = item.LocationId;
											modAsset.MeasuredQty = item.MeasuredQty;
											modAsset.assetStateCode = item.assetStateCode;
											modAsset.AssetStateName = item.AssetStateName;
											modAsset.rowStatus = item.rowStatus;
											modAsset.ResponsibleEmployeeId = item.ResponsibleEmployeeId;

											// Items with a blank rowStatus are neither inserted
											// nor deleted.
											if (!string.IsNullOrWhiteSpace(item.rowStatus))
											{
												if (item.rowStatus.Trim().Equals("D"))
												{
                                                    // The check uses the item's AssetItemId, not
                                                    // the parent asset's.
                                                    if (CanDeleteAsset(modAsset, currentEmployeeId, currentLocationId))
                                                    {
                                                        itemsToDelete.Add(modAsset);
                                                    }
                                                    else if(!string.IsNullOrWhiteSpace(modAsset.AssetItemId)) 
                                                    {
                                                        previousLocationToCheck.Add(modAsset.AssetItemId);
                                                    }
												}
												else
												{
													itemsToInsert.Add(modAsset);
												}
											}
										}


										// Skips the asset-level rowStatus handling below, since
										// the parent row itself is never stored.
										continue;
									}

									if (!string.IsNullOrWhiteSpace(asset.rowStatus))
									{
										if (asset.rowStatus.Trim().Equals("D"))
                                        {
                                            if (CanDeleteAsset(asset, currentEmployeeId, currentLocationId))
                                            {
                                                itemsToDelete.Add(asset);
                                            } 
                                            else if (!string.IsNullOrWhiteSpace(asset.AssetItemId)) 
                                            {
                                                // A refused delete with no AssetItemId is dropped,
                                                // because the clearing calls work by AssetItemId.
                                                previousLocationToCheck.Add(asset.AssetItemId);
                                            }
									    }
                                        else
                                        {
                                            itemsToInsert.Add(asset);
                                        }
									}

								}


								if (0 < itemsToInsert.Count) 
								{
                                    dbManager.InsertAll(itemsToInsert);
								}

								if (0 < itemsToDelete.Count) 
								{
                                    dbManager.DeleteAll(itemsToDelete);
								}

                                // Which field gets cleared depends on the runtime subclass; any
                                // other subclass leaves these ids unchanged.
                                if (0 < previousLocationToCheck.Count) 
                                {
                                    if (this is PagedAssetsForResponsibleEmployeeJob) 
                                    {
										dbManager.ClearAssetResponsibleEmployee(previousLocationToCheck);
                                    } 
                                    else if (this is PagedAssetsAtAppLocationJob || this is PagedAssetsAtLocationJob) 
                                    {
										dbManager.ClearAssetCurrentLocation(previousLocationToCheck);
                                    }
                                }



								return Tuple.Create<bool, string>(true, LastReceivedIndex);
							}
						}
					}
				}
				catch (Exception)
				{
					return Tuple.Create<bool, string>(false, string.Empty);
				}
			}

            return Tuple.Create<bool, string>(true, string.Empty);
		}


        /// <summary>
        /// Looks up the stored row by AssetItemId, and no stored row means the delete may go ahead.
        /// PagedAssetsForResponsibleEmployeeJob refuses when the stored row is at the app location.
        /// PagedAssetsAtAppLocationJob refuses when the logged-in user is responsible for it. Any
        /// other job refuses on either match. For example, a stored row with LocationId "L1" and an
        /// app location of "L1" under the responsible-employee job returns false, so the item's id
        /// is queued for ClearAssetResponsibleEmployee.
        /// </summary>
        private bool CanDeleteAsset(DBAssets Asset, string LoggedInUserID, string AppLocationId)
        {
            var dbManager = Mvx.Resolve<IDBManagerService>();
            var dbAsset = dbManager.GetAssetByAssetItemId(Asset.AssetItemId).FirstOrDefault();

            if (dbAsset != null) 
            {
                if (this is PagedAssetsForResponsibleEmployeeJob) 
                {
                    if (!String.IsNullOrWhiteSpace(dbAsset.LocationId) && !string.IsNullOrWhiteSpace(AppLocationId) && dbAsset.LocationId.Equals(AppLocationId))
                    {
                        return false;
                    }
                }
                else if (this is PagedAssetsAtAppLocationJob) 
                {
                    if (!String.IsNullOrWhiteSpace(dbAsset.ResponsibleEmployeeId) && !string.IsNullOrWhiteSpace(LoggedInUserID) && dbAsset.ResponsibleEmployeeId.Equals(LoggedInUserID))
                    {
                        return false;
                    }
                }
                else
                {
                    if ((!String.IsNullOrWhiteSpace(dbAsset.LocationId) && !string.IsNullOrWhiteSpace(AppLocationId) && dbAsset.LocationId.Equals(AppLocationId)) ||
                            (!String.IsNullOrWhiteSpace(dbAsset.ResponsibleEmployeeId) && !string.IsNullOrWhiteSpace(LoggedInUserID) && dbAsset.ResponsibleEmployeeId.Equals(LoggedInUserID)))
                    {
                        return false;
                    }
                }
            }

			return true;
        }
    }
}
