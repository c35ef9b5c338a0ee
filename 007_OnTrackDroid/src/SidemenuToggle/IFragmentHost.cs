/*
 * Host contract for showing requests, closing view models and applying presentation hints; Show
 * returns a bool.
 */
using MvvmCross.Core.ViewModels;
namespace OnTrack.Droid.SidemenuToggle
{
    public interface IFragmentHost
    {
        bool Show(MvxViewModelRequest request);
        void Close(IMvxViewModel viewModel);
        void ChangePresentation(MvxPresentationHint hint);
    }
}
