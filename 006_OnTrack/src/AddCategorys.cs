/*
 * Model classes for the add-asset category choices: an AddCategorys holds a list of AddAsset
 * entries, each with a title, description, image name and an Actions object of flags plus a target
 * view-model name. AddAsset turns three known resource keys for title and description into
 * localized AppResources text as they are assigned.
 */
using System.Collections.Generic;


namespace OnTrack
{
    public class Actions
    {
        public string Title { get; set; }
        public bool showSerialNumberSelection { get; set; }
        public bool hasQuantity { get; set; }
        public string nextViewModel { get; set; }
        public bool enabled { get; set; }
        public bool isEltezaAsset { get; set; }
        public Actions()
        {
        }
    }

    public class AddAsset
    {
        private string _title;
        public string Title
        {
            get
            {
                return _title;
            }

            set
            {
                // Known keys are swapped for the localized AppResources text at assignment, so the
                // getter returns the translation, not the key; e.g. assigning "commodity" stores
                // AppResources.commodity. Any other value, null included, is stored unchanged.
                switch (value)
                {
                    case "generic_asset":
                        _title = AppResources.generic_asset;
                        break;
                    case "elteza_unique_asset":
                        _title = AppResources.elteza_unique_asset;
                        break;
                    case "commodity":
                        _title = AppResources.commodity;
                        break;
                    default:
                        _title = value;
                        break;

                }
            }
        }

        private string _description;
        public string Description
        {
            get
            {
                return _description;
            }

            set
            {
                // Same mapping as Title, for the three description keys; unmatched values are kept
                // as given.
                switch (value)
                {
                    case "generic_asset_description":
                        _description = AppResources.generic_asset_description;
                        break;
                    case "elteza_unique_asset_description":
                        _description = AppResources.elteza_unique_asset_description;
                        break;
                    case "commodity_description":
                        _description = AppResources.commodity_description;
                        break;
                    default:
                        _description = value;
                        break;

                }
            }
        }

        public string imageName { get; set; }

        public Actions actions { get; set; }
    }

    public class AddCategorys
    {
        public List<AddAsset> AddAsset { get; set; }
    }

}
