using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Threading;

using Acr.UserDialogs;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using Newtonsoft.Json;
using ModernHttpClient;
using OnTrack.Utility;
using OnTrack.ServiceLayer;
using OnTrack.DataAccessLayer;
using OnTrack.Utility.Messages;
using OnTrack.DataLayer;
using System.Net.Http.Headers;

namespace OnTrack.ServiceAccessLayer
{
	/// <summary>
	/// Holds one queue of pending requests and sends them one at a time; also issues direct calls
	/// that record migration status from response headers.
	/// </summary>
	public class APIManagerService : IAPIManagerService
	{
		List<BaseRequest> _APIQueue;
		List<BaseRequest> APIQueue
		{
			get
			{
				if (_APIQueue == null)
				{
					_APIQueue = new List<BaseRequest>();
				}
				return _APIQueue;
			}
			set
			{
				_APIQueue = value;
			}
		}

		/// <summary>
		/// Guards ProcessRequestQueue so a second caller returns at once while a drain loop is
		/// already running.
		/// </summary>
		bool ProcessingRequestQueue;

		/// <summary>
		/// Requests are queued from several threads (the awaits of ProcessRequestQueue resume on any of them), so the queue and
		/// its flag are read and changed under this lock.
		/// </summary>
		readonly object queueLock = new object();


		/// <summary>
		/// Clears the API queue.
		/// </summary>
		public void ClearApiQueue()
		{
			lock (queueLock)
				_APIQueue?.Clear();
		}

		/// <summary>
		/// Clears all collections while logging out.
		/// </summary>
		public void HandleLogout()
		{
			ClearApiQueue();
		}


		/// <summary>
		/// Request type predicate.
		/// </summary>
		/// <returns>The type predicate.</returns>
		/// <param name="MatchRequest">Match request.</param>
		static Predicate<BaseRequest> RequestTypePredicate(BaseRequest MatchRequest)
		{
			// Two requests count as the same type when their ServerUrl strings are equal,
			// including when both are null.
			return (request) =>
			{
				return (request.ServerUrl == MatchRequest.ServerUrl);
			};
		}
		/// <summary>
		/// Request content predicate.
		/// </summary>
		/// <returns>The content predicate.</returns>
		/// <param name="MatchRequest">Match request.</param>
		static Predicate<BaseRequest> RequestContentPredicate(BaseRequest MatchRequest)
		{
			// Matches only when both ServerUrl and DistinctionCriteria are non-blank and equal; a
			// blank criteria never matches, so such Distinct requests are never treated as
			// duplicates.
			return (request) =>
			{
				if (!String.IsNullOrWhiteSpace(request.ServerUrl) && !String.IsNullOrWhiteSpace(MatchRequest.ServerUrl) && request.ServerUrl.Equals(MatchRequest.ServerUrl) &&
					!String.IsNullOrWhiteSpace(request.DistinctionCriteria) && !String.IsNullOrWhiteSpace(MatchRequest.DistinctionCriteria) && request.DistinctionCriteria.Equals(MatchRequest.DistinctionCriteria)
				   )
				{
					return true;
				}
				return false;
			};
		}

		/// <summary>
		/// Enqueues the request.
		/// </summary>
		/// <param name="request">Request.</param>
		public void EnqueueRequest(BaseRequest request)
		{
			lock (queueLock)
			{
				if (!CanEnqueueRequest(request))
					return;
				APIQueue.Add(request);
			}
			ProcessRequestQueue();
		}
		/// <summary>
		/// Determines whether this instance can enqueue request.
		/// </summary>
		/// <returns><c>true</c> if this instance can enqueue request; otherwise, <c>false</c>.</returns>
		/// <param name="request">Request.</param>
		public bool CanEnqueueRequest(BaseRequest request)
		{
			// Multiple mode always enqueues; Single rejects any queued request with the same URL;
			// Distinct rejects only one with the same URL and criteria.
			bool isEnqueueAllowed = true;

			//check whether user is loggedin or not. If user is not loggedin , no point of doing API calls , hence return
			if (!OTUtilities.IsUserLoggedIn())
			{
				// Nothing is queued while logged out, so a queue cleared at logout is not refilled
				// by late callers.
				return false;
			}

			// if request execution node is set to multiple then do not check for it in the processing queue.
			if (OTConstants.APIExecutionMode.Multiple != request.ExecutionMode)
			{
				List<BaseRequest> MatchedTypeList = null;
				// check whether request type is alrerady present in the queue or not 
				MatchedTypeList = APIQueue.FindAll(RequestTypePredicate(request));
				// if a request with same type is already present then check for it's execition mode
				if ((MatchedTypeList != null) && (0 < MatchedTypeList.Count))
				{
					// if request execition mode is single then do not add reuqest to the queue.
					if (OTConstants.APIExecutionMode.Single == request.ExecutionMode)
					{
						isEnqueueAllowed = false;
					}
					// if request execition mode is distinct then need to check for destination criteria of a request.
					else
					{
						List<BaseRequest> MatchedContentList = MatchedTypeList.FindAll(RequestContentPredicate(request));
						// if there are any requests with same desination criteria then do not add request to the queue.
						if ((MatchedContentList != null) && (0 < MatchedContentList.Count))
						{
							isEnqueueAllowed = false;
						}
					}
				}
			}
			return isEnqueueAllowed;
		}

