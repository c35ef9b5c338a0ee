using Acr.UserDialogs;
using System.Collections.Concurrent;
using System.Net.Http;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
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
