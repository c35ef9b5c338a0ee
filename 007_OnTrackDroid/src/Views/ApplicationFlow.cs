/*
 * Values that record which feature area the user navigated from; the enum itself carries no
 * behaviour.
 */
namespace OnTrack.Droid.Views
{
    /// <summary>
    /// Application flow to track history , So that we can available information about src view while navigation og Back button 
    /// </summary>
    public enum ApplicationFlow
    {
        /// <summary>
        /// NONE is the first member and has value 0, so an unset field or default(ApplicationFlow)
        /// reads as NONE.
        /// </summary>
        NONE,
        HOME,
        INITIAL_SETUP,
        ADD_ASSET,
        TRANSFER_ASSET,
        UNSYNC_DATA,
        CHECK_INVENTORY,
        CONFIRM_DELIVERY,
        VIEW_ASSET,
        IDENTIFY_ASSET,
        SETTINGS,
        MAINTENANCE,
        FIELD_REQUEST,
        MIGRATION_BANNER ,
        BLETAGSACTIVATION,
        BLETAGSDEACTIVATION,
        BLETAGACTIVATIONWALKTHROUGH,
        BLETAGDEACTIVATIONWALKTHROUGH,
        BLETAGREPLACE,
        MIGRATION_SCHEDULE
    }
}
