namespace OnTrack.ViewModel
{
	/// <summary>
	/// DBNotification.Status values, stored by name ("Fail" for a failed upload).
	/// </summary>
	public enum NotificationStatus
	{
		Fail
	}
}
