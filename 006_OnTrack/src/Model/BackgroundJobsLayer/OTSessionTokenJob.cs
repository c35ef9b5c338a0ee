/*
 * Refreshes the authentication token when the device is online and a user name is set. If the
 * refresh fails with an error description that matches a bad-grant or bad-credentials message, it
 * logs the user out. Any other failure is ignored.
 */
using System.Threading.Tasks;
using OnTrack.ServiceAccessLayer;
using OnTrack.Utility;
using Plugin.CirrusAuthenticator;
using Newtonsoft.Json;
using MvvmCross.Plugins.Messenger;
using MvvmCross.Platform;

namespace OnTrack.Model.BackgroundJobsLayer
{
    public class OTSessionTokenJob : OTJob
    {
        public override string GetName()
        {
            return this.GetType().Name;
        }

        public override async Task DoJob()
        {
            var mAPIManager = Mvx.Resolve<IAPIManagerService>();
            var mUserPreferences = Mvx.Resolve<IUserPreferences>();
            var mMessenger = Mvx.Resolve<IMvxMessenger>();
            try
            {
                if (OTUtilities.IsConnected)
                {
                    if (OTUtilities.UserName != null)
                    {
                        // The result carries a success flag and the raw server response, which is
                        // used below when the refresh fails.
                        var container = await CirrusAuthenticator.RefreshCirrusToken();
                        if (!container.IsSuccess)
                        {
                            // The raw response is parsed as dynamic JSON. If it is not JSON or
                            // lacks error_description, the exception is swallowed and no logout
                            // happens.
                            dynamic token = JsonConvert.DeserializeObject<object>(container.RawResponse);
                            string toast = (string)token["error_description"].ToString();
                            if (!string.IsNullOrEmpty(toast))
                            {
                                string ToastText = toast.ToLower().Trim();
                                // Lower-cased substring matching, so the phrases are matched
                                // without regard to case or to surrounding text in the
                                // description.
                                if (ToastText.Contains("provided authorization grant is invalid".ToLower().Trim()) ||
                                    ToastText.Contains("Bad request or Invalid username/password".ToLower().Trim()))
                                {
                                    //DO LOGOUT
                                    OTUtilities.LogoutApp(this, true, AppResources.invalid_username_or_password);
                                }
                            }
                        }
                    }
                }
            }
            catch(System.Exception Ex)
            {
            }
        }
    }
}
