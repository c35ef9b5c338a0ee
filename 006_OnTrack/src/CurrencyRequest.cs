/*
 * Sets up a GET request for the currency list endpoint under the assets path and the configured
 * version, sending JSON.
 */
using OnTrack.ServiceLayer;

namespace OnTrack
{
  public  class CurrencyRequest:BaseGetRequest
    {
        public CurrencyRequest()
        {
            ServerUrl = BaseUrl.AppendPath("/assets/", '/', true).AppendPath(OTConfiguration.VERSION, '/', true).AppendPath("/currency/getall", '/', true);
            ContentType = "application/json";
        }

    }
}
