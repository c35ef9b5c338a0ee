/*
 * Builds a cached list of add-item categories (generic asset, an optional Elteza unique asset, and
 * commodity) and sends the selected category on to the next screen. Each category is an AddAsset
 * created once and reused, and its Actions object carries the flags that drive navigation. The
 * Elteza item's enabled flag follows connectivity, set in the constructor and again on each
 * network change, after which the list is re-announced to the view. Selecting an enabled item
 * serializes a new AssetHolder and the item's Actions to JSON and passes them as navigation
 * parameters.
 */
using System;
using Newtonsoft.Json;
using OnTrack.DataLayer;
using PropertyChanged;
using System.Collections.Generic;
using Acr.UserDialogs;
using Acr.MvvmCross.Plugins.Network;
using MvvmCross.Core.ViewModels;

namespace OnTrack.ViewModel
{
    [ImplementPropertyChanged]
    public class AddItemViewModel : BaseViewModel
    {
        /// <summary>
        /// Stays null until CollectionItems is first read, then is never rebuilt, so the theme and
        /// tenant checks decide membership only once.
        /// </summary>
        private List<AddAsset> collectionItems;

        public List<AddAsset> CollectionItems
        {
            get
            {
                if (collectionItems == null)
                {
                    collectionItems = new List<AddAsset>();
                    var addGenericAssetItem = GetAddGenericAsssetItem;
                    if (addGenericAssetItem != null)
                    {
                        collectionItems.Add(addGenericAssetItem);
                    }

                    // Both conditions must hold. For example, a TenantType of "ByD" hides the
                    // item, while a null user or a blank tenant leaves it shown.
                    if (OTUtilities.IsEltezaTheme() && ShouldShowAddEltezaAssetItem())
                    {
                        var addEltezaAssetItem = GetAddEltezaAssetItem;
                        if (addEltezaAssetItem != null)
                        {
                            collectionItems.Add(addEltezaAssetItem);
                        }
                    }

                    var addCommodityItem = GetAddCommodityItem;
                    if (addCommodityItem != null)
                    {
                        collectionItems.Add(addCommodityItem);
                    }
                }
                return collectionItems;
            }
        }
        /// <summary>
        /// Replaced with a new AssetHolder on every ShowAddItemViewModel call.
        /// </summary>
        public AssetHolder _asset;

        public AddItemViewModel(IUserDialogs _userDialogs, INetworkService _networkService) : base(_userDialogs, _networkService)
        {
            NavigationTitle = AppResources.select_asset_category;
            // Reading the getter creates the cached Elteza item even when the list will leave it
            // out. The list holds this same instance, so changing its flag here shows up in the
            // list, and the change notification makes bound views read it again.
            GetAddEltezaAssetItem.actions.enabled = OTUtilities.IsConnected;
            RaisePropertyChanged("CollectionItems");
        }

        public override void HandleNetworkStateChange()
        {
            // Same update as in the constructor. It is repeated here so that going offline or
            // online later toggles whether the Elteza item can be selected.
            GetAddEltezaAssetItem.actions.enabled = OTUtilities.IsConnected;
            RaisePropertyChanged("CollectionItems");
        }

        public MvxCommand<AddAsset> SelectItemCommand
        {
            get
            {
                // Each read returns a new command instance bound to OnItemSelected.
                return new MvxCommand<AddAsset>(OnItemSelected);
            }
        }

        public void OnItemSelected(AddAsset selectedAddAsset)
        {
            // Disabled items, such as the Elteza item while offline, are ignored without any
            // feedback. A null argument would throw here.
            if (selectedAddAsset.actions.enabled)
            {
                ShowAddItemViewModel(selectedAddAsset.actions);
            }
        }

        public void ShowAddItemViewModel(Actions actions)
        {
            _asset = new AssetHolder();

            // Navigation parameters are passed as strings, so both objects travel as JSON, and the
            // target view model has to deserialize them.
            string assetModelstring = JsonConvert.SerializeObject(_asset);
            string actionString = JsonConvert.SerializeObject(actions);

            // The route depends only on isEltezaAsset, so generic and commodity items both go to
            // AddItemSecondViewModel.
            if (actions.isEltezaAsset)
            {
                ShowViewModel<SerialNumberViewModel>(new { assetModel = assetModelstring, actions = actionString });
            }
            else
            {
                ShowViewModel<AddItemSecondViewModel>(new { actions = actionString, source = "", assetModel = assetModelstring });
            }
        }

        private bool ShouldShowAddEltezaAssetItem()
        {
            // Starts as true, so the item is shown unless a tenant is present and matches. The
            // match is a case-sensitive ordinal comparison, so "byd" does not hide it.
            bool shouldShow = true;
            var tenant = OTUtilities.LoggedInUser?.TenantType;
            if (!string.IsNullOrWhiteSpace(tenant))
            {
                shouldShow &= ! tenant.Equals("ByD");
            }

            return shouldShow;
        }

        public AddAsset GetAddGenericAsssetItem
        {
            get
            {
                // Created on first access and then returned as the same instance, so changes to
                // its Actions persist for the life of this view model.
                if (_genericAssetItem == null)
                {
                    _genericAssetItem = new AddAsset()
                    {
                        Title = "generic_asset",
                        Description = "generic_asset_description",
                        imageName = "cube",
                        actions = new Actions()
                        {
                            Title = "add_asset",
                            showSerialNumberSelection = true,
                            hasQuantity = false,
                            nextViewModel = "TemplateViewModel",
                            enabled = true,
                            isEltezaAsset = false
                        }
                    };
                }

                return _genericAssetItem;
            }
        }

        public AddAsset GetAddEltezaAssetItem
        {
            get
            {
                if (_eltezaAssetItem == null)
                {
                    _eltezaAssetItem = new AddAsset()
                    {
                        Title = "elteza_unique_asset",
                        Description = "elteza_unique_asset_description",
                        imageName = "cube",
                        actions = new Actions()
                        {
                            Title = "add_asset",
                            showSerialNumberSelection = true,
                            hasQuantity = false,
                            nextViewModel = "SerialNumberViewModel",
                            enabled = true,
                            isEltezaAsset = true
                        }
                    };
                }

                return _eltezaAssetItem;
            }
        }

        /// <summary>
        /// Unlike the asset items, this sets hasQuantity on and turns the serial-number selection
        /// off.
        /// </summary>
        public AddAsset GetAddCommodityItem
        {
            get
            {
                if (_commodityItem == null)
                {
                    _commodityItem = new AddAsset()
                    {
                        Title = "commodity",
                        Description = "commodity_description",
                        imageName = "header_commodity_black",
                        actions = new Actions()
                        {
                            Title = "commodity_title",
                            showSerialNumberSelection = false,
                            hasQuantity = true,
                            nextViewModel = "AssetDetailViewModel",
                            enabled = true,
                            isEltezaAsset = false
                        }
                    };
                }

                return _commodityItem;
            }
        }

        /// <summary>
        /// These caches are shared by the getters, the list, and the connectivity updates, and they
        /// are never reset.
        /// </summary>
        private AddAsset _genericAssetItem;
        private AddAsset _eltezaAssetItem;
        private AddAsset _commodityItem;
    }
}
