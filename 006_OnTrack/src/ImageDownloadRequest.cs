/*
 * A GET request flagged as an image request. The URL is either appended to BaseUrl with a '/'
 * separator or used exactly as given. The GetHttpRequestMessage override returns the base message
 * unchanged.
 */
using System.Net.Http;
using Newtonsoft.Json;
using OnTrack.ServiceLayer;

namespace OnTrack
{
    public class ImageDownloadRequest : BaseGetRequest
    {
        public ImageDownloadRequest(string DownloadURL, bool AppendBaseURL = true)
        {
            if (AppendBaseURL)
                this.ServerUrl = BaseUrl.AppendPath(DownloadURL, '/', true);
            else
                this.ServerUrl = DownloadURL;

            this.IsImageReq = true;
        }


        /// <summary>
        /// Sets AddHeaders to false; call it before the request message is built.
        /// </summary>
        public void RemoveAllHeaders()
        {
            this.AddHeaders = false;
        }

        #region Overrided Methods

        public override HttpRequestMessage GetHttpRequestMessage()
        {
            var message = base.GetHttpRequestMessage();


            return message;
        }

        #endregion



    }

}
