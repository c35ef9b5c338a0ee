using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using OnTrack.Utility.Messages;

namespace OnTrack
{
    public class UpdateFeatureToggleDownloaded
    {
        ///<summary> 
        ///UpdateDownloadCompleted
        ///
        ///Called on success of download feature toggle api 
        ///
        ///</summary> 
        public void UpdateDownloadCompleted()
        {
            // The messenger is resolved at call time, so MvvmCross must be set up before a
            // download can finish.
            Mvx.Resolve<IMvxMessenger>().Publish(new FeatureDownloadCompletedMessage(this,true));
        }
    }
}
