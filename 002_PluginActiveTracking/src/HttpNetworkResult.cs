/*
 * Wraps an upload outcome: a success flag plus a Context that holds either the HttpResponseMessage
 * or the exception that was thrown. Each getter inspects Context by type and falls back instead of
 * throwing: ResponseCode is 0 and IsAuthenticationError is false when Context is not a response,
 * and Message returns the body, the exception message, or "Unknown Error".
 */
using System.Net.Http;

namespace Plugin.ActiveTracking
{
    public class HttpNetworkResult : INetworkResult
    {
        public HttpNetworkResult(bool isSuccess, object context)
        {
            IsSuccess = isSuccess;
            Context = context;
        }

        public bool IsSuccess { get; set; }

        public object Context
        {
            get; set;
        }

        /// <summary>
        /// True only for 401. When Context is an exception, the as-cast gives null and the
        /// dereference throws, which is logged before false is returned.
        /// </summary>
        public bool IsAuthenticationError
        {
            get
            {
                try
                {
                    return ((Context as HttpResponseMessage).StatusCode == System.Net.HttpStatusCode.Unauthorized);
                }
                catch (System.Exception ex)
                {
                    Logger.Error("HTTPNetworkResult.IsAuthenticationError : " + ex.Message);
                }
                return false;
            }
        }

        public int ResponseCode
        {
            get
            {
                try
                {
                    return (int)(Context as HttpResponseMessage).StatusCode;
                }
                catch (System.Exception)
                {
                    return 0;
                }
            }
        }

        public string Message
        {
            get
            {
                try
                {
                    if (Context != null)
                    {
                        if (Context is HttpResponseMessage)
                        {
                            // Blocks on .Result so the body can be returned from a synchronous
                            // getter.
                            return (Context as HttpResponseMessage).Content.ReadAsUTF8StringAsync().Result;
                        }
                        else if (Context is System.Exception)
                        {
                            return (Context as System.Exception).Message;
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    return "Unknown Error : " + ex.Message;
                }
                return "Unknown Error";
            }
        }
    }
}
