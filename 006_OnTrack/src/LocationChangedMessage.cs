/*
 * Messenger message carrying a location ID, whether it came from initial setup, and a flag, false
 * unless passed, stored as unsubscribeFromLocationSelection.
 */
using MvvmCross.Plugins.Messenger;

namespace OnTrack
{
    public class LocationChangedMessage : MvxMessage
    {
        public string locationID;
        public bool isFromInitialSetup;
        public bool unsubscribeFromLocationSelection;
        public LocationChangedMessage(object sender,string locationId,bool initialSetup,bool removeLocationSelection = false) : base(sender)
        {
            isFromInitialSetup = initialSetup;
            locationID = locationId;
            unsubscribeFromLocationSelection = removeLocationSelection;
        }
    }
}
