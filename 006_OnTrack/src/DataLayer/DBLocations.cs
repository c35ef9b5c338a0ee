/*
 * Models a location received as JSON and kept as a SQLite row keyed by LocationID, and also acts
 * as a list row with selection and quantity entry. The category and state codes feed the Is*
 * predicates, which decide the display name, transfer eligibility and icon name. Static properties
 * return SQL WHERE fragments over the DBLocations table, and the two LocationsWhereClauseString
 * overloads AND the chosen fragments together. The static AssetId, TransferCartId and
 * IsOnlineEditQuantity are shared by every instance and must be set before MeasuredQty,
 * FormattedMeasuredQty or IsEnabled are read, since those query IDBManagerService on each read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using MvvmCross.Plugins.Messenger;
using MvvmCross.Core.ViewModels;
using OnTrack.DataAccessLayer;
using MvvmCross.Platform;

namespace OnTrack.DataLayer
{
    public class DBLocations : DBRecentModel
    {
        /*This property holds the primary key for the entity.*/
        [JsonProperty(PropertyName = "locationId")]
        [SQLite.Net.Attributes.PrimaryKey]
        public string LocationID { get; set; }

        /*This property holds the data which is same as the locationId Property.*/
        [JsonProperty(PropertyName = "tenantLocId")]
        public string TenantLocationId { get; set; }

        /*This property holds the primary key for the categories defined.*/
        [JsonProperty(PropertyName = "locCategoryId")]
        public string LocCategoryID { get; set; }

        /*This property holds the code associated with the category.
        It can have the values JOB (jobsites),
        LOC_EMP (employee locations),
        WAR (warehouses),
        VEH (vehicles),
        LOC_CONTNR (containers)
		LOC_LCGRP (Location Groups)
		LOC_TER	 (Terminals)
        */
        [JsonProperty(PropertyName = "locCategoryCode")]
        public string LocCategoryCode { get; set; }

        /// <summary>
        /// Carries no JsonProperty, so Json.NET matches it by its own name LocGeoData; it is also a
        /// SQLite column.
        /// </summary>
        public string LocGeoData { get; set; }

        [JsonProperty(PropertyName = "locManagerId")]
        public string LocManagerID { get; set; }

        /*This property holds the Name of the locaiton.*/
        [JsonProperty(PropertyName = "locName")]
        public string LocName { get; set; }

        /// <summary>
        /// Kept as sent by the server; FormattedDisplayName and FormattedDisplayNameSingleLine
        /// build from LocName and TenantLocationId, not from this field.
        /// </summary>
        [JsonProperty(PropertyName = "displayName")]
        public string DisplayName { get; set; }

        /// <summary>
        /// JsonIgnore without the SQLite Ignore attribute makes this and ExternalReferenceID local
        /// columns that never travel in server JSON.
        /// </summary>
        [JsonIgnore]
        public long DisplayZoomLevel { get; set; }

        [JsonIgnore]
        public string ExternalReferenceID { get; set; }

        /*This property holds the state of the location which can be:
        ARCHLOC (archived locaitons)
        ACTLOC (active locations)
        INACTLOC (inactive locations) */
        [JsonProperty(PropertyName = "locStateCode")]
        public string LocStateCode { get; set; }

        [JsonProperty(PropertyName = "locScanCode")]
        public string LocScanCode { get; set; }

        /*This holds the lastsynctime of all the asset belonging to
         that particular location*/
        [JsonIgnore]
        public string LastSyncTime { get; set; }

        /// <summary>
        /// Label on one line, e.g. 'Yard (Y1)'; see GetDisplayName for the rules.
        /// </summary>
        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public string FormattedDisplayNameSingleLine
        {
            get
            {
                return GetDisplayName(true);
            }
        }

        /// <summary>
        /// Same label with the tenant id moved to a second line, e.g. 'Yard' then '(Y1)'.
        /// </summary>
        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public string FormattedDisplayName
        {
            get
            {
                return GetDisplayName(false);
            }
        }
        /// <summary>
        /// Starts from LocName and either replaces it with a localized group name for the employee
        /// location group or appends the trimmed tenant id in parentheses; singleLine only chooses
        /// a space or a newline before the opening parenthesis.
        /// </summary>
        private string GetDisplayName(bool singleLine)
        {
            string name = LocName;

            if (IsEmployeesLocationGroup)
            {
                // The resource lookup needs a logged-in user with a non-blank locale; without one
                // the default AppResources string is used instead.
                if (OTUtilities.LoggedInUserSettings != null && !string.IsNullOrWhiteSpace(OTUtilities.LoggedInUserSettings.Locale))
                {
                    name = OTUtilities.GetResourceStringByKey("employee_location_grp_name", OTUtilities.LoggedInUserSettings.Locale);
                }
                else
                {
                    name = AppResources.employee_location_grp_name;
                }
            }
            else if (TenantLocationId != null && TenantLocationId.Trim().Length > 0)
            {
                // Reached only for a non-blank tenant id: LocName 'Yard' with ' Y1 ' becomes 'Yard
                // (Y1)' when singleLine is true, else 'Yard\n(Y1)'.
                if (singleLine)
                {
                    name += " (";
                }
                else
                {
                    name += "\n(";
                }
                name += TenantLocationId.Trim();

                name += ")";
            }

            return name;
        }

        [JsonProperty(PropertyName = "parentLocId")]
        public string ParentLocID { get; set; }

        [JsonProperty(PropertyName = "rootLocationId")]
        public string RootLocationID { get; set; }

        [JsonProperty(PropertyName = "employeeMap")]
        public string EmployeeMap { get; set; }

        /// <summary>
        /// Only employee locations can be refused: they are rejected when EmployeeMap is 'N',
        /// compared after trimming and upper-casing, so ' n ' also counts. A null EmployeeMap or
        /// any other category yields true.
        /// </summary>
        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public bool CanBeTransferDestination
        {
            get
            {
                if (IsEmployeeLocation)
                {
                    if(EmployeeMap != null && EmployeeMap.Trim().ToUpper().Equals(("N").Trim().ToUpper()))
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// Returns the raw LocName, without the tenant id or the employee-group substitution that
        /// the formatted names apply.
        /// </summary>
        public override string ToString()
        {
            return LocName;
        }
        
        /// <summary>
        /// Trims and upper-cases both codes before comparing, so 'war ' matches 'WAR'; a null
        /// LocCategoryCode gives false, while the argument itself must not be null since Trim is
        /// called on it.
        /// </summary>
        public bool IsLocationOfType(string LocationCategoryCodeValue)
        {
            if (LocCategoryCode != null && LocCategoryCode.Trim().ToUpper().Equals(LocationCategoryCodeValue.Trim().ToUpper()))
            {
                return true;
            }

            return false;
        }
        
        /// <summary>
        /// Each category predicate below delegates to IsLocationOfType with one fixed code from the
        /// list documented on LocCategoryCode.
        /// </summary>
        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public bool IsEmployeeLocation
        {
            get
            {
                return IsLocationOfType("LOC_EMP");
            }
        }

        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public bool IsWarehouse
        {
            get
            {
                return IsLocationOfType("WAR");
            }
        }

        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public bool IsLocationGroup
        {
            get
            {
                return IsLocationOfType("LOC_LCGRP");
            }
        }

        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public bool IsVehicle
        {
            get
            {
                return IsLocationOfType("VEH");
            }
        }

        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public bool IsJobsite
        {
            get
            {
                return IsLocationOfType("JOB");
            }
        }

        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public bool IsContainer
        {
            get
            {
                return IsLocationOfType("LOC_CONTNR");
            }
        }

        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public bool IsEmployeesLocationGroup
        {
            get
            {
                // LocName is only inspected once the category is LOC_LCGRP, because &&
                // short-circuits; the name test is case-insensitive, so 'emp_locgrp' also
                // qualifies.
                if(IsLocationGroup && LocName.Trim().ToUpper().Equals("EMP_LOCGRP".Trim().ToUpper()))
                {
                    return true;
                }

                return false;
            }
        }

        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public bool IsTerminal
        {
            get
            {
                return IsLocationOfType("LOC_TER");
            }
        }
                
        /// <summary>
        /// The three state checks compare with ==, so unlike the category tests they are
        /// case-sensitive and untrimmed; a null LocStateCode makes all three false.
        /// </summary>
        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public bool IsActiveLocation
        {
            get
            {
                return LocStateCode == "ACTLOC";
            }
        }
        
        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public bool IsInActiveLocation
        {
            get
            {
                return LocStateCode == "INACTLOC";
            }
        }
        
        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public bool IsArchivedLocation
        {
            get
            {
                return LocStateCode == "ARCHLOC";
            }
        }
        
        /// <summary>
        /// The static clause properties return raw SQL text over DBLocations columns, without the
        /// WHERE keyword, ready to be ANDed by LocationsWhereClauseString.
        /// </summary>
        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public static string RootLocationsClause
        {
            get
            {
                // A user logged into the root location (site) is not filtered out.
                return " ParentLocID == LocationID ";
            }
        }

        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public static string SkipEmptyJobSitesClause
        {
            get
            {
                // Keeps every non-JOB row, and a JOB row only if some other row names it as
                // ParentLocID, i.e. it has at least one child; the subquery skips self-parented
                // roots so a root cannot count as its own child.
                return " (LocCategoryCode != 'JOB' OR LocationID in (SELECT ParentLocID from DBLocations WHERE ParentLocID != LocationID)) ";
            }
        }

        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public static string SkipEmptyLocationGroupsClause
        {
            get
            {
                // Same child test as SkipEmptyJobSitesClause, applied to location groups instead
                // of jobsites.
                return " (LocCategoryCode != 'LOC_LCGRP' OR LocationID in (SELECT ParentLocID from DBLocations WHERE ParentLocID != LocationID)) ";
            }
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its SQL string literal: A'1 becomes
        /// A''1; null passes through as null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns null for a null or blank id, so callers must check before joining;
        /// LocationsWhereClauseString does. Otherwise it selects the direct children of the id,
        /// excluding the self-parented root row itself.
        /// </summary>
        public static string SubLocationsClause(string ParentLocationId)
        {
            if (!string.IsNullOrWhiteSpace(ParentLocationId))
            {
                return " ParentLocID == '" + EscapeSqlValue(ParentLocationId) + "' AND ParentLocID != LocationID";
            }
            return null;
            
        }

        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public static string SkipArchivedLocationsClause
        {
            get
            {
                // NULL is tested explicitly because in SQL a comparison with NULL is not true, so
                // without it rows with no state would be dropped.
                return " (LocStateCode IS NULL OR LocStateCode != 'ARCHLOC') ";
            }
        }

        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public static string SkipEmptyInActiveLocationsClause
        {
            get
            {
                // An inactive location passes only if it has at least one child, using the same
                // subquery as the empty-jobsite test; rows with another or no state pass.
                return " ((LocStateCode IS NULL OR LocStateCode != 'INACTLOC') OR LocationID in (SELECT ParentLocID from DBLocations WHERE ParentLocID != LocationID)) ";
            }
        }

        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public static string SkipTerminalsClause
        {
            get
            {
                return " LocCategoryCode != 'LOC_TER' ";
            }
        }

        [SQLite.Net.Attributes.Ignore]
        [JsonIgnore]
        public static string SkipAllLocationGroupsClause
        {
            get
            {
                return " LocCategoryCode != 'LOC_LCGRP'";
            }
        }

        [SQLite.Net.Attributes.Ignore]
        [JsonIgnore]
        public static string SkipAppCurrentLocationClause
        {
            get
            {
                // Reads OTUtilities.AppLocation when the property is read, so the excluded id
                // follows the app's current location at query-build time.
                return "LocationID != '" + EscapeSqlValue(OTUtilities.AppLocation.LocationID) + "'";
            }
        }

        public static string ConfirmDeliveryLocationsClause(List<string> ConfirmDeliveryLocations)
        {

            // Quotes and escapes each id and joins them into an IN list: ['A', 'B'C'] gives "
            // LocationID IN ('A' , 'B''C') ". The list must not be null; both callers check before
            // calling.
            return " LocationID IN ('" + string.Join("' , '", ConfirmDeliveryLocations.Select(EscapeSqlValue).ToArray()) + "') ";

        }
        /// <summary>
        /// Builds a WHERE body without the WHERE keyword by ANDing the selected fragments in a
        /// fixed order; with no options chosen it returns an empty string. Note
        /// SkipEmptyLocationGroups defaults to true.
        /// </summary>
        /// <summary>
        /// Where clause of the edit-quantity list: all locations, or the given ids, the app's
        /// current location only, and/or the locations the server reported stock for. The flags
        /// isLocationName, isLocTypeId, isIncludeNull, isIncludeEmpty and isNoLocation add nothing.
        /// </summary>
        public static string LocationsWhereClauseString(bool isFetchAll, bool isLocationId, List<string> locIds, bool isLocationName,
                                                        bool isLocTypeId, bool isIncludeNull, bool isIncludeEmpty, bool isNoLocation,
                                                        bool isOnlyUserLocation, bool isCurrentLocation, List<string> isCurrentLocationIds)
        {
            // isFetchAll wins over every other flag and yields no filter at all.
            if (isFetchAll)
            {
                return string.Empty;
            }

            List<string> list = new List<string>();
            // The id filter is added only when its flag is set and a list is supplied; a set flag
            // with a null list adds nothing.
            if (isLocationId && locIds != null)
            {
                list.Add(ConfirmDeliveryLocationsClause(locIds));
            }

            if (isOnlyUserLocation)
            {
                // Restricts to the app's current location, read from OTUtilities.AppLocation at
                // call time.
                list.Add(" LocationID == '" + EscapeSqlValue(OTUtilities.AppLocation.LocationID) + "' ");
            }

            if (isCurrentLocation && isCurrentLocationIds != null)
            {
                list.Add(ConfirmDeliveryLocationsClause(isCurrentLocationIds));
            }

            // Fragments are ANDed, so combining flags narrows the result: ids ['L1','L2'] with
            // isOnlyUserLocation for app location L1 gives " LocationID IN ('L1' , 'L2')  AND
            // LocationID == 'L1' ". With no fragment, Join returns an empty string.
            return string.Join(" AND ", list.ToArray());
        }

        /// <summary>
        /// For example OnlyRootLocations: true with SkipArchivedLocations: true gives the root,
        /// empty-group and archived fragments joined by ' AND ', in that order, because the group
        /// default is still on.
        /// </summary>
        public static string LocationsWhereClauseString(bool OnlyRootLocations = false, 
                                                        bool SkipEmptyLocationGroups = true, 
                                                        bool SkipEmptyJobSites = false, 
                                                        string SubLocationsForId = null, 
                                                        bool SkipEmptyInActiveLocations = false, 
                                                        bool SkipArchivedLocations = false, 
                                                        bool SkipTerminals = false, 
                                                        bool SkipAppCurrentLocation = false, 
                                                        bool SkipAllLocationGroups = false,
                                                        bool IsConfirmDelivery = false,
                                                        List<string> ConfirmDeliveryLocations=null)
        {
            List<string> list = new List<string>();
            if (OnlyRootLocations)
            {
                list.Add(RootLocationsClause);
            }

            // Whitespace-only ids are skipped here, matching SubLocationsClause, so its null
            // result is never added to the list.
            if (!string.IsNullOrWhiteSpace(SubLocationsForId))
            {
                list.Add(SubLocationsClause(SubLocationsForId));
            }

            if (SkipEmptyLocationGroups)
            {
                list.Add(SkipEmptyLocationGroupsClause);
            }

            if (SkipEmptyJobSites)
            {
                list.Add(SkipEmptyJobSitesClause);
            }

            if (SkipEmptyInActiveLocations)
            {
                list.Add(SkipEmptyInActiveLocationsClause);
            }

            if (SkipArchivedLocations)
            {
                list.Add(SkipArchivedLocationsClause);
            }

            if (SkipTerminals)
            {
                list.Add(SkipTerminalsClause);
            }

            if(SkipAppCurrentLocation)
            {
                list.Add(SkipAppCurrentLocationClause);
            }

            if(SkipAllLocationGroups)
            {
                list.Add(SkipAllLocationGroupsClause);
            }
            // Confirm-delivery ids are only applied when the flag is set and the list is not null.
            if (IsConfirmDelivery && ConfirmDeliveryLocations != null)
            {
                list.Add(ConfirmDeliveryLocationsClause(ConfirmDeliveryLocations));
            }

            string whereClause = string.Empty;

            if(0 < list.Count)
            {
                whereClause = string.Join(" AND ", list.ToArray());
            }



            return whereClause;

        }

        private bool isSelected;
        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public bool IsSelected
        {
            get 
            {
                return isSelected;
            }
            set
            {
                isSelected = value;
                // ImageName depends on the selection, so its binding is told to refresh whenever
                // IsSelected is set.
                RaisePropertyChanged(nameof(ImageName));
            }
        }

        /// <summary>
        /// Hides DBModel.ImageName. A selected row always shows the tick mark; otherwise the icon
        /// depends on state and category, and a row matching no listed category gets an empty name.
        /// </summary>
        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public string ImageName
        {
            get
            {
                string imageName = string.Empty;
                if (IsSelected)
                {
                    imageName = "transfer_tickmark";
                }
                else
                {
                    // Inactive rows get the inactive_ variants, except location groups, whose
                    // icons are the same in both branches.
                    if (IsInActiveLocation)
                    {
                        if (IsLocationGroup)
                        {
                            if (IsEmployeesLocationGroup)
                            {
                                imageName = "loc_emp_grp";
                            }
                            else
                            {
                                imageName = "loc_lg";
                            }
                        }
                        else
                            if (IsWarehouse)
                        {
                            imageName = "inactive_loc_war";
                        }
                        else
                                if (IsVehicle)
                        {
                            imageName = "inactive_loc_veh";
                        }
                        else
                                    if (IsContainer)
                        {
                            imageName = "inactive_loc_cont";
                        }
                        else
                                        if (IsEmployeeLocation)
                        {
                            imageName = "inactive_loc_emp";
                        }
                        else
                                            if (IsJobsite)
                        {
                            imageName = "inactive_loc_job";
                        }
                        else
                                                if (IsTerminal)
                        {
                            imageName = "inactive_loc_ter";
                        }

                    }
                    else
                    {
                        // Active, archived or state-less rows all take this branch; categories are
                        // tried in order group, warehouse, vehicle, container, employee, jobsite,
                        // terminal and the first match wins.
                        if (IsLocationGroup)
                        {
                            if (IsEmployeesLocationGroup)
                            {
                                imageName = "loc_emp_grp";
                            }
                            else
                            {
                                imageName = "loc_lg";
                            }
                        }
                        else
                            if (IsWarehouse)
                        {
                            imageName = "loc_war";
                        }
                        else
                                if (IsVehicle)
                        {
                            imageName = "loc_veh";
                        }
                        else
                                    if (IsContainer)
                        {
                            imageName = "loc_cont";
                        }
                        else
                                        if (IsEmployeeLocation)
                        {
                            imageName = "loc_emp";
                        }
                        else
                                            if (IsJobsite)
                        {
                            imageName = "loc_job";
                        }
                        else
                                                if (IsTerminal)
                        {
                            imageName = "loc_ter";
                        }
                    }
                }
                return imageName;
            }
        }

        /// <summary>
        /// Supplied from outside; the Text setter and OnLostFocus both execute it with this
        /// location as the parameter.
        /// </summary>
        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public IMvxCommand CurrentTextFieldEndCommand { get; set; }

        /// <summary>
        /// Builds a new MvxCommand on every read; it runs OnLostFocus, which forwards to
        /// CurrentTextFieldEndCommand when one is set.
        /// </summary>
        public IMvxCommand LostFocus
        {
            get
            {
                return new MvxCommand(OnLostFocus);
            }
        }
        public void OnLostFocus()
        {
            if (CurrentTextFieldEndCommand != null)
            {
                CurrentTextFieldEndCommand.Execute(this);
            }
        }

        [JsonIgnore]
        public string AssetCatagoryId { get; set; }


        private bool _isEnabled;
        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public bool IsEnabled
        {
            // Recomputed on every read: online quantity editing while connected enables the row
            // only when the stored MeasuredQty is above zero, otherwise it is enabled. A value
            // given to the setter lasts only until the next read.
            get
            {
                if (OTUtilities.IsConnected && IsOnlineEditQuantity)
                {
                    _isEnabled = OTUtilities.CheckStringQuantityGreaterThanZero(MeasuredQty);
                }
                else
                {
                    _isEnabled = true;
                }
                return _isEnabled;
            }
            set
            {
                _isEnabled = value;

            }

        }

        /// <summary>
        /// Starts light gray, but the getter overwrites it from IsEnabled each time: white when
        /// enabled, light gray when not.
        /// </summary>
        private string _valueBgColor = OTColors.VIEW_BACKGROUND_COLOR_LIGHT_GRAY;
        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public string ValueBgColor
        {
            get
            {
                if (IsEnabled)
                {
                    _valueBgColor = OTColors.VIEW_BACKGROUND_COLOR_WHITE;
                }
                else
                {
                    _valueBgColor = OTColors.VIEW_BACKGROUND_COLOR_LIGHT_GRAY;
                }
                return _valueBgColor;
            }
            set
            {
                _valueBgColor = value;

            }

        }

        /// <summary>
        /// Static, so one flag is shared by every location instance.
        /// </summary>
        private static bool _isAllowNumberOnly;
        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public static bool IsAllowNumberOnly
        {
            get { return _isAllowNumberOnly; }
            set { _isAllowNumberOnly = value; }
        }


        /// <summary>
        /// Kept in step with Text by its setter; it is a SQLite column since only JsonIgnore is
        /// applied.
        /// </summary>
        [JsonIgnore]
        public double SelectedQuantityDouble { get; set; }


        private string _text = string.Empty;
        [JsonIgnore]
        public string Text
        {
            // Returns the stored text passed through
            // OTUtilities.GetDeviceRegionNumberDecimalSeparatorString, or empty when nothing is
            // stored.
            get
            {
                if(!string.IsNullOrEmpty(_text))
                {
                    return OTUtilities.GetDeviceRegionNumberDecimalSeparatorString(_text);
                }
                return string.Empty;
            }
            set
            {
                _text = value;
                // The end command runs before SelectedQuantityDouble is updated below, so it sees
                // the previous quantity.
                CurrentTextFieldEndCommand?.Execute(this);
                
                double quantity;
                // Parses with the current culture; an empty or null text resets the quantity to 0,
                // while unparseable text such as 'abc' leaves the previous value in place.
                if (double.TryParse(_text, out quantity))
                {
                    SelectedQuantityDouble = quantity;
                }
                else if(string.IsNullOrEmpty(_text))
                {
                    SelectedQuantityDouble = 0;
                }

            }
        }


        /// <summary>
        /// Static: one asset id shared by all instances, used with each row's LocationID and
        /// TransferCartId to look up MeasuredQty.
        /// </summary>
        private static string assetId;
        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public static string AssetId
        {
            get
            {
                return assetId;
            }
            set
            {
                assetId = value;
            }

        }

        private static string transferCartId;
        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public static string TransferCartId
        {
            get
            {
                return transferCartId;
            }
            set
            {
                transferCartId = value;

            }
        }

        [JsonIgnore]
        public double MeasuaredQtyDouble { get; set; }

        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public string MeasuredQty
        {
            get
            {
                // Resolves IDBManagerService from the Mvx container and queries it on every read,
                // so each row does its own lookup each time it is read.
                var assetItem = Mvx.Resolve<IDBManagerService>().GetAssetItemFor(assetId, LocationID, TransferCartId);

                if (assetItem != null)
                {
                    string quantity = assetItem.MeasuredQty;

                    if (!string.IsNullOrEmpty(quantity))
                    {
                        return quantity;
                    }
                }
                // A missing asset item or an empty stored quantity both read as "0".
                return "0";
            }
        }
        /// <summary>
        /// Static switch shared by all rows; it changes how IsEnabled and FormattedMeasuredQty
        /// behave.
        /// </summary>
        private static bool _isOnlineEditQuantity;
        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public static bool IsOnlineEditQuantity
        {
            get { return _isOnlineEditQuantity; }
            set { _isOnlineEditQuantity = value; }
        }

        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public static string AssetCategoryId { get; set; }

        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public string FormattedMeasuredQty
        {
            get
            {

                // When online editing is off, only the app's own location shows a number; any
                // other location gives '/ ?' without querying.
                if (!IsOnlineEditQuantity && !LocationID.Equals(OTUtilities.AppLocation.LocationID))
                {
                    return "/ ?";
                }
                else
                {

                    string tempMeasuredQty = MeasuredQty;
                    // Parsed invariantly with only a decimal point allowed, then reformatted with
                    // at most three decimals: '2.50000' becomes '2.5', '1.23456' becomes '1.235'.
                    // Text that fails to parse, such as '-1', is kept as it was.
                    if (double.TryParse(MeasuredQty,
                                        System.Globalization.NumberStyles.AllowDecimalPoint,
                                        System.Globalization.CultureInfo.InvariantCulture,
                                        out double tempMeasuredQtyDouble))
                    {
                        tempMeasuredQty = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                                                        "{0:0.###}",
                                                        tempMeasuredQtyDouble);
                    }

                    string measuredQty = OTUtilities.GetDeviceRegionNumberDecimalSeparatorString(tempMeasuredQty);

                    // Formatting turns '0.000' into '0', so it counts as zero here. A zero
                    // quantity shows '/ 0' when connected or at the app's own location, and '/ ?'
                    // otherwise; any other value shows as '/ ' followed by the formatted number.
                    if (measuredQty == null || measuredQty.Equals("0"))
                    {
                        if (OTUtilities.IsConnected || LocationID.Equals(OTUtilities.AppLocation.LocationID))
                        {
                            return "/ 0";
                        }
                        else
                        {
                            return "/ ?";
                        }
                    }
                    else
                    {
                        return "/ " + measuredQty;
                    }
                }
            }
        }
    }
}
