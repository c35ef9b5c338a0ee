/*
 * Presenter contract whose only member registers an IFragmentHost.
 */
using MvvmCross.Core.ViewModels;
namespace OnTrack.Droid.SidemenuToggle
{
    public interface ICustomPresenter
    {
        void Register(IFragmentHost host);
    }
}
