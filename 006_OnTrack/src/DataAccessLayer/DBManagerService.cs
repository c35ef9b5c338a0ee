/*
 * Wraps one SQLite connection, taken from the MvvmCross container, behind typed reads and writes
 * for users, settings, assets, locations, inventory checks, transfer carts, field requests, paging
 * state and the device id. The constructor creates the listed tables, and most methods hold the
 * static locker object while they use the connection. Two cached rows, the current user and that
 * user's settings, are filled by lookups and replaced when Insert or Update saves a row with the
 * same employee id. A generic builder assembles SELECT text from a type name, optional LEFT OUTER
 * JOINs, search words bound as LIKE parameters, ORDER BY and LIMIT.
 */
#region

using MvvmCross.Platform;
using OnTrack.DataLayer;
using OnTrack.Utility;
using SQLite.Net;
using SQLite.Net.Interop;
using SQLiteNetExtensions.Extensions;
using System.Collections.Generic;
using System;
using System.Linq.Expressions;
using System.Linq;
using System.Globalization;

#endregion

namespace OnTrack.DataAccessLayer
{
    /// <summary>
    ///     Provides access to the local SQLite database.
    /// </summary>
    /// <seealso cref="DataAccessLayer.IDBManagerService" />
    public class DBManagerService : IDBManagerService
    {
        /// <summary>
        /// Describes one LEFT OUTER JOIN for GetSelectQuery and GetCountQuery. The joined table
        /// name serves as both table and alias, and the ON clause compares the base table's
        /// BaseTableColumn with this table's JoinColumn. SearchRecords also adds SearchColumns to
        /// its free-text search.
        /// </summary>
        public class JoinDetails
        {
            public string TableName;
            public string JoinColumn;
            public string BaseTableColumn;
            public List<string> SearchColumns;
            public List<string> OrderByColumns;
            /// <summary>
            /// The field initializer runs before the constructor body, which then assigns
            /// JoinOperator, so the value passed in is the one that is kept.
            /// </summary>
            public OTConstants.DBoperator Operator = OTConstants.DBoperator.EQUALTO;
            /// <summary>
            /// The search and order lists are optional and may stay null; SearchRecords checks
            /// SearchColumns for null before reading it.
            /// </summary>
            public JoinDetails(string JoinTableName, string JoinColumnName, OTConstants.DBoperator JoinOperator, string BaseTableColumnName, List<string> JoinSearchColumns = null, List<string> JoinOrderByColumns = null)
            {
                TableName = JoinTableName;
                JoinColumn = JoinColumnName;
                Operator = JoinOperator;
                BaseTableColumn = BaseTableColumnName;
                SearchColumns = JoinSearchColumns;
                OrderByColumns = JoinOrderByColumns;
            }

            /// <summary>
            /// A join is emitted only when the table, join column and base column are all
            /// non-blank. The builders skip an invalid entry without raising an error, so a
            /// half-filled JoinDetails produces a query without that join and without its search
            /// columns.
            /// </summary>
            public bool ValidateJoinDetails()
            {
                return !string.IsNullOrWhiteSpace(TableName) && !string.IsNullOrWhiteSpace(JoinColumn) && !string.IsNullOrWhiteSpace(BaseTableColumn);
            }
        }

        #region Constructor

        /// <summary>
        ///     Initializes a new instance of the <see cref="DBManagerService" /> class. Sets a lock instance.
        /// </summary>
        public DBManagerService()
        {
            // locker is static, so this assignment replaces the object every instance locks on
            // each time a DBManagerService is constructed.
            locker = new object();
            // The connection comes from whatever ISQLite implementation is registered in the
            // MvvmCross container, so that registration must exist before this service is built.
            database = Mvx.Resolve<ISQLite>().GetConnection();

            // Each type here is mapped to a table. A model type missing from this list gets no
            // CreateTable call, so queries against it depend on the table having been created
            // elsewhere.
            Type[] TableTypes = new[]
            {
                            typeof (DBUsers), typeof (DBUserLock), typeof (DBAssetCategory), typeof (DBAssetCategoryType), typeof (DBAssetGroups),
                            typeof (DBAssets), typeof (DBCommodities),typeof (DBEmployeeRoles), typeof (DBLocations),typeof (DBStorageLocations),
                            typeof (DBManufactures), typeof (DBNotification), typeof (DBResponsibleEmp), typeof (DBRoleActions), typeof (DBSettings),
                            typeof (DBUnsyncedData), typeof (DBTransfer), typeof (DBTemplates), typeof (DBConfirmDelivery), typeof (DBInventoryCheck),
                            typeof (DBPagedAPIInfo),  typeof (DBTransferDetails),typeof (DBCurrency),typeof (DBBLETagStatus), typeof (AssetService),

                            typeof(DBTransferCart),typeof(DBAssetItem),typeof(DBTransferItem),typeof(DBTransferErrors),typeof(TransferErrorResponses),
                            typeof(AssetTransferErrorResponses),typeof(DBFieldRequest),typeof(DBFieldRequestItem),typeof(AssetStatusType),

                            typeof(DBDeviceID),typeof(DBMigration)
            };

            foreach (var type in TableTypes)
            {
                // In sqlite-net, CreateTable creates the table when it is missing and adds columns
                // for new mapped properties when it exists, so running it on every start is how
                // schema additions reach existing installs.
                database.CreateTable(type);
            }
        }

        /// <summary>
        /// Cached current user. GetCurrentUser and GetCurrentUserByEmployeeId fill it, Insert and
        /// Update replace it with the saved object when the EmployeeID matches, and
        /// ClearCachedCurrentUser resets it. A lookup that finds nothing stores null here.
        /// </summary>
        private DBUsers CurrentUser { get; set; }

        /// <summary>
        /// Cached settings row, filled by GetUserSettings and replaced by Insert and Update on a
        /// matching EmployeeID. It changes only through those paths: CleanUp and
        /// UpdateEmployeeIdInUserSettings leave it as it was.
        /// </summary>
        private DBSettings CurrentUserSetting { get; set; }

        #endregion

        #region Variables (Private)

        /// <summary>
        ///     Shared locking object. No other thread should access until the current lock is being processed.
        /// </summary>
        private static object locker;

        /// <summary>
        ///     The sqlite database.
        /// </summary>
        public SQLiteConnection database;

        #endregion

        #region IDBManagerService Interface methods

        /// <summary>
        /// Cleanup the DB
        /// </summary>
        /// <param name="CleanupMode"></param>
        /// <returns></returns>
        public bool CleanUp(OTConstants.DBCleanupMode CleanupMode)
        {
            // The whole cleanup runs under one lock acquisition, so other locked methods cannot
            // read between the individual table deletes.
            lock (locker)
            {
                // TENANT_CHANGED clears settings, notifications and role actions, then does not
                // return. It continues into the full cleanup below, and because the mode is not
                // FORCE_CLEANUP, DBMigration is cleared too.
                if (CleanupMode == OTConstants.DBCleanupMode.TENANT_CHANGED)
                {
                    database.DeleteAll<DBSettings>();
                    database.DeleteAll<DBNotification>();
                    database.DeleteAll<DBRoleActions>();
                }

                // USER_CHANGED clears only transfer carts, their items and errors, field requests
                // and the migration row, then returns early. Master data such as assets and
                // locations stays in place.
                if (CleanupMode == OTConstants.DBCleanupMode.USER_CHANGED)
                {
                    database.DeleteAll<DBTransferCart>();
                    database.DeleteAll<DBAssetItem>();
                    database.DeleteAll<DBTransferItem>();
                    database.DeleteAll<DBTransferErrors>();
                    database.DeleteAll<TransferErrorResponses>();
                    database.DeleteAll<AssetTransferErrorResponses>();
                    database.DeleteAll<DBFieldRequest>();
                    database.DeleteAll<DBFieldRequestItem>();
                    database.DeleteAll<DBMigration>();

                    return true;
                }

                // Reached by TENANT_CHANGED, FORCE_CLEANUP and any other mode. DBUsers, DBUserLock
                // and DBDeviceID are not deleted by any mode, and DBSettings, DBNotification and
                // DBRoleActions are deleted only under TENANT_CHANGED.
                database.DeleteAll<DBAssetCategory>();
                database.DeleteAll<DBAssetCategoryType>();
                database.DeleteAll<DBAssetGroups>();
                database.DeleteAll<DBAssets>();
                database.DeleteAll<DBCommodities>();
                database.DeleteAll<DBEmployeeRoles>();
                database.DeleteAll<DBLocations>();
                database.DeleteAll<DBStorageLocations>();
                database.DeleteAll<DBManufactures>();
                database.DeleteAll<DBResponsibleEmp>();
                database.DeleteAll<DBUnsyncedData>();
                database.DeleteAll<DBTransfer>();
                database.DeleteAll<DBTemplates>();
                database.DeleteAll<DBConfirmDelivery>();
                database.DeleteAll<DBPagedAPIInfo>();
                database.DeleteAll<DBInventoryCheck>();
                database.DeleteAll<DBTransferDetails>();
                database.DeleteAll<DBCurrency>();
                database.DeleteAll<DBBLETagStatus>();
                database.DeleteAll<AssetService>();
                database.DeleteAll<DBTransferCart>();
                database.DeleteAll<DBAssetItem>();
                database.DeleteAll<DBTransferItem>();
                database.DeleteAll<DBTransferErrors>();
                database.DeleteAll<TransferErrorResponses>();
                database.DeleteAll<AssetTransferErrorResponses>();
                database.DeleteAll<DBFieldRequest>();
                database.DeleteAll<DBFieldRequestItem>();
                database.DeleteAll<AssetStatusType>();
                // FORCE_CLEANUP keeps the DBMigration row. Every other mode that gets here deletes
                // it.
                if (CleanupMode != OTConstants.DBCleanupMode.FORCE_CLEANUP)
                    database.DeleteAll<DBMigration>();

            }
            // The result is true whenever the method returns; a SQLite error surfaces as an
            // exception instead of as false.
            return true;
        }

