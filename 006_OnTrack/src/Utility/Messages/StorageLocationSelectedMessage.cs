/*
 * Messenger payload carrying a DBStorageLocations object. The constructor sets only
 * selectedLocation, so locationSelectionType keeps its enum default unless a caller assigns it
 * after construction.
 */
namespace OnTrack.Utility.Messages
{
    using OnTrack.DataLayer;
    using OTConstants =  OnTrack.Utility.OTConstants;
    using MvvmCross.Plugins.Messenger;

    public class StorageLocationSelectedMessage : MvxMessage
    {
        public DBStorageLocations selectedLocation;

        public OTConstants.OTLocationSelectionType locationSelectionType;

        public StorageLocationSelectedMessage(object sender, DBStorageLocations location)
            : base(sender)
        {
            this.selectedLocation = location;
        }
    }
}
