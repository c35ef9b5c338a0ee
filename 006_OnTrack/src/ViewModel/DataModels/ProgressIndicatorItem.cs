/*
 * Table item showing a percentage. The setter clamps the value to 0..100 before storing it, and
 * the getter clamps again on read. Two derived strings give a colour band and a label with the
 * percentage.
 */
namespace OnTrack.ViewModel.DataModels
{
    using System;

    public class ProgressIndicatorItem : TableViewItem
    {
        private int _progressPercentage;

        public int ProgressPercentage
        {
            get
            {
                if (this._progressPercentage < 0)
                {
                    return 0;
                }

                if (this._progressPercentage > 100)
                {
                    return 100;
                }

                return this._progressPercentage;
            }

            set
            {
                // Example: 150 is stored as 100 and -5 as 0. SetProperty raises a notification
                // only if the clamped value differs from the stored one.
                var tempVal = value;
                if (tempVal < 0)
                {
                    tempVal = 0;
                }
                else if (tempVal > 100)
                {
                    tempVal = 100;
                }

                this.SetProperty(ref this._progressPercentage, tempVal, nameof(this.ProgressPercentage));
            }
        }

        public String ProgressColorHexString
        {
            get
            {
                // Bands are below 33 low, 33 to 65 medium, and 66 and up high; for example, 50
                // gives the medium colour. This string raises no notification of its own when the
                // percentage changes.
                if (this._progressPercentage < 33)
                {
                    return OTColors.INVENTORY_PROGRESS_LOW;
                }
                
                if (this._progressPercentage < 66)
                {
                    return OTColors.INVENTORY_PROGRESS_MEDIUM;
                }
               
                return OTColors.INVENTORY_PROGRESS_HIGH;
            }
        }

        private bool AnimateProgressChange { get; set; }

        public String ProgesssString
        {
            get
            {
                // Uses the clamped value: 40 gives "40% " followed by the localized complete text.
                return $"{this.ProgressPercentage}% {AppResources.complete}";
            }
        }


    }
}
