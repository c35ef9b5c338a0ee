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
            // the help row (its address, as the configuration names no help page) shows once the addresses are fetched
            Sees("http://127.0.0.1/docs/mobile-help.pdf");
            Phone.Tap(Id.label_textview, AppResources.eu_privacy_policy);

            Assert.True(Phone.Until(() => Output.Contains("[browser] https://www.privacy-policy.example/privacy.aspx")), Output);
        }
    }
}
