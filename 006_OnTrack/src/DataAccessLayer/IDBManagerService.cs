/*
 * Declares the local database contract: generic insert, update, delete and read over DBModel
 * records, typed lookups by id, code or user, and queries grouped by workflow such as transfer
 * carts, confirm delivery, inventory checks, role permissions, unsynced data and field requests. A
 * transferCartId string, taken by many transfer methods, ties a cart's items, asset items and
 * errors together. Paged API progress is keyed by user name, API name and an optional entity id.
 * The generic SearchRecords, GetRecords and GetRecordsCount methods accept join details, where
 * clauses, ordering and a row limit.
 */
using System;
using OnTrack.DataLayer;
using System.Collections.Generic;
using OnTrack.Utility;

namespace OnTrack.DataAccessLayer
{
	public interface IDBManagerService
	{
		
		#region CRUD DB Operations

		int Insert(DBModel record);
		int InsertAll(IEnumerable<DBModel> items);

		void Update(DBModel record);

		void Delete(DBModel record);
		void DeleteAll(IEnumerable<DBModel> items);

		/// <summary>
		/// Unlike GetAllRecords and the query methods, this method puts no class constraint on T.
		/// </summary>
		int DeleteAll<T>();

		List<T> GetAllRecords<T>() where T : class;

		#endregion

		#region DB Cleanup methods

		/// <summary>
		/// OTConstants.DBCleanupMode selects which data is cleared, and success comes back as a
		/// bool.
		/// </summary>
		bool CleanUp(OTConstants.DBCleanupMode CleanupMode);
		bool CleanUpDBMigration();
		#endregion

		#region DB Sync methods

		/// <summary>
		/// A user can be fetched by user name or by employee id, and both return a single DBUsers.
		/// </summary>
		DBUsers GetCurrentUser(string userName);
		DBUsers GetCurrentUserByEmployeeId(string employeeId);

		DBAssetCategory GetAssetCategoryByID(string assetCategoryCode);
		DBAssetCategoryType GetAssetCategoryTypeByID(string ownerShipCategoryId);

		DBAssetGroups GetAssetGroupsByID(string assetTypeId);
		List<DBAssetGroups> GetChildAssetGroups();
		DBLocations GetLocationByID(string locationId);
        void UpdateDBLocationsTextToEmpty(string text, string assetCategotyId);
       
		DBManufactures GetManufacturesByID(string assetManufacturerId);
		/// <summary>
		/// Responsible employees likewise resolve to one DBResponsibleEmp, either by employee id or
		/// by username.
		/// </summary>
		DBResponsibleEmp GeResponsibleEmpByID(string employeeId);
		DBResponsibleEmp GeResponsibleEmpByUsername(string username);
		DBSettings GetUserSettings(string employeeId);
		DBTemplates GetTemplateByName(string templateName);
        List<DBTemplates> GetDuplicateTemplateRecords();
        /// <summary>
        /// Removal is keyed by AssetMasterId, not by the DBTemplates records that
        /// GetDuplicateTemplateRecords returns.
        /// </summary>
        void DeleteDuplicateTemplateRecords(string AssetMasterId);

		//Get All Root Locations
		List<DBLocations> GetAllRootLocations();
		List<DBLocations> GetSubLocations(string locationId);
		/// <summary>
		/// Returns one DBLocations for a parent id, whereas GetSubLocations returns a list for the
		/// same kind of id.
		/// </summary>
		DBLocations GetLocationByParentID(string parentLocationId);

		#endregion

		#region Recent

		/// <summary>
		/// Limit defaults to 4, and the optional where clause is passed as an already formatted
		/// string, as in GetRecords.
		/// </summary>
		List<T> GetRecentRecords<T>(int Limit = 4, string FormattedWhereClauseStringForRecents = null) where T : class;

		#endregion

		#region User Lock

		DBUserLock GetUserLockInfoByID(string employeeId);

		#endregion

		#region AssetsAtaLocation

		List<DBAssets> GetAllAssetsByLocation(String locationId);
		List<DBAssets> GetAllAssetsByEmployee(String employeeId);

		List<DBAssets> GetRecentAssetsByLocation(string locationId);

		List<DBAssets> GetRecentAssetsByEmployee(string employeeId);

		/// <summary>
		/// Both of these clears take a batch of AssetItemIds rather than a single id.
		/// </summary>
		void ClearAssetCurrentLocation(List<string> AssetItemIds);

		void ClearAssetResponsibleEmployee(List<string> AssetItemIds);

		bool CanDeleteAssetsAtLocation(string locationId);
		void DeleteAssetsByLocation(string locationId, string employeeId);
		void DeleteAssetByLocationID(string locationID);

		#endregion

		#region TranferAssets

		void DeleteTransferAssetByAssetId (string assetID);

		void DeleteTransferAssetByCode (string code);

		DBTransfer GetTransferAssetByAssetId (string assetID);

		DBTransfer GetTransferItemByTypeAndScanCode(string transferItemType, string code);

		#endregion

		#region Add/View Assets

		List<DBCommodities> GetCommodityByCode(string code);

