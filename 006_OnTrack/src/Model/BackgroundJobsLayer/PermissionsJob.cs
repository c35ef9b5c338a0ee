/*
 * Refreshes the signed-in user's permissions from the employee-info API while connected, at most
 * once an hour. On a response without an error property, it replaces the employee's stored role
 * actions and stores the user with the response's update type. It then clears the cached current
 * user, records the pull time and publishes a permission-changed message. Failures and exceptions
 * are ignored and leave the timestamp unchanged, so the next run tries again.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;
using OnTrack.DataLayer;
using OnTrack.ServiceLayer;
using OnTrack.ServiceAccessLayer;
using OnTrack.DataAccessLayer;
using OnTrack.Utility;
using Newtonsoft.Json.Linq;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;

namespace OnTrack.Model.BackgroundJobsLayer
{
	public class PermissionsJob : OTJob
	{
		public override string GetName()
		{
			return this.GetType().Name;
		}

		public override async Task DoJob()
		{

			if (!OTUtilities.IsConnected)
			{
				return;
			}

			if (!ShouldPullPermissions())
			{
				return;
			}

			try
			{
				IAPIManagerService mApiManagerService = Mvx.Resolve<IAPIManagerService>();
				IDBManagerService mDBManagerService = Mvx.Resolve<IDBManagerService>();
				IUserPreferences userPreferences = Mvx.Resolve<IUserPreferences>();

				EmployeeInfoRequest request = new EmployeeInfoRequest(OTUtilities.UserName);

				request.SuccessRequest += (sender, e) =>
				{
					var userTemp = JsonConvert.DeserializeObject<dynamic>(e.Response);
					JObject datA = userTemp;
					if (datA.Property("error") == null)
					{
						JObject employee = (JObject)datA["response"]["result"]["employee"];
						var udpateType = (datA["response"]["result"]["mobileUpdateType"]).ToString();
						DBUsers mUser = JsonConvert.DeserializeObject<DBUsers>(employee.ToString());
						mUser.UpdateType = udpateType;
						// Existing role actions are deleted before the new ones go in, so actions
						// from a previous pull do not remain. Only the first role response's
						// resource lists are used, and a missing or empty array yields no actions.
						mDBManagerService.DeleteRoleActionsByEmployeeId(mUser.EmployeeID);
						JArray roleResponses = employee["getRoleResponses"] as JArray;
						var rsourceLists = (roleResponses != null && roleResponses.Count > 0) ?
							JsonConvert.DeserializeObject<System.Collections.Generic.List<ResourceList>>(
								roleResponses[0]["resourceLists"].ToString()) : new System.Collections.Generic.List<ResourceList>();
						foreach (ResourceList rSource in rsourceLists)
						{
							// Each action in each module becomes one row, e.g. two modules with
							// three actions each yield six rows.
							foreach (Action action in rSource.actions)
							{
								DBRoleActions roleActions = new DBRoleActions();
								roleActions.EmployeeID = mUser.EmployeeID;
								roleActions.ModuleName = rSource.moduleName;
								roleActions.ActionName = action.actionName;
								roleActions.ActionValue = action.actionValue;
								mDBManagerService.Insert(roleActions);
							}
						}

						mDBManagerService.Insert(mUser);
						mDBManagerService.ClearCachedCurrentUser();
						// The timestamp is saved only after a successful update, so a failed pull
						// does not wait an hour before retrying.
						userPreferences.SetLong("UserPermissionsPullTimeStamp", DateTimeHelper.UTCTimeStampSeconds());
						Mvx.Resolve<IMvxMessenger>()
							.Publish(new PermissionChangedMessage(this, true));

					}
				};

				request.FailedRequest += (sender, e) =>
				{
					//Do nothing
				};
				await mApiManagerService.ProcessRequest(request);
			}
			catch (Exception)
			{
				//Do nothing
			}
		}

		bool ShouldPullPermissions()
		{
			var permissionsPullTimestamp = (int)Mvx.Resolve<IUserPreferences>().GetLong("UserPermissionsPullTimeStamp");
			// Pulls when more than 3600 seconds have passed, e.g. a stored 1000 and a current 4700
			// give 3700, so the result is true.
			if (DateTimeHelper.UTCTimeStampSeconds() - permissionsPullTimestamp > 60 * 60)
			{
				return true;
			}

			return false;
		}
	}
}
