/*
 * Downloads in pages the assets whose responsible employee is the logged-in user, keyed by that
 * user's employee id. On completion, it publishes an employee-assets message that carries the
 * success flag.
 */
using System;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using OnTrack.DataLayer;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using OnTrack.ServiceLayer;

namespace OnTrack.Model.BackgroundJobsLayer
{
    public class PagedAssetsForResponsibleEmployeeJob : PagedAssetsJob
    {
        public override string GetName()
        {
            return this.GetType().Name;
        }
        public override string PagedAPIURLSuffix()
        {
            return "assetsForResponsibleEmployee";
        }

        /// <summary>
        /// Returns null when no user is logged in or the employee id is blank.
        /// </summary>
        public override string EntityId()
        {
            DBUsers user = OTUtilities.LoggedInUser;
            if (user != null && !String.IsNullOrWhiteSpace(user.EmployeeID))
                return user.EmployeeID;
            return null;
        }

        public override void PublishJobCompletionMessageWithStatus(bool status)
        {
            var MessageHub = Mvx.Resolve<IMvxMessenger>();
            MessageHub.Publish(new EmployeeAssetsDeltaCallMessage(this, status));
        }
    }
}
