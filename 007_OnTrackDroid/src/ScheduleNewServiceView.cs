/*
 * An empty form fragment; all of its behaviour comes from BaseFormFragment.
 */
using Android.OS;
using Android.Views;

namespace OnTrack.Droid
{
    public class ScheduleNewServiceView : BaseFormFragment
    {
    }
}
