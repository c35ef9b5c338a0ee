/*
 * Takes captured picture bytes from the camera view through PictureCaptured, navigates with a pop
 * parameter, then publishes the bytes in a PictureCaptuedMessage for subscribers.
 */
using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;
using Mvx = MvvmCross.Platform.Mvx;
using OnTrack.ViewModel;
using Acr.MvvmCross.Plugins.Network;
using OnTrack.Utility;

namespace OnTrack.ViewModel
{
    public class CameraViewModel : BaseViewModel
    {
		public CameraViewModel (IUserDialogs _userDialogs, INetworkService _networkService)
			: base(_userDialogs, _networkService)
		{

		}

		public IMvxCommand PictureCaptured
		{
			get
			{
				return new MvxCommand<byte[]> (OnPictureCaptured);
			}
		}

		public void OnPictureCaptured (byte[] data)
		{
			// Navigation is requested before the message goes out.
			ShowViewModel<CameraViewModel>(new { pop = "pop" });
			Mvx.Resolve<IMvxMessenger>().Publish(new PictureCaptuedMessage (this, data));
		}
    }
}
