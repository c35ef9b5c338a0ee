/*
 * Lists assets handed over as a JSON array of DBAssets. Each asset is wrapped in an AssetDataItem
 * for display, and the title shows the count. Choosing an item opens its detail screen in
 * online-only identify mode.
 */
using System;
using System.Collections.ObjectModel;
using OnTrack.ViewModel;
using OnTrack.ViewModel.DataModels;
using OnTrack.DataLayer;
using MvvmCross.Core.ViewModels;
using System.Collections.Generic;
using Newtonsoft.Json;
using Acr.UserDialogs;
using Acr.MvvmCross.Plugins.Network;

namespace OnTrack
{
	public class IdentifyMultipleAssetsViewModel : BaseViewModel
	{
		private ObservableCollection<AssetDataItem> _itemSource;

		public ObservableCollection<AssetDataItem> ItemSource 
		{ 
			get
			{
				return _itemSource;
			}
			set{ SetProperty (ref _itemSource, value); }
		}

		public IdentifyMultipleAssetsViewModel (IUserDialogs _userDialogs, INetworkService _networkService) : base (_userDialogs, _networkService)
		{
			// Created in the constructor, so Init only appends to an existing collection.
			ItemSource = new ObservableCollection<AssetDataItem>();

		}




		public void Init(String assetText)
		{
			// assetText must be a JSON array of DBAssets.
			List<DBAssets> assetList = JsonConvert.DeserializeObject<List<DBAssets>> (assetText);

			foreach (DBAssets item in assetList) {
				ItemSource.Add (new AssetDataItem () { AssetObject = item });
			}
			// For example, three assets give the title "<assets_found> (3)".
			NavigationTitle = string.Format("{0} ({1})", AppResources.assets_found, ItemSource == null?0:ItemSource.Count);
			RaisePropertyChanged (() => ItemSource);

		}






		public IMvxCommand ItemSelected { get { return new MvxCommand<AssetDataItem>(ExecuteItemSelectedCommand); } }
		/// <summary>
		/// The detail screen is opened by asset and item id, online only and as part of the
		/// identify workflow.
		/// </summary>
		public void ExecuteItemSelectedCommand(AssetDataItem asset)
		{
			// Passes an empty string as the first argument and identifies the asset by its asset
			// id and item id.
			ShowAssetDetailViewModel ("", asset.AssetObject.AssetId, asset.AssetObject.AssetItemId, IsOnlineOnly: true, IsIdentifyWorkflow: true);
		}

	}
}
