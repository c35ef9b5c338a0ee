/*
 * String keys that pick the cell layout of a form row; each value is the same as its constant's
 * name.
 */
namespace OnTrack.ViewModel.DataModels
{
    /// <summary>
    /// Names of the form cell kinds, as stored in TableViewItem.TableCellType.
    /// </summary>
    public static class TableCellTypes
    {
        /// <summary>
        /// Being const, these values are copied into calling assemblies at build time, so changing
        /// one means rebuilding every project that uses it. The code that fills rows and the code
        /// that chooses cells must compare the same string.
        /// </summary>
        public const string DateTimeTableViewCell = "DateTimeTableViewCell";
        public const string ImageTitleImageTableViewCell = "ImageTitleImageTableViewCell";
        public const string LabelLabelTableViewCell = "LabelLabelTableViewCell";
        public const string LabelTFTableViewCell = "LabelTFTableViewCell";
        public const string LabelTVTableViewCell = "LabelTVTableViewCell";
        public const string LabelTableViewCell = "LabelTableViewCell";
        public const string MiddleImageTitleTableViewCell = "MiddleImageTitleTableViewCell";
        public const string ProgressIndicatorTableViewCell = "ProgressIndicatorTableViewCell";
        public const string SearchTFTableViewCell = "SearchTFTableViewCell";
        public const string SignatureTableViewCell = "SignatureTableViewCell";
        public const string TitleTopLabelBottomTableViewCell = "TitleTopLabelBottomTableViewCell";
    }
}