		List<DBAssets> GetAssetByCode (string code);

		DBAssets GetAssetByAssetId(string assetId);

		AssetStatusType GetAssetStatusTypeByID(string assetStatusId);

		/// <summary>
		/// Matching uses two inputs, a scan code and an alternate code, and can return several
		/// assets.
		/// </summary>
		List<DBAssets> GetAssetByScanCode(string ScanCode, string AlternateCode);

		#endregion

		List<DBAssets> GetAssetByAssetItemId (string assetItemId);

		#region Identify

		DBLocations GetLocationByCode(string code);

		#endregion

		/// <summary>
		/// Takes no cart id and returns DBTransfer rows; GetTransferOfflineDataNew is the
		/// cart-scoped counterpart and returns DBTransferItem rows.
		/// </summary>
		List<DBTransfer> GetTransferOfflineData();

		List<DBTransfer> GetTransferItemsByCode(string code);

		bool IsScancodePresent(string code);
		bool IsAltcodePresent(string code);

		/// <summary>
		/// Returns a double, so quantities may be fractional; the total covers one AssetId within
		/// one TransferCartId.
		/// </summary>
		double GetTotalSelectedQuantityFor (string AssetId, String TransferCartId);

		List<DBAssetItem> GetAllAssetItemsForAssetId (string AssetId, String TransferCartId);

		DBAssetItem GetAssetItemFor(String AssetId, String LocationId, String transferCartId);

		DBTransferItem GetDBTransferItemByTypeAndScanCode (string transferItemType, string scancode, string transferCartId);

		List<DBTransferItem> GetTransferItemsForCart (string TransferCartId);

		bool CheckIfAssetPresentInPrecedingCarts (string assetItem);

		bool IsSameFromLocationForUniqueAssetInCart (string TransferCartId);

		bool IsContainerOrEmployeeLocationAvailableInCart (string TransferCartId);

		List<DBAssetItem> GetAssetItemForCart (string TransferCartId);

		void DeleteTransferItemsInCart (string TransferCartId);

		void DeleteAssetItemInCart (string TransferCartId);

		List<DBTransferItem> GetTransferOfflineDataNew(string transferCartId);

		List<DBTransferItem> GetTransferItemsBySearchString (string code, string transferCartId);

		DBTransferItem GetTransferItemsByAssetId (string assetID, string transferCartId);

		void DeleteDBTransferItemByAssetId (string assetID, string transferCartId);

		List<DBTransferItem> GetConComForTransferCart(string transferCartId);

		/// <summary>
		/// Carts are listed by state: this call returns pending and in-progress carts together, and
		/// the next two return each state alone.
		/// </summary>
		List<DBTransferCart> GetPendingAndInProgressTransferCarts();

		List<DBTransferCart> GetInProgressTransferCarts();

		List<DBTransferCart> GetPendingTransferCarts();

		List<DBTransferCart> GetFailedTransferCarts();
		DBTransferCart GetTransferCart(string transferCartId);

		void DeleteTransferCart (string transferCartId);

		bool IsCartHaveConOrComWithZeroQty (string transferCartId);

		void DeleteTransferError (string transferCartId);

		DBTransferErrors GetDBTransferErrorsByCartId (string transferCartId);

		/// <summary>
		/// For a given code and cart, TransferErrorResponses comes back as one record, while
		/// AssetTransferErrorResponses below comes back as a list.
		/// </summary>
		TransferErrorResponses GetTransferErrorResponseByCodeAndCartId (string code, string transferCartId);

		List<TransferErrorResponses> GetTransferErrorResponseByCartId (string transferCartId);

		List<AssetTransferErrorResponses> GetAssetTransferErrorResponsesByCodeAndCartId (string code, string transferCartId);

		List<AssetTransferErrorResponses> GetAssetTransferErrorResponsesByCartId (string transferCartId);

		int GetItemsCountForCart (string TransferCartId);

		#region ConfirmDelivery

		List<DBConfirmDelivery> GetAssetForConfirmDelivery(string Code);

		List<DBConfirmDelivery> GetAssetForConfirmDeliveryForLocation (string LocationID, string Code);

		List<string> GetDistinctLocationIDsForConfirmDelivery();

		List<DBConfirmDelivery> GetAssetForConfirmDeliveryByAssetItemId (string assetItemId);

		#endregion

		#region CheckInventory

		/// <summary>
		/// Returns a single record, so one active inventory check is read per location.
		/// </summary>
		DBInventoryCheck   GetActiveInventoryCheckForLocation(string locationId);

		int GetInventoryCountForLocation(string locationId, string inventoryCheckStatus);

		void DeleteInventoryCheckForLocation(string locationId);

		void ResetInventoryCheckStatusForLocation(string locationId);

		List<DBAssets> GetInventoryAssetsForLocation(string locationId, string inventoryCheckStatus);

		void DeleteUnidentifiedInventoryAsset(string locationId, string scancode);

		void SetInventoryCheckStatusForNewAssetsAtLocation(string locationId);

		#endregion

		#region Role Permissions

		void DeleteRoleActionsByEmployeeId(string empId);

