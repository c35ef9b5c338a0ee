using System.Net.Http;
using IOTConnected;
using MvvmCross.Plugins.File;
using OnTrack.Api;
using OnTrack.ViewModel.Localize;
using SQLite.Net.Attributes;
using SQLiteNetExtensions.Attributes;

namespace OnTrack.ViewModel
{
	/// <summary>
	/// PendindTransaction is 0 and is the default; the misspelt name is the member name as it
	/// stands.
	/// </summary>
	public enum UnsyncViewBasedOn
	{
		PendindTransaction,
		FailedTransaction
	};
}
