using System;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;

namespace Plugin.ActiveTracking
{
    /// <summary>
    /// Holds the extra Brimeto fields decoded by BrimetoTagParser; the byte offsets named below
    /// match its constants.
    /// </summary>
    public class BrimetoTag : BLETag
    {
        public BrimetoTag(IDevice context, DateTime timestamp) : base(context, timestamp)
        {

        }
        /// <summary>
        /// Duty Cycle - 17 Byte
        /// </summary>
        /// <value>The duty cycle.</value>
        public double DutyCycle { get; set; }
        /// <summary>
        /// App ID - 14 Byte
        /// </summary>
        /// <value>The identifier of the app.</value>
        public int AppID { get; set; }
        /// <summary>
        /// RSSI Caliberation - 20 Byte
        /// </summary>
        /// <value>The RSSI caliberation.</value>
        public double RSSICaliberation { get; set; }
        /// <summary>
        /// Temperature - 15 Byte
        /// </summary>
        /// <value>The temperature.</value>
        public double Temperature { get; set; }
        /// <summary>
        /// Transmission Counter - 19 Byte
        /// </summary>
        /// <value>The transmission counter.</value>
        public int TransmissionCounter { get; set; }
        /// <summary>
        /// Transmission Power - 18 Byte
        /// </summary>
        /// <value>The transmission power.</value>
        public double TransmissionPower { get; set; }

        private string gatewayIdentifier;
        /// <summary>
        /// Not set by BrimetoTagParser; payloads take the reader ID from
        /// Utility.GetGatewayIdentifier instead.
        /// </summary>
        public string GatewayIdentifier
        {
            get
            {
                return gatewayIdentifier;
            }
            set
            {
                gatewayIdentifier = value;
            }
        }

        /// <summary>
        /// The IoT identifier is the "0x" hex serial string built by the parser.
        /// </summary>
        public override string IotId
        {
            get
            {
                return SerialNumber;
            }
        }

    }
}
