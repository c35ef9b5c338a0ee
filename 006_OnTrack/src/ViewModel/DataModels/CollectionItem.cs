/*
 * Plain data holder pairing a cell's image name, title and index with a selection command and an
 * access flag; it has no logic.
 */
namespace OnTrack.ViewModel.DataModels
{
    using System;
    using MvvmCross.Core.ViewModels;

    public class CollectionItem
    {
        public String ImageName { get; set; }

        public String Title { get; set; }

        public int Index { get; set; }

        public IMvxCommand SelectionCommand { get; set; }

        public bool CanAccess { get; set; }
    }
}
