/*
 * Sets a locale and converts millisecond-string dates for display or server use, plus
 * display-to-server date conversion.
 */
namespace OnTrack.ViewModel.Localize
{
	public interface ILocalize
	{
		void SetLocale(string local);
		string GetDisplayDate(string milliSeconds, bool IsDateOnly = false);
		string GetDisplayDateTime(string milliSeconds);
		string GetServerSupportedDate(string milliSeconds);
		string GetServerSupportedDateFromDisplayDate(string date);
	}
}