		/// <summary>
		/// Processes the request queue.
		/// </summary>
		public async void ProcessRequestQueue()
		{

			// if a queue is being processed then return
			lock (queueLock)
			{
				if (ProcessingRequestQueue)
				{
					return;
				}
				ProcessingRequestQueue = true;
			}
			while (true)
			{
				BaseRequest request;
				lock (queueLock)
				{
					// The flag is cleared under the lock, so a request queued meanwhile starts a new pass.
					if (APIQueue.Count == 0)
					{
						ProcessingRequestQueue = false;
						return;
					}
					// Picks the lowest Priority number first, and among equal priorities the highest
					// Value. The queue is re-sorted on every pass, so requests added during an await
					// are considered on the next pass.
					request = APIQueue
											.OrderBy(req => req.Priority)
											.ThenByDescending(req => req.Value)
											.First();
					// Removed before sending, so a request that throws is dropped and not retried
					// forever.
					APIQueue.Remove(request);
				}
				try
				{
					// Offline requests fail straight away and are not kept for later.
					if (OTUtilities.IsConnected)
					{
						await ExecuteRequest(request);
					}
					else
					{
						request.OnRequestFailed(AppResources.no_network_connection);
					}
				}
				catch (Exception)
				{
				}
			}
		}

		NativeMessageHandler _handler;
		/// <summary>
		/// One shared handler with caching disabled, built on first use and reused by Client.
		/// </summary>
		NativeMessageHandler Handler
		{
			get
			{
				if (_handler == null)
				{
					_handler = new NativeMessageHandler();
					_handler.DisableCaching = true;
					// For use in Emulator
					if (OTConfiguration.ENABLE_UNTRUSTED_CERTICATE)
					{
						_handler.EnableUntrustedCertificates();
					}
				}
				return _handler;
			}
			set
			{
				_handler = value;
			}
		}
		HttpClient _client;
		/// <summary>
		/// Shared client with a fixed 30-second timeout; ProcessRequest builds its own client
		/// instead so each request can set its own timeout.
		/// </summary>
		HttpClient Client
		{
			get
			{
				if (_client == null)
				{
					_client = new HttpClient(Handler);
					_client.Timeout = new TimeSpan(0, 0, 30);
				}
				return _client;
			}
			set
			{
				_client = value;
			}
		}
		/// <summary>
		/// Exec_requests the specified request.
		/// </summary>
		/// <returns>The request.</returns>
		/// <param name="request">Request.</param>
		public async Task ExecuteRequest(BaseRequest request)
		{
			// The progress message carries the last URL segment, e.g. "api/v1/assets" gives
			// "assets".
			Mvx.Resolve<IMvxMessenger>().Publish(new ProgressBarMessage(this, request.ServerUrl.Split(new char[] { '/' }).Last(), true));

			CancellationTokenSource currentToken = new CancellationTokenSource();
			if (request != null)
			{
				try
				{
					// It's new content, perform API transaction.
					HttpResponseMessage resp = null;
					int RetryCount = 0;
					// Sends up to three times: after a 401 the session token job runs and the
					// request takes the new token, then is resent; RetryCount reaching 2 stops the
					// loop.
					while (!request.IsInterrupted)
					{
						// A fresh HttpRequestMessage is built on each attempt because one message
						// cannot be sent twice.
						HttpRequestMessage Requestmsg = request.GetHttpRequestMessage();
						resp = await Client.SendAsync(Requestmsg, HttpCompletionOption.ResponseHeadersRead, currentToken.Token);
						// Any status other than 401 ends the loop at once, so only 401 triggers a
						// token refresh.
						if (resp.StatusCode != System.Net.HttpStatusCode.Unauthorized || RetryCount == 2)
						{
							break;
						}

						await Mvx.Resolve<IOTJobManagerService>().ExecuteJob(typeof(OnTrack.Model.BackgroundJobsLayer.OTSessionTokenJob));
						request.UpdateAccessToken();
						RetryCount++;
					}

					// Check to see if request was cancelled
					if (request.IsInterrupted)
					{
						return;
					}

					if (resp.StatusCode == System.Net.HttpStatusCode.OK)
					{
						// Image file type
						if (request.IsImageReq)
						{
							var outstream = await resp.Content.ReadAsByteArrayAsync();
							request.OnRequestsuccess(outstream);
							return;
						}
						else
						{
							var outstream = await resp.Content.ReadAsStringAsync();
							request.OnRequestsuccess(outstream);
							return;
						}
					}
					else
					{
						// Any non-200 status, including a final 401, is reported by its enum name,
						// e.g. "NotFound".
						string reason = resp.StatusCode.ToString();
						request.OnRequestFailed(reason);
					}
				}
				catch (Exception ex)
				{
					if (request.IsInterrupted)
					{
						return;
					}

					string outstream = ex.ToString();

					// Certificate errors are spotted by text in the exception, since platforms
					// raise different exception types; other errors are reported with an empty
					// reason.
					if (outstream.Contains("The certificate for this server is invalid.") ||
						outstream.Contains("Trust anchor for certification path not found"))
					{
						request.OnRequestFailed("The certificate for this server is invalid.");
					}
					else
					{
						request.OnRequestFailed("");
					}
				}
			}
		}