		/// <summary>
		/// A permission is looked up by module name, action name and employee id, and the answer is
		/// a bool.
		/// </summary>
		bool RoleValueFor(string moduleName, string actionName, string employeeId);

		#endregion

		#region DB Sync to Service

		List<DBNotification> GetFailedNotification();

		/// <summary>
		/// OrderAscending sets the sort direction; Types is an optional byte list that defaults to
		/// null.
		/// </summary>
		List<DBUnsyncedData> GetUnsyncData(bool OrderAscending, List<byte> Types = null);

        void	ClearNotifications();

		AssetService GetServiceByServiceTaskId(string serviceTaskId);

		#endregion

		#region Paged API Info
		void ClearCachedCurrentUser();
		/// <summary>
		/// Entries are keyed by UserName, APIName and EntityId. Get requires EntityId, while Save
		/// and Delete default it to null. LastReceivedIndex is stored as a string.
		/// </summary>
		DBPagedAPIInfo GetPagedAPIInfo(string UserName, string APIName, string EntityId);

		void SavePagedAPIInfo(string UserName, string APIName, string LastReceivedIndex, string EntityId = null);

		void DeletePagedAPIInfo(string UserName, string APIName, string EntityId = null);

		void DeletePagedAPIInfoForAllUsersAndEntities (string apiName);
		#endregion

		/// <summary>
		/// Every parameter is optional in both SearchRecords overloads, so a call must pass
		/// WhereClauseTerms or FormattedWhereClauseString by name or as a typed value; otherwise
		/// the compiler cannot choose an overload. JoinDetails is nested in DBManagerService, which
		/// ties this interface to that class. Limit defaults to 250.
		/// </summary>
		Tuple<int, List<T>> SearchRecords<T>(
			List<DBManagerService.JoinDetails> JoinDetails = null, 
			List<Dictionary<string, string>> WhereClauseTerms = null, 
			List<string> SearchWords = null, 
			List<string> SearchColumns = null, 
			List<string> OrderByColumns = null, 
			bool OrderByDescrnding = false, 
			bool ReturnTotalCount = false,
			int Limit = 250
		) where T : class;

		Tuple<int, List<T>> SearchRecords<T>(
			List<DBManagerService.JoinDetails> JoinDetails = null, 
			string FormattedWhereClauseString = null,
			List<string> SearchWords = null, 
			List<string> SearchColumns = null, 
			List<string> OrderByColumns = null, 
			bool OrderByDescrnding = false, 
			bool ReturnTotalCount = false,
			int Limit = 250
		) where T : class;

		/// <summary>
		/// Adds a Parameters array and drops the search words and search columns; GetRecordsCount
		/// takes the same join, where and parameter inputs.
		/// </summary>
		Tuple<int, List<T>> GetRecords<T>(
			List<DBManagerService.JoinDetails> JoinDetails = null, 
			string FormattedWhereClauseString = null,
			List<string> OrderByColumns = null, 
			Object[] Parameters = null,
			bool OrderByDescrnding = false, 
			bool ReturnTotalCount = false,
			int Limit = 250
		) where T : class;

		/// <summary>
		/// Takes a whole query string and returns a plain list, with no count.
		/// </summary>
		List<T> GetRecords<T>(string QueryString, Object[] Parameters = null) where T : class;

		int GetRecordsCount<T>(
		List<DBManagerService.JoinDetails> JoinDetails = null,
		string FormattedWhereClauseString = null,
			Object[] Parameters = null
		) where T : class;

		/// <summary>
		/// By default, empty location groups and archived locations are skipped, and the other
		/// three skip flags are off.
		/// </summary>
		int GetSubLocationsCount(	string ParentLocaitonId,
			bool SkipEmptyLocationGroups = true,
			bool SkipEmptyJobSites = false,
			bool SkipEmptyInActiveLocations = false,
			bool SkipArchivedLocations = true,
			bool SkipTerminals = false);


        void UpdateLastSyncTimeInDBLocations(string locationId, string lastSyncTime);
        string GetLastSyncTimeForLocation(string locationId);

		void RemoveItemFromFieldRequest(string assetId, string FieldRequestId);
		/// <summary>
		/// Takes no id and returns one DBFieldRequest.
		/// </summary>
		DBFieldRequest GetOpenFieldRequest();
		/// <summary>
		/// A field request item resolves either by asset id within a request or by its own
		/// FieldRequestItemId.
		/// </summary>
		DBFieldRequestItem GetFieldRequestItemByAssetId(string assetId, string FieldRequestId);
		void DeleteFieldRequestItems(string fieldRequestId);
		void DeleteFieldRequest(string fieldRequestId);
		DBFieldRequestItem GetFieldRequestItemById(string FieldRequestItemId);
		List<DBFieldRequestItem> GetAllFieldRequestItems(string fieldRequestId);
		void ClearFieldRequestHistory();
		DBFieldRequest GetFieldRequestById(string fieldRequestId);
        void UpdateEmployeeIdInUserSettings(string employeeId, string userName);
		DBMigration GetDBMigration();
		string GetDeviceID();
		void SetDeviceID(string deviceId);
	}
}
