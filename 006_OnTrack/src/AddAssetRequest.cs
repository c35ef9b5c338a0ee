/*
 * Builds the POST request that creates an asset manufacturer. The constructor serializes an
 * AddManufacturer body to JSON and sets the versioned create URL and the JSON content type.
 * Sending is left to the base request class.
 */
using System.Net.Http;
using OnTrack.Utility;
using Newtonsoft.Json;
using OnTrack.DataLayer;
using OnTrack.ServiceLayer;
using MvvmCross.Platform;

namespace OnTrack
{
    public class AddManufacturer
    {
        public string assetManufacturerName { get; set; }

        public string officeAddress { get; set; }
    }

    public class AddManufacturerRequest : BasePostRequest
    {
        public AddManufacturerRequest(string ManufacturerName, string OfficeAddress)
        {
            var addManufacturer = new AddManufacturer();
            addManufacturer.assetManufacturerName = ManufacturerName;

            // A null address stays unset. The view model always passes a string here, empty when
            // the address field is blank.
            if (OfficeAddress != null)
            {
                addManufacturer.officeAddress = OfficeAddress;
            }

            JsonRequestBody = JsonConvert.SerializeObject(addManufacturer);
            ServerUrl = BaseUrl.AppendPath("/assets/").AppendPath(OTConfiguration.VERSION).AppendPath("/manufacturer/create");
            ContentType = "application/json";
        }

        public override System.Net.Http.HttpRequestMessage GetHttpRequestMessage()
        {
            return base.GetHttpRequestMessage();
        }
    }
}
