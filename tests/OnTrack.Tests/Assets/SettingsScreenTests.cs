using OnTrack.Tests.Start;
using OnTrack.Tests.Transfer;
using Xunit;
using Id = OnTrack.Droid.Resource.Id;

namespace OnTrack.Tests.Assets
{
    public class SettingsScreenTests : TransferScreens
    {
        /// <summary>Home → Settings → EU privacy policy: the phone's browser opens the policy's address.</summary>
        [Fact]
        public void EuPrivacyPolicyOpensInTheBrowser()
        {
            Phone.Tap(Id.title, AppResources.settings);
            // the help row shows its address (the configuration names no help page), stored at sign-in
            Sees("http://127.0.0.1/docs/mobile-help.pdf");
            // the policy's address is set once the help lookup answers; a tap before it finds none and says so, and a person taps again
            var browser = "[browser] https://www.privacy-policy.example/privacy.aspx";
            var tapped = -1;
            Assert.True(Phone.Until(() =>
            {
                if (Output.Contains(browser)) return true;
                if (tapped < 0 || Output.IndexOf("[toast] " + AppResources.browser_not_available, tapped) >= 0)
                {
                    tapped = Output.Length;
                    Phone.Tap(Id.label_textview, AppResources.eu_privacy_policy);
                }
                return false;
            }), Output);
        }
    }
}
