/*
 * Fetches the asset status types from the API, stores them in the database and reports the outcome
 * through an AssetStatustypeMessage. DoJob attaches success and failure handlers to the request
 * before awaiting ProcessRequest, because the handlers fire from that call. The success path
 * publishes true after the insert, while a failed request or an exception from sending publishes
 * false.
 */
using System;
using System.Threading.Tasks;
using MvvmCross.Platform;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.ServiceAccessLayer;
using OnTrack.ServiceLayer;
using OnTrack.Utility;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using Acr.UserDialogs;
using MvvmCross.Plugins.Messenger;
using OnTrack.Utility.Messages;

namespace OnTrack.Model.BackgroundJobsLayer
{
    public class OTAssetStatusTypeJob : OTJob
    {
        public override string GetName()
        {
            // Returns the runtime type name, here "OTAssetStatusTypeJob".
            return GetType().Name;
        }

        public async override Task DoJob()
        {

            IAPIManagerService mAPIManagerService = Mvx.Resolve<IAPIManagerService>();
            IDBManagerService mDBManagerService = Mvx.Resolve<IDBManagerService>();
            IMvxMessenger mMessanger = Mvx.Resolve<IMvxMessenger>();

            try
            {
                // Create a new asset status type request 

                AssetStatusTypeRequest assetStatusTypeRequest = new AssetStatusTypeRequest();

                assetStatusTypeRequest.SuccessRequest += async (object obj, SuccessResponseEventArg arg) =>
                {
                    // Parse the response json
                    var _getAssetStatusTypeResponses = JsonConvert.DeserializeObject<dynamic>(arg.Response);
                    // The status types sit in the array at response.result, which is deserialized
                    // as a whole list.
                    JArray json = _getAssetStatusTypeResponses["response"]["result"];

                    // Deserialize json into the list of AssetStatusType
                    List<AssetStatusType> assetStatusTypeList = JsonConvert.DeserializeObject<List<AssetStatusType>>(json.ToString());
                    //Insert all the asset status types in the database

                    mDBManagerService.InsertAll(assetStatusTypeList);

                    // notify the listeners.
                    mMessanger.Publish<AssetStatustypeMessage>(new AssetStatustypeMessage(this, true));
                };

                assetStatusTypeRequest.FailedRequest += (object sender, ErrorResponseEventArg e) =>
                {
                    // Listeners get false on a failed request, so they do not wait for types that
                    // were never stored.
                    mMessanger.Publish<AssetStatustypeMessage>(new AssetStatustypeMessage(this, false));
                };

                // send it to the service layer
                await mAPIManagerService.ProcessRequest(assetStatusTypeRequest);
            }
            catch (Exception e)
            {
                // An exception while sending the request is also reported to listeners as false.
                mMessanger.Publish<AssetStatustypeMessage>(new AssetStatustypeMessage(this, false));
            }
        }
    }
}
