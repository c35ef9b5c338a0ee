/*
 * Signature for callbacks raised when the action-bar drawer changes, taking the sender and drawer
 * event arguments.
 */
namespace OnTrack.Droid.DrawerToggle
{
    public delegate void ActionBarDrawerChangedEventHandler(object s, ActionBarDrawerEventArgs e);
}
