/*
 * Backs the legal screen. Its app info section holds privacy and licenses rows, plus a version row
 * when a version string exists. A developer tools section follows when the utility returns a
 * non-empty one. Tapping the version row may toggle developer options, and if the toggle succeeds
 * the whole form is rebuilt so that section appears or disappears. The other rows open the privacy
 * page in a browser, the license text view, or the local API redirection screen.
 */
using System.Linq;
using System.Net.Http;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using OnTrack.ViewModel.DataModels;

namespace OnTrack
{
    public class LegalViewModel : BaseFormViewModel
    {
        IUserPreferences _userPreferences;

        public LegalViewModel(IMvxMessenger iMvxMessenger, IUserPreferences userPreferences, Acr.UserDialogs.IUserDialogs _userDialogs, Acr.MvvmCross.Plugins.Network.INetworkService _networkService) : base(iMvxMessenger, _userDialogs, _networkService) 
        {
            NavigationTitle = AppResources.legal;
            _userPreferences = userPreferences;
            SetupFormItemSource();
        }

        void SetupFormItemSource()
        {
            var tableItemSource = new System.Collections.ObjectModel.ObservableCollection<TableHeaderItem>();
            var appInfoHeader = new TableHeaderItem() { Title = AppResources.app_info, ImageName = "appinfo" };

            var policyText = string.Empty;
            policyText = AppResources.privacy;

            // When no browser can open the privacy URI, the row's title becomes the URI itself
            // instead of the privacy label.
            if (!Mvx.Resolve<IExternalBrowserService>().IsBrowserAvailable(OTConfiguration.PRIVACY_URI))
            {
                policyText = OTConfiguration.PRIVACY_URI;
            }

            var tableViewItem = new TableViewItem { TableCellType = "LabelDisclosureTableViewCell", Title = policyText, ImagePath = "arrow", RespectiveCommand=PrivacyCommand };
            appInfoHeader.Add(tableViewItem);

            var tableLicenceItem = new TableViewItem { TableCellType = "LabelDisclosureTableViewCell", Title = AppResources.licenses, ImagePath = "arrow", RespectiveCommand = LicenceCommand };
            appInfoHeader.Add(tableLicenceItem);

            var version = Mvx.Resolve<IMetadataService>().AppVersionDisplayString();
            // A blank version string omits the version row, which also removes the tap target that
            // toggles developer options.
            if (!string.IsNullOrWhiteSpace(version))
            {
                var tableVersionitem = new TableViewItem { Title = AppResources.app_version, Text = version, TableCellType= "LabelLabelTableViewCell", RespectiveCommand = VersionCommand };
                appInfoHeader.Add(tableVersionitem);
            }

            tableItemSource.Add(appInfoHeader);


            var devToolsHeader = DeveloperOptionsUtility.GetDevOptionsHeader(_userPreferences, OpenLocalAPIRedirectionCommand);
            // A null or empty developer header is skipped, so no empty section is added.
            if (devToolsHeader != null && 0 < devToolsHeader.Count())
                tableItemSource.Add(devToolsHeader);
            

            FormItemSource = tableItemSource;

            // Raised explicitly so bound views refresh when the form is rebuilt from
            // VersionTapCommand.
            RaisePropertyChanged(() => FormItemSource);
        }

        public IMvxCommand PrivacyCommand
        {
            get { return new MvxCommand(OnPrivacyClick); }
        }

        /// <summary>
        /// Browser availability is checked again at tap time. If no browser is available, a toast
        /// is shown instead.
        /// </summary>
        public void OnPrivacyClick()
        {
            var service = Mvx.Resolve<IExternalBrowserService>();
            if (service.IsBrowserAvailable(OTConfiguration.PRIVACY_URI))
                service.OpenURL(OTConfiguration.PRIVACY_URI);
            else
                ToastMessage = AppResources.browser_not_available;

        }

        public IMvxCommand LicenceCommand
        {
            get { return new MvxCommand(OnLicenceClick); }
        }

        public void OnLicenceClick()
        {
            // MvvmCross binds navigation parameters by name, so these property names must match
            // the parameters of LicenceWebViewModel.Init.
            ShowViewModel<LicenceWebViewModel>(new {forLogin=true, textContent=OTLicense.ReadLicenseInfo(), screenTitle=AppResources.licenses});
        }

        public IMvxCommand VersionCommand
        {
            get { return new MvxCommand(VersionTapCommand); }
        }

        public void VersionTapCommand()
        {
            // The form is rebuilt only when the utility reports that the toggle took effect.
            if (DeveloperOptionsUtility.AttemptDevelperOptionsToggle(_userPreferences))
                SetupFormItemSource();
        }

        public IMvxCommand OpenLocalAPIRedirectionCommand
        {
            get { return new MvxCommand(OpenLocalAPIRedirection); }
        }

        public void OpenLocalAPIRedirection()
        {
            ShowViewModel<APIRedirectionViewModel>(new { fromLegal=true });
        }
    }
}
