/*
 * Supplies the content and styling of a seven-page, image-based guide for preparing a Milwaukee
 * tag. A single lazily created instance is handed out through GetSharedInstance, and its private
 * constructor blocks any other way of creating one. The walkthrough consumer reads the identifier,
 * the title, the page list and the colour and layout flags through the IWalkthrough members. Every
 * page takes its title and button texts from AppResources and names an image asset to display.
 */
using System.Collections.Generic;

namespace OnTrack.Code.Model.Walkthrough.WalkthroughDatasource
{
    public class MilwaukeeTagWalkthrough : IWalkthrough
    {
        /// <summary>
        /// A fixed identifier that WalkthroughIdentifier returns, so every reader sees the same key
        /// for this guide.
        /// </summary>
        private const string MilwaukeeTagWalkthroughId = "MilwaukeeTagWalkthrough";

        private static MilwaukeeTagWalkthrough sharedInstance;

        /// <summary>
        /// The instance is created on the first call and the same object is returned on every later
        /// call.
        /// </summary>
        public static MilwaukeeTagWalkthrough GetSharedInstance()
        {
            if (sharedInstance == null)
                sharedInstance = new MilwaukeeTagWalkthrough();

            return sharedInstance;
        }

        /// <summary>
        /// Private so that GetSharedInstance is the only way to get an instance.
        /// </summary>
        private MilwaukeeTagWalkthrough()
        {
        }

        public string WalkthroughIdentifier
        {
            get { return MilwaukeeTagWalkthroughId; }
        }

        #region iWalkthrough

        public string WalkthroughTitle
        {
            get
            {
                return AppResources.instructions;
            }
        }

        /// <summary>
        /// Builds a new list on every read, so callers never share or mutate one list. The pages
        /// come in this order: open the tag, remove the battery and sticker, reinsert the battery,
        /// scan the code inside, close the tag, place it near the phone, and see the code fill the
        /// alternate-code field.
        /// </summary>
        public List<WalkthroughItem> WalkthroughItems
        {
            get
            {
                var popupitems = new List<WalkthroughItem>();


                // The first page has an empty previous-button text because no page comes before
                // it.
                var item1 = new WalkthroughImageItem()
                {
                    Title = AppResources.instructions,
                    HelpText = AppResources.milwaukee_tag_open_instruction,
                    NextButtonText = AppResources.next,
                    PreviousButtonText = "",
                    ImageName = "milwaukee_walkthrough_open_tag"
                };

                popupitems.Add(item1);

                var item2 = new WalkthroughImageItem()
                {
                    Title = AppResources.instructions,
                    HelpText = AppResources.milwaukee_tag_remove_battery_and_sticker,
                    NextButtonText = AppResources.next,
                    PreviousButtonText = AppResources.back,
                    ImageName = "milwaukee_walkthrough_remove_sticker"
                };

                popupitems.Add(item2);
            

                // The item numbers skip 3, but the page order is simply the order of the Add
                // calls.
                var item4 = new WalkthroughImageItem()
                {
                    Title = AppResources.instructions,
                    HelpText = AppResources.milwaukee_tag_reinsert_battery,
                    NextButtonText = AppResources.next,
                    PreviousButtonText = AppResources.back,
                    ImageName = "milwaukee_walkthrough_reinsert_battery"
                };

                popupitems.Add(item4);

                var item5 = new WalkthroughImageItem()
                {
                    Title = AppResources.instructions,
                    HelpText = AppResources.milwaukee_scan_code_inside_of_tag,
                    NextButtonText = AppResources.next,
                    PreviousButtonText = AppResources.back,
                    ImageName = "milwaukee_walkthrough_scan_barcode"
                };

                popupitems.Add(item5);

                var item6 = new WalkthroughImageItem()
                {
                    Title = AppResources.instructions,
                    HelpText = AppResources.milwaukee_tag_close_instruction,
                    NextButtonText = AppResources.next,
                    PreviousButtonText = AppResources.back,
                    ImageName = "milwaukee_walkthrough_close_tag"
                };

                popupitems.Add(item6);

                var item7 = new WalkthroughImageItem()
                {
                    Title = AppResources.instructions,
                    HelpText = AppResources.milwaukee_tag_place_near_phone,
                    NextButtonText = AppResources.next,
                    PreviousButtonText = AppResources.back,
                    ImageName = "milwaukee_walkthrough_place_tag_near_phone"
                };

                popupitems.Add(item7);

                // The final page uses the "got it" text instead of "next", which marks the end of
                // the sequence.
                var item8 = new WalkthroughImageItem()
                {
                    Title = AppResources.instructions,
                    HelpText = AppResources.ble_scancode_populate_on_alternate_code,
                    NextButtonText = AppResources.got_it,
                    PreviousButtonText = AppResources.back,
                    ImageName = "milwaukee_walkthrough_place_in_alternatecode"
                };

                popupitems.Add(item8);
              
                return popupitems;
            }
        }

        /// <summary>
        /// Colours are returned as hex strings taken from OTColors. This guide uses a white
        /// background, gray page dots with a highlighted current dot, and the standard text colour.
        /// </summary>
        public string BackgroundColorHexString
        {
            get
            {
                return OTColors.VIEW_BACKGROUND_COLOR_WHITE;
            }
        }

        public string PageIndicatorColorHexString
        {
            get
            {
                return OTColors.WALKTHROUGH_PAGEDOT_COLOR_GRAY;
            }
        }

        public string SelectedPageIndicatorColorHexString
        {
            get
            {
                return OTColors.WALKTHROUGH_PAGEDOT_COLOR_HIGHLIGHTED;
            }
        }

        public string TextColorHexString
        {
            get
            {
                return OTColors.TEXT_COLOR;
            }
        }

        /// <summary>
        /// Layout flags: a navigation bar is shown, the content fills the screen, and no content
        /// header is shown.
        /// </summary>
        public bool ShowNavigationBar
        {
            get
            {
                return true;
            }
        }

        public bool IsContentFullScreen
        {
            get
            {
                return true;
            }
        }

        public bool ShowsContentHeader
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Null means this guide has no background image. The pages rely on their own ImageName
        /// assets instead.
        /// </summary>
        public string BackgroundImageName
        {
            get
            {
                return null;
            }
        }

        #endregion
    }
}
