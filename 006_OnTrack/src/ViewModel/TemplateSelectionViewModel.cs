/*
 * Lets the user pick an asset template for an asset handed over as JSON, either from the local
 * template list joined to manufacturers or, in online mode, from a lookup service queried with the
 * search text. Init must run first, because it deserializes the asset that the item and
 * floating-button handlers later change and pass on. Choosing a template copies its manufacturer,
 * model, description and master ID into the asset and opens asset details. The floating button
 * clears those fields and opens asset details with no template. The remaining overrides supply
 * search columns, the manufacturer join, sort order and the online result set to the base list
 * view model.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using Acr.UserDialogs;
using MvvmCross.Plugins.Messenger;
using System.Collections.ObjectModel;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using Plugin.DeviceInfo.Abstractions;
using Acr.MvvmCross.Plugins.Network;
using SQLite.Net.Interop;
using Plugin.Settings.Abstractions;
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OnTrack.ServiceLayer;
using MvvmCross.Platform;
using OnTrack.ServiceAccessLayer;
using JoinDetails = OnTrack.DataAccessLayer.DBManagerService.JoinDetails;
using OnTrack.Utility;

namespace OnTrack.ViewModel
{
	public class TemplateSelectionViewModel:BaseListViewModel<DBTemplates>
	{
		/// <summary>
		/// Null until Init deserializes it, so every click handler depends on Init having run.
		/// </summary>
		private AssetHolder _asset;
		public TemplateSelectionViewModel(IMvxMessenger iMvxMessanger, IUserDialogs _userDialogs, INetworkService _networkService)
			:base(iMvxMessanger,_userDialogs, _networkService)
		{
			NavigationTitle = AppResources.select_template;
			PlaceHolderText = AppResources.search_template;
			IsFloatingButtonVisible = true;
			IsFloatingButtonEnable = true;
			FloatingButtonImageName = "ic_action_forward";
			MaintainRecents = true;
			EnableSearch = true;
		}

		/// <summary>
		/// An online search also turns recents off, overriding the constructor's MaintainRecents =
		/// true.
		/// </summary>
		public void Init(string assetDetails, bool isOnlineSearch = false){
			_asset = JsonConvert.DeserializeObject<AssetHolder> (assetDetails);
			// Only the exact value "Y" switches on the Elteza flow; any other value leaves it
			// off.
			if (_asset.isEltezaRegistration == "Y") {
				IsEltezaAssetFlow = true;
			}

			if (isOnlineSearch) {
				IsOnlineSearch = true;
				IsOnlineSource = true;
				MaintainRecents = false;
			}
		}

		public override bool IsEltezaFlow ()
		{
			return IsEltezaAssetFlow;
		}
		public override List<string> ShowProgressForAPI(){
			List<string> stringList = new List<string> ();
			stringList.Add ("assetTemplates");
			return stringList;
		}

		public override void OnRightButtonClick (OnTrack.DataLayer.DBTemplates item)
		{
			var serializedObject = JsonConvert.SerializeObject(item);
			// The Elteza flag travels with the template so the details screen stays in the same
			// flow.
			ShowViewModel<TemplateDetailsViewModel> (new { templateDetails = serializedObject, isEltezaFlow = IsEltezaAssetFlow });
		}

		public override void OnItemClick(OnTrack.DataLayer.DBTemplates item){
			_asset.AssetManufacturerID = item.AssetManufactureId;
			_asset.Model = item.Model;
			_asset.AssetDescription = item.Description; 
			_asset.AssetMasterID = item.AssetMasterId;
            // The manufacturer name comes from the cache by ID; when the ID is not cached, the
            // template name is stored as the manufacturer name instead.
            DBManufactures manufactureData = CacheManager.GetManufacturesByID(_asset.AssetManufacturerID);
            if (manufactureData != null)
                _asset.AssetManufacturerName = manufactureData.AssetManufactureName;
            else
                _asset.AssetManufacturerName = item.TemplateName;
			var serializedObject = JsonConvert.SerializeObject (_asset);
			ShowViewModel<AssetDetailViewModel> (new{ assetDetails = serializedObject, templatename =item.TemplateName});
		}

		public override void OnFloatingButtonClick ()
		{
			// Clearing happens only when a manufacturer ID is set, and all five fields are cleared
			// together so no part of an earlier template choice survives.
			if (!string.IsNullOrEmpty (_asset.AssetManufacturerID)) {
				_asset.AssetManufacturerID = string.Empty;
				_asset.Model = string.Empty;
				_asset.AssetDescription = string.Empty; 
				_asset.AssetMasterID = string.Empty;
				_asset.AssetManufacturerName = string.Empty; 
			}
			
			var serializedObject = JsonConvert.SerializeObject (_asset);
			ShowViewModel<AssetDetailViewModel> (new{ assetDetails = serializedObject, templateName = string.Empty });
		}


		public override List<JoinDetails> GetJoinDetails()
		{
			var JoinList = new List<JoinDetails>();
            // Matches DBManufactures.AssetManufactureID to the template's AssetManufactureID and
            // brings in AssetManufactureName; GetOrderByColumns reads this join's order columns.
            JoinDetails manufactureJoin = new JoinDetails(typeof(DBManufactures).Name, "AssetManufactureID", OTConstants.DBoperator.EQUALTO, "AssetManufactureID", new List<string> { "AssetManufactureName" }, new List<string> { "AssetManufactureName" });
			JoinList.Add(manufactureJoin);
			return JoinList;
		}
		public override List<string> GetSearchColumnList()
        {
            return new List<string> {
                "TemplateName", "Description", "Model"
            };
		}
		/// <summary>
		/// Each column is qualified with its join table. If the join validates and lists
		/// AssetManufactureName, the result is "DBManufactures.AssetManufactureName",
		/// "DBTemplates.Model", so rows sort by manufacturer name and then model.
		/// </summary>
		public override List<string> GetOrderByColumns()
		{
            List<string> OrderColumns = new List<string>();
            foreach (JoinDetails JoinObj in GetJoinDetails())
            {
                if (JoinObj != null && JoinObj.ValidateJoinDetails() && JoinObj.OrderByColumns != null)
                {
                    foreach (string Column in JoinObj.OrderByColumns)
                    {
                        OrderColumns.Add(string.Format("{0}.{1}", JoinObj.TableName,Column));
                    }
                }
            }
            OrderColumns.Add("DBTemplates.Model");
            return OrderColumns;
		}
		public async override Task<ObservableCollection<DBTemplates>> GetOnlineSource(){
			
			ObservableCollection<DBTemplates> Result = new ObservableCollection<DBTemplates>();
			try {
                // A blank or whitespace search returns null rather than an empty collection.
                if (string.IsNullOrWhiteSpace(SearchString))
                {
                    return null; 
                }
                TemplateLookupRequest assetTemplateServiceRequest = new TemplateLookupRequest(SearchString.Trim());
                // Result is replaced only when stat is "SUCCESS" and a result object is present;
                // otherwise it stays the empty collection created above.
                assetTemplateServiceRequest.SuccessRequest += (object sender, ServiceLayer.SuccessResponseEventArg e) =>
                {
                    dynamic jsonResponse = JsonConvert.DeserializeObject(e.Response);
                    if (jsonResponse["response"]["stat"].ToString() == "SUCCESS")
                    {
                        if (jsonResponse["response"]["result"] != null)
                        {
                            // The assetMasterVOs array is turned back into text and deserialized
                            // straight into DBTemplates rows.
                            string masterData = ((JArray)jsonResponse["response"]["result"]["assetMasterVOs"]).ToString();
                            Result = JsonConvert.DeserializeObject<ObservableCollection<DBTemplates>>(masterData);
                        } 
                    }
                };
                assetTemplateServiceRequest.FailedRequest += (object sender, ErrorResponseEventArg e) =>
                {
                    // A failed request shows a toast and leaves Result empty.
                    ToastMessage = AppResources.network_server_error;

                };
                await Mvx.Resolve<IAPIManagerService>().ProcessRequest(assetTemplateServiceRequest);
              
            }
			catch (Exception) {
			}
			// Any exception above is swallowed, so the caller gets whatever Result holds at this
			// point, empty if the success handler never replaced it.
			return Result;
		}
	}
}
