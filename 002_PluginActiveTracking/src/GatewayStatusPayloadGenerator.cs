/*
 * Builds a field-test statistics message from one scan cycle summary and labels it with a fixed
 * topic. GetFieldTestMessage wraps the payload that GetFieldTestPayload fills. That payload copies
 * values from the summary and adds device state read at call time: platform details, location and
 * Bluetooth state, the location permission, the test id, and a foreground status string from
 * settings. The result mixes data recorded during the scan cycle with the state at the moment the
 * message is built.
 */
using System;
using System.Collections.Generic;
using static Plugin.ActiveTracking.EltezaPayload;
using Newtonsoft.Json;

namespace Plugin.ActiveTracking
{
    public class GatewayStatusPayloadGenerator
    {
        /// <summary>
        /// Settings key whose stored string is copied as it is into ForegroundStatus.
        /// </summary>
        public const string ForegroundStatusPreferenceKey = "ForegroundStatusPreferenceKey";

        private const string FieldTestTopic = "FieldTestStatisticMessage";

        public static EltezaPayload.Msg GetFieldTestMessage(ScanCycleSummary summary)
        {
            var msg = new EltezaPayload.Msg();
            msg.topic = FieldTestTopic;
            msg.payload = GetFieldTestPayload(summary);
            return msg;
        }

        public class FieldTestPayload : Payload
        {
            public long ScanCycleId { get; set; }
            public string ConnectivityType { get; set; }
            public int GatewayBatteryLevel { get; set; }
            public int NoOfTagsDetected { get; set; }
            public double MilliSecondsToGetLocationFix { get; set; }
            public string ScanStartTimestamp { get; set; }
            public string PhoneModel { get; set; }
            public string PhonePlatform { get; set; }
            public string PhoneOSVersion { get; set; }
            public bool IsBluetoothEnabled { get; set; }
            public bool IsLocationEnabled { get; set; }
            public bool IsLocationPermissionGranted { get; set; }
            public string ForegroundStatus { get; set; }
            public string TestId { get; set; }
        }

        #region private getter methods
        private static FieldTestPayload GetFieldTestPayload(ScanCycleSummary summary)
        {
            var payload = new FieldTestPayload();
            payload.ScanCycleId = summary.ScanCycleId;
            payload.gatewayidentifier = Utility.GetGatewayIdentifier();
            payload.ScanStartTimestamp = Utility.LocalDateTimeToEltezaIOTFormat(summary.ScanStartTimestamp);
            payload.ConnectivityType = summary.ConnectionTypeString;
            payload.GatewayBatteryLevel = summary.DeviceBatteryPercentage;
            // ScannedTagsList must not be null; its count becomes the number of tags detected.
            payload.NoOfTagsDetected = summary.ScannedTagsList.Count;
            payload.MilliSecondsToGetLocationFix = GetMilliSecondsToGetLocationFix(summary);
            payload.PhonePlatform = Plugin.DeviceInfo.CrossDeviceInfo.Current.Platform.ToString();
            payload.PhoneModel = Plugin.DeviceInfo.CrossDeviceInfo.Current.Model;
            payload.PhoneOSVersion = Plugin.DeviceInfo.CrossDeviceInfo.Current.Version;
            // When no geolocation scanner is registered, location counts as disabled.
            payload.IsLocationEnabled = IoCContainer.RegisteredGeoLocationScanner?.IsGeoLocationEnabled() ?? false;
            payload.IsBluetoothEnabled = BLEScanner.Current.IsBluetoothEnabled();
            payload.IsLocationPermissionGranted = Utility.IsLocationPermissionGranted();
            payload.TestId = Utility.TestID;
            AttachForegroundStatus(payload);
            return payload;
        }

        private static void AttachForegroundStatus(FieldTestPayload payload)
        {
            // An absent, empty or whitespace value leaves ForegroundStatus null.
            var foregroundStatusString = GetForegroundStatusString();
            if (!string.IsNullOrWhiteSpace(foregroundStatusString))
            {
                payload.ForegroundStatus = foregroundStatusString;
                // The string must be valid JSON for this type; otherwise DeserializeObject throws,
                // and the exception propagates out of GetFieldTestMessage.
                var foregroundStatusPayload = JsonConvert.DeserializeObject<ForegroundStatusPayload>(foregroundStatusString);
            }
        }

        public class ForegroundStatusPayload
        {
            public string UserName { get; set; }
            public string TenantId { get; set; }
            public string AppVersionString { get; set; }
        }

        private static string GetForegroundStatusString()
        {
            // Returns null when the key has never been stored.
            return Plugin.Settings.CrossSettings.Current.GetValueOrDefault(ForegroundStatusPreferenceKey, null);
        }

        /// <summary>
        /// Measures the time from scan start to the location's timestamp. Example: start
        /// 10:00:00.000 and fix 10:00:02.500 give 2500. When there is no location, double.MinValue
        /// marks that no fix was taken.
        /// </summary>
        private static double GetMilliSecondsToGetLocationFix(ScanCycleSummary summary)
        {
            if (summary.Location != null)
            {
                return (summary.Location.ScanTimestamp - summary.ScanStartTimestamp).TotalMilliseconds;
            }
            return double.MinValue;
        }

        #endregion
    }
}
