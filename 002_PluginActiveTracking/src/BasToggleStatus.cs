/*
 * A three-state toggle value; UNKNOWN comes first, so it is the default.
 */
namespace Plugin.ActiveTracking
{
    public enum BasToggleStatus { UNKNOWN, OFF, ON }
}
