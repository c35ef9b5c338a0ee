/*
 * Backs an asset-viewing screen with three tabs. Tab 0 searches assets online, tab 1 lists stored
 * assets at the logged-in user's settings location, and tab 2 lists stored assets whose
 * responsible employee is the logged-in user. The base list view model builds local queries from
 * the join details, where clause, search columns and order-by columns supplied here, and it calls
 * GetOnlineSource for the online tab. A scanned or selected tag becomes the search string and
 * starts an online search when tab 0 is active.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Collections.ObjectModel;

using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;

using static OnTrack.DataAccessLayer.DBManagerService;
using OnTrack.DataLayer;
using OnTrack.ServiceLayer;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using MvvmCross.Platform;
using Acr.UserDialogs;
using System.Net.Http;
using Acr.MvvmCross.Plugins.Network;

namespace OnTrack.ViewModel
{
	public class ViewItemViewModel : BaseAssetsListViewModel<DBAssets>
	{		

		private MvxCommand _showBLETagsListCommand;
		private DBUsers CurrentUser;
		private DBSettings CurrentSetting;


		public ViewItemViewModel (IMvxMessenger iMvxMessanger, IUserDialogs _userDialogs,  INetworkService _networkService)
		:base(iMvxMessanger, _userDialogs, _networkService)
		{
			NavigationTitle = AppResources.view_item;
			PlaceHolderText = AppResources.search_asset;
			EnableSearch = true;
			IsTabsSupported = true;
			IsScanningSupported = true;
			DisplayTagsList = true;
			EnableEllipsisMenu = true;
			CurrentRfidFlow = OTConstants.RfidFlow.VIEW_ASSET;

			// The tab order has to match the index cases in OnTabSelectionChanged,
			// GetFormattedWhereClause and OnItemClick.
			Tabs.Add(new Tab() { ImageName = "cube", IsSelected = true, IsOnlineOnly=true });
			Tabs.Add(new Tab(){ImageName="new_location"});
			Tabs.Add(new Tab(){ImageName="contact"});


			// On readers where OTUtilities.IsATReader is true, the barcode item opens a scan-mode
			// chooser; on other readers it starts scanning directly.
			Menus.Add(new MenuItem(){ImageName="barcode", Command=OTUtilities.IsATReader() ? SelectScanModeCommand : StartScanningCommand, IsOnlineOnly=false});
			if(OTConstants.ShowBLEFeatures!=OTConstants.BLEOptions.BLE_OFF)
			{
				Menus.Add (new MenuItem () { ImageName = "bluetooth_white", Command = ShowBLETagsListCommand, IsOnlineOnly=false });
			}

			// The user and settings are read once here, so the tab 1 and tab 2 filters keep these
			// values for this view model's life.
			CurrentSetting = OTUtilities.LoggedInUserSettings;
			CurrentUser = OTUtilities.LoggedInUser;
		}

		public ICommand ShowBLETagsListCommand
		{
			get
			{
				_showBLETagsListCommand = _showBLETagsListCommand ?? new MvxCommand(ShowBLETagsList);
				return _showBLETagsListCommand;
			}
		}


		private void ShowBLETagsList()
		{

			if(Mvx.Resolve<IMediaPermissions>().CanAccessLocation())
			{
				ShowViewModel<BLETagsListViewModel>();
			}
			else
			{
				ToastMessage = AppResources.location_permission;
			}

		}


		public override EllipsisMenuCriteria GetEllipsisMenuCriteria ()
		{
			return EllipsisMenuCriteria.VIEW_ITEM;
		}


		public override string GetDefaultAnalyticsWorkflow()
		{
			return "VIEW_ASSET";
		}



		public override void  OnItemClick(DBAssets item)
		{


			if(SelectedTabIndex==0)
			{
				ShowAssetDetailViewModel("",item.AssetId,item.AssetItemId,true,false);
			}
			else
			{
				ShowAssetDetailViewModel("",item.AssetId,item.AssetItemId,false,false);
			}
		}



		#region Tab Actions

		public override void OnTabSelectionChanged()
		{
			// Tab 0 uses online data, while tabs 1 and 2 use local data. Tab 0 logs no event here,
			// because GetOnlineSource logs GLOBAL_SEARCH on each search instead.
			switch(SelectedTabIndex)
			{
			case 0:
				IsOnlineSource=true;
				IsOnlineSearch=true;

				break;

			case 1:
				IsOnlineSource=false;
				IsOnlineSearch=false;


				TriggerAnalyticsWorkflow ("VIEW_ASSET", "AT_LOCATION");
				break;

			case 2:
				IsOnlineSource=false;
				IsOnlineSearch=false;


				TriggerAnalyticsWorkflow ("VIEW_ASSET", "BY_RESPONSIBLE_EMPLOYEE");


				break;
			}


		}





		#endregion


		#region Table Overloading Methods

		public override List<JoinDetails> GetJoinDetails()
		{
			List<JoinDetails> Result = new List<JoinDetails>();
  

			JoinDetails _ManufactureJoinDetails = new JoinDetails(typeof(DBManufactures).Name,"AssetManufactureID",OTConstants.DBoperator.EQUALTO,"AssetManufactureID",new List<string>(){"AssetManufactureName"},new List<string>(){"AssetManufactureName"});
			JoinDetails _LocationJoinDetails = new JoinDetails(typeof(DBLocations).Name,"LocationID",OTConstants.DBoperator.EQUALTO,"LocationId",new List<string>(){"LocName","TenantLocationId"},null);

			Result.Add(_ManufactureJoinDetails);
			Result.Add(_LocationJoinDetails);

			return Result;
		}


		/// <summary>
		/// Tab 0, and any index not listed, gets an empty string. EscapeSqlValue doubles single
		/// quotes, so a value O'Brien becomes O''Brien inside the literal, and a null ID gives ''.
		/// </summary>
		public override string GetFormattedWhereClause (int ForTabIndex)
		{
			string result = string.Empty;

			switch(ForTabIndex)
			{

			case 1:
				result = typeof(DBAssets).Name + ".LocationId = '"+ EscapeSqlValue(CurrentSetting.LocationID) +"'";
				break;

			case 2:
				result = typeof(DBAssets).Name + ".ResponsibleEmployeeId = '"+ EscapeSqlValue(CurrentUser.EmployeeID) +"'";
				break;
			}

			return result;
		}

		private static string EscapeSqlValue(object value)
		{
			return value == null ? string.Empty : value.ToString().Replace("'", "''");
		}


		public override List<string> GetSearchColumnList()
		{
			string TableName = typeof(DBAssets).Name;
			List<string> ResultList = new List<string>() { "Model", "Descriptions","ScanCode","AlternateCode","SerialNo","AssetTypeName","FriendlyName","AssetNotes" };
			return ResultList;


		}

		/// <summary>
		/// Order-by columns from the joins come first, each prefixed by its join's TableName, but
		/// only for joins that validate and have order-by columns; here only the manufacturer join
		/// can add one. Model, ScanCode and AlternateCode follow, in that order.
		/// </summary>
		public override List<string> GetOrderByColumns()
		{
			string TableName = typeof(DBAssets).Name;
			List<string> ResultList = new List<string>();
			foreach (JoinDetails item in GetJoinDetails())
			{
				if (item != null && item.ValidateJoinDetails() && item.OrderByColumns!=null)
				{
					foreach (string joinitem in item.OrderByColumns)
					{
						ResultList.Add(string.Format("{0}.{1}", item.TableName, joinitem));
					}
				}
			}

			ResultList.Add(string.Format("{0}.Model", TableName));
			ResultList.Add(string.Format("{0}.ScanCode", TableName));
			ResultList.Add(string.Format("{0}.AlternateCode", TableName));

			return ResultList;
		}

		public override List<string> ShowProgressForAPI()
		{
			return null;
		}

		public override List<string> RefreshListsForAPI()
		{
			return new List<string>(){"activeAssetsAtLocation","assetsForResponsibleEmployee"};
		}




		#endregion



		public override async Task<ObservableCollection<DBAssets>> GetOnlineSource()
		{

			ObservableCollection<DBAssets> Result = new ObservableCollection<DBAssets> ();



			// Any exception is swallowed, and the items gathered so far are returned.
			try
			{

			// A blank search makes no request and returns null rather than an empty collection.
			if(string.IsNullOrWhiteSpace(SearchString))
			{
				return null;
			}

			TriggerAnalyticsWorkflow("VIEW_ASSET","GLOBAL_SEARCH");


			var _tuple = await AssetDetailedListRequest.FetchAssetDetailsList(SearchString,false,false,0,250,null,true,true);

			if(_tuple.Item1)
			{
				// Results are capped at 250. Each batch is asked only for the room left: for
				// example, with 200 items collected, the next ToList call gets 50. The loop stops
				// once 250 is reached, and reaching the cap shows a refine-search toast.
				foreach (var item in _tuple.Item3) {
					var list = item.ToList (250 - Result.Count);

					foreach (var it in list) {
						Result.Add (it);
					}

					if (Result.Count >= 250) {
						break;
					}
				}

				if (250 <= Result.Count) {
					ToastMessage = AppResources.refine_your_search;
				}
			}
			else
			{
				// When the fetch fails, the error toast appears only if Item4 is non-null.
				if (_tuple.Item4 != null) {
					ToastMessage = AppResources.network_server_error;
				}
			}

			}catch(Exception)
			{
			}

			return Result;
		}


		#region TagOverrideMethods
		public override void OnTagScanned(TagScannedMessage obj)
		{
			
			// Tags from an RFID scanner are ignored here, while tags from other scanner types go
			// to HandleTag.
			if (ScannerManager.Type != ScannerType.RFID) {
				HandleTag (obj.Tag);
			}
		}

		public override void OnTagSelected(TagSelectedMessage obj)
		{
			HandleTag (obj.Tag);
		}

		private void HandleTag(string tag)
		{
			// The search string is set on every tab, but the online search runs only on tab 0.
			SearchString = tag;
			if(SelectedTabIndex==0)
			{
				this.OnlineSearchCommand.Execute (string.Empty);
			}

		}
		#endregion




	}
}
