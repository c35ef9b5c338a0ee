/*
 * Keeps one ForegroundStatusPayload in a static field and writes it to app settings as JSON under
 * a fixed key whenever it changes. The private property creates the payload lazily. Each public
 * setter changes one field through that property and then saves again, so the stored JSON follows
 * the latest user name, tenant id and app version. The field is never loaded from settings here.
 * The first read after start-up therefore creates a fresh empty payload and saves it at once,
 * replacing whatever JSON was stored before.
 */
namespace OnTrack.Utility
{
    using Newtonsoft.Json;
    using static Plugin.ActiveTracking.GatewayStatusPayloadGenerator;
    using Plugin.Settings;
   

    public static class MobileGatewayStatusManager
    {
        #region Foreground Status Payload Management

        private static ForegroundStatusPayload foregroundStatusPayload;
        /// <summary>
        /// The getter creates and saves an empty payload on first access. The setter replaces the
        /// payload and saves it immediately.
        /// </summary>
        private static ForegroundStatusPayload ForegroundStatusPayload
        {
            get
            {
                if (foregroundStatusPayload == null)
                {

                    foregroundStatusPayload = new ForegroundStatusPayload();
                    // Saving right after creation stores the empty payload, even before any field
                    // has been filled in.
                    MobileGatewayStatusManager.SaveForegroundStatusPayload();
                }

                return foregroundStatusPayload;
            }
            set
            {
                foregroundStatusPayload = value;
                MobileGatewayStatusManager.SaveForegroundStatusPayload();
            }
        }

        /// <summary>
        /// Sets the name of the user.
        /// </summary>
        /// <param name="username">Username.</param>
        public static void SetUserName(string username)
        {
            // Reading through the property makes sure a payload exists. The explicit save is still
            // needed, because changing a field on the object does not go through the property
            // setter.
            MobileGatewayStatusManager.ForegroundStatusPayload.UserName = username;
            MobileGatewayStatusManager.SaveForegroundStatusPayload();
        }

        /// <summary>
        /// Sets the tenant id.
        /// </summary>
        /// <param name="tenantId">Tenant identifier.</param>
        public static void SetTenantId(string tenantId)
        {
            // Same pattern as SetUserName: the field is changed through the lazy property, then
            // the whole payload is saved again.
            MobileGatewayStatusManager.ForegroundStatusPayload.TenantId = tenantId;
            MobileGatewayStatusManager.SaveForegroundStatusPayload();
        }

        /// <summary>
        /// Sets the app version.
        /// </summary>
        /// <param name="appVersionString">App version string.</param>
        public static void SetAppVersion(string appVersionString)
        {
            MobileGatewayStatusManager.ForegroundStatusPayload.AppVersionString = appVersionString;
            MobileGatewayStatusManager.SaveForegroundStatusPayload();
        }

        private static void SaveForegroundStatusPayload()
        {
            // If the setter was given null, nothing is written and the previously stored JSON
            // stays in settings.
            if (foregroundStatusPayload != null)
            {
                // Serializes the whole payload with Json.NET and stores it as one string under a
                // fixed settings key, replacing any earlier value.
                CrossSettings.Current.AddOrUpdateValue(
                    "ForegroundStatusPreferenceKey",
                    JsonConvert.SerializeObject(foregroundStatusPayload));
            }
        }

        #endregion

    }
}
