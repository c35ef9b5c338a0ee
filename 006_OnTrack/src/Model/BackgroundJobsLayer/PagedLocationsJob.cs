/*
 * Copies pages from the "locations" endpoint into the local database and reacts when the user's
 * default location is affected. ProcessPagedAPIResponse evicts each received location from
 * CacheManager and splits the rows into inserts and deletes. It also notes whether the default
 * location from LoggedInUserSettings was deleted, archived or updated. A deleted or archived
 * default clears the setting, removes that location's assets and paged state, and publishes
 * DefaultLocationDeletedMessage, while an updated default publishes LocationChangedMessage.
 * PublishJobCompletionMessageWithStatus announces the job's end with LocationsMessage.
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
using OnTrack.Utility.Messages;
using MvvmCross.Plugins.Messenger;


namespace OnTrack.Model.BackgroundJobsLayer
{
    public class PagedLocationsJob : PagedAPIJob
    {
		public override string GetName() 
		{
            return this.GetType().Name;

		}

		public override string PagedAPIURLSuffix()
		{
			return "locations";
		}

        /// <summary>
        /// Returns (success, next index). Here a null response or a missing array gives (false,
        /// empty), an empty list gives (true, empty), and any exception gives (false, empty).
        /// </summary>
        public override Tuple<bool, string> ProcessPagedAPIResponse(object response, int pageLength, DBPagedAPIInfo APIInfo = null)
		{
			if (response != null)
			{
				try
				{
					JArray result = ((dynamic)response)["locations"];

					if (result != null)
					{
						var responseString = result.ToString();

						if (responseString != null)
						{
							var locations = JsonConvert.DeserializeObject<List<DBLocations>>(responseString);

							if (locations != null && 0 < locations.Count)
							{
								bool isCurrentDefaultLocationDeleted = false;
								bool isDefaultLocationArchived = false;
								bool isDefaultLocationIdSame = false;

                                var settings = OTUtilities.LoggedInUserSettings;
								var defaultLocationId = settings?.LocationID;


								string LastReceivedIndex = null;

								//When transfering against a remote server, we must save the next lastReceivedIndex.
								// If we receieved less than a full page, the transfer has completed
								if (locations.Count >= pageLength)
								{
                                    // Pages are keyed by LocationID; a short page leaves the index
                                    // null, which marks the transfer as complete.
                                    LastReceivedIndex = locations.Last().LocationID;
								}

								var itemsToInsert = new List<DBLocations>();
								var itemsToDelete = new List<DBLocations>();


								foreach (var location in locations)
								{

                                    // Eviction runs for every received location, including rows
                                    // with a blank rowStatus that are neither inserted nor
                                    // deleted.
                                    CacheManager.RemoveLocationEntryFromCache(location.LocationID);

									if (!string.IsNullOrWhiteSpace(location.rowStatus))
									{
										if (location.rowStatus.Trim().Equals("D"))
										{
											//check if deleted location is the one currently as default
											if (!String.IsNullOrWhiteSpace(defaultLocationId) && location.LocationID.Equals(defaultLocationId))
											{
												isCurrentDefaultLocationDeleted = true;
											}

											itemsToDelete.Add(location);
										}
										else
										{

											//check if updated location is the one currently as default
											if (!String.IsNullOrWhiteSpace(defaultLocationId) && location.LocationID.Equals(defaultLocationId))
											{
												isDefaultLocationIdSame = true;
											}


											itemsToInsert.Add(location);
										}
									}

									//if location already marked for deletion as default, no need check further.
									if (!isCurrentDefaultLocationDeleted)
									{
										// The archive check ignores rowStatus, so an updated
										// default whose state is ARCHLOC sets both the updated and
										// the archived flags.
										if (!String.IsNullOrWhiteSpace(location.LocStateCode) && location.LocStateCode.Trim().Equals("ARCHLOC") && !String.IsNullOrWhiteSpace(defaultLocationId) && location.LocationID.Equals(defaultLocationId))
										{
											isDefaultLocationArchived = true;
										}
									}
								}

                                var dbManager = Mvx.Resolve<IDBManagerService>();

								if (0 < itemsToInsert.Count) 
								{
                                    dbManager.InsertAll(itemsToInsert);
								}

								if (0 < itemsToDelete.Count) 
								{
									dbManager.DeleteAll(itemsToDelete);
								}

								// A deleted or archived default takes precedence over an update,
								// so only one message is published. Without saved settings,
								// neither a deleted nor an archived default triggers any cleanup.
								if (settings != null && (isCurrentDefaultLocationDeleted || isDefaultLocationArchived))
								{
                                    
                                    settings.LocationID = null;
                                    dbManager.Insert(settings);

									//delete assets associated with the previous location
									dbManager.DeleteAssetByLocationID(defaultLocationId);
                                    // Removes the stored paging state for "activeAssetsAtLocation"
                                    // keyed by the old default location id.
                                    dbManager.DeletePagedAPIInfo(OTUtilities.UserName, "activeAssetsAtLocation", defaultLocationId);


									Mvx.Resolve<IMvxMessenger>().Publish(new DefaultLocationDeletedMessage(this, isCurrentDefaultLocationDeleted, isDefaultLocationArchived));

									isCurrentDefaultLocationDeleted = false;
									isDefaultLocationArchived = false;
								}
                                else if(isDefaultLocationIdSame) 
                                {
                                    isDefaultLocationIdSame = false;
                                    Mvx.Resolve<IMvxMessenger>().Publish(new LocationChangedMessage(this, defaultLocationId, false, false));
                                }

								return Tuple.Create<bool, string>(true, LastReceivedIndex);
							}
                            else 
                            {
                                return Tuple.Create<bool, string>(true, string.Empty);
                            }
						}
					}
				}
				catch (Exception)
				{
					return Tuple.Create<bool, string>(false, string.Empty);
				}
			}

            //There is some error
            return Tuple.Create<bool, string>(false, string.Empty);
		}

		public override void PublishJobCompletionMessageWithStatus(bool status)
		{
			var service = Mvx.Resolve<IMvxMessenger>();
			service.Publish(new LocationsMessage(this, status));

		}


    }
}
