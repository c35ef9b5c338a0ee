/*
 * Turns one scan cycle summary into one or more JSON upload strings in the Elteza bulk schema.
 * GeneratePayloads builds one message per scanned tag and splits the messages into chunks of the
 * configured maximum size. It serializes one payload per chunk. When the summary has a location,
 * each chunk starts with a geolocation message that lists the ids of every tag scanned in the
 * cycle, not only the tags in that chunk. A single EltezaPayload object is reused, and its msg
 * list is replaced for each chunk. The nested EltezaPayload classes define the JSON shape.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Plugin.ActiveTracking
{
    public class EltezaPayloadGenerator : IPayloadGenerator
    {
        const string Schema = "urn:com.elteza.ontrack:bulk.v1";
        const string Version = "2017-06-26";
        /// <summary>
        /// The ${ID} placeholder in both topics is sent as literal text, and nothing in this class
        /// replaces it.
        /// </summary>
        const string TagTopic = "tags/ontrack/${ID}/ontrackdata";
        const string GeoLocationTopic = "tags/ontrack/${ID}/geolocation";

        // These are the possible values for the ScanState attribute in the GeolocationComponent
        const string ScanState = "new"; // Others are repeat & wake

        // These are the possible values for the Origin attribute in the GeolocationComponent
        const string GeoLocationOriginOther = "other";
        const string GeoLocationOriginGPS = "gps";
        const string GeoLocationOriginMobile = "mobile";


        // These are the possible provider values we might get from our native component
        const string GeoLocationProviderFused = "fused";
        const string GeoLocationProviderGPS = "gps";
        const string GeoLocationProviderNetwork = "network";
        const string GeoLocationProviderPassive = "passive";

        /// <summary>
        /// Returns one JSON string per chunk that ChunkBy produces. The per-payload tag limit is
        /// read from the current configuration on every call, so a changed limit applies from the
        /// next cycle.
        /// </summary>
        public List<string> GeneratePayloads(ScanCycleSummary summary)
        {
            var payloads = new List<string>();
            // Schema and version stay fixed for every chunk while msg is swapped. Reusing the
            // object works only because each chunk is serialized before the next chunk replaces
            // msg.
            EltezaPayload payload = new EltezaPayload();
            payload.schema = Schema;
            payload.version = Version;
            var tagMessages = GetTagMessages(summary);
            var chunkedTagMessages = tagMessages.ChunkBy(ConfigurationManager.GetCurrentConfiguration().BLEScanConfiguration.MaxNumberOfTagsPerPayload);
            foreach (var chunkedTagMessageList in chunkedTagMessages)
            {
                // A fresh list for each chunk keeps the previous chunk's messages out of this
                // chunk's JSON.
                payload.msg = new List<EltezaPayload.Msg>();

                // For each payload, the first message needs to be the GeoLocation one (if GPS fix is available, and not stale)
                if (summary.Location != null)
                {
                    // The location message carries the ids of all scanned tags in the cycle, so
                    // this full id list is repeated in every chunk.
                    payload.msg.Add(GetLocationMessage(summary));
                }
                payload.msg.AddRange(chunkedTagMessageList);

                // Serializing here captures this chunk's messages as text before the loop
                // overwrites payload.msg.
                payloads.Add(JsonConvert.SerializeObject(payload));
            }

            return payloads;
        }

        /// <summary>
        /// Produces one message per tag, in the same order as summary.ScannedTagsList, before any
        /// chunking.
        /// </summary>
        List<EltezaPayload.Msg> GetTagMessages(ScanCycleSummary summary)
        {
            var messages = new List<EltezaPayload.Msg>();
            foreach (var bleTag in summary.ScannedTagsList)
            {
                messages.Add(GetTagMessage(bleTag));
            }
            return messages;
        }

        /// <summary>
        /// Each tag message holds exactly one id entry, made of the tag's IotId and its scan time,
        /// plus that tag's TagPayload.
        /// </summary>
        EltezaPayload.Msg GetTagMessage(BLETag bleTag)
        {
            var msg = new EltezaPayload.Msg();
            msg.topic = TagTopic;
            msg.ids = new List<EltezaPayload.Id>();
            msg.ids.Add(GetTagId(bleTag));
            msg.payload = GetTagPayload(bleTag);
            return msg;
        }

        EltezaPayload.TagPayload GetTagPayload(BLETag bleTag)
        {
            // Assumes every scanned tag is a EltezaBLETag. Any other type makes tag null, and
            // the property reads throw.
            var tag = bleTag as EltezaBLETag;
            // gatewayidentifier is this device's identifier from Utility and is the same for every
            // tag. It is not the tag's own GatewayIdentifier property. scanstate is always "new",
            // and SC, VFENumber and FFE are not copied.
            var payload = new EltezaPayload.TagPayload()
            {
                applicationidentifier = tag.AppID,
                batterylevel = tag.BatteryLevel,
                calibration = tag.RSSICaliberation,
                dutycycle = tag.DutyCycle,
                gatewayidentifier = Utility.GetGatewayIdentifier(),
                rssi = tag.RSSI,
                scanstate = ScanState,
                temperature = tag.Temperature,
                transmissionpower = tag.TransmissionPower,
                transmissioncounter = tag.TransmissionCounter
            };
            return payload;
        }

        /// <summary>
        /// summary.Location must be non-null here, because GetLocationPayload reads its fields
        /// directly. GeneratePayloads calls this method only after checking that.
        /// </summary>
        EltezaPayload.Msg GetLocationMessage(ScanCycleSummary summary)
        {
            var msg = new EltezaPayload.Msg();
            msg.topic = GeoLocationTopic;
            msg.ids = new List<EltezaPayload.Id>();
            foreach (var bleTag in summary.ScannedTagsList)
            {
                msg.ids.Add(GetTagId(bleTag));
            }
            msg.payload = GetLocationPayload(summary);
            return msg;
        }

        /// <summary>
        /// The scan timestamp is converted to UTC text in the yyyy-MM-ddTHH:mm:ssZ form by
        /// Utility.LocalDateTimeToEltezaIOTFormat.
        /// </summary>
        EltezaPayload.Id GetTagId(BLETag tag)
        {
            var id = new EltezaPayload.Id()
            {
                id = tag.IotId,
                _time = Utility.LocalDateTimeToEltezaIOTFormat(tag.ScanTimestamp)
            };
            return id;
        }

        /// <summary>
        /// elevation is never assigned, so it serializes as 0. The origin is derived from the
        /// provider string reported with the location.
        /// </summary>
        EltezaPayload.GeoLocationPayload GetLocationPayload(ScanCycleSummary summary)
        {
            var payload = new EltezaPayload.GeoLocationPayload()
            {
                accuracy = summary.Location.Accuracy,
                latitude = summary.Location.Latitude,
                longitude = summary.Location.Longitude,
                gatewayidentifier = Utility.GetGatewayIdentifier()
            };
            // Map the provider string to the correct attribute expected by web-service
            var originString = GetOriginStringFromProvider(summary.Location.Provider);
            if (!string.IsNullOrWhiteSpace(originString))
            {
                payload.origin = originString;
            }
            return payload;
        }

        /// <summary>
        /// Maps fused and gps to "gps", network to "mobile" and passive to "other". A blank or
        /// unknown provider maps to "mobile". Matching is case-sensitive, so "GPS" also ends up as
        /// "mobile".
        /// </summary>
        string GetOriginStringFromProvider(string providerString)
        {
            // As the provider is not set for now by the native component (Android or iOS), we assume all values to be 
            // of type mobile to begin with. Later on when the native component has been changed to include the device type
            // we will ignore the provider we are getting from the native component.
            string originString = GeoLocationOriginMobile;

            if (!string.IsNullOrWhiteSpace(providerString))
            {
                switch (providerString)
                {
                    case GeoLocationProviderFused:
                        originString = GeoLocationOriginGPS;
                        break;
                    case GeoLocationProviderGPS:
                        originString = GeoLocationOriginGPS;
                        break;
                    case GeoLocationProviderNetwork:
                        originString = GeoLocationOriginMobile;
                        break;
                    case GeoLocationProviderPassive:
                        originString = GeoLocationOriginOther;
                        break;
                    default:
                        originString = GeoLocationOriginMobile;
                        break;
                }
            }

            return originString;
        }
    }

    /// <summary>
    /// Defines the JSON shape of one upload. The lowercase property names are written as-is as the
    /// JSON field names, because no attributes rename them.
    /// </summary>
    public class EltezaPayload
    {
        public string schema
        {
            get;
            set;
        }

        public string version
        {
            get;
            set;
        }

        public List<Msg> msg
        {
            get;
            set;
        }

        // Inner classes
        public class Id
        {
            /// <summary>
            /// Written to JSON under the name "_time" and holds the UTC timestamp text produced by
            /// Utility.
            /// </summary>
            public string _time
            {
                get;
                set;
            }

            public string id
            {
                get;
                set;
            }
        }

        public class Payload
        {
            public string gatewayidentifier
            {
                get;
                set;
            }
        }

        public class GeoLocationPayload : Payload
        {
            public double latitude
            {
                get;
                set;
            }

            public double longitude
            {
                get;
                set;
            }

            public double elevation
            {
                get;
                set;
            }

            public double accuracy
            {
                get;
                set;
            }

            public string origin
            {
                get;
                set;
            }
        }

        public class TagPayload : Payload
        {
            public int applicationidentifier
            {
                get;
                set;
            }

            public double temperature
            {
                get;
                set;
            }

            public double batterylevel
            {
                get;
                set;
            }

            public int dutycycle
            {
                get;
                set;
            }

            public double transmissionpower
            {
                get;
                set;
            }

            public double rssi
            {
                get;
                set;
            }

            public int transmissioncounter
            {
                get;
                set;
            }

            public double calibration
            {
                get;
                set;
            }

            public string scanstate
            {
                get;
                set;
            }
        }  

        public class Msg
        {
            public string topic
            {
                get;
                set;
            }

            public List<Id> ids
            {
                get;
                set;
            }

            /// <summary>
            /// Declared as the base type but holds either a TagPayload or a GeoLocationPayload.
            /// Json.NET writes the members of the runtime type, with no type marker.
            /// </summary>
            public Payload payload
            {
                get;
                set;
            }
        }
    }
}
