/*
 * Routes view-model navigation: MainContainerViewModel and LoginViewModel requests go to the
 * standard activity presenter, and all other requests go to the registered fragment host. Close
 * and presentation-hint calls go to the host first, when one is registered, and then always to the
 * base presenter.
 */
using MvvmCross.Core.ViewModels;
using MvvmCross.Droid.Views;
using OnTrack.ViewModel;

namespace OnTrack.Droid.SidemenuToggle
{
    public class CustomPresenter : MvxAndroidViewPresenter, ICustomPresenter
    {
        private IFragmentHost Host;
        public override void Show(MvxViewModelRequest request)
        {
            if (request.ViewModelType == typeof(MainContainerViewModel))
            {
                base.Show(request);
                return;
            }

            else if (request.ViewModelType == typeof(LoginViewModel))
            {
                base.Show(request);
                return;
            }

            // Until Register has supplied a host, these requests are silently dropped.
            Host?.Show(request);
        }

        public void Register(IFragmentHost host)
        {
            Host = host;
        }

        public override void Close(IMvxViewModel viewModel)
        {
            if(Host != null)
            {
                Host.Close(viewModel);
            }

            base.Close(viewModel);
        }

        public override void ChangePresentation(MvxPresentationHint hint)
        {
            if (Host != null)
            {
                Host.ChangePresentation(hint);
            }
            base.ChangePresentation(hint);
        }
    }
}
