/*
 * Downloads asset category types through the API manager, saves them locally and reports the
 * result on the MvvmCross messenger. Handlers are attached to the request before it is awaited. On
 * success the handler parses the reply, inserts all rows and publishes a true
 * AssetCategorytypeMessage. The failure event and any exception caught around the request each
 * publish a false one.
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
using MvvmCross.Plugins.Messenger;
using OnTrack.DataLayer;
using OnTrack.Utility.Messages;
using Newtonsoft.Json.Linq;

namespace OnTrack.Model.BackgroundJobsLayer
{
    public class OTAssetCategoryTypeJob : OTJob
    {
        public OTAssetCategoryTypeJob()
        {

        }

        public override string GetName()
        {
            return this.GetType().Name;
        }

        public async override Task DoJob()
        {
            // These lookups sit outside the try, so a failure here reaches the caller and no
            // message is sent.
            var mapiService = Mvx.Resolve<IAPIManagerService>();
            var mDBService = Mvx.Resolve<IDBManagerService>();
            var mMessanger = Mvx.Resolve<IMvxMessenger>();
            try
            {
                var mAssetCategoryRequest = new AssetCategoryTypeRequest();
                mAssetCategoryRequest.SuccessRequest += async (object obj, SuccessResponseEventArg arg) =>
                {
                    var mResponse = JsonConvert.DeserializeObject<dynamic>(arg.Response);
                    // Entries come from response.result.ownerShipCategoryVOs, which must be a JSON
                    // array; each element maps to one DBAssetCategoryType row.
                    var mList = JsonConvert.DeserializeObject<List<DBAssetCategoryType>>(((JArray)mResponse["response"]["result"]["ownerShipCategoryVOs"]).ToString());
                    mDBService.InsertAll(mList);
                    mMessanger.Publish(new AssetCategorytypeMessage(this, true));
                };
                mAssetCategoryRequest.FailedRequest += (object sender, ErrorResponseEventArg e) =>
                {
                    mMessanger.Publish(new AssetCategorytypeMessage(this, false));
                };
               await mapiService.ProcessRequest(mAssetCategoryRequest);
            }
            catch (Exception exp)
            {
                mMessanger.Publish(new AssetCategorytypeMessage(this, false));
            }
        }
    }
}
