using Acr.UserDialogs;
using IOTConnected;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;
using OnTrack.Api;
using OnTrack.SQLiteCore;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using OnTrack.ViewModel.DataModels;
using OnTrack.ViewModel.Localize;

namespace OnTrack.ViewModel
{
}
