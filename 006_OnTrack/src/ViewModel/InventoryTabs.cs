/*
 * Four tab states, NONE through UNIDENTIFIED, valued 0 to 3; NONE is what an unassigned field
 * holds.
 */
using System.Net.Http;
using Acr.UserDialogs;
using IOTConnected;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using OnTrack.ViewModel.DataModels;
using OnTrack.ViewModel.Localize;

namespace OnTrack.ViewModel
{
	public enum InventoryTabs
	{
		NONE,
		FOUND,
		NOT_FOUND,
		UNIDENTIFIED,
	};
}
