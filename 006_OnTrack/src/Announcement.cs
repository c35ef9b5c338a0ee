/*
 * Holds one announcement: its id, name, display status, and start and end values, kept as longs,
 * for both the announcement and the system downtime.
 */
using MvvmCross.Core.ViewModels;

namespace OnTrack
{
    public class Announcement
    {

		#region Public properties



		public string Id { get;set;}

		public string AnnouncementName { get; set; }

		public long SystemDownStart { get; set; }

		public long SystemDownEnd { get; set; }

		public long AnnouncementStart { get; set; }

		public long AnnouncementEnd { get; set; }

		public string AnnouncementDisplayStatus { get; set; }



		#endregion
    }
}
