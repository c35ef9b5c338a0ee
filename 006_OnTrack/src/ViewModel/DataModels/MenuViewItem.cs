/*
 * Menu entry bound to a view. It names the target view-model type, section and title, and its
 * access, highlight and notification-count state raise change notifications when set.
 * NotificationsCount drives HideNotificationCount: a negative count hides the count, and zero or
 * more shows it.
 */
namespace OnTrack.ViewModel.DataModels
{
    using System;
   
    public class MenuViewItem : BaseDataModelItem
    {
        public ViewSection Section { get; set; }

        public Type ViewModelType { get; set; }

        public String Title { get; set; }

        /// <summary>
        /// Entries are accessible until this is set otherwise.
        /// </summary>
        private bool _canAccess = true;

        public bool CanAccess
        {
            get
            {
                return this._canAccess;
            }

            set
            {
                this._canAccess = value;
                this.RaisePropertyChanged(() => this.CanAccess);
            }
        }

        private bool _showAsHighlated;

        public bool ShowAsHighlated
        {
            get
            {
                return this._showAsHighlated;
            }

            set
            {
                this._showAsHighlated = value;
                this.RaisePropertyChanged(() => this.ShowAsHighlated);
            }
        }

        private bool _hideNotificationCount = true;

        public bool HideNotificationCount
        {
            get
            {
                return this._hideNotificationCount;
            }

            set
            {
                this._hideNotificationCount = value;
                this.RaisePropertyChanged(() => this.HideNotificationCount);
            }
        }

        /// <summary>
        /// Starts at -1, which matches HideNotificationCount starting as true; any negative number
        /// means there is no count to show.
        /// </summary>
        private int _notificationsCount = -1;
        public int NotificationsCount
        {
            get
            {
                return this._notificationsCount;
            }

            set
            {
                this._notificationsCount = value;
                // Example: setting 0 shows a count of 0, and setting -1 hides it.
                // HideNotificationCount is notified before NotificationsCount.
                if (value >= 0)
                {
                    this.HideNotificationCount = false;
                }
                else
                {
                    this.HideNotificationCount = true;
                }
                this.RaisePropertyChanged(() => this.NotificationsCount);
            }
        }
    }
}