		/// <summary>
		/// Processes the request.
		/// </summary>
		/// <returns>The request.</returns>
		/// <param name="request">Request.</param>
		public async Task ProcessRequest(BaseRequest request)
		{
			HttpClient client;
			// This api call is used for migration, thus no need to make secure call.
			if (request is SendNonceAndOTPRequest)
			{
				// SendNonceAndOTPRequest uses a plain HttpClient with no native handler or caching
				// settings.
				client = new HttpClient();
			}
			else
			{
				NativeMessageHandler Handler = new NativeMessageHandler();
				Handler.DisableCaching = true;
				// For use in Emulator
				if (OTConfiguration.ENABLE_UNTRUSTED_CERTICATE)
				{
					Handler.EnableUntrustedCertificates();
				}
				client = new HttpClient(Handler);
			}

			// ApiTimeOut is in seconds; a value of zero or less makes the HttpClient timeout
			// setter throw before any try block.
			client.Timeout = new TimeSpan(0, 0, request.ApiTimeOut);
			CancellationTokenSource currentToken = new CancellationTokenSource();
			try
			{
				// It's new content, perform API transaction.
				HttpResponseMessage resp = null;
				int RetryCount = 0;
				while (!request.IsInterrupted)
				{
					HttpRequestMessage Requestmsg = request.GetHttpRequestMessage();
					resp = await client.SendAsync(Requestmsg, HttpCompletionOption.ResponseHeadersRead, currentToken.Token);
					// Migration headers are recorded on every attempt, including 401 responses
					// that are then retried.
					FetchMigrationHeaders(resp);
					if (resp.StatusCode != System.Net.HttpStatusCode.Unauthorized || RetryCount == 2)
					{
						break;
					}

					await Mvx.Resolve<IOTJobManagerService>().ExecuteJob(typeof(OnTrack.Model.BackgroundJobsLayer.OTSessionTokenJob));
					request.UpdateAccessToken();
					RetryCount++;
				}

				// Check to see if request was cancelled
				if (request.IsInterrupted)
				{
					return;
				}
                if (resp.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // Image file type
                    if (request.IsImageReq)
                    {
                        var outstream1 = await resp.Content.ReadAsByteArrayAsync();
                        request.OnRequestsuccess(outstream1);
                        return;
                    }
                    else
                    {
                        var outstream1 = await resp.Content.ReadAsStringAsync();
                        request.OnRequestsuccess(outstream1);
                        return;
                    }
                }
                else if (resp.StatusCode == System.Net.HttpStatusCode.Created)
                {
                    var outstream = await resp.Content.ReadAsStringAsync();
                    request.OnRequestsuccess(outstream);
                    return;
                }
                else
                {
                    string reason = resp.StatusCode.ToString();
                    request.OnRequestFailed(reason);
                }
            }
			catch (Exception ex)
			{
				if (request.IsInterrupted)
				{
					return;
				}
				string outstream = ex.ToString();
				if (outstream.Contains("The certificate for this server is invalid.") ||
					outstream.Contains("Trust anchor for certification path not found"))
				{
					request.OnRequestFailed("The certificate for this server is invalid.");
				}
                else if (outstream.Contains("File not found"))
                {
                    request.OnRequestFailed("File not found");
                }
                else
				{
					request.OnRequestFailed("");
				}
			}
		}

