/*
 * Section header that is itself an observable collection of TableViewItem rows. It adds title,
 * image, button and type settings, and the constructor sets the type to NONE.
 */
namespace OnTrack.ViewModel.DataModels
{
    using System;
    using System.Collections.ObjectModel;
    using MvvmCross.Core.ViewModels;
    using OnTrack.ViewModel.DataModels;

    public class TableHeaderItem : ObservableCollection<TableViewItem>
    {
        public String ImageName { get; set; }

        public String Title { get; set; }

        public String ButtonIconName { get; set; }

        public IMvxCommand ButtonActionCommand { get; set; }

        public HeaderItemTypes HeaderItemType { get; set; }

        public bool IsImageButtonVisible
        {
            get
            {
                // The image button shows only when ButtonActionCommand is null; assigning a
                // command hides it. The property raises no notification when the command changes.
                if (this.ButtonActionCommand != null)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Titles are required by default.
        /// </summary>
        public bool IsTitleRequired { get; set; } = true;

        public TableHeaderItem()
        {
            this.HeaderItemType = HeaderItemTypes.NONE;
        }
    }
}
