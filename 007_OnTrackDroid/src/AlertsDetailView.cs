/*
 * Declares an empty fragment type that takes all of its behavior from BaseFormFragment.
 */
using Android.App;
using Android.Content.PM;
using Android.Media;
using Android.OS;
using OnTrack.Droid;

namespace OnTrack.Droid
{
public class AlertsDetailView : BaseFormFragment
{

}
}
