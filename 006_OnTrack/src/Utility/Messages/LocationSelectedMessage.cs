/*
 * Messenger payload pairing a DBLocations object with an OTLocationSelectionType, both set in the
 * constructor. A subscriber can handle the location according to the selection type that came with
 * it.
 */
namespace OnTrack.Utility.Messages
{
    using OnTrack.DataLayer;
    using OTConstants =  OnTrack.Utility.OTConstants;
    using MvvmCross.Plugins.Messenger;

    public class LocationSelectedMessage : MvxMessage
    {
        public DBLocations selectedLocation;

        public LocationSelectedMessage(object sender, DBLocations location, OTConstants.OTLocationSelectionType type)
            : base(sender)
        {
            this.selectedLocation = location;

            this.locationSelectionType = type;
        }

        public OTConstants.OTLocationSelectionType locationSelectionType;
       
    }
}
