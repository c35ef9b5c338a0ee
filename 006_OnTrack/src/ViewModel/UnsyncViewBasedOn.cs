using System.Net.Http;
using IOTConnected;
using MvvmCross.Plugins.File;
using OnTrack.ViewModel.Localize;
using SQLite.Net.Attributes;
using SQLiteNetExtensions.Attributes;

namespace OnTrack.ViewModel
{
	/// <summary>
	/// PendingTransaction is 0 and is the default.
	/// </summary>
	public enum UnsyncViewBasedOn
	{
		PendingTransaction,
		FailedTransaction
	};
}
