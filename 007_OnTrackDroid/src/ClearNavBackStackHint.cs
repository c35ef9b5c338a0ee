/*
 * A presentation hint with no data of its own; any meaning comes from its type.
 */
using MvvmCross.Core.ViewModels;

namespace OnTrack.Droid
{
    public class ClearNavBackStackHint : MvxPresentationHint
    {
        public ClearNavBackStackHint()
        {
        }
    }
}
