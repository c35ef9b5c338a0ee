/*
 * Turns the raw keys "transfer" and "check_out" into localized titles and sets the matching
 * TransferType when Title is assigned; any other value is stored as given.
 */
using OnTrack;
using OnTrack.Utility;

namespace OnTrack
{
    public class TransferCategory
    {
        string _title;
        public string Title
        {
            get { return _title; }
            set
            {
                if (value == "transfer")
                {
                    _title = AppResources.transfer;
                    TransferType = OTConstants.OTTransferType.OTTransfer;
                }
                else if (value == "check_out")
                {
                    _title = AppResources.checkout;
                    TransferType = OTConstants.OTTransferType.OTCheck_Out;
                }
                else
                {
                    _title = value;
                }

            }
        }
        public string Description { get; set; }
        public string imageName { get; set; }

        /// <summary>
        /// Changed only through Title for the two known keys; for other titles it keeps its
        /// previous or default value.
        /// </summary>
        public OTConstants.OTTransferType TransferType { get; set; }
    }
}