		/// <summary>
		/// Fetchs the migration hedader and saves in table.
		/// </summary>
		private void FetchMigrationHeaders(HttpResponseMessage resp)
		{
			try
			{
				// Every branch writes a row with MigrationID "1", so one migration record is kept
				// and overwritten, assuming Insert replaces by that key.
				IDBManagerService dbManagerService = Mvx.Resolve<IDBManagerService>();
				HttpResponseHeaders headers = resp.Headers;
				if (headers != null)
				{
					if (headers.Contains("MIGRATION_STATUS"))
					{
						var headerValues = headers.GetValues("MIGRATION_STATUS");
						if (headerValues != null)
						{
							// Only the first value of a repeated header is used.
							string headerValue = headerValues.First();
							if (headerValue != null && headerValue.Equals("IN_PROGRESS"))
							{
								// IN_PROGRESS is saved only when the remaining-time header is
								// present; otherwise nothing is written.
								if (headers.Contains("MIG_LOGOUT_REMAINING_TIME_HEADER") && headers.GetValues("MIG_LOGOUT_REMAINING_TIME_HEADER") != null)
								{
									DateTime dt1970 = new DateTime(1970, 1, 1);
									string remainingTime = headers.GetValues("MIG_LOGOUT_REMAINING_TIME_HEADER").First();
									DBMigration dbMigration = new DBMigration();
									dbMigration.MigrationID = "1";
									dbMigration.MigrationStatus = headerValue;
									dbMigration.RemainingTime = remainingTime;
									// Milliseconds since the Unix epoch, e.g. 1970-01-01 00:00:01
									// UTC gives "1000".
									dbMigration.CurrentUTC = ((DateTime.UtcNow.Ticks - dt1970.Ticks) / TimeSpan.TicksPerMillisecond).ToString();
									dbManagerService.Insert(dbMigration);
								}
							}
							else if (headerValue != null && headerValue.Equals("READY_FOR_EXECUTION"))
							{
								if (headers.Contains("MIGRATION_START_DATE") && headers.GetValues("MIGRATION_START_DATE") != null
									&& headers.Contains("MIGRATION_END_DATE") && headers.GetValues("MIGRATION_END_DATE") != null)
								{
									string startDate = headers.GetValues("MIGRATION_START_DATE").First();
									string endDate = headers.GetValues("MIGRATION_END_DATE").First();

									//To reset SelectedMigrationDate in preferences, for "Export and Sync to New Database" screen.
									DBMigration dv = dbManagerService.GetDBMigration();
									// Raises the flag when no record exists, either stored date is
									// missing, or either date differs from the headers.
									if (dv == null || dv.MigrationStartDate == null || (dv.MigrationStartDate != null && !startDate.Equals(dv.MigrationStartDate)) || (dv.MigrationEndDate == null || (dv.MigrationEndDate != null && !endDate.Equals(dv.MigrationEndDate))))
									{
										Mvx.Resolve<IUserPreferences>().SetBool("MigrationDatesChanged", true);
									}

									DBMigration dbMigration = new DBMigration();
									dbMigration.MigrationID = "1";
									dbMigration.MigrationStatus = headerValue;
									dbMigration.RemainingTime = "0";
									dbMigration.MigrationStartDate = startDate;
									dbMigration.MigrationEndDate = endDate;
									dbManagerService.Insert(dbMigration);
								}
							}
							else
							{
								DBMigration dbMigration = new DBMigration();
								dbMigration.MigrationID = "1";
								dbMigration.MigrationStatus = headerValue;
								dbMigration.RemainingTime = "0";
								dbManagerService.Insert(dbMigration);
							}
						}
					}
					else
					{
						// A response with no MIGRATION_STATUS header resets the stored status to
						// empty.
						DBMigration dbMigration = new DBMigration();
						dbMigration.MigrationID = "1";
						dbMigration.MigrationStatus = "";
						dbMigration.RemainingTime = "0";
						dbManagerService.Insert(dbMigration);	
					}
				}
			}
			catch (Exception)
			{
				// unable to save data in preferencee.
			}
		}
	}
}