        /// <summary>
        /// Any DBInventoryCheck row for the location counts as an active check and blocks deletion.
        /// GetActiveInventoryCheckForLocation takes locker again, and C# Monitor locks are
        /// reentrant, so the nested acquisition does not block.
        /// </summary>
        public bool CanDeleteAssetsAtLocation(string locationId)
        {
            DBInventoryCheck activeInventoryCheck = null;
            lock (locker)
            {
                activeInventoryCheck = GetActiveInventoryCheckForLocation(locationId);
            }

            if (activeInventoryCheck != null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Removes the location's assets except those held by employeeId, and does nothing while an
        /// inventory check exists for that location. The check and the delete use two separate lock
        /// acquisitions.
        /// </summary>
        public void DeleteAssetsByLocation(string locationId, string employeeId)
        {
            if (CanDeleteAssetsAtLocation(locationId))
            {
                lock (locker)
                {
                    // In SQL, NULL != ? evaluates to unknown, so assets with no
                    // ResponsibleEmployeeId are kept as well. Query<T> is used only to execute the
                    // statement, and its returned list is ignored.
                    database.Query<DBAssets>("DELETE FROM DBAssets WHERE ResponsibleEmployeeId != ? AND LocationId = ?", employeeId, locationId);
                }
            }
        }

        /// <summary>
        /// Unlike DeleteAssetsByLocation, this has no inventory-check gate and no employee
        /// exception. SQLite column names are case-insensitive, so locationId matches LocationId.
        /// </summary>
        public void DeleteAssetByLocationID(string locationID)
        {
            lock (locker)
            {
                database.Query<DBAssets>("DELETE FROM DBAssets WHERE locationId = ?", locationID);
            }
        }


        /// <summary>
        /// Insert a record. If a record already exists it would update the existing one.
        /// </summary>
        /// <param name="record">Object that will be inserted to database.</param>
        /// <returns>
        /// A count indicating the number of inserted records
        /// </returns>
        public int Insert(DBModel record)
        {
            // Before saving, user names on settings, user and user-lock rows are trimmed and
            // lowercased. Lookups such as GetCurrentUser and GetUserLockInfoByID lowercase their
            // input, so this keeps them matching. A null UserName throws NullReferenceException
            // here.
            lock (locker)
            {
                if (record is DBSettings)
                {
                    var settingsRecord = (DBSettings)record;
                    settingsRecord.UserName = settingsRecord.UserName.Trim().ToLower();
                    settingsRecord.EmployeeID = settingsRecord.EmployeeID;

                    // The cache takes the caller's object itself, not a copy, so later changes the
                    // caller makes to that object are visible through the cache. The cache is
                    // replaced only when it already holds the same EmployeeID.
                    if (CurrentUserSetting != null && CurrentUserSetting.EmployeeID.Equals(settingsRecord.EmployeeID))
                    {
                        CurrentUserSetting = settingsRecord;
                    }
                }
                else if (record is DBUsers)
                {
                    var usersRecord = (DBUsers)record;
                    usersRecord.UserName = usersRecord.UserName.Trim().ToLower();

                    if (CurrentUser != null && CurrentUser.EmployeeID.Equals(usersRecord.EmployeeID))
                    {
                        CurrentUser = usersRecord;
                    }
                }
                else if (record is DBUserLock)
                {
                    var userLockRecord = (DBUserLock)record;
                    userLockRecord.UserName = userLockRecord.UserName.Trim().ToLower();
                }
                // InsertOrReplace replaces any row with the same primary key. The return value is
                // the row count reported by sqlite-net.
                return database.InsertOrReplace(record);
            }
        }

        /// <summary>
        /// This path skips the user-name normalisation and cache refresh that Insert performs, so
        /// DBUsers or DBSettings saved here keep their names as given and leave the cached rows as
        /// they were.
        /// </summary>
        public int InsertAll(IEnumerable<DBModel> items)
        {
            lock (locker)
            {
                return database.InsertOrReplaceAll(items);
            }
        }

        /// <summary>
        /// Update a record.
        /// </summary>
        /// <param name="record">Object that will be updated to database.</param>
        public void Update(DBModel record)
        {
            // Applies the same normalisation and cache refresh as Insert. It writes through
            // SQLiteNetExtensions UpdateWithChildren, which updates the row by primary key
            // together with its relationship keys; if no row has that key, nothing is inserted.
            lock (locker)
            {
                if (record is DBSettings)
                {
                    var settingsRecord = (DBSettings)record;
                    settingsRecord.UserName = settingsRecord.UserName.Trim().ToLower();

                    settingsRecord.EmployeeID = settingsRecord.EmployeeID;
                    if (CurrentUserSetting != null && CurrentUserSetting.EmployeeID.Equals(settingsRecord.EmployeeID))
                    {
                        CurrentUserSetting = settingsRecord;
                    }
                }
                else if (record is DBUsers)
                {
                    var usersRecord = (DBUsers)record;
                    usersRecord.UserName = usersRecord.UserName.Trim().ToLower();

                    if (CurrentUser != null && CurrentUser.EmployeeID.Equals(usersRecord.EmployeeID))
                    {
                        CurrentUser = usersRecord;
                    }
                }
                else if (record is DBUserLock)
                {
                    var userLockRecord = (DBUserLock)record;
                    userLockRecord.UserName = userLockRecord.UserName.Trim().ToLower();
                }
                database.UpdateWithChildren(record);
            }
        }

        /// <summary>
        /// Delete a record.
        /// </summary>
        /// <param name="record">Object that will be deleted from the database.</param>
        public void Delete(DBModel record)
        {
            lock (locker)
            {
                // The true argument makes SQLiteNetExtensions delete recursively along
                // relationships marked for cascade delete, not just the row itself.
                database.Delete(record, true);
            }
        }

        /// <summary>
        /// Delete the collection
        /// </summary>
        /// <param name="items">The items.</param>
        public void DeleteAll(IEnumerable<DBModel> items)
        {
            // Each item is deleted by primary key with plain sqlite-net Delete, which does not
            // recurse into children the way Delete(DBModel) does.
            foreach (var item in items)
            {
                database.Delete(item);
            }
        }

        /// <summary>
        /// Delete all records of a particular type.
        /// </summary>
        /// <typeparam name="T">An object of the type from DataLayer class.</typeparam>
        /// <returns>
        ///   The number of records that are being deleted.
        /// </returns>
        public int DeleteAll<T>()
        {
            lock (locker)
            {
                // Returns the number of rows removed from T's table.
                return database.DeleteAll<T>();
            }
        }

        /// <summary>
        /// Gets all the records from database of a particular type.
        /// </summary>
        /// <typeparam name="T">An object of the type from DataLayer class.</typeparam>
        /// <returns>
        /// The records from the given table.
        /// </returns>
        public List<T> GetAllRecords<T>() where T : class
        {
            lock (locker)
            {
                // A null filter loads every row, and true loads relationships recursively, so the
                // cost grows with both table size and relationship depth.
                return database.GetAllWithChildren<T>(null, true).ToList();
            }
        }

        /// <summary>
        /// Null or empty input returns null and leaves the cache untouched.
        /// </summary>
        public DBUsers GetCurrentUser(string userName)
        {
            if (string.IsNullOrEmpty(userName))
            {
                return null;
            }
            var user = userName.Trim().ToLower();

            // The cache test compares against the raw argument, not the trimmed and lowercased
            // one. For example, with "bob" cached, passing "Bob" misses the cache, queries with
            // "bob", and stores the same row again.
            if (CurrentUser != null && CurrentUser.UserName.ToLower().Equals(userName))
            {
                return CurrentUser;
            }

            lock (locker)
            {
                // When no row matches, the cache is overwritten with null, so the next call also
                // goes to the database.
                CurrentUser = database.Table<DBUsers>().Where(t => t.UserName == user).FirstOrDefault();
            }

            return CurrentUser;
        }

        public DBUsers GetCurrentUserByEmployeeId(string employeeId)
        {

            // EmployeeID.Equals is case-sensitive, so an id differing only in case misses the
            // cache and is looked up with the LINQ equality below.
            if (CurrentUser != null && CurrentUser.EmployeeID.Equals(employeeId))
            {
                return CurrentUser;
            }

            lock (locker)
            {
                CurrentUser = database.Table<DBUsers>().Where(t => t.EmployeeID == employeeId).FirstOrDefault();
            }

            return CurrentUser;
        }

        /// <summary>
        /// Forces the next GetCurrentUser or GetCurrentUserByEmployeeId call to read from the
        /// database. The cached settings are not affected.
        /// </summary>
        public void ClearCachedCurrentUser()
        {
            CurrentUser = null;
        }

        /// <summary>
        /// Each of these single-row lookups uses an exact, case-sensitive LINQ match and returns
        /// the first row found, or null when none matches.
        /// </summary>
        public DBAssetCategory GetAssetCategoryByID(string assetCategoryCode)
        {
            lock (locker)
            {
                return database.Table<DBAssetCategory>().Where(a => a.Code == assetCategoryCode).FirstOrDefault();
            }
        }

        public DBAssetCategoryType GetAssetCategoryTypeByID(string ownerShipCategoryId)
        {
            lock (locker)
            {
                return database.Table<DBAssetCategoryType>().Where(a => a.OwnerShipCategoryID == ownerShipCategoryId).FirstOrDefault();
            }
        }

        public AssetStatusType GetAssetStatusTypeByID(string assetStatusId)
        {
            lock (locker)
            {
                return database.Table<AssetStatusType>().Where(a => a.AssetStatusId == assetStatusId).FirstOrDefault();
            }
        }


        public List<DBAssets> GetAllAssetsByLocation(string locationId)
        {
            lock (locker)
            {
                return database.Table<DBAssets>().Where(a => a.LocationId == locationId).ToList();
            }
        }

        public List<DBAssets> GetAllAssetsByEmployee(string employeeId)
        {
            lock (locker)
            {
                return database.Table<DBAssets>().Where(a => a.ResponsibleEmployeeId == employeeId).ToList();
            }
        }

        /// <summary>
        /// LastUsedTime '0' excludes assets never marked as used. The newest four by LastUsedTime
        /// are returned, the same rule and default limit that RecentsWhereClause and
        /// GetRecentRecords use.
        /// </summary>
        public List<DBAssets> GetRecentAssetsByLocation(string locationId)
        {
            lock (locker)
            {
                return database.Query<DBAssets>("SELECT * FROM DBAssets WHERE LocationId = ? AND LastUsedTime <> '0' ORDER BY LastUsedTime DESC LIMIT 4", locationId);
            }
        }

        /// <summary>
        /// Same rule as the location variant, filtered by the responsible employee instead.
        /// </summary>
        public List<DBAssets> GetRecentAssetsByEmployee(string employeeId)
        {
            lock (locker)
            {
                return database.Query<DBAssets>("SELECT * FROM DBAssets WHERE ResponsibleEmployeeId = ? AND LastUsedTime <> '0' ORDER BY LastUsedTime DESC LIMIT 4", employeeId);
            }
        }

        /// <summary>
        /// Builds one placeholder per id and binds the ids in order. For example, three ids give
        /// "IN (?,?,?)" bound to id1, id2, id3. A null or empty list runs no statement.
        /// </summary>
        public void ClearAssetCurrentLocation(List<string> AssetItemIds)
        {
            if (AssetItemIds != null && 0 < AssetItemIds.Count)
            {
                var query = string.Join(",", AssetItemIds.Select(id => "?").ToArray());
                var queryString = "UPDATE DBAssets SET LocationId = NULL WHERE AssetItemId IN (" + query + ")";
                lock (locker)
                {
                    // Cast<object> turns the string list into the object[] that Execute expects
                    // for positional parameters.
                    database.Execute(queryString, AssetItemIds.Cast<object>().ToArray());
                }
            }
        }

        /// <summary>
        /// Same placeholder building as ClearAssetCurrentLocation, clearing the responsible
        /// employee instead of the location.
        /// </summary>
        public void ClearAssetResponsibleEmployee(List<string> AssetItemIds)
        {
            if (AssetItemIds != null && 0 < AssetItemIds.Count)
            {
                var query = string.Join(",", AssetItemIds.Select(id => "?").ToArray());
                var queryString = "UPDATE DBAssets SET ResponsibleEmployeeId = NULL WHERE AssetItemId IN (" + query + ")";
                lock (locker)
                {
                    database.Execute(queryString, AssetItemIds.Cast<object>().ToArray());
                }
            }
        }


        /// <summary>
        /// Matches either code column ignoring case, so one code can return several assets when
        /// codes repeat across rows or columns.
        /// </summary>
        public List<DBAssets> GetAssetByCode(string code)
        {
            lock (locker)
            {
                return database.Query<DBAssets>("SELECT * FROM DBAssets WHERE AlternateCode COLLATE nocase = ? OR ScanCode COLLATE nocase = ?", code, code);
            }
        }

        public DBAssets GetAssetByAssetId(string assetId)
        {
            lock (locker)
            {
                return database.Table<DBAssets>().Where(a => a.AssetId == assetId).FirstOrDefault();
            }
        }

        /// <summary>
        /// When only one code is given, it is copied into the other, so both columns are searched
        /// with it. For example, ("", "A1") becomes ("A1", "A1"). When both are blank, an empty
        /// list is returned without querying.
        /// </summary>
        public List<DBAssets> GetAssetByScanCode(string ScanCode, string AlternateCode)
        {
            if (string.IsNullOrWhiteSpace(ScanCode) && string.IsNullOrWhiteSpace(AlternateCode))
            {
                return new List<DBAssets>();
            }

            if (string.IsNullOrWhiteSpace(ScanCode))
            {
                ScanCode = AlternateCode;
            }
            if (string.IsNullOrWhiteSpace(AlternateCode))
            {
                AlternateCode = ScanCode;
            }

            lock (locker)
            {
                // COLLATE NOCASE in SQLite folds only ASCII letters, so accented characters still
                // compare case-sensitively.
                return database.Query<DBAssets>("SELECT * FROM DBAssets WHERE ScanCode COLLATE nocase = ? OR AlternateCode COLLATE nocase = ?", ScanCode, AlternateCode);
            }
        }

        /// <summary>
        /// The match ignores case and returns a list, because several DBAssets rows can share one
        /// AssetItemId.
        /// </summary>
        public List<DBAssets> GetAssetByAssetItemId(string assetItemId)
        {
            lock (locker)
            {
                return database.Query<DBAssets>("SELECT * FROM DBAssets WHERE AssetItemId COLLATE nocase = ?", assetItemId);
            }
        }

        /// <summary>
        /// Returns the first service row whose task id matches ignoring case, or null.
        /// </summary>
        public AssetService GetServiceByServiceTaskId(string serviceTaskId)
        {
            lock (locker)
            {
                return database.Query<AssetService>("SELECT * FROM AssetService WHERE serviceTaskId COLLATE nocase = ?", serviceTaskId).FirstOrDefault();
            }
        }

        public List<DBCommodities> GetCommodityByCode(string code)
        {
            lock (locker)
            {
                return database.Query<DBCommodities>("SELECT * FROM DBCommodities WHERE AlternateCode COLLATE nocase = ? OR ScanCode COLLATE nocase = ?", code, code);
            }
        }

        public DBManufactures GetManufacturesByID(string assetManufacturerId)
        {
            lock (locker)
            {
                return database.Table<DBManufactures>().Where(a => a.AssetManufactureID == assetManufacturerId).FirstOrDefault();
            }
        }

        public void ClearNotifications()
        {
            lock (locker)
            {
                database.DeleteAll<DBNotification>();
            }
        }

        /// <summary>
        /// Exact, case-sensitive matches on the employee id or user name. The username lookup does
        /// not lowercase its input, unlike GetUserLockInfoByID.
        /// </summary>
        public DBResponsibleEmp GeResponsibleEmpByID(string employeeId)
        {
            lock (locker)
            {
                return database.Table<DBResponsibleEmp>().Where(a => a.ResponsibleEmployeeId == employeeId).FirstOrDefault();
            }
        }

        public DBResponsibleEmp GeResponsibleEmpByUsername(string username)
        {
            lock (locker)
            {
                return database.Table<DBResponsibleEmp>().Where(a => a.Username == username).FirstOrDefault();
            }
        }

        /// <summary>
        /// Removes every role action row for the employee, typically before fresh ones are stored.
        /// </summary>
        public void DeleteRoleActionsByEmployeeId(string empId)
        {
            lock (locker)
            {
                database.Query<DBRoleActions>("DELETE FROM DBRoleActions WHERE EmployeeID == ?", empId);
            }
        }


        /// <summary>
        /// A missing module, action and employee combination yields false, so an absent permission
        /// row reads as not granted.
        /// </summary>
        public bool RoleValueFor(string moduleName, string actionName, string employeeId)
        {
            lock (locker)
            {
                var DBRoleActionsObject = database.Table<DBRoleActions>().Where(t => t.ModuleName == moduleName && t.ActionName == actionName && t.EmployeeID == employeeId).FirstOrDefault();
                if (DBRoleActionsObject != null)
                {
                    return DBRoleActionsObject.ActionValue;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Uses the same cache-or-query pattern as GetCurrentUserByEmployeeId. A miss in the
        /// database stores null in the cache.
        /// </summary>
        public DBSettings GetUserSettings(string employeeId)
        {
            if (CurrentUserSetting != null && CurrentUserSetting.EmployeeID.Equals(employeeId))
            {
                return CurrentUserSetting;
            }

            lock (locker)
            {
                CurrentUserSetting = database.Table<DBSettings>().Where(t => t.EmployeeID == employeeId).FirstOrDefault();
            }

            return CurrentUserSetting;
        }

        /// <summary>
        /// Exact, case-sensitive template name match, returning the first row or null.
        /// </summary>
        public DBTemplates GetTemplateByName(string templateName)
        {
            lock (locker)
            {
                return database.Table<DBTemplates>().Where(a => a.TemplateName == templateName).FirstOrDefault();
            }
        }

        /// <summary>
        /// Selects only AssetMasterId, one row for each id that appears more than once. The other
        /// properties of the returned DBTemplates keep their default values; the id is meant to be
        /// passed to DeleteDuplicateTemplateRecords.
        /// </summary>
        public List<DBTemplates> GetDuplicateTemplateRecords()
        {
            lock (locker)
            {
                return database.Query<DBTemplates>("SELECT AssetMasterId FROM DBTemplates GROUP BY AssetMasterId  HAVING COUNT(*) > 1");
            }
        }

        /// <summary>
        /// A blank id returns without running the delete.
        /// </summary>
        public void DeleteDuplicateTemplateRecords(string AssetMasterId)
        {
            if (string.IsNullOrWhiteSpace(AssetMasterId))
            {
                return;
            }
            lock (locker)
            {
                // Keeps the rows whose lastUpdatedDate equals the newest date for that
                // AssetMasterId. For example, dates 1, 2, 2 delete the row dated 1 and keep both
                // rows dated 2. Rows with a NULL date compare as unknown and are kept, and if
                // every date is NULL, the max is NULL and nothing is deleted.
                database.Query<DBTemplates>("DELETE FROM DBTemplates WHERE AssetMasterId = ? AND lastUpdatedDate <> (SELECT max (lastUpdatedDate) FROM DBTemplates WHERE AssetMasterId = ?)", AssetMasterId, AssetMasterId);
            }
        }

        public void DeleteTransferAssetByAssetId(string assetID)
        {
            lock (locker)
            {
                // Deletes from DBTransfer even though the generic argument is DBAssets; the type
                // only affects how the empty result list is mapped.
                database.Query<DBAssets>("DELETE FROM DBTransfer WHERE assetId == ?", assetID);
            }
        }

        public void DeleteTransferAssetByCode(string code)
        {
            lock (locker)
            {
                // Removes every DBTransfer row whose scan or alternate code matches, ignoring
                // case.
                database.Query<DBAssets>("DELETE FROM DBTransfer WHERE AlternateCode COLLATE nocase = ? OR ScanCode COLLATE nocase = ?", code, code);
            }
        }

        public DBTransfer GetTransferItemByTypeAndScanCode(string transferItemType, string scancode)
        {
            lock (locker)
            {
                // Both the item type and the scan code are compared ignoring case; returns the
                // first match or null.
                return database.Query<DBTransfer>("SELECT * FROM DBTransfer WHERE TransferItemType COLLATE nocase = ? AND ScanCode COLLATE nocase = ?", transferItemType, scancode).FirstOrDefault();
            }
        }

        public List<DBTransfer> GetTransferOfflineData()
        {
            lock (locker)
            {
                // OfflineItem holds the text 'YES' as a flag; any other value, including NULL, is
                // excluded.
                return database.Query<DBTransfer>("SELECT * FROM DBTransfer WHERE OfflineItem = 'YES'");
            }
        }

        public DBTransfer GetTransferAssetByAssetId(string assetID)
        {
            lock (locker)
            {
                return database.Table<DBTransfer>().Where(a => a.assetId == assetID).FirstOrDefault();
            }
        }

        public List<DBTransfer> GetTransferItemsAddedInOffline()
        {
            lock (locker)
            {
                // Returns the transfer rows that have no assetId.
                return database.Query<DBTransfer>("SELECT * FROM DBTransfer WHERE assetId IS NULL");
            }
        }

        public List<DBTransfer> GetTransferItemsByCode(string code)
        {
            lock (locker)
            {
                return database.Query<DBTransfer>("SELECT * FROM DBTransfer WHERE AlternateCode COLLATE nocase = ? OR ScanCode COLLATE nocase = ?", code, code);
            }
        }

        /// <summary>
        /// Exact, case-sensitive equality, unlike the COLLATE NOCASE queries above. Every matching
        /// row is loaded just to test the count.
        /// </summary>
        public bool IsScancodePresent(string Code)
        {
            lock (locker)
            {
                bool IsScancodePresent = false;
                var scancodeList = (database.Table<DBTransfer>().Where(t => t.ScanCode == Code)).ToList();
                if (scancodeList.Count > 0)
                {
                    IsScancodePresent = true;
                }
                return IsScancodePresent;
            }
        }

        /// <summary>
        /// Same exact-match test as IsScancodePresent, applied to AlternateCode.
        /// </summary>
        public bool IsAltcodePresent(string Code)
        {
            lock (locker)
            {
                bool IsAltcodePresent = false;
                var altcodeList = (database.Table<DBTransfer>().Where(t => t.AlternateCode == Code)).ToList();
                if (altcodeList.Count > 0)
                {
                    IsAltcodePresent = true;
                }
                return IsAltcodePresent;
            }
        }

        /// <summary>
        /// The argument is trimmed, lowercased and compared with UserName, matching the
        /// normalisation Insert and Update apply to DBUserLock. A null argument throws
        /// NullReferenceException.
        /// </summary>
        public DBUserLock GetUserLockInfoByID(string employeeId)
        {
            lock (locker)
            {
                var lockInfo = employeeId.Trim().ToLower();
                return database.Table<DBUserLock>().Where(t => t.UserName == lockInfo).FirstOrDefault();
            }
        }

        /// <summary>
        /// Returns the first inventory check row for the location. CanDeleteAssetsAtLocation treats
        /// any row here as an active check.
        /// </summary>
        public DBInventoryCheck GetActiveInventoryCheckForLocation(string locationId)
        {
            lock (locker)
            {
                return database.Table<DBInventoryCheck>().Where(t => t.LocationId == locationId).FirstOrDefault();
            }
        }

        public List<DBAssets> GetInventoryAssetsForLocation(string locationId, string inventoryCheckStatus)
        {
            lock (locker)
            {
                // Assets with status "Unidentified" are tied to the location through
                // InventoryCheckLocationId; every other status is matched on the asset's own
                // LocationId.
                if (inventoryCheckStatus == "Unidentified")
                {
                    return database.Table<DBAssets>().Where(t => t.InventoryCheckLocationId == locationId && t.InventoryCheckStatus == inventoryCheckStatus).ToList();
                }

                return database.Table<DBAssets>().Where(t => t.LocationId == locationId && t.InventoryCheckStatus == inventoryCheckStatus).ToList();
            }
        }

        /// <summary>
        /// Counts assets by status, using the same column choice as GetInventoryAssetsForLocation.
        /// </summary>
        public int GetInventoryCountForLocation(string locationId, string inventoryCheckStatus)
        {
            lock (locker)
            {
                if (inventoryCheckStatus == "Unidentified")
                {
                    return database.Table<DBAssets>().Where(t => t.InventoryCheckLocationId == locationId && t.InventoryCheckStatus == inventoryCheckStatus).Count();
                }
                else if (inventoryCheckStatus == "Not Found")
                {
                    // Asking for the "Not Found" count first writes 'Not Found' into every asset
                    // at the location whose status is NULL. For example, 5 assets with 2 'Found'
                    // and 3 NULL return 3 and leave those 3 stored as 'Not Found'.
                    database.Query<DBAssets>("UPDATE DBAssets SET InventoryCheckStatus='Not Found' WHERE LocationId == ? AND InventoryCheckStatus IS NULL", locationId);
                    return database.Table<DBAssets>().Where(t => t.LocationId == locationId && t.InventoryCheckStatus == inventoryCheckStatus).Count();
                }
                return database.Table<DBAssets>().Where(t => t.LocationId == locationId && t.InventoryCheckStatus == inventoryCheckStatus).Count();
            }
        }

        /// <summary>
        /// Clears a location's inventory check in four steps under one lock: reset every status to
        /// 'Not Found', zero InventoryQty for assets whose AssetCategoryId is not '1', delete the
        /// check row, then delete the rows tied to the location only through
        /// InventoryCheckLocationId. Once the check row is gone, CanDeleteAssetsAtLocation returns
        /// true again.
        /// </summary>
        public void DeleteInventoryCheckForLocation(string locationId)
        {
            lock (locker)
            {
                database.Query<DBAssets>("UPDATE DBAssets SET InventoryCheckStatus='Not Found' WHERE LocationId == ?", locationId);
                database.Query<DBAssets>("UPDATE DBAssets SET InventoryQty='0' WHERE LocationId == ? AND AssetCategoryId <> '1'", locationId);
                database.Query<DBInventoryCheck>("DELETE FROM DBInventoryCheck WHERE LocationId == ?", locationId);
                database.Query<DBAssets>("DELETE FROM DBAssets WHERE InventoryCheckLocationId == ?", locationId);
            }
        }

        /// <summary>
        /// Does the first and last steps of DeleteInventoryCheckForLocation but keeps the check row
        /// and the quantities, so the check stays active.
        /// </summary>
        public void ResetInventoryCheckStatusForLocation(string locationId)
        {
            lock (locker)
            {
                database.Query<DBAssets>("UPDATE DBAssets SET InventoryCheckStatus='Not Found' WHERE LocationId == ?", locationId);
                database.Query<DBAssets>("DELETE FROM DBAssets WHERE InventoryCheckLocationId == ?", locationId);
            }
        }

        public void DeleteUnidentifiedInventoryAsset(string locationId, string scancode)
        {
            lock (locker)
            {
                // Removes one scanned unidentified row; the scan code is compared exactly, not
                // ignoring case.
                database.Query<DBAssets>("DELETE FROM DBAssets WHERE InventoryCheckLocationId == ? AND ScanCode == ? AND InventoryCheckStatus == 'Unidentified'", locationId, scancode);
            }
        }

        public void SetInventoryCheckStatusForNewAssetsAtLocation(string locationId)
        {
            lock (locker)
            {
                // Only NULL statuses are filled, so statuses already recorded during the check are
                // preserved.
                database.Query<DBAssets>("UPDATE DBAssets SET InventoryCheckStatus='Not Found' WHERE LocationId == ? AND InventoryCheckStatus IS NULL", locationId);
            }
        }

        public List<DBNotification> GetFailedNotification()
        {
            lock (locker)
            {
                // Rows whose Status is exactly "Fail", newest first by ID.
                return database.Table<DBNotification>().Where(t => t.Status == "Fail").OrderByDescending(t => t.ID).ToList();
            }
        }

        /// <summary>
        /// Builds the query text directly. For example, Types {1, 4} gives " WHERE Type IN
        /// ('1','4') ORDER BY TimeStamp". A null or empty list returns every row, and
        /// OrderAscending false adds DESC.
        /// </summary>
        public List<DBUnsyncedData> GetUnsyncData(bool OrderAscending = true, List<byte> Types = null)
        {
            var query = "SELECT * FROM DBUnsyncedData";

            if (Types != null && 0 < Types.Count)
            {
                var types = string.Join("','", Types.ToArray());
                query += " WHERE Type IN ('" + types + "')";
            }

            query += " ORDER BY TimeStamp";

            if (!OrderAscending)
            {
                query += " DESC";
            }

            lock (locker)
            {
                return database.Query<DBUnsyncedData>(query);
            }
        }

        public void UpdateEmployeeIdInUserSettings(string employeeId, string userName)
        {
            // Normalises the name the same way Insert does for DBSettings, so it matches stored
            // rows. A null userName throws here, and the cached CurrentUserSetting is not changed.
            var user = userName.Trim().ToLower();

            lock (locker)
            {
                database.Query<DBSettings>("UPDATE DBSettings SET EmployeeID=? WHERE UserName == ?", employeeId, user);
            }
        }

        public DBMigration GetDBMigration()
        {
            lock (locker)
            {
                // Returns the first migration row, or null when CleanUp or CleanUpDBMigration has
                // removed it.
                return database.Table<DBMigration>().FirstOrDefault();
            }
        }

        #endregion

        /// <summary>
        /// Gets the device identifier.
        /// </summary>
        /// <returns></returns>
        string IDBManagerService.GetDeviceID()
        {
            // Declared as an explicit interface member, so it can be called only through an
            // IDBManagerService reference. It returns string.Empty, not null, when no device row
            // exists.
            lock (locker)
            {
                var DBDeviceID = database.Query<DBDeviceID>("SELECT * FROM DBDeviceID").FirstOrDefault();
                if (DBDeviceID != null)
                {
                    return DBDeviceID.DeviceId;
                }

                return "";
            }
        }

        /// <summary>
        /// Saves the device identifier.
        /// </summary>
        /// <param name="deviceId">The device identifier.</param>
        public void SetDeviceID(string deviceId)
        {
            // Delete-then-insert under one lock, so after SetDeviceID the table holds exactly one
            // row.
            lock (locker)
            {
                database.DeleteAll<DBDeviceID>();
                var DeviceIDObject = new DBDeviceID
                {
                    DeviceId = deviceId
                };

                database.Insert(DeviceIDObject);
            }
        }

        // Method for Clean Up DBMigration.
        public bool CleanUpDBMigration()
        {
            // Returns true once the delete completes; failures surface as exceptions.
            lock (locker)
            {
                database.DeleteAll<DBMigration>();
            }
            return true;
        }

        /// <summary>
        /// With a blank EntityId, the filter ignores EntityId and returns the first row for that
        /// user and API, whatever entity it has. Otherwise all three must match exactly.
        /// </summary>
        public DBPagedAPIInfo GetPagedAPIInfo(string UserName, string APIName, string EntityId)
        {
            DBPagedAPIInfo dbPagedAPIInfo = null;
            if (string.IsNullOrWhiteSpace(EntityId))
            {
                dbPagedAPIInfo = database.Table<DBPagedAPIInfo>().Where(t => t.UserName == UserName && t.APIName == APIName).FirstOrDefault();
            }
            else
            {
                dbPagedAPIInfo = database.Table<DBPagedAPIInfo>().Where(t => t.UserName == UserName && t.APIName == APIName && t.EntityId == EntityId).FirstOrDefault();
            }
            return dbPagedAPIInfo;
        }

        /// <summary>
        /// A null user or API name does nothing. A blank EntityId deletes every row for that user
        /// and API across all entities.
        /// </summary>
        public void DeletePagedAPIInfo(string UserName, string APIName, string EntityId)
        {
            if (UserName == null || APIName == null)
            {
                return;
            }

            lock (locker)
            {
                if (string.IsNullOrWhiteSpace(EntityId))
                {
                    database.Query<DBPagedAPIInfo>("DELETE FROM DBPagedAPIInfo WHERE UserName == ? AND APIName == ?", UserName, APIName);
                }
                else
                {
                    database.Query<DBPagedAPIInfo>("DELETE FROM DBPagedAPIInfo WHERE UserName == ? AND APIName == ? AND EntityId == ?", UserName, APIName, EntityId);
                }
            }
        }

        /// <summary>
        /// Removes the paging state for one API across every user and entity; a null name does
        /// nothing.
        /// </summary>
        public void DeletePagedAPIInfoForAllUsersAndEntities(string apiName)
        {
            if (apiName == null)
            {
                return;
            }

            database.Query<DBPagedAPIInfo>("DELETE FROM DBPagedAPIInfo WHERE APIName == ?", apiName);
        }

        /// <summary>
        /// Upserts the last received index. A null user or API name does nothing.
        /// </summary>
        public void SavePagedAPIInfo(string UserName, string APIName, string LastReceivedIndex, string EntityId = null)
        {
            if (UserName == null || APIName == null)
            {
                return;
            }

            // Because a blank EntityId finds any entity's row, saving with EntityId null can take
            // over another entity's row. For example, an existing (u, api, "E1") saved with (u,
            // api, "10", null) becomes (u, api, "10", null).
            var info = GetPagedAPIInfo(UserName, APIName, EntityId);

            if (info == null)
            {
                info = new DBPagedAPIInfo();
                info.UserName = UserName;
                info.APIName = APIName;
                info.LastReceivedIndex = LastReceivedIndex;
                info.EntityId = EntityId;
                // New rows go through Insert, which is InsertOrReplace, and existing ones through
                // Update, which is UpdateWithChildren.
                Insert(info);
            }
            else
            {
                info.LastReceivedIndex = LastReceivedIndex;
                info.EntityId = EntityId;
                Update(info);
            }
        }

        // Get Data Source for Confirm Delivery
        public List<DBConfirmDelivery> GetAssetForConfirmDelivery(string Code)
        {
            lock (locker)
            {
                // Searches delivery rows whose scan or alternate code matches, ignoring case.
                return database.Query<DBConfirmDelivery>("SELECT * FROM DBConfirmDelivery WHERE AlternateCode COLLATE nocase = ? OR ScanCode COLLATE nocase = ?", Code, Code);
            }
        }

        public List<DBConfirmDelivery> GetAssetForConfirmDeliveryForLocation(string LocationID, string Code)
        {
            lock (locker)
            {
                // The parentheses keep the OR inside the location filter. Without them, a code
                // match at any location would be returned.
                return database.Query<DBConfirmDelivery>("SELECT * FROM DBConfirmDelivery WHERE locationId COLLATE nocase = ? AND (AlternateCode COLLATE nocase = ? OR ScanCode COLLATE nocase = ?)", LocationID, Code, Code);
            }
        }

        public List<DBConfirmDelivery> GetAssetForConfirmDeliveryByAssetItemId(string assetItemId)
        {
            lock (locker)
            {
                // Exact, case-sensitive match on assetItemId.
                return database.Query<DBConfirmDelivery>("SELECT * FROM DBConfirmDelivery WHERE assetItemId = ?", assetItemId);
            }
        }

        public List<string> GetDistinctLocationIDsForConfirmDelivery()
        {
            List<string> locationId = new List<string>();

            // Only locationId is selected, so each mapped DBConfirmDelivery carries just that
            // value. SQL DISTINCT keeps one NULL, so rows with no location add one null entry to
            // the result.
            var locations = database.Query<DBConfirmDelivery>("SELECT DISTINCT locationId FROM DBConfirmDelivery");

            if (locations.Count > 0)
            {
                locationId = locations.Select(x => x.locationId).ToList();
            }

            return locationId;
        }

        public DBAssetGroups GetAssetGroupsByID(string assetTypeId)
        {
            lock (locker)
            {
                // Exact, case-sensitive match on AssetTypeID; returns the first group or null.
                return database.Table<DBAssetGroups>().Where(a => a.AssetTypeID == assetTypeId).FirstOrDefault();
            }
        }

        public List<DBAssetGroups> GetChildAssetGroups()
        {
            lock (locker)
            {
                // Returns leaf groups, the ones whose AssetTypeID is no other group's parent. The
                // IS NOT NULL filter matters because NOT IN against a set containing NULL matches
                // no rows at all.
                return database.Query<DBAssetGroups>("SELECT * FROM DBAssetGroups WHERE AssetTypeID NOT IN (SELECT DISTINCT parentAssetTypeId FROM DBAssetGroups where parentAssetTypeId IS NOT NULL)");
            }
        }

        public int GetSubLocationsCount(string ParentLocaitonId, bool SkipEmptyLocationGroups = true, bool SkipEmptyJobSites = false, bool SkipEmptyInActiveLocations = false, bool SkipArchivedLocations = true, bool SkipTerminals = false)
        {
            // Counts through GetRecordsCount with no joins and no bound parameters, so the WHERE
            // text from LocationsWhereClauseString must carry its values inline.
            return GetRecordsCount<DBLocations>(null, DBLocations.LocationsWhereClauseString(false, SkipEmptyLocationGroups, SkipEmptyJobSites, ParentLocaitonId, SkipEmptyInActiveLocations, SkipArchivedLocations, SkipTerminals));
        }

        public DBLocations GetLocationByID(string locationId)
        {
            lock (locker)
            {
                // Exact, case-sensitive match on LocationID; returns the first location or null.
                return database.Table<DBLocations>().Where(a => a.LocationID == locationId).FirstOrDefault();
            }
        }

        public List<DBLocations> GetAllRootLocations()
        {
            lock (locker)
            {
                // A root is a location whose RootLocationID equals its own LocationID. The roots
                // are then passed through the empty-group filter.
                List<DBLocations> AllLocations = database.Table<DBLocations>().Where(a => a.RootLocationID == a.LocationID).ToList();
                return filterGrpWithoutChilds(AllLocations);
            }
        }
        /// <summary>
        /// Drops LOC_LCGRP locations that end up with no sublocations. GetSubLocations applies this
        /// same filter, so the check recurses. For example, group G1 whose only child is an empty
        /// group G2 loses G2 and is dropped itself. Each group level costs one query, and the
        /// nested locks are reentrant.
        /// </summary>
        public List<DBLocations> filterGrpWithoutChilds(List<DBLocations> AllLocations)
        {
            lock (locker)
            {
                List<DBLocations> FinalLocations = new List<DBLocations>();
                foreach (DBLocations location in AllLocations)
                {
                    if (location.LocCategoryCode == "LOC_LCGRP")
                    {
                        if (GetSubLocations(location.LocationID).Count > 0)
                        {
                            FinalLocations.Add(location);
                        }
                    }
                    else
                    {
                        FinalLocations.Add(location);
                    }
                }
                return FinalLocations;
            }
        }

        public List<DBLocations> GetSubLocations(string locationId)
        {
            lock (locker)
            {
                // Excluding a location that names itself as parent keeps filterGrpWithoutChilds
                // from recursing into the same row forever.
                List<DBLocations> SubLocations = database.Table<DBLocations>().Where(a => a.ParentLocID == locationId && a.LocationID != locationId).ToList();
                return filterGrpWithoutChilds(SubLocations);
            }
        }

        public DBLocations GetLocationByParentID(string parentLocationId)
        {
            lock (locker)
            {
                // Looks up the row whose LocationID equals the given id, so callers pass a parent
                // id to fetch the parent location itself.
                return database.Table<DBLocations>().Where(a => a.LocationID == parentLocationId).FirstOrDefault();
            }
        }

        public DBLocations GetLocationByCode(string code)
        {
            lock (locker)
            {
                // Returns the first location whose LocScanCode matches ignoring case, or null.
                return database.Query<DBLocations>("SELECT * FROM DBLocations WHERE LocScanCode COLLATE nocase = ?", code).FirstOrDefault();
            }
        }

        public void UpdateDBLocationsTextToEmpty(string text, string assetCategotyId)
        {
            lock (locker)
            {
                // There is no WHERE clause, so every DBLocations row gets the given Text,
                // SelectedQuantityDouble 0 and the given AssetCatagoryId.
                database.Query<DBAssets>("UPDATE DBLocations SET Text = ?, SelectedQuantityDouble = 0, AssetCatagoryId = ?", text, assetCategotyId);
            }
        }

        public void UpdateLastSyncTimeInDBLocations(string locationId, string lastSyncTime)
        {
            lock (locker)
            {
                // LastSyncTime is stored as the string passed in; nothing here parses or validates
                // it.
                database.Query<DBLocations>("UPDATE DBLocations SET LastSyncTime = ? WHERE LocationID = ?", lastSyncTime, locationId);
            }
        }

        public string GetLastSyncTimeForLocation(string locationId)
        {
            lock (locker)
            {
                // Returns null both when the location is missing and when its LastSyncTime is
                // unset.
                var location = database.Table<DBLocations>().Where(t => t.LocationID == locationId).FirstOrDefault();

                if (location != null)
                {
                    return location.LastSyncTime;
                }

                return null;
            }
        }

        #region Query Methods

        public string GetSelectQuery<T>(List<JoinDetails> JoinDetailsList = null) where T : class
        {
            var query = string.Empty;
            string TableName =  typeof(T).Name;
            // The table name and its alias both come from the CLR type name. For example, DBAssets
            // joined to DBLocations gives "SELECT * FROM DBAssets DBAssets LEFT OUTER JOIN
            // DBLocations DBLocations ON DBAssets.<base column> <operator text> DBLocations.<join
            // column>".
            query += string.Format("SELECT * FROM {0} {1}", TableName, TableName);
            if (JoinDetailsList != null)
            {
                foreach (var aJoinDetails in JoinDetailsList)
                {
                    if ((aJoinDetails != null) && aJoinDetails.ValidateJoinDetails())
                    {
                        query += string.Format(" LEFT OUTER JOIN {0} {1}", aJoinDetails.TableName, aJoinDetails.TableName);
                        query += string.Format(" ON {0}.{1} {2} {3}.{4} ", TableName, aJoinDetails.BaseTableColumn, OTConstants.DBOperatorString(aJoinDetails.Operator), aJoinDetails.TableName, aJoinDetails.JoinColumn);
                    }
                }
            }
            return query;
        }
        public string GetCountQuery<T>(List<JoinDetails> JoinDetailsList = null) where T : class
        {
            var query = string.Empty;
            string TableName =  typeof(T).Name;
            // Mirrors GetSelectQuery with COUNT(1), so the total counts the same joined rows as
            // the page query. A change to the join text in one method needs the same change in the
            // other.
            query += string.Format("SELECT COUNT(1) FROM {0} {1}", TableName, TableName);
            if (JoinDetailsList != null)
            {
                foreach (var aJoinDetails in JoinDetailsList)
                {
                    if ((aJoinDetails != null) && aJoinDetails.ValidateJoinDetails())
                    {
                        query += string.Format(" LEFT OUTER JOIN {0} {1}", aJoinDetails.TableName, aJoinDetails.TableName);
                        query += string.Format(" ON {0}.{1} {2} {3}.{4} ", TableName, aJoinDetails.BaseTableColumn, OTConstants.DBOperatorString(aJoinDetails.Operator), aJoinDetails.TableName, aJoinDetails.JoinColumn);
                    }
                }
            }
            return query;
        }

        /// <summary>
        /// Wraps each non-blank column so NULLs sort as the text 'zz'. For example, ["Name","Code"]
        /// descending gives " IFNULL(Name, 'zz') DESC  ,  IFNULL(Code, 'zz') DESC ". If every
        /// column is blank, the result is empty and GetRecords adds no ORDER BY. A null list
        /// throws.
        /// </summary>
        public string FormattedOrderByStringFromColumns(List<string> OrderByColumns, bool isOderByDecending = false)
        {
            var FinalStringList = new List<string>();
            foreach (var aColumn in OrderByColumns)
            {
                if (!string.IsNullOrWhiteSpace(aColumn))
                {
                    if (isOderByDecending)
                    {
                        FinalStringList.Add(string.Format(" IFNULL({0}, 'zz') DESC ", aColumn));
                    }
                    else
                    {
                        FinalStringList.Add(string.Format(" IFNULL({0}, 'zz') ", aColumn));
                    }
                }
            }
            return string.Join(" , ", FinalStringList.ToArray());
        }

        public string RecentsWhereClause
        {
            get
            {
                // Uses the same never-used marker as GetRecentAssetsByLocation: LastUsedTime '0'.
                return " LastUsedTime <> '0' ";
            }
        }

        public List<string> RecentsOrderByColumns
        {
            get
            {
                // A new list is returned on each read, so callers may modify it freely.
                return new List<string> { " LastUsedTime " };
            }
        }

        /// <summary>
        /// The caller's clause is joined to the recents clause with AND, without added parentheses.
        /// For example, "LocationId = 'X'" becomes "LocationId = 'X' AND  LastUsedTime &lt;&gt; '0'
        /// ". Results are newest first, no total is requested, and only the list is returned.
        /// </summary>
        public List<T> GetRecentRecords<T>(int Limit = 4, string FormattedWhereClauseStringForRecents = null) where T : class
        {
            var FinalWhereClause = string.Empty;
            if (!string.IsNullOrWhiteSpace(FormattedWhereClauseStringForRecents))
            {
                FinalWhereClause += FormattedWhereClauseStringForRecents;
                FinalWhereClause += " AND ";
            }
            FinalWhereClause += RecentsWhereClause;
            return GetRecords<T>(null, FinalWhereClause, RecentsOrderByColumns, null, true, false, Limit).Item2;
        }

        /// <summary>
        /// Each dictionary must hold the keys WhereColumnName, WhereOperator and WhereValue; the
        /// indexer throws KeyNotFoundException if one is missing. Terms with any blank part are
        /// skipped, and the rest are joined with AND.
        /// </summary>
        public Tuple<int, List<T>> SearchRecords<T>(List<JoinDetails> JoinDetailsList = null, List<Dictionary<string, string>> WhereClauseTerms = null, List<string> SearchWords = null, List<string> SearchColumns = null, List<string> OrderByColumns = null, bool OrderByDescrnding = false, bool ReturnTotalCount = false, int Limit = 250) where T : class
        {
            var WhereClauseList = new List<string>();
            if (WhereClauseTerms != null && 0 < WhereClauseTerms.Count)
            {
                foreach (var aWhereClauseTerm in WhereClauseTerms)
                {
                    if (!string.IsNullOrWhiteSpace(aWhereClauseTerm["WhereColumnName"]) && !string.IsNullOrWhiteSpace(aWhereClauseTerm["WhereOperator"]) && !string.IsNullOrWhiteSpace(aWhereClauseTerm["WhereValue"]))
                    {
                        // Only the value is quoted, with embedded quotes doubled. For example,
                        // {Name, "=", "O'Neil"} gives "Name='O''Neil'". The column and operator
                        // are inserted as given.
                        WhereClauseList.Add(aWhereClauseTerm["WhereColumnName"] + aWhereClauseTerm["WhereOperator"] + "'" + aWhereClauseTerm["WhereValue"].Replace("'", "''") + "'");
                    }
                }
            }
            var FinalWhereClause = string.Empty;
            if (0 < WhereClauseList.Count)
            {
                FinalWhereClause += string.Join(" AND ", WhereClauseList.ToArray());
            }
            return SearchRecords<T>(JoinDetailsList, FinalWhereClause, SearchWords, SearchColumns, OrderByColumns, OrderByDescrnding, ReturnTotalCount, Limit);
        }

        /// <summary>
        /// Adds one LIKE clause per search word over the concatenation of all base-table and join
        /// search columns. Every word must appear somewhere in that combined text, not necessarily
        /// in the same column. Search columns are read only when there are search words, and words
        /// are ignored when no search column is usable.
        /// </summary>
        public Tuple<int, List<T>> SearchRecords<T>(List<JoinDetails> JoinDetailsList = null, string FormattedWhereClauseString = null, List<string> SearchWords = null, List<string> SearchColumns = null, List<string> OrderByColumns = null, bool OrderByDescrnding = false, bool ReturnTotalCount = false, int Limit = 250) where T : class
        {
            string TableName =  typeof(T).Name;
            var WhereClauseList = new List<string>();
            var FinalParameterList = new List<string>();
            var FinalSearchColumnsList = new List<string>();

            if (SearchWords != null && 0 < SearchWords.Count)
            {
                if (SearchColumns != null && 0 < SearchColumns.Count)
                {
                    foreach (var aColumn in SearchColumns)
                    {
                        if (!string.IsNullOrWhiteSpace(aColumn))
                        {
                            // IFNULL replaces NULL with a space because || with a NULL operand
                            // yields NULL, which would make the whole concatenation NULL and fail
                            // every LIKE.
                            FinalSearchColumnsList.Add(" IFNULL(" + TableName + "." + aColumn.Trim() + ", ' ' ) ");
                        }
                    }
                }
                if (JoinDetailsList != null)
                {
                    foreach (var aJoinDetails in JoinDetailsList)
                    {
                        if ((aJoinDetails != null) && aJoinDetails.ValidateJoinDetails())
                        {
                            if (aJoinDetails.SearchColumns != null && 0 < aJoinDetails.SearchColumns.Count)
                            {
                                foreach (var aColumn in aJoinDetails.SearchColumns)
                                {
                                    if (!string.IsNullOrWhiteSpace(aColumn))
                                    {
                                        FinalSearchColumnsList.Add(" IFNULL(" + aJoinDetails.TableName + "." + aColumn.Trim() + ", ' ' ) ");
                                    }
                                }
                            }
                        }
                    }
                }

                // The ' ' separator keeps neighbouring columns apart. For example, Name "Drill"
                // and Code "50" give "Drill 50", so a word can still match across the boundary
                // when it contains that space.
                var FinalSearchColumns = string.Join(" || ' ' || ", FinalSearchColumnsList.ToArray());
                if (!string.IsNullOrWhiteSpace(FinalSearchColumns))
                {
                    foreach (var aWord in SearchWords)
                    {
                        if (!string.IsNullOrWhiteSpace(aWord))
                        {
                            // Both sides are lowercased. SQLite LOWER folds only ASCII by default,
                            // so non-ASCII letters still compare by case.
                            WhereClauseList.Add(" LOWER(" + FinalSearchColumns + ") LIKE LOWER(?) ESCAPE '^'");
                            var WordToSearch = aWord.Replace("^", "^^");//First escaping the escape character , so that later when we add % and _ as prefix we are abled to detect % or _ which are not to be treated as wildcards
                            WordToSearch = WordToSearch.Replace("%", "^%");
                            WordToSearch = WordToSearch.Replace("_", "^_");
                            // The word is wrapped for a contains match after escaping. For
                            // example, "50%_off" becomes "50^%^_off" and is bound as
                            // "%50^%^_off%".
                            FinalParameterList.Add("%" + WordToSearch + "%");
                        }
                    }
                }
            }
            // The formatted clause is added after the search clauses. The parameter list holds
            // only the search words, in order, so this clause must carry its values inline.
            if (!string.IsNullOrWhiteSpace(FormattedWhereClauseString))
            {
                WhereClauseList.Add(FormattedWhereClauseString);
            }

            var FinalWhereClause = string.Empty;
            if (0 < WhereClauseList.Count)
            {
                FinalWhereClause += string.Join(" AND ", WhereClauseList.ToArray());
            }

            // The string[] is passed as object[] through array covariance; each search word binds
            // to its own ? in sequence.
            return GetRecords<T>(JoinDetailsList, FinalWhereClause, OrderByColumns, FinalParameterList.ToArray(), OrderByDescrnding, ReturnTotalCount, Limit);
        }

        /// <summary>
        /// Builds the full query, runs it and can also report a total. Limit 0 or less omits LIMIT.
        /// TotalCount stays -1 unless ReturnTotalCount is true.
        /// </summary>
        public Tuple<int, List<T>> GetRecords<T>(List<JoinDetails> JoinDetailsList = null, string FormattedWhereClauseString = null, List<string> OrderByColumns = null, object[] Parameters = null, bool OrderByDescrnding = false, bool ReturnTotalCount = false, int Limit = 250) where T : class
        {
            //Query 
            var query = string.Empty;
            query += GetSelectQuery<T>(JoinDetailsList);
            if (!string.IsNullOrWhiteSpace(FormattedWhereClauseString))
            {
                query += " WHERE " + FormattedWhereClauseString;
            }
            if (OrderByColumns != null && 0 < OrderByColumns.Count)
            {
                var OrderByString = FormattedOrderByStringFromColumns(OrderByColumns, OrderByDescrnding);
                if (!string.IsNullOrWhiteSpace(OrderByString))
                {
                    query += " ORDER BY " + OrderByString;
                }
            }
            if (0 < Limit)
            {
                query += "  LIMIT " + Limit;
            }
            //Data Access Code
            int TotalCount = -1;
            List<T> DBRecordsList = null;
            lock (locker)
            {
                DBRecordsList = GetRecords<T>(query, Parameters);
                if (ReturnTotalCount)
                {
                    // A short page is the whole result, so its size is the total and no count
                    // query runs. For example, Limit 250 returning 37 rows gives 37, while
                    // returning 250 rows runs COUNT with the same joins, WHERE and parameters.
                    // With Limit 0, the count query runs too.
                    if (DBRecordsList != null && Limit > DBRecordsList.Count)
                    {
                        TotalCount = DBRecordsList.Count;
                    }
                    else if (ReturnTotalCount)
                    {
                        TotalCount = GetRecordsCount<T>(JoinDetailsList, FormattedWhereClauseString, Parameters);
                    }
                }
            }
            return new Tuple<int, List<T>>(TotalCount, DBRecordsList);
        }

        /// <summary>
        /// A blank query returns null rather than an empty list. A null Parameters becomes an empty
        /// array before Query is called.
        /// </summary>
        public List<T> GetRecords<T>(string QueryString, object[] Parameters = null) where T : class
        {
            List<T> DBRecordsList = null;
            if (Parameters == null)
            {
                Parameters = new object[0];
            }
            if (!string.IsNullOrWhiteSpace(QueryString))
            {
                DBRecordsList = database.Query<T>(QueryString, Parameters);
            }
            return DBRecordsList;
        }

        /// <summary>
        /// Uses the same joins and WHERE text as the page query so the total lines up with it.
        /// ExecuteScalar&lt;int&gt; reads the single COUNT value.
        /// </summary>
        public int GetRecordsCount<T>(List<JoinDetails> JoinDetailsList = null, string FormattedWhereClauseString = null, object[] Parameters = null) where T : class
        {
            if (Parameters == null)
            {
                Parameters = new object[0];
            }
            var query = string.Empty;
            query += GetCountQuery<T>(JoinDetailsList);
            if (!string.IsNullOrWhiteSpace(FormattedWhereClauseString))
            {
                query += " WHERE " + FormattedWhereClauseString;
            }
            if (!string.IsNullOrWhiteSpace(query))
            {
                return database.ExecuteScalar<int>(query, Parameters);
            }
            return -1;
        }

        #endregion

        #region Transfer method

        public DBTransferItem GetDBTransferItemByTypeAndScanCode(string transferItemType, string scancode, string transferCartId)
        {
            lock (locker)
            {
                // Exact, case-sensitive match on item type, scan code and cart; returns the first
                // item or null.
                return database.Table<DBTransferItem>().Where(t => t.TransferItemType == transferItemType && t.ScanCode == scancode && t.TransferCartId == transferCartId).FirstOrDefault();
            }
        }

        public List<DBTransferItem> GetTransferOfflineDataNew(string transferCartId)
        {
            lock (locker)
            {
                // Items flagged OfflineItem "YES" in the given cart.
                return database.Table<DBTransferItem>().Where(t => t.OfflineItem == "YES" && t.TransferCartId == transferCartId).ToList();
            }
        }

        public List<DBTransferItem> GetTransferItemsForCart(string transferCartId)
        {
            lock (locker)
            {
                // Returns every item in the cart.
                return database.Table<DBTransferItem>().Where(t => t.TransferCartId == transferCartId).ToList();
            }
        }

        /// <summary>
        /// Finds whether a category "1" item with this scan or alternate code, ignoring case, sits
        /// in any cart other than the open one. The open cart comes from
        /// DBTransferCart.GetOpenTransferCart, and a null result there would throw on the
        /// TransferCartId read.
        /// </summary>
        public bool CheckIfAssetPresentInPrecedingCarts(string assetcode)
        {
            lock (locker)
            {
                bool isPresentInPrecedingCart = false;
                var openCart = DBTransferCart.GetOpenTransferCart();
                var currentCartId = openCart.TransferCartId;

                var transferItems = database.Query<DBTransferItem>("SELECT * FROM DBTransferItem WHERE (ScanCode COLLATE nocase = ? OR AlternateCode COLLATE nocase = ?) AND TransferCartId COLLATE nocase != ? AND assetCategoryId COLLATE nocase = ? ", assetcode, assetcode, currentCartId, "1");
                if (transferItems != null && transferItems.Count > 0)
                {
                    isPresentInPrecedingCart = true;
                }

                return isPresentInPrecedingCart;
            }
        }

        /// <summary>
        /// Returns false as soon as the cart holds any item whose category is not "1". When every
        /// item is category "1", it returns true if those items come from at most one distinct
        /// location. An empty cart has zero locations and returns true.
        /// </summary>
        public bool IsSameFromLocationForUniqueAssetInCart(string transferCartId)
        {
            lock (locker)
            {
                var uniqueAssetTransferItemsForCart = database.Table<DBTransferItem>().Where(t => t.TransferCartId == transferCartId && t.assetCategoryId != "1").ToList();
                if (uniqueAssetTransferItemsForCart.Count == 0)
                {
                    var allQtyListForCart = database.Query<DBTransferItem>("SELECT DISTINCT locationId FROM DBTransferItem WHERE TransferCartId COLLATE nocase = ? AND assetCategoryId COLLATE nocase = ? ", transferCartId, "1");
                    if (allQtyListForCart.Count() > 1)
                    {
                        return false;
                    }
                    return true;
                }
                return false;
            }
        }

        public bool IsContainerOrEmployeeLocationAvailableInCart(string transferCartId)
        {
            lock (locker)
            {
                // True when any item in the cart comes from a location whose category code is
                // LOC_CONTNR or LOC_EMP.
                var transferItemsWithContOrEmp = database.Table<DBTransferItem>().Where(t => t.TransferCartId == transferCartId && (t.LocationCategoryCode == "LOC_CONTNR" || t.LocationCategoryCode == "LOC_EMP")).ToList();
                if (transferItemsWithContOrEmp != null && transferItemsWithContOrEmp.Count() > 0)
                {
                    return true;
                }
                return false;
            }
        }

        public List<DBAssetItem> GetAssetItemForCart(string transferCartId)
        {
            lock (locker)
            {
                // Returns every asset item in the cart.
                return database.Table<DBAssetItem>().Where(t => t.TransferCartId == transferCartId).ToList();
            }
        }

        public void DeleteTransferItemsInCart(string transferCartId)
        {
            lock (locker)
            {
                // Same delete as DeleteTransferItem: all items whose cart id matches, ignoring
                // case.
                database.Query<DBTransferItem>("DELETE FROM DBTransferItem WHERE TransferCartId COLLATE nocase = ?", transferCartId);
            }
        }

        public void DeleteAssetItemInCart(string transferCartId)
        {
            lock (locker)
            {
                // Same delete as DeleteAssetItem.
                database.Query<DBAssetItem>("DELETE FROM DBAssetItem WHERE TransferCartId COLLATE nocase = ?", transferCartId);
            }
        }

        public List<DBTransferItem> GetTransferItemsBySearchString(string code, string transferCartId)
        {
            lock (locker)
            {
                // Exact, case-sensitive match on either code, unlike the NOCASE lookups elsewhere.
                return database.Table<DBTransferItem>().Where(t => t.TransferCartId == transferCartId && (t.ScanCode == code || t.AlternateCode == code)).ToList();
            }
        }

        public DBTransferItem GetTransferItemsByAssetId(string assetID, string transferCartId)
        {
            lock (locker)
            {
                // Returns the first item for the asset in the cart, or null.
                return database.Table<DBTransferItem>().Where(t => t.assetId == assetID && t.TransferCartId == transferCartId).FirstOrDefault();
            }
        }

        public void DeleteDBTransferItemByAssetId(string assetID, string transferCartId)
        {
            lock (locker)
            {
                // Removes the item for the asset within one cart only, matching both ids ignoring
                // case.
                database.Query<DBTransferItem>("DELETE FROM DBTransferItem WHERE assetId COLLATE nocase = ? AND TransferCartId COLLATE nocase = ?", assetID, transferCartId);
            }
        }

        public List<DBTransferItem> GetConComForTransferCart(string transferCartId)
        {
            lock (locker)
            {
                // Returns the cart's items whose category id is "2" or "3".
                return database.Table<DBTransferItem>().Where(t => t.TransferCartId == transferCartId && (t.assetCategoryId == "2" || t.assetCategoryId == "3")).ToList();
            }
        }

        /// <summary>
        /// True when any of those items fails OTUtilities.CheckStringQuantityGreaterThanZero. The
        /// loop checks every item even after a hit; the result is the same.
        /// </summary>
        public bool IsCartHaveConOrComWithZeroQty(string transferCartId)
        {
            bool isPresent = false;
            var transferItems = GetConComForTransferCart(transferCartId);
            foreach (var aTransferItem in transferItems)
            {
                if (!OTUtilities.CheckStringQuantityGreaterThanZero(aTransferItem.SelectedMeasuredQty))
                {
                    isPresent = true;
                }
            }
            return isPresent;
        }

        public List<DBTransferCart> GetPendingAndInProgressTransferCarts()
        {
            lock (locker)
            {
                // Cart states are stored as the enum member names from ToString. Renaming an enum
                // member would make rows stored under the old name invisible to these filters.
                var pendingState = OTConstants.TransferCartState.Pending.ToString();
                var inProgressState = OTConstants.TransferCartState.InProgress.ToString();
                return database.Table<DBTransferCart>().Where(t => t.TransferCartState == pendingState || t.TransferCartState == inProgressState).ToList();
            }
        }

        /// <summary>
        /// Pending carts only.
        /// </summary>
        public List<DBTransferCart> GetPendingTransferCarts()
        {
            lock (locker)
            {
                var pendingState = OTConstants.TransferCartState.Pending.ToString();
                return database.Table<DBTransferCart>().Where(t => t.TransferCartState == pendingState).ToList();
            }
        }

        /// <summary>
        /// In-progress carts only.
        /// </summary>
        public List<DBTransferCart> GetInProgressTransferCarts()
        {
            lock (locker)
            {
                var inProgressState = OTConstants.TransferCartState.InProgress.ToString();
                return database.Table<DBTransferCart>().Where(t => t.TransferCartState == inProgressState).ToList();
            }
        }

        /// <summary>
        /// Failed carts only.
        /// </summary>
        public List<DBTransferCart> GetFailedTransferCarts()
        {
            lock (locker)
            {
                var failedState = OTConstants.TransferCartState.Failed.ToString();
                return database.Table<DBTransferCart>().Where(t => t.TransferCartState == failedState).ToList();
            }
        }

        public DBTransferCart GetTransferCart(string transferCartId)
        {
            lock (locker)
            {
                // Exact, case-sensitive cart id match; returns the cart or null.
                return database.Table<DBTransferCart>().Where(t => t.TransferCartId == transferCartId).FirstOrDefault();
            }
        }

        /// <summary>
        /// Returns the category "1" items in the cart. It is called from
        /// UpdateOpenCartItemsIsInPreceeding without taking locker.
        /// </summary>
        private List<DBTransferItem> GetUniqueAssetsForTransferCart(string transferCartId)
        {
            return database.Table<DBTransferItem>().Where(t => t.TransferCartId == transferCartId && t.assetCategoryId == "1").ToList();
        }

        /// <summary>
        /// Recomputes the preceding-cart flag on each category "1" item in the open cart and saves
        /// it through Insert, which replaces the row by primary key.
        /// </summary>
        private void UpdateOpenCartItemsIsInPreceeding()
        {
            var OpenCartId = DBTransferCart.GetOpenTransferCart().TransferCartId;

            foreach (var aTransferItem in GetUniqueAssetsForTransferCart(OpenCartId))
            {
                aTransferItem.SetIsInPreviousCarts();
                Insert(aTransferItem);
            }
        }

        /// <summary>
        /// Deletes children first: items, asset items, then errors with their responses. Then the
        /// cart row goes, and the open cart's flags are recomputed last so the recomputation sees
        /// the deleted cart's items already removed. Each step takes its own lock, so the sequence
        /// does not run as one transaction.
        /// </summary>
        public void DeleteTransferCart(string transferCartId)
        {
            DeleteTransferItem(transferCartId);
            DeleteAssetItem(transferCartId);
            DeleteTransferError(transferCartId);
            lock (locker)
            {
                database.Query<DBTransferCart>("DELETE FROM DBTransferCart WHERE TransferCartId COLLATE nocase = ?", transferCartId);
            }
            UpdateOpenCartItemsIsInPreceeding();
        }

        public void DeleteTransferItem(string transferCartId)
        {
            lock (locker)
            {
                // Removes every item whose cart id matches, ignoring case.
                database.Query<DBTransferItem>("DELETE FROM DBTransferItem WHERE TransferCartId COLLATE nocase = ?", transferCartId);
            }
        }

        public void DeleteAssetItem(string transferCartId)
        {
            lock (locker)
            {
                // Removes every asset item whose cart id matches, ignoring case.
                database.Query<DBAssetItem>("DELETE FROM DBAssetItem WHERE TransferCartId COLLATE nocase = ?", transferCartId);
            }
        }

        /// <summary>
        /// Deletes both response tables for the cart before its error row.
        /// </summary>
        public void DeleteTransferError(string transferCartId)
        {
            DeleteTransferErrorResponses(transferCartId);
            DeleteAssetTransferErrorResponses(transferCartId);
            lock (locker)
            {
                database.Query<DBTransferErrors>("DELETE FROM DBTransferErrors WHERE TransferCartId COLLATE nocase = ?", transferCartId);
            }
        }

        public void DeleteTransferErrorResponses(string transferCartId)
        {
            lock (locker)
            {
                database.Query<TransferErrorResponses>("DELETE FROM TransferErrorResponses WHERE TransferCartId COLLATE nocase = ?", transferCartId);
            }
        }

        public void DeleteAssetTransferErrorResponses(string transferCartId)
        {
            lock (locker)
            {
                database.Query<AssetTransferErrorResponses>("DELETE FROM AssetTransferErrorResponses WHERE TransferCartId COLLATE nocase = ?", transferCartId);
            }
        }

        public DBTransferErrors GetDBTransferErrorsByCartId(string transferCartId)
        {
            lock (locker)
            {
                // Returns the first error row for the cart, or null.
                return database.Table<DBTransferErrors>().Where(t => t.TransferCartId == transferCartId).FirstOrDefault();
            }
        }

        public TransferErrorResponses GetTransferErrorResponseByCodeAndCartId(string code, string transferCartId)
        {
            lock (locker)
            {
                // Exact match on both response code and cart id; returns the first response or
                // null.
                return database.Table<TransferErrorResponses>().Where(t => t.code == code && t.TransferCartId == transferCartId).FirstOrDefault();
            }
        }

        public List<TransferErrorResponses> GetTransferErrorResponseByCartId(string transferCartId)
        {
            lock (locker)
            {
                // Returns every error response for the cart.
                return database.Table<TransferErrorResponses>().Where(t => t.TransferCartId == transferCartId).ToList();
            }
        }

        public List<AssetTransferErrorResponses> GetAssetTransferErrorResponsesByCodeAndCartId(string code, string transferCartId)
        {
            lock (locker)
            {
                // Returns every asset error response matching both the code and the cart.
                return database.Table<AssetTransferErrorResponses>().Where(t => t.code == code && t.TransferCartId == transferCartId).ToList();
            }
        }

        public List<AssetTransferErrorResponses> GetAssetTransferErrorResponsesByCartId(string transferCartId)
        {
            lock (locker)
            {
                // Returns every asset error response for the cart.
                return database.Table<AssetTransferErrorResponses>().Where(t => t.TransferCartId == transferCartId).ToList();
            }
        }

        /// <summary>
        /// Sums the SelectedQuantity strings of the asset's items in the cart. A string that fails
        /// to parse adds nothing, and with no items the total is 0.
        /// </summary>
        public double GetTotalSelectedQuantityFor(string AssetId, string TransferCartId)
        {
            var totalQuanity = 0d;
            var AssetItemsForId = GetAllAssetItemsForAssetId(AssetId, TransferCartId);
            if (AssetItemsForId != null)
            {
                var SelectedQuantity = 0d;
                foreach (var aAssetItem in AssetItemsForId)
                {
                    SelectedQuantity = 0d;
                    var selectedQuantityString = aAssetItem.SelectedQuantity;
                    // The device's decimal separator is read from IDeviceManager, resolved from
                    // the container once per item.
                    var decimalSeparater = Mvx.Resolve<IDeviceManager>().GetDeviceRegionNumberDecimalSeparator();
                    if (!string.IsNullOrEmpty(selectedQuantityString) && !string.IsNullOrEmpty(decimalSeparater) && selectedQuantityString.Contains(decimalSeparater))
                    {
                        selectedQuantityString = selectedQuantityString.Replace(decimalSeparater, ".");
                    }
                    // After the device separator is replaced, any remaining commas also become
                    // points. For example, a separator of "," turns "1,5" and "2" into 1.5 and 2,
                    // totalling 3.5, while "1.234,5" becomes "1.234.5", fails to parse and is
                    // skipped.
                    if (!string.IsNullOrEmpty(selectedQuantityString) && selectedQuantityString.Contains(","))
                    {
                        selectedQuantityString = selectedQuantityString.Replace(",", ".");
                    }
                    // AllowDecimalPoint with the invariant culture accepts digits and one point
                    // only. A sign or thousands separator, such as "-1", fails to parse and is
                    // skipped.
                    if (double.TryParse(selectedQuantityString, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out SelectedQuantity))
                    {
                        totalQuanity += SelectedQuantity;

                    }
                }
            }

            return totalQuanity;
        }
        public List<DBAssetItem> GetAllAssetItemsForAssetId(string AssetId, string TransferCartId)
        {
            lock (locker)
            {
                // Returns every asset item for the asset in the cart; GetTotalSelectedQuantityFor
                // sums over these.
                return database.Table<DBAssetItem>().Where(a => a.AssetId == AssetId && a.TransferCartId == TransferCartId).ToList();
            }
        }

        public DBAssetItem GetAssetItemFor(string AssetId, string LocationId, string TransferCartId)
        {
            lock (locker)
            {
                // Looks up the single asset item for one asset at one location within a cart;
                // returns null when absent.
                return database.Table<DBAssetItem>().Where(a => a.AssetId == AssetId && a.LocationId == LocationId && a.TransferCartId == TransferCartId).FirstOrDefault();
            }
        }

        public int GetItemsCountForCart(string TransferCartId)
        {
            lock (locker)
            {
                // Loads every item in the cart to count them, rather than counting in SQL.
                return database.Table<DBTransferItem>().Where(a => a.TransferCartId == TransferCartId).ToList().Count;
            }
        }



        #endregion

        #region Field Request

        public void RemoveItemFromFieldRequest(string assetID, string fieldRequestId)
        {
            lock (locker)
            {
                // Removes the asset's item from one field request, matching both ids ignoring
                // case.
                database.Query<DBFieldRequestItem>("DELETE FROM DBFieldRequestItem WHERE assetId COLLATE nocase = ? AND FieldRequestId COLLATE nocase = ?", assetID, fieldRequestId);
            }
        }

        /// <summary>
        /// Returns the first open field request, creating one when none exists, so the result is
        /// not null. A new request gets an ID from the current DateTime ticks and is saved through
        /// Insert before it is returned.
        /// </summary>
        public DBFieldRequest GetOpenFieldRequest()
        {
            var fieldRequest = database.Table<DBFieldRequest>().Where(a => a.IsOpenRequest == true).FirstOrDefault();
            if (fieldRequest == null)
            {
                fieldRequest = new DBFieldRequest();
                fieldRequest.ID = DateTime.Now.Ticks.ToString();
                fieldRequest.IsOpenRequest = true;
                Insert(fieldRequest);
            }
            return fieldRequest;
        }

        public DBFieldRequest GetFieldRequestById(string fieldRequestId)
        {
            lock (locker)
            {
                // Exact, case-sensitive id match; returns the request or null.
                return database.Table<DBFieldRequest>().Where(a => a.ID == fieldRequestId).FirstOrDefault();
            }
        }

        public DBFieldRequestItem GetFieldRequestItemByAssetId(string assetId, string fieldRequestId)
        {
            lock (locker)
            {
                // Returns the asset's item in the request, or null.
                return database.Table<DBFieldRequestItem>().Where(a => a.assetId == assetId && a.FieldRequestId == fieldRequestId).FirstOrDefault();
            }
        }

        /// <summary>
        /// Removes only the request row, not its items; DeleteFieldRequestItems removes those.
        /// </summary>
        public void DeleteFieldRequest(string fieldRequestId)
        {
            lock (locker)
            {
                database.Query<DBTransferItem>("DELETE FROM DBFieldRequest WHERE ID COLLATE nocase = ?", fieldRequestId);
            }
        }

        /// <summary>
        /// Removes every item of the request, matching the id ignoring case.
        /// </summary>
        public void DeleteFieldRequestItems(string fieldRequestId)
        {
            lock (locker)
            {
                database.Query<DBTransferItem>("DELETE FROM DBFieldRequestItem WHERE FieldRequestId COLLATE nocase = ?", fieldRequestId);
            }
        }

        public DBFieldRequestItem GetFieldRequestItemById(string FieldRequestItemId)
        {
            lock (locker)
            {
                // Exact, case-sensitive match on the item id; returns the item or null.
                return database.Table<DBFieldRequestItem>().Where(t => t.FieldRequestItemId == FieldRequestItemId).FirstOrDefault();
            }
        }

        public List<DBFieldRequestItem> GetAllFieldRequestItems(string fieldRequestId)
        {
            lock (locker)
            {
                // Returns every item of the request.
                return database.Table<DBFieldRequestItem>().Where(t => t.FieldRequestId == fieldRequestId).ToList();
            }
        }

        /// <summary>
        /// Clears field request history while keeping the open request. With no open request, both
        /// tables are emptied. Otherwise, every request and item whose id differs from the open one
        /// is deleted, ignoring case. For example, requests A (closed) and B (open) leave only B
        /// and B's items.
        /// </summary>
        public void ClearFieldRequestHistory()
        {
            var openFieldRequest = database.Table<DBFieldRequest>().Where(a => a.IsOpenRequest == true).FirstOrDefault();
            if (openFieldRequest == null)
            {
                lock (locker)
                {
                    database.DeleteAll<DBFieldRequest>();
                    database.DeleteAll<DBFieldRequestItem>();
                }
            }
            else
            {
                lock (locker)
                {
                    database.Query<DBTransferItem>("DELETE FROM DBFieldRequest WHERE ID COLLATE nocase != ?", openFieldRequest.ID);
                    database.Query<DBTransferItem>("DELETE FROM DBFieldRequestItem WHERE FieldRequestId COLLATE nocase != ?", openFieldRequest.ID);
                }
            }
        }
        #endregion
    }
}
