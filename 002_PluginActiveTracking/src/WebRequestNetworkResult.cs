/*
 * Result of one upload attempt: a success flag plus a Context that holds the response body on
 * success or the exception on failure, from which the error properties derive their values.
 */
using System;
using System.Net;

namespace  Plugin.ActiveTracking
{
    public class WebRequestNetworkResult : INetworkResult
    {
        public WebRequestNetworkResult(bool isSuccess, object context)
        {
            IsSuccess = isSuccess;
            Context = context;
        }

        public bool IsSuccess { get; set; }

        public object Context { get; set; }

        public bool IsAuthenticationError
        {
            get
            {
                try
                {
                    // Only a WebException context is checked, and the decision is left to the
                    // registered device utility; errors there are logged and give false.
                    if (this.Context is WebException)
                    {
                        return IoCContainer.RegisteredDevceUtility.IsAuthenticationFailure((WebException)this.Context);
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error("WebRequestNetworkResult.IsAuthenticationError : " + ex.Message);
                }

                return false;
            }
        }

        public int ResponseCode { get { return 0; } }

        public string Message
        {
            get
            {
                try
                {
                    // Exceptions give their message, other contexts such as the response body give
                    // their ToString, and a null context gives "Unknown Error".
                    if (Context != null)
                    {
                        if (this.Context is Exception)
                        {
                            return (Context as Exception).Message;
                        }

                        return Context.ToString();
                    }
                }
                catch (Exception ex)
                {
                    return "Unknown Error : " + ex.Message;
                }

                return "Unknown Error";
            }
        }

    }
}
