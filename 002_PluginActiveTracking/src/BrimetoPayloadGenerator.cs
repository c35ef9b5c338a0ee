/*
 * Turns a scan cycle summary into JSON strings for IoT upload. Each scanned tag becomes a Tag
 * record that carries the gateway reader ID, battery, temperature, RSSI, the formatted scan time
 * and the summary's location. The records are then split into chunks no larger than the configured
 * per-payload maximum, and each chunk is serialized as an object with a "tags" array. Position,
 * Tag and BrimetoPayload are plain shapes whose JsonProperty attributes set the lowercase JSON
 * field names.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Plugin.ActiveTracking
{
    public class BrimetoPayloadGenerator
    {
        public BrimetoPayloadGenerator()
        {
        }

        public class Position
        {
            [JsonProperty("longitude")]
            public double Longitude { get; set; }

            [JsonProperty("latitude")]
            public double Latitude { get; set; }

            [JsonProperty("accuracy")]
            public double Accuracy { get; set; }

            [JsonProperty("provider")]
            public string Provider { get; set; }

            [JsonProperty("altitude")]
            public double Altitude { get; set; }
        }

        public class Tag
        {
            [JsonProperty("id")]
            public string Id { get; set; }

            [JsonProperty("readerId")]
            public string ReaderId { get; set; }

            [JsonProperty("battery")]
            public double Battery { get; set; }

            [JsonProperty("temperature")]
            public double Temperature { get; set; }

            [JsonProperty("scanTimestamp")]
            public string ScanTimestamp { get; set; }

            [JsonProperty("position")]
            public Position Position { get; set; }

            [JsonProperty("rssi")]
            public double RSSI { get; set; }
        }

        public class BrimetoPayload
        {
            [JsonProperty("tags")]
            public List<Tag> Tags { get; set; }
        }

        /// <summary>
        /// Converts the summary information into one or more IoT JSon measurements
        /// </summary>
        public List<string> GeneratePayloads(ScanCycleSummary summary)
        {
            List<string> messages = new List<string>();
            BrimetoPayload msg = new BrimetoPayload();

            var tags = GetTagMessages(summary);
            // The per-payload limit is read from the current configuration on every call, so a
            // configuration change applies to the next summary; each chunk that ChunkBy returns
            // becomes one message string.
            var tagList = tags.ChunkBy(ConfigurationManager.GetCurrentConfiguration().BLEScanConfiguration.MaxNumberOfTagsPerPayload);

            foreach (var list in tagList)
            {
                // The single BrimetoPayload is reused across chunks, which works because each
                // chunk is serialized to a string before the next assignment replaces its Tags.
                msg.Tags = list;
                messages.Add(JsonConvert.SerializeObject(msg));
            }

            return messages;
        }

        Position GetLocationMessage(ScanCycleSummary summary)
        {
            if (summary.Location != null)
            {
                // Altitude is not copied, so it serializes as 0. When the summary has no location
                // the method returns null, and Json.NET's default settings then write "position":
                // null.
                Position position = new Position()
                {
                    Accuracy = summary.Location.Accuracy,
                    Latitude = summary.Location.Latitude,
                    Longitude = summary.Location.Longitude,
                    Provider = summary.Location.Provider
                };

                return position;
            }

            return null;
        }

        List<Tag> GetTagMessages(ScanCycleSummary summary)
        {
            List<Tag> tags = new List<Tag>();

            foreach (var eachTag in summary.ScannedTagsList)
            {
                // The position is rebuilt for every tag, so all tags in one summary get equal but
                // separate Position objects built from the same summary location.
                tags.Add(new Tag()
                {
                    Id = eachTag.IotId,
                    ReaderId = Utility.GetGatewayIdentifier(),
                    Battery = eachTag.BatteryLevel,
                    Position = GetLocationMessage(summary),
                    ScanTimestamp = Utility.LocalDateTimeToEltezaIOTFormat(eachTag.ScanTimestamp),
                    Temperature = GetTemperature(eachTag),
                    RSSI = eachTag.RSSI
                });
            }

            return tags;
        }

        /// <summary>
        /// Only Elteza and Brimeto tags carry a temperature; any other BLETag subtype, such as
        /// MilwaukeeTag, reports 0.
        /// </summary>
        private double GetTemperature(BLETag bleTag)
        {
            if (bleTag is EltezaBLETag)
            {
                return (bleTag as EltezaBLETag).Temperature;
            }
            else if (bleTag is BrimetoTag)
            {
                return (bleTag as BrimetoTag).Temperature;
            }

            return 0;
        }
    }
}
