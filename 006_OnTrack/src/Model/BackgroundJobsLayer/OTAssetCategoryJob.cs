/*
 * Downloads asset categories through the API manager, stores them in the local database and
 * reports the outcome on the MvvmCross messenger. DoJob wires success and failure handlers onto
 * the request and then awaits it. The success handler reads the category array from the JSON
 * reply, inserts every entry and publishes a true AssetCategoryMessage. The failure handler and
 * the catch block each publish a false one.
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
    public class OTAssetCategoryJob : OTJob
    {
        public OTAssetCategoryJob()
        {

        }

        public override string GetName()
        {
            return this.GetType().Name;
        }
            
        public async override Task DoJob()
        {
            // These services are resolved before the try, so a failed resolution reaches the
            // caller and no message is published.
            var mMessanger = Mvx.Resolve<IMvxMessenger>();
            var mapiService = Mvx.Resolve<IAPIManagerService>();
            var mDBService = Mvx.Resolve<IDBManagerService>();
            try
            {
                var mAssetCategoryRequest = new AssetCategoryRequest();
                mAssetCategoryRequest.SuccessRequest += async (object obj, SuccessResponseEventArg arg) =>
                {
                    var mResponse = JsonConvert.DeserializeObject<dynamic>(arg.Response);
                    // The reply must hold an array at response.result.assetCategoryVOs. It is
                    // turned back into text so it can be deserialized into typed DBAssetCategory
                    // rows.
                    var mList = JsonConvert.DeserializeObject<List<DBAssetCategory>>(((JArray)mResponse["response"]["result"]["assetCategoryVOs"]).ToString());
                    mDBService.InsertAll(mList);
                    mMessanger.Publish(new AssetCategoryMessage(this, true));
                };
                mAssetCategoryRequest.FailedRequest += (object sender, ErrorResponseEventArg e) =>
                {
                    mMessanger.Publish(new AssetCategoryMessage(this, false));
                };
              await  mapiService.ProcessRequest(mAssetCategoryRequest);
            }
            catch (Exception exp)
            {
                mMessanger.Publish(new AssetCategoryMessage(this, false));
            }
        }
    }
}
