/*
 * Lists asset groups for the user to pick one, either from local rows or, in parent-selection
 * mode, from an online hierarchy request. Init picks the mode. Picking a row publishes
 * AssetGroupSelectedMessage, which carries the mode flag, and then pops the screen. The add
 * command subscribes to NewAssetGroupMessage before it opens AddAssetGroupViewModel. The first
 * such message unsubscribes and is passed through OnItemClick, so a newly created group is
 * selected as if it had been tapped.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;
using OnTrack.ServiceAccessLayer;
using OnTrack.DataLayer;
using Newtonsoft.Json;
using OnTrack.ServiceLayer;
using System.Collections.ObjectModel;
using Newtonsoft.Json.Linq;
using OnTrack.Utility.Messages;

namespace OnTrack.ViewModel
{
    public class AssetGroupSelectionViewModel : BaseListViewModel<DBAssetGroups>
    {
        public bool IsParentAssetGroupSelection { get; set; }

        public AssetGroupSelectionViewModel(IMvxMessenger iMvxMessanger, IUserDialogs _userDialogs, INetworkService _networkService) : base(iMvxMessanger, _userDialogs, _networkService)
        {
            NavigationTitle = AppResources.asset_group;
            PlaceHolderText = AppResources.search_asset_group;
            IsFloatingButtonVisible = false;
            MaintainRecents = true;
            EnableSearch = true;
        }

        /// <summary>
        /// Parent mode reads from GetOnlineSource and turns recents off. Otherwise the add button
        /// is placed in the menu and is marked online-only.
        /// </summary>
        public void Init(bool IsParentGroupSelection = false)
        {
            IsParentAssetGroupSelection = IsParentGroupSelection;
            if (IsParentAssetGroupSelection)
            {
                NavigationTitle = AppResources.select_parent_assetgroup;
                IsOnlineSource = true;
                MaintainRecents = false;
            }
            else
            {
                Menus.Add(new MenuItem { ImageName = "circular_add_white", Command = AddAssetGroupCommand, IsOnlineOnly = true });
            }

        }

        public override List<string> ShowProgressForAPI()
        {
            List<string> requiredKeys = new List<string>();
            requiredKeys.Add("assetTypes");
            return requiredKeys;
        }

        public override void OnItemClick(DBAssetGroups item)
        {
            // The message carries IsParentAssetGroupSelection so that subscribers can tell which
            // kind of selection this was. The "pop" navigation then closes this screen.
            MvvmCross.Platform.Mvx.Resolve<IMvxMessenger>().Publish(new AssetGroupSelectedMessage(this, item, IsParentAssetGroupSelection));
            ShowViewModel<AssetGroupSelectionViewModel>(new { nav = "pop" });
        }

        public override List<string> GetSearchColumnList()
        {
            return new List<string> { "AssetTypeName" };
        }

        public override List<string> GetOrderByColumns()
        {
            return new List<string> { "AssetTypeName" };
        }

        public override string GetFormattedWhereClause(int ForTabIndex)
        {
            // Hides every group that appears as another group's parentAssetTypeId, so the local
            // list shows only groups with no children. ForTabIndex is not used.
            return "AssetTypeID NOT IN (SELECT DISTINCT parentAssetTypeId FROM DBAssetGroups where parentAssetTypeId IS NOT NULL)";
        }

        public override Predicate<DBAssetGroups> GetSearchPredicate(string[] stringArr)
        {
            // Every search term must occur in AssetTypeName, ignoring case. For example, ["gen",
            // "set"] matches "Generator Set" but not "Generator". An empty array matches every
            // item. A null name fails whenever there is at least one term.
            return item =>
                        {
                            var status = true;
                            foreach (var s1 in stringArr)
                                status = status && ((item.AssetTypeName != null && item.AssetTypeName.ToLower().Contains(s1.ToLower())));
                            return status;
                        };
        }

        /// <summary>
        /// Static, so the token is shared by all instances. OnAddAssetGroupCommand sets it, and the
        /// first NewAssetGroupMessage clears it.
        /// </summary>
        private static MvxSubscriptionToken _tokenNewAssetGroupAdded;
        MvxCommand addAssetGroupCommand = null;
        public IMvxCommand AddAssetGroupCommand
        {

            get
            {
                addAssetGroupCommand = addAssetGroupCommand ?? new MvxCommand(OnAddAssetGroupCommand);

                return addAssetGroupCommand;
            }
        }
        public void OnAddAssetGroupCommand()
        {
            if (OTUtilities.IsConnected)
            {
                // The subscription is made before navigating so that the message sent back from
                // the add screen is caught. Holding the token keeps the MvvmCross subscription
                // alive.
                _tokenNewAssetGroupAdded = MvvmCross.Platform.Mvx.Resolve<IMvxMessenger>().Subscribe<NewAssetGroupMessage>(OnNewAssetGroupAddedMessage);
                var SearchStrCapital = StringHelper.FirstLetterAsCapital(SearchString);
                ShowViewModel<AddAssetGroupViewModel>(new { SearchtStr = SearchStrCapital });
            }
            else
            {
                ToastMessage = AppResources.no_network_connection;
            }
        }
        private void OnNewAssetGroupAddedMessage(NewAssetGroupMessage msg)
        {
            // The null check lets the handler act at most once for each subscription.
            if (null == _tokenNewAssetGroupAdded)
                return;
            MvvmCross.Platform.Mvx.Resolve<IMvxMessenger>().Unsubscribe<NewAssetGroupMessage>(_tokenNewAssetGroupAdded);
            _tokenNewAssetGroupAdded = null;

            var list = msg.AssetGroup;
            if (list != null)
                OnItemClick(list);
        }

        /// <summary>
        /// Result is replaced inside SuccessRequest and returned after ProcessRequest is awaited.
        /// If the request fails or throws, an empty collection is returned.
        /// </summary>
        public override async Task<ObservableCollection<DBAssetGroups>> GetOnlineSource()
        {
            ObservableCollection<DBAssetGroups> Result = new ObservableCollection<DBAssetGroups>();


            try
            {
                IAPIManagerService _iAPIManagerService = MvvmCross.Platform.Mvx.Resolve<IAPIManagerService>();

                var sendRequest = new AssetGroupsHierarchyRequest();
                sendRequest.SuccessRequest += (sender, e) =>
                {
                    JObject obj = JsonConvert.DeserializeObject<dynamic>(e.Response);
                    // Reads the array at response.result.assetTypeVOs and re-serialises it so that
                    // it can be deserialised as DBAssetGroups.
                    var result = ((JArray)obj["response"]["result"]["assetTypeVOs"]).ToString();

                    Result = new ObservableCollection<DBAssetGroups>();
                    var assetGroupList = JsonConvert.DeserializeObject<ObservableCollection<DBAssetGroups>>(result);
                    foreach (var item in assetGroupList)
                    {
                        // Keeps only groups whose assetCount is zero or less and whose
                        // parentAssetTypeId equals rootAssetTypeId. For example, a group with
                        // parent 5, root 5 and count 0 is kept, while the same group with count 2
                        // is dropped.
                        if (item.assetCount <= 0 && item.parentAssetTypeId == item.rootAssetTypeId)
                            Result.Add(item);
                    }
                };
                sendRequest.FailedRequest += (sender, e) =>
                {
                };
                await _iAPIManagerService.ProcessRequest(sendRequest);
            }
            catch (Exception)
            {

            }
            return Result;
        }
    }
}
