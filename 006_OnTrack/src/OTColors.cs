/*
 * Keeps the app's colour palette as hex strings, grouped into regions by the part of the interface
 * they belong to. Every value is a public static field that is neither const nor readonly, so any
 * code can reassign it at runtime, and every later reader sees the change. The class has no lookup
 * or parsing logic, so each value is taken as written by whatever code turns these strings into
 * platform colours. Most values use six hex digits, but a few have eight, so that conversion code
 * must accept both lengths.
 */
namespace OnTrack
{
	/// <summary>
	/// Many fields share the same literal, "#E02127" for example. Each field is separate, so
	/// changing one accent does not change the others.
	/// </summary>
	public class OTColors
	{
		#region NavigationBar
        public static string NAVGATIONBAR_BAR_TINT_COLOR = "#E02127";
		public static string NAVGATIONBAR_TEXT_COLOR = "#FFFFFF";
		#endregion

		#region ViewBackGround 
        public static string VIEW_BACKGROUND_COLOR_WHITE = "#ffffff";
		public static string VIEW_BACKGROUND_COLOR_LIGHT_GRAY = "#EAEAEA";
		/// <summary>
		/// This value and CELL_SELECTION_COLOR use eight hex digits, with two extra leading digits
		/// before the six used elsewhere.
		/// </summary>
		public static string VIEW_COLOR_LIGHT_GRAY = "#ffcccccc";
		#endregion

		#region CellSelection
        /// <summary>
        /// Holds the same literal as VIEW_COLOR_LIGHT_GRAY, but as a separate field, so the two can
        /// be changed apart.
        /// </summary>
        public static string CELL_SELECTION_COLOR = "#ffcccccc";
        #endregion

        #region Sidemenu
        public static string SIDE_MENU_CELL_SEPARATOR_COLOR = "#CCCCCC";
		public static string SIDE_MENU_TEXT_DEFULT_COLOR = "#666666";
		public static string SIDE_MENU_TEXT_SELECTED_COLOR = "#E02127";

        #endregion

        #region Text
        public static string TEXT_COLOR = "#333333";
        public static string OVERVIEW_TEXT_COLOR = "#333333";
        public static string PLACEHOLDER_TEXT_COLOR = "#CDCCCB";

		/// <summary>
		/// These segment colours sit in the Text region with many non-text colours, so the region
		/// name does not limit what the colours are used for.
		/// </summary>
		public static string CUSTOM_SEGMENT_SELECTED_COLOR = "#E02127";
        public static string CUSTOM_SEGMENT_DESELECTED_COLOR = "#333333";

        public static string HOME_HEADERVIEW_TEXT_COLOR = "#333333"; 
        public static string HOME_HEADERVIEW_COLOR = "#EAEAEA";

        public static string HOME_COLLECTION_CELL_BACKGROUND = "#CDCCCB";
        public static string HOME_COLLECTION_CELL_TEXT = "#FFFFFF";
        public static string HOME_COLLECTION_CELL_TEXT_BACKGROUND = "#555555";

        public static string COLLECTION_CELL_BACKGROUND = "#FFFFFF";
        public static string COLLECTION_CELL_BORDER = "#CCCCCC";

        /// <summary>
        /// The enabled and disabled button backgrounds are two separate fields, and this class does
        /// not choose between them.
        /// </summary>
        public static string BUTTON_BACKGROUND_ENABLE = "#E02127";
        public static string BUTTON_BACKGROUND_DISABLE = "#000000";
        public static string BUTTON_BORDER_COLOR = "#ffffff";

        public static string TEXT_FIELD_BORDER = "#666666";
        public static string TEXT_FIELD_BORDER_HIGHLIGHT = "#555555";

        public static string TABLE_VIEW_CELL_BACKGROUND = "#FFFFFF";
        public static string TABLE_VIEW_HEADER_BORDER = "#CCCCCC";
        public static string TABLE_VIEW_BORDER = "#CCCCCC";
        public static string TABLE_VIEW_DIVIDER = "#CCCCCC";

        public static string TABLE_FIELD_CURSOR = "#000000";

        public static string OVERDUE_TEXT_COLOR = "#ff0000";

        /// <summary>
        /// The three progress levels go from red to orange to green. This class sets no thresholds,
        /// so the code that uses them chooses the level.
        /// </summary>
        public static string INVENTORY_PROGRESS_LOW = "#e02127";
        public static string INVENTORY_PROGRESS_MEDIUM = "#de7e2b";
        public static string INVENTORY_PROGRESS_HIGH = "#599b3f";

        public static string VER_TEXT_COLOR = "#000000";
        public static string SCAN_BACKGROUND_COLOR = "#eff4ff";
        public static string STOP_SCAN_BACKGROUND_COLOR = "#fbfcf4";

        public static string DOTS_IMAGE_BG_COLOR = "#00877D";
        public static string SELECTED_DOTS_IMAGE_BG_COLOR = "#ffffff";
        public static string HYPERLINK_TEXT_COLOR = "#2678f6";

        public static string RELEASE_NOTES_TITLE_COLOR = "#E02127";

        public static string WALKTHROUGH_PAGEDOT_COLOR_HIGHLIGHTED = "#E02127";
        public static string WALKTHROUGH_PAGEDOT_COLOR_GRAY = "#565656";

        /// <summary>
        /// This error background is paired with ERROR_MESSAGE_TEXT_COLOR_RED, which uses an
        /// uppercase form of the same red as OVERDUE_TEXT_COLOR.
        /// </summary>
        public static string TEXT_ERROR_BACKGROUND_COLOR = "#F4D1D3";
        public static string ERROR_MESSAGE_TEXT_COLOR_RED = "#FF0000";
        #endregion

        /// <summary>
        /// This warning background sits outside every region, after the Text region closes.
        /// </summary>
        public static string TEXT_WARNING_BACKGROUND_COLOR = "#FFE8CC";
    }
}
