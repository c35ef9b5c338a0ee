/*
 * Lists employees for several pickers. The employee selection type decides the title, the SQL
 * filter returned by GetFormattedWhereClause and the type carried in the published
 * ResponsiblePersonSelectedMessage. The constructor sets responsible-employee defaults. Init,
 * which receives the navigation parameters, then stores the type and an optional comma-separated
 * list of extra employee ids and overrides the titles for the signee and field request pickers.
 */
using System;
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using System.Collections.Generic;
using System.Linq;
using OnTrack.Utility;

namespace OnTrack.ViewModel
{
	public class ResponsiblePersonSelectionViewModel : BaseListViewModel<OnTrack.DataLayer.DBResponsibleEmp>
	{
		/// <summary>
		/// Public and defaulting to asset responsible employee, so an instance whose Init is not
		/// called filters and publishes as that type.
		/// </summary>
		public OTConstants.EmployeeSelectionType _employeeSelectionType = OTConstants.EmployeeSelectionType.EST_AssetResponsibleEmployee;
		private string _additionalEmployeeIdsString;
		public void Init(OTConstants.EmployeeSelectionType EmployeeSelectionType = OTConstants.EmployeeSelectionType.EST_AssetResponsibleEmployee, string AdditionalEmployeeIdsString = null)
		{
			_employeeSelectionType = EmployeeSelectionType;
			_additionalEmployeeIdsString = AdditionalEmployeeIdsString;
			if (EmployeeSelectionType == OTConstants.EmployeeSelectionType.EST_ConfirmDeliverySignee)
			{
				NavigationTitle = AppResources.signee;
				PlaceHolderText = AppResources.select_signee;
			}

			// Both field request types get the employee title; the placeholder keeps the
			// constructor's value.
			if (_employeeSelectionType == OTConstants.EmployeeSelectionType.EST_FieldRequestSendToEmployee || _employeeSelectionType == OTConstants.EmployeeSelectionType.EST_FieldRequestRequestForEmployee)
			{
				NavigationTitle = AppResources.employee;
			}
		}

		public ResponsiblePersonSelectionViewModel(IMvxMessenger iMvxMessanger, IUserDialogs _userDialogs, INetworkService _networkService) : base(iMvxMessanger, _userDialogs, _networkService)
		{
			NavigationTitle = AppResources.responsible_employee;
			PlaceHolderText = AppResources.search_employee;
			IsFloatingButtonVisible = false;
			MaintainRecents = true;
			EnableSearch = true;
		}

		public override void OnItemClick(OnTrack.DataLayer.DBResponsibleEmp item)
		{
			// The selection type travels with the employee, so subscribers can distinguish which
			// picker produced it.
			Mvx.Resolve<IMvxMessenger>().Publish(new ResponsiblePersonSelectedMessage(this, item, _employeeSelectionType));
			ShowViewModel<ResponsiblePersonSelectionViewModel>(new { nav = "pop" });
		}

		public override List<string> ShowProgressForAPI()
		{
			return new List<string>() { "employees" };
		}

		public override List<string> GetSearchColumnList()
		{
			return new List<string>() { "FirstName", "LastName" };
		}

		public override List<string> GetOrderByColumns()
		{
			return new List<string>() { "FirstName", "LastName" };
		}

		public override string GetFormattedWhereClause(int ForTabIndex = 0)
		{
			string whereClause = string.Empty;
			// Any type without a case leaves the clause empty.
			switch (_employeeSelectionType)
			{
				case OTConstants.EmployeeSelectionType.EST_AssetResponsibleEmployee:
				case OTConstants.EmployeeSelectionType.EST_FieldRequestRequestForEmployee:
					// Matches employees whose IsResponsible or IsManager is null or 'Y'.
					whereClause = " ((IsResponsible IS NULL OR IsResponsible = 'Y') OR (IsManager IS NULL OR IsManager = 'Y')) ";
					break;
				case OTConstants.EmployeeSelectionType.EST_ConfirmDeliverySignee:
					string additionalEmployeeIdsClause = string.Empty;
					if (!string.IsNullOrWhiteSpace(_additionalEmployeeIdsString))
					{
						// Each id is trimmed and its single quotes are doubled so it stays inside
						// one quoted literal; "a, b'c" gives a and b''c, joined into
						// ResponsibleEmployeeId IN ('a','b''c').
						string[] employeeIds = _additionalEmployeeIdsString.Split(',').Select(id => id.Trim().Replace("'", "''")).ToArray();
						string employeeIdStrings = string.Join("','", employeeIds);
						additionalEmployeeIdsClause = $"ResponsibleEmployeeId IN ('{employeeIdStrings}')";
					}
						
					// The extra ids are ORed with the delivery permission inside one outer pair of
					// parentheses: ( (CanConfirmDelivery ...) OR ResponsibleEmployeeId IN (...)).
					whereClause = "( (CanConfirmDelivery IS NOT NULL AND CanConfirmDelivery = 'Y') ";
					if (!string.IsNullOrWhiteSpace(additionalEmployeeIdsClause))
						whereClause += " OR " + additionalEmployeeIdsClause;
					whereClause += ")";

					break;
				case OTConstants.EmployeeSelectionType.EST_LocationManager:
					whereClause = " ( IsManager IS NULL OR IsManager = 'Y') ";
					break;
				case OTConstants.EmployeeSelectionType.EST_FieldRequestSendToEmployee:
					whereClause = " ( CanUseCirrus IS NOT NULL AND CanUseCirrus = 'Y') ";
					break;
			}

			return whereClause;
		}

	}
}
