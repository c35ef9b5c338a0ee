/*
 * Shows or hides developer options behind a rapid tap gesture. Each call to
 * AttemptDevelperOptionsToggle counts one tap. Seven taps in a row, each arriving within 300 ms of
 * the previous one, flip a boolean stored in user preferences, and hiding the options also resets
 * custom configuration. The tap counter, the pending reset task and its cancellation source are
 * static and shared by every caller. The other helpers build a settings section for developer
 * options and a label row showing the active tracking gateway id.
 */
using System.Threading.Tasks;
using System.Threading;
using OnTrack.Utility;
using OnTrack.ViewModel.DataModels;
using MvvmCross.Core.ViewModels;

namespace OnTrack
{
    public static class DeveloperOptionsUtility
    {
        const string DEV_OPTIONS_VISIBILITY_KEY = "DEV_OPTIONS_VISIBILITY_KEY";

        static int toggleAttemptCount = 0;
        const int tapCountForDevOptions = 7;
        const int attemptResetDelayMilliseconds = 300;
        static Task resetTapCountTask;
        static CancellationTokenSource resetTapCountToken;

        public static bool DeveloperOptionsVisible (IUserPreferences userPreferences)
        {
            // Null preferences count as hidden, so callers may pass null.
            return userPreferences != null && userPreferences.GetBool(DEV_OPTIONS_VISIBILITY_KEY);

        }

        static void ToggleDeveloperOptionsVisibility (IUserPreferences userPreferences)
        {
            if (userPreferences != null)
            {
                var showSettings = DeveloperOptionsVisible(userPreferences);

                showSettings = !showSettings;

                // The new state is persisted before any reset, so a reset reads a store where the
                // options are already off.
                userPreferences.SetBool(DEV_OPTIONS_VISIBILITY_KEY, showSettings);

                // Reset configuration if dev options are becoming invisible
                if (!showSettings)
                {
                    OTConfiguration.ResetCustomConfiguration(userPreferences);
                }
            }
        }

        public static bool AttemptDevelperOptionsToggle(IUserPreferences userPreferences)
        {
            // Cancel previous resetting task if required 
            if (resetTapCountTask != null && !resetTapCountTask.IsCompleted && !resetTapCountTask.IsCanceled && !resetTapCountTask.IsFaulted)
            {
                // Cancelling the token stops the pending continuation from zeroing the count, so
                // taps closer together than 300 ms keep accumulating.
                resetTapCountToken.Cancel();
            }

            toggleAttemptCount++;

            // Example: seven taps, each under 300 ms apart, bring the count to 7 here; the count
            // is zeroed and the options toggle. A pause of 300 ms or more lets the delayed task
            // reset the count to 0.
            if (toggleAttemptCount >= tapCountForDevOptions)
            {
                // Reset count
                toggleAttemptCount = 0;

                // Toggle dev options
                ToggleDeveloperOptionsVisibility(userPreferences);

                // True tells the caller that visibility flipped on this tap.
                return true;
            }
            else
            {
                // Start new task to reset count
                resetTapCountToken = new CancellationTokenSource();
                // Passing the token to ContinueWith lets the next tap cancel this reset before the
                // delay elapses.
                resetTapCountTask = Task.Delay(attemptResetDelayMilliseconds).ContinueWith((t) => 
                {
                    // Reset count
                    toggleAttemptCount = 0;
                }, resetTapCountToken.Token);

                return false;
            }
        }

        public static TableHeaderItem GetDevOptionsHeader(IUserPreferences userPreferences, IMvxCommand OpenLocalAPIRedirectionCommand)
        {
            // Returns null when the options are hidden, so callers can leave the section out.
            if (DeveloperOptionsVisible(userPreferences))
            {
                var section = new TableHeaderItem
                {
                    Title = "Developer Options",
                    ImageName = "Settings"
                };

                TableViewItem apiRedirectionOption = GetAPIRedirectionItem(OpenLocalAPIRedirectionCommand);
                // The redirection row is added only when one is built; otherwise the header is
                // returned with no rows.
                if(apiRedirectionOption != null)
                {
                    section.Add(apiRedirectionOption);
                }
                return section;
            }
            else
            {
                return null;
            }
        }

        static TableViewItem GetAPIRedirectionItem(IMvxCommand OpenLocalAPIRedirectionCommand)
        {
            return null;
        }

        public static TableViewItem GetActiveTrackingGatewayIdItem()
        {
            TableViewItem gatewayIdItem = null;
            // A row is produced only when the BLE module and the BLE_SCANNING feature toggle are
            // both on and the plugin reports a non-blank gateway id; otherwise the result is null.
            if (OTUtilities.IsBLEModuleEnabled && FeatureToggle.IsEnabled("BLE_SCANNING"))
            {
                string gatewayId = global::Plugin.ActiveTracking.Utility.GetGatewayIdentifier();
                if (!string.IsNullOrWhiteSpace(gatewayId))
                {
                    gatewayIdItem = new TableViewItem
                    {
                        Text = gatewayId,
                        TextInBold = false,
                        TableCellType = "LabelTableViewCell"
                    };
                }
            }

            return gatewayIdItem;
        }
    }
}
