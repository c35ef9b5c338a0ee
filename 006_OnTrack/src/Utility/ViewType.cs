/*
 * Maps a view-model Type to a ViewCode by exact type comparison. It checks the known view models
 * in order and returns ViewCode.None for any other type, including null and subclasses of the
 * listed types.
 */
namespace OnTrack.Utility
{
    using System;
    using OnTrack.ViewModel;

    public static class ViewType
    {
        public static ViewCode GetTypeCode(Type type)
        {
            var viewType = ViewCode.None;
            // LoginViewModel yields HomeView, the same code that HomeViewModel gets below, so the
            // returned code alone cannot tell these two apart.
            if (typeof(LoginViewModel) == type)
            {
                viewType = ViewCode.HomeView;
            }
            else if (typeof(MainContainerViewModel) == type)
            {
                viewType = ViewCode.MainView;
            }
            else if (typeof(HomeViewModel) == type)
            {
                viewType = ViewCode.HomeView;
            }
            else if (typeof(InitialSetupViewModel) == type)
            {
                viewType = ViewCode.InitialSetupView;
            }
            else if (typeof(LanguageSelectionViewModel) == type)
            {
                viewType = ViewCode.LanguageSelectionView;
            }
            else if (typeof(LocationSelectionViewModel) == type)
            {
                viewType = ViewCode.LocationSelectionView;
            }
            else if (typeof(AddItemViewModel) == type)
            {
                viewType = ViewCode.AddItemView;
            }
            else if (typeof(AddItemSecondViewModel) == type)
            {
                viewType = ViewCode.AddItemSecondView;
            }
            return viewType;
        }
    }
}
