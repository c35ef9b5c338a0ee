/*
 * Handles each page of the confirm-delivery paged API call by parsing the response into assets,
 * converting them to confirm-delivery rows and storing them. A page with no last received index
 * first clears the stored rows. The returned tuple tells the paging base whether the page held
 * data and which asset item ID to resume from. The completion message is published one second
 * after the job reports its status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using OnTrack.DataAccessLayer;
using MvvmCross.Platform;
using Newtonsoft.Json;
using OnTrack.DataLayer;
using Newtonsoft.Json.Linq;
using MvvmCross.Plugins.Messenger;
using OnTrack.Utility.Messages;

namespace OnTrack.Model.BackgroundJobsLayer
{
	public class PagedAssetsForConfirmDelivery : PagedAPIJob
	{
		public override string GetName()
		{
			return this.GetType().Name;
		}

		public override string PagedAPIURLSuffix()
		{
			return "confirmDelivery";
		}

		public override bool ShouldDeleteAPIInfoOnCompletion()
		{
			return true;
		}

		public override Tuple<bool, string> ProcessPagedAPIResponse(dynamic response, int pageLength,
			DBPagedAPIInfo APIInfo = null)
		{
			if (response != null)
			{
				try
				{
					string jsonString = response.ToString();

					if (jsonString != null)
					{
						List<DBAssets> assets = JsonConvert.DeserializeObject<List<DBAssets>>(jsonString);

						bool shouldShowItemsOnBubble = true;
						// The bubble message is suppressed when exactly one asset arrives, exactly
						// one row is stored, and that stored row already has this asset item ID.
						// This check runs before the delete below, so it sees rows left from the
						// previous run.
						if (assets != null && assets.Count == 1 &&
						    Mvx.Resolve<IDBManagerService>().GetRecordsCount<DBConfirmDelivery>(null, null, null) == 1)
						{
							string asssetItemId = assets[0].AssetItemId;
							if (!string.IsNullOrEmpty(asssetItemId))
							{
								List<DBConfirmDelivery> exitingConfirmDeliveries =
									Mvx.Resolve<IDBManagerService>().GetAssetForConfirmDeliveryByAssetItemId(asssetItemId);
								if (exitingConfirmDeliveries != null && exitingConfirmDeliveries.Count > 0)
								{
									shouldShowItemsOnBubble = false;
								}
							}
						}

						if (string.IsNullOrEmpty(APIInfo.LastReceivedIndex))
						{
							Mvx.Resolve<IDBManagerService>().DeleteAll<DBConfirmDelivery>();
						}
						
						if (assets != null && 0 < assets.Count)
						{
							bool shouldPullMore = false;
							string lastReceivedIndex = null;

							// A full page (e.g. 50 assets with pageLength 50) returns the last
							// asset item ID as the resume index. A short page (e.g. 12) leaves the
							// index null and sets shouldPullMore, so the bubble message goes out
							// only on that short page.
							if (assets.Count >= pageLength)
							{
								lastReceivedIndex = assets.Last().AssetItemId;
							}
							else
							{
								shouldPullMore = true;
							}

							var list = new List<DBConfirmDelivery>();
							foreach (DBAssets asset in assets)
							{
								list.Add(asset.ConfirmDeliveryObject());
							}

							Mvx.Resolve<IDBManagerService>().InsertAll(list);
							if (shouldShowItemsOnBubble && shouldPullMore && list.Count > 0)
							{
								Mvx.Resolve<IMvxMessenger>()
									.Publish(new ConfirmDeliveryMessage(this, list));
							}

							return new Tuple<bool, string>(true, lastReceivedIndex);
						}
						else
						{
							// An empty or null asset list reports false with an empty index, as
							// does any exception while parsing or storing.
							return new Tuple<bool, string>(false, string.Empty);
						}
					}
				}
				catch (Exception)
				{
					return new Tuple<bool, string>(false, string.Empty);
				}
			}

			return new Tuple<bool, string>(false, string.Empty);
		}

		public override void PublishJobCompletionMessageWithStatus(bool status)
		{
			// SendMessageAfterDelay is async void, so this returns at once and the caller does not
			// wait for the message.
			SendMessageAfterDelay(status, 1000);
		}

		async void SendMessageAfterDelay(bool status, int delayMilliseconds)
		{
			await Task.Delay(delayMilliseconds);
			Mvx.Resolve<IMvxMessenger>().Publish(new ConfirmDeliveryAssetsDeltaCallMessage(this, status));
		}
	}
}
