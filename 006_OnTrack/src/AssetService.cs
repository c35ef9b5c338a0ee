/*
 * Holds one asset service record as it arrives in JSON and as it is stored in a SQLite table, with
 * inherited members coming from DBRecentModel. Raw dates stay as strings. Read-only properties
 * turn them into display text through the ILocalize service, which is resolved from the MvvmCross
 * container on every read. Another read-only property joins the interval fields into one phrase.
 * Attachment lists and image data are kept out of the table, and the formatted properties are kept
 * out of JSON, so neither round-trips through storage.
 */
using MvvmCross.Platform;
using OnTrack.ViewModel.Localize;
using Newtonsoft.Json;
using System.Collections.Generic;
using OnTrack.DataLayer;
using SQLite.Net.Attributes;
using OnTrack.ServiceLayer;

namespace OnTrack
{
	public class AssetService:DBRecentModel
	{

		#region ServiceData 

		[JsonProperty("serviceId")]
		public string ServiceId { get; set; }
         
		[JsonProperty("assetId")]
		public string  AssetId { get; set; }

		[JsonProperty("scheduledServiceId")]
		public string ScheduledServiceId { get; set; }

		/// <summary>
		/// The service task id, not the service id, is the table key, so it must be unique per
		/// stored row.
		/// </summary>
		[PrimaryKey]
		[JsonProperty("serviceTaskId")]
		public string   ServiceTaskId { get; set; }

		[JsonProperty("serviceStatus")]
		public string serviceStatus { get; set; }

		[JsonProperty("serviceTaskName")]
		public string  ServiceName { get; set; }

		[JsonProperty("actualServiceDate")]
		public string  ActualServiceDate { get; set; }

		[JsonProperty("nextServiceDate")]
		public string  NextServiceDate { get; set; }

		[JsonProperty("scheduledServiceDate")]
		public string  ScheduledServiceDate { get; set; }

		[JsonProperty("lastServiceDate")]
		public string LastServiceDate { get; set; }

		[JsonProperty("alertIndicator")]
		public string  AlertIndicator { get; set; }


		[JsonProperty("isSystemDefinedSchDateInd")]
		public string  IsSystemDefinedSchDateInd { get; set; }


		/// <summary>
		/// Returns empty when ActualServiceDate is null, empty or whitespace. Otherwise the raw
		/// string goes to ILocalize.GetDisplayDate with true as the second argument, and the
		/// container lookup happens on each read.
		/// </summary>
		[JsonIgnore]
		public string FormattedActualServiceDate
		{
			get
			{
				var date = string.Empty;
				if (!string.IsNullOrWhiteSpace(ActualServiceDate))
				{
					date = Mvx.Resolve<ILocalize>().GetDisplayDate(ActualServiceDate, true);
				}
				return date;
			}
		}

		/// <summary>
		/// Same rule as FormattedActualServiceDate, applied to NextServiceDate.
		/// </summary>
		[JsonIgnore]
		public string FormattedNextServiceDate {
			get
			{
				var date = string.Empty;
				if(!string.IsNullOrWhiteSpace(NextServiceDate)){
					date = Mvx.Resolve<ILocalize>().GetDisplayDate (NextServiceDate, true);
				}
				return date;
			}
		}

		/// <summary>
		/// Same rule as FormattedActualServiceDate, applied to ScheduledServiceDate.
		/// </summary>
		[JsonIgnore]
		public string FormattedScheduledServiceDate {
			get
			{
				var date = string.Empty;
				if (!string.IsNullOrWhiteSpace(ScheduledServiceDate))
				{
					date = Mvx.Resolve<ILocalize>().GetDisplayDate(ScheduledServiceDate, true);
				}
				return date;
			}
		}

		[JsonProperty("comments")]
		public string comments { get; set; }

		/// <summary>
		/// Unlike comments, it has no JSON name attribute, so Json.NET matches it by the property's
		/// own name.
		/// </summary>
		public string Notes{ get; set; }

		[JsonProperty("costAmount")]
		public string CostAmount { get; set; }

		[JsonProperty("purchaseCurrencyCode")]
		public string  PurchaseCurrencyCode { get; set; }

		[JsonProperty("serviceDescription")]
		public string  ServiceDescription { get; set; }

		[JsonProperty("serviceInterval")]
		public string  ServiceInterval { get; set; }

		[JsonProperty("serviceTime")]
		public string  ServiceTime { get; set; }

		/// <summary>
		/// Built only when both ServiceInterval and ServiceTime are non-blank. For ServiceTime "3"
		/// and ServiceInterval "Months", it gives the localized service_every text, a space, "3", a
		/// space, "Months". Otherwise it is empty.
		/// </summary>
		[JsonIgnore]
		public string ServiceTimeInterval {
			get {
				var interval = string.Empty;
				if(!string.IsNullOrWhiteSpace(ServiceInterval) && !string.IsNullOrWhiteSpace(ServiceTime)){
					interval = AppResources.service_every + " " + ServiceTime + " " + ServiceInterval; 
				}
				return interval;
			}
		}

		[JsonProperty("serviceProviderName")]
		public string ServiceProviderName { get; set; }


		/// <summary>
		/// Read from the serviceAttachmentVOs JSON array but not mapped to a table column, so it is
		/// not filled when a record is loaded from storage.
		/// </summary>
		[JsonProperty("serviceAttachmentVOs")]
		[Ignore]
		public List<Attachment> attachments { get; set; }



		#endregion		

		#region AttachmentData
        
		/// <summary>
		/// Neither serialized nor stored, so it lives only in memory on this instance.
		/// </summary>
		[Ignore]
		[JsonIgnore]
		public Dictionary<string,string> ImageData{ get; set; }

		/// <summary>
		/// Sent and read as attachmentRequests in JSON but, like attachments, not mapped to the
		/// table.
		/// </summary>
		[JsonProperty("attachmentRequests")]
		[Ignore]
		public List<AttachmentImgInfo> AttachmentRequests { get; set; }

		#endregion




		/// <summary>
		/// Lists and pickers that call ToString on this object show the service name, or null when
		/// it has none.
		/// </summary>
		public override string ToString()
		{
			return ServiceName;
		}


	}
}
