/*
 * Declares the application's flow identifiers and the fixed action codes recorded for asset
 * events; it holds values only, with no logic.
 */
using Newtonsoft.Json;

using SQLite.Net.Attributes;

namespace OnTrack
{
    /// <summary>
    /// Values are numbered from 0 upward in declaration order, so APP_FLOW_NONE is 0 and
    /// APP_FLOW_EDIT_ASSET is 15.
    /// </summary>
    public enum ApplicationFlow
    {
        APP_FLOW_NONE,
        APP_FLOW_LOGIN,
        APP_FLOW_HOME,
        APP_FLOW_INITIAL_SETUP,
        APP_FLOW_ADD_ASSET,
        APP_FLOW_TRANSFER_ASSET,
        APP_FLOW_UNSYNC_DATA,
        APP_FLOW_CHECK_INVENTORY,
        APP_FLOW_CONFIRM_DELIVERY,
        APP_FLOW_VIEW_ASSET,
        APP_FLOW_IDENTIFY_ASSET,
        APP_FLOW_SETTINGS,
        APP_FLOW_FIELD_REQUEST,
        APP_FLOW_MIGRATION_BANNER,
        APP_FLOW_MIGRATION_SUCCESS,
        APP_FLOW_EDIT_ASSET,
    }

    /// <summary>
    /// Each constant's value is its own name with the EVENT_ACTION_ prefix removed, as uppercase
    /// text.
    /// </summary>
    public static class EventActions
    {
        public const string EVENT_ACTION_REGISTERED = "REGISTERED";
        public const string EVENT_ACTION_TRANSFERED = "TRANSFERED";
        public const string EVENT_ACTION_SEARCH_AND_SELECT = "SEARCH_AND_SELECT";
        public const string EVENT_ACTION_SCANNED = "SCANNED";
    }
    

}
