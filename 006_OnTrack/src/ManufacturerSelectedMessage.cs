/*
 * Messenger message carrying a selected manufacturer record from its sender to subscribers.
 */
using MvvmCross.Plugins.Messenger;
using OnTrack.DataLayer;

namespace OnTrack
{
    public class ManufacturerSelectedMessage : MvxMessage
    {
        public DBManufactures selectedManufacturer;
        public ManufacturerSelectedMessage(object sender, DBManufactures manufacturer) : base(sender)
        {
            selectedManufacturer = manufacturer;
        }
    }
}
