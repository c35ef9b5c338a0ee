/*
 * Holds one alert as deserialized from JSON, with string fields that mirror the payload. Two
 * computed properties, excluded from serialization, interpret startDate.
 */
using System;
using MvvmCross.Platform;
using Newtonsoft.Json;
using OnTrack.ViewModel.Localize;

namespace OnTrack
{
    public class AssetAlert
    {
        
        public string message { get; set; }

        public string status { get; set; }

        public string createdDate { get; set; }

        public string applicationId { get; set; }
       
        public string alertCategoryName { get; set; }

        public string alertId { get; set; }
         
        public string startDate { get; set; }
        
        public string alertCode { get; set; }
    
        public string entityId { get; set; }

        public string alertCategoryId { get; set; }

        public string entityTypeId { get; set; }
      
        public string entitySubTypeId { get; set; }

        public string entitySubId { get; set; }
       
        public string endDate { get; set; }
      
        public string alertInfo { get; set; }

        public string locationName { get; set; }
      
        //Additonal Parmeter to add to the data Model
        [JsonIgnore]
        public bool IsOverdue
        {
            // startDate is parsed as a tick count and compared with DateTime.Now.Ticks, and any
            // earlier value counts as overdue. A null or non-numeric startDate makes parsing
            // throw, and the catch falls through to false.
            get
            {
                try
                {
                    var alertDate = (long.Parse(startDate));

                    var currentDate = DateTime.Now;
                    if ((alertDate < currentDate.Ticks))
                        return true;
                }
                catch
                (Exception)
                {
                    // do nothing
                }
                return false; ;
            }
        }

        [JsonIgnore]
        public string eventDateFormattedString
        {
            get
            {
                // A blank startDate yields an empty string without calling the localizer.
                if(!string.IsNullOrWhiteSpace(startDate))
                    return Mvx.Resolve<ILocalize>().GetDisplayDate(startDate, true);
                return string.Empty;
            }
        }
    
}
}
