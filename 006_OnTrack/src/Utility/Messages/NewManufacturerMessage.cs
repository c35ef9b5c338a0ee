/*
 * Messenger payload handing a DBManufactures object to subscribers. The reference passed to the
 * constructor is stored unchanged in Manufacturer.
 */
namespace OnTrack.Utility.Messages
{
    using OnTrack.DataLayer;
    using MvvmCross.Plugins.Messenger;

    public class NewManufacturerMessage : MvxMessage
    {
        public DBManufactures Manufacturer;

        public NewManufacturerMessage(object sender, DBManufactures NewManufacturer)
            : base(sender)
        {
            this.Manufacturer = NewManufacturer;
        }
    }
}
