/*
 * Fetches notifications through the API manager and stores each one in the local database. Inside
 * the success handler, the notification array is read from the JSON reply. Every entry gets a
 * fresh ID and is inserted one at a time, and then two messenger messages announce the new list.
 * Nothing is published when the list is empty or the request fails, and exceptions from the
 * request are caught inside the job.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using OnTrack.ServiceLayer;
using OnTrack.ServiceAccessLayer;
using OnTrack.DataAccessLayer;
using OnTrack.Utility;
using MvvmCross.Platform;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using MvvmCross.Plugins.Messenger;
using OnTrack.Utility.Messages;
using OnTrack.DataLayer;

namespace OnTrack.Model.BackgroundJobsLayer
{
    public class OTNotificationsJob : OTJob
    {
        public OTNotificationsJob()
        {

        }

        public override string GetName()
        {
            return this.GetType().Name;
        }

        public async override Task DoJob()
        {
            IAPIManagerService mapiService = Mvx.Resolve<IAPIManagerService>();
            try
            {
                var mAssetCategoryRequest = new NotificationsRequest();
                mAssetCategoryRequest.SuccessRequest += (object obj, SuccessResponseEventArg arg) =>
                {
                    var mResponse = JsonConvert.DeserializeObject<dynamic>(arg.Response);
                    var mList = JsonConvert.DeserializeObject<List<DBNotification>>(((JArray)mResponse["response"]["result"]["mobileNotificationVOs"]).ToString());
                    IDBManagerService mDBManagerService = Mvx.Resolve<IDBManagerService>();
                    foreach (DBNotification mDBNotification in mList)
                    {
                        // Right before each insert, the ID is replaced with the local clock's
                        // current tick count, overriding any value that came from the reply.
                        mDBNotification.ID = DateTime.Now.Ticks;
                        mDBManagerService.Insert(mDBNotification);
                    }
                    
                    // Both messages go out only when at least one notification arrived.
                    if (mList.Count > 0)
                    {
                        Mvx.Resolve<IMvxMessenger>().Publish(new LatestNotificationsMessage(this, mList));
                        Mvx.Resolve<IMvxMessenger>().Publish(new NotificationChangedMessage(this, true));
                    }

                };
                await mapiService.ProcessRequest(mAssetCategoryRequest);
            }
            catch (Exception exp)
            {
               
            }
        }
    }
}
