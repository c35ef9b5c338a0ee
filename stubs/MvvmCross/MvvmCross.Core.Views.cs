// Stands in for MvvmCross 4 (namespace MvvmCross.Core.Views): a working replacement. The view presenter that
// MvxNavigatingObject.ShowViewModel/Close go through; the platform setup registers its presenter as IMvxViewPresenter.
using MvvmCross.Core.ViewModels;

namespace MvvmCross.Core.Views
{
    public interface IMvxViewPresenter
    {
        void Show(MvxViewModelRequest request);

        void ChangePresentation(MvxPresentationHint hint);

        void Close(IMvxViewModel viewModel);
    }

    // Added for the Droid side: the view lookup the setup fills (MvvmCross.Droid.cs holds the implementation).
    public interface IMvxViewsContainer
    {
        void AddAll(System.Collections.Generic.IDictionary<System.Type, System.Type> viewModelViewLookup);

        void Add(System.Type viewModelType, System.Type viewType);

        System.Type GetViewType(System.Type viewModelType);
    }
}
