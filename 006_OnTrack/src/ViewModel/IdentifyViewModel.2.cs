using Acr.UserDialogs;
using IOTConnected;
using IOTConnected.Common;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using OnTrack.BarcodeScanner;
using OnTrack.IoTConnect;
using OnTrack.SQLiteCore;
using OnTrack.StorageHelper;
using OnTrack.Utility;
using OnTrack.Utility.Messages;
using OnTrack.ViewModel.DataModels;
using OnTrack.ViewModel.Localize;

namespace OnTrack.ViewModel
{
}
