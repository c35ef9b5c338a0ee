using SQLite.Net.Attributes;


namespace OnTrack.DataLayer
{
    /// <summary>
    /// Check inventory.
    /// </summary>
    public class CheckInventory
    {
        /// <summary>
        /// Gets or sets the code.
        /// </summary>
        /// <value>The code.</value>
        public string Code { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="OnTrack.DataLayer.CheckInventory"/> is BLE scanned tag.
        /// true means previous location where BLE tag was seen is different than BLE present location
        /// </summary>
        /// <value><c>true</c> if is BLE scanned tag; otherwise, <c>false</c>.</value>
        public bool IsBLEScannedTag { get; set; }
    }


}
