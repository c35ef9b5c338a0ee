/*
 * Shows one asset image under a title supplied by the caller. Init sets the navigation title and
 * the image path the view binds to. CloseCommand publishes an AssetImageMessage through the
 * messenger so that subscribers can react to the close.
 */
using MvvmCross.Core.ViewModels;
using OnTrack;
using Newtonsoft.Json;
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using OnTrack.ViewModel;
using MvvmCross.Plugins.Messenger;
using Mvx = MvvmCross.Platform.Mvx;
using OnTrack.Utility.Messages;

namespace OnTrack.ViewModel
{
    public class AssetImageViewModel : BaseViewModel
    {
        string _assetImgPath;
        public string AssetImgPath
        {
            get { return _assetImgPath; }
            set { SetProperty(ref _assetImgPath, value);  }
        }

        public AssetImageViewModel (IUserDialogs _userDialogs, INetworkService _networkService)
			: base(_userDialogs, _networkService)
		{

		}

        public void Init(string AssetImgPathRef, string Service_Name)
		{
            NavigationTitle = Service_Name;
			AssetImgPath = AssetImgPathRef;
        }

		#region Commands
		MvxCommand closeCommand;
		public IMvxCommand CloseCommand
		{
			get
			{
				// The command is created once and cached, so bindings get the same instance on
				// every read.
				return closeCommand ?? (closeCommand = new MvxCommand(OnCloseCommand));
			}
		}

		void OnCloseCommand()
		{
			Mvx.Resolve<IMvxMessenger>().Publish(new AssetImageMessage(this, true));
		}
		#endregion
    }
}
