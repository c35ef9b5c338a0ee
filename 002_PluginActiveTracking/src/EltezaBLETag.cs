/*
 * Extends BLETag with the fields decoded from an Elteza manufacturer-data advertisement.
 * EltezaTagParser fills these properties, and EltezaPayloadGenerator copies several of them into
 * the upload payload.
 */
using System;
using Plugin.BLE.Abstractions.Contracts;

namespace Plugin.ActiveTracking
{
    /// <summary>
    /// Adds the Elteza-specific advertisement fields to BLETag. The parser fills these, and the
    /// values are copied into the upload payload.
    /// </summary>
    public class EltezaBLETag : BLETag
    {
        public EltezaBLETag(IDevice context, DateTime timestamp) : base(context, timestamp)
        {
        }

        public int SC
        {
            get;
            set;
        }

        public int VFENumber
        {
            get;
            set;
        }

        public int FFE
        {
            get;
            set;
        }

        public int DutyCycle
        {
            get;
            set;
        }

        public int AppID
        {
            get;
            set;
        }

        public double RSSICaliberation
        {
            get;
            set;
        }

        public double Temperature
        {
            get;
            set;
        }

        public int TransmissionCounter
        {
            get;
            set;
        }

        public double TransmissionPower
        {
            get;
            set;
        }

        public string GatewayIdentifier
        {
            get;
            set;
        }

        /// <summary>
        /// Builds the identity used in uploads from FFE and SerialNumber, so FFE 2145807 with
        /// serial "1234" gives "TID-2145807-1234". The parser only accepts packets with that FFE,
        /// so every accepted tag shares the same middle part.
        /// </summary>
        public override string IotId
        {
            get
            {
                return "TID-" + FFE.ToString() + "-" + SerialNumber;
            }
        }
    }
}
