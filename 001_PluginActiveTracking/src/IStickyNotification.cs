using Android.App;

namespace Plugin.ActiveTracking
{
    /// <summary>
    /// Generate a suitable notification that can be associated with service as specified in android PlatformDocs.
    /// If you provide null noitification then a dummy application notification is generated.
    /// </summary>
    public interface IStickyNotification
    {
        /// <summary>
        /// May return null, in which case a default notification is used.
        /// </summary>
        Notification GenerateNotification();

        void UpdateNotification();

        void RemoveNotification();
    }
}
