/*
 * Hosts a walkthrough that runs on the static WalkthroughManager and registers itself as the
 * manager's delegate. Init records the type and calls SetupWalkthrough with this instance; after
 * that, the page, index and count properties all read the manager's shared state. The Next and
 * Prevoius commands move the manager, and WalkthroughCurrentIndexChanged re-raises the current
 * item. When the walkthrough finishes, this screen is popped and then a
 * WalkthroughCompletionMessage with the type and false is published.
 */
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;

namespace OnTrack.ViewModel
{
    public class WalkthroughViewModel : BaseViewModel, IWalkthroughDelegate
    {
        /// <summary>
        /// Kept from the constructor so that completion can be published without resolving the
        /// messenger again.
        /// </summary>
        private readonly IMvxMessenger mvxMssenger;
        private WalkthroughManager.WalkthroughType type;

        public WalkthroughManager.WalkthroughType WalkthroughType
        {
            get { return type; }
        }

        public WalkthroughViewModel(IMvxMessenger messenger, IUserDialogs _userDialogs, INetworkService _networkService) : base(_userDialogs, _networkService)
        {
            this.mvxMssenger = messenger;
        }


        public void Init(WalkthroughManager.WalkthroughType walkthroughType)
        {
            this.type = walkthroughType;
            // This call has to come before the title line, because CurrentWalkthrough reads
            // whatever the manager set up here.
            WalkthroughManager.SetupWalkthrough(walkthroughType, this);
            NavigationTitle = CurrentWalkthrough.WalkthroughTitle;
        }
        public override void Start()
        {
            base.Start();
            // Start calls the index handler directly, so the first item is announced before any
            // Next or Previous step.
            WalkthroughCurrentIndexChanged(WalkthroughManager.Walkthrough);
        }

        public override void OnDisposed()
        {

        }

        public override bool IsSideMenuDisabled()
        {
            return true;
        }
        public IWalkthrough CurrentWalkthrough
        {
            get
            {
                // All the page properties read static manager state, so they reflect whichever
                // walkthrough was set up last rather than a copy held by this instance.
                return WalkthroughManager.Walkthrough;
            }
        }
        public WalkthroughItem CurrentWalkthroughItem
        {
            get
            {
                return WalkthroughManager.CurrentItem;
            }
        }
        public int WalkthroughPageCount
        {
            get
            {
                return WalkthroughManager.Walkthrough.WalkthroughItems.Count;
            }
        }
        public int CurrentWalkthroughIndex
        {
            get
            {
                return WalkthroughManager.CurrentItemIndex;
            }
        }

        protected void SendWalkthroughCompletionMessage()
        {
            // The completion message carries the type recorded in Init, and false as its last
            // argument.
            mvxMssenger.Publish(new WalkthroughCompletionMessage(this, WalkthroughType, false));
        }

        public void WalkthroughCurrentIndexChanged(IWalkthrough walkthrough)
        {
            RaisePropertyChanged(() => CurrentWalkthroughItem);
        }

        public void DidFinishWalkthrough(IWalkthrough walkthrough)
        {
            // The pop is requested before the completion message is sent, so subscribers run after
            // this screen has been asked to close.
            ShowViewModel<WalkthroughViewModel>(new { nav = "pop" });
            SendWalkthroughCompletionMessage();
        }

        public IMvxCommand Next
        {
            get
            {
                return new MvxCommand(() => ShowNextWalkthroughItem());
            }
        }
        private void ShowNextWalkthroughItem()
        {
            WalkthroughManager.Next();
        }
        public IMvxCommand Prevoius
        {
            get
            {
                return new MvxCommand(() => ShowPreviousWalkthroughItem());
            }
        }
        private void ShowPreviousWalkthroughItem()
        {
            WalkthroughManager.Previous();
        }

        public IMvxCommand DoNotShowButtonClick
        {
            get
            {
                return new MvxCommand(() => DoNotShowButtonEvent());
            }
        }

        private void DoNotShowButtonEvent()
        {
            // The do-not-show choice always goes to ReleaseNotesWalkthrough, whatever walkthrough
            // type is on screen.
            ReleaseNotesWalkthrough.DontShowAgainButtonClick();
        }

        public override bool HandleBackNavigation()
        {
            return false;
        }
    }
}
