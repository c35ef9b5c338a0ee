/*
 * Tracks one walkthrough at a time in static state. SetupWalkthrough picks the shared instance for
 * a type, resets the index and checkbox flag, and stores the delegate that is told when the index
 * moves. Next and Previous step through items via CurrentItemIndex. Stepping past the last item
 * saves completion in user preferences under a prefixed identifier and tells the delegate the
 * walkthrough finished. SetupWalkthrough must run before the index members, which read
 * CurrentWalkthrough.
 */
using System;
using MvvmCross.Platform;
using OnTrack.Code.Model.Walkthrough.WalkthroughDatasource;
using OnTrack.Utility;
namespace OnTrack
{
    public static class WalkthroughManager
    {
        public const int WalkthroughContentHorizontalInset = 60;
        /// <summary>
        /// Joined to a walkthrough's identifier to form its preference key, for example identifier
        /// "abc" gives "WalkthroughShown_abc".
        /// </summary>
        private const string WalkthroughStatusPrexix = "WalkthroughShown_";
        public static IWalkthrough CurrentWalkthrough;
        public static IWalkthroughDelegate WalkthroughDelegate
        {
            get;
            set;
        }
        private static int CurrentWalkthroughItemIndex;
        public static bool IsCheckBoxSet = false;

        public enum WalkthroughType
        {
            None,
            Sample,
            BrimetoTagActivation,
            ReleaseNotes,
            MilwaukeeTagActivation
        }

        public static bool WalkthroughAlreadyCompleted(WalkthroughType walkthroughType)
        {
            var walkthroughIdentifier = WalkthroughManager.GetWalkthroughIdentifier(walkthroughType);
            // Types with no walkthrough or a blank identifier always count as not yet completed.
            if (string.IsNullOrWhiteSpace(walkthroughIdentifier))
                return false;

            var iUserPreferences = Mvx.Resolve<IUserPreferences>();
            return iUserPreferences.GetBool(WalkthroughStatusPrexix + walkthroughIdentifier);
        }

        public static void MarkWalkthroughCompleted(IWalkthrough walkthrough)
        {
            // Nothing is saved for a null walkthrough or a blank identifier, matching the check in
            // WalkthroughAlreadyCompleted.
            if (walkthrough != null && !string.IsNullOrWhiteSpace(walkthrough.WalkthroughIdentifier))
            {
                var iUserPreferences = Mvx.Resolve<IUserPreferences>();
                iUserPreferences.SetBool(WalkthroughStatusPrexix + walkthrough.WalkthroughIdentifier, true);
            }
        }

        public static void SetupWalkthrough(WalkthroughType walkthroughType, IWalkthroughDelegate walkthroughDelegate)
        {
            WalkthroughDelegate = walkthroughDelegate;
            CurrentWalkthrough = GetWalkthrough(walkthroughType);
            CurrentWalkthroughItemIndex = 0;
            IsCheckBoxSet = false;
        }

        public static string GetWalkthroughIdentifier(WalkthroughType walkthroughType)
        {
            var walkthrough = GetWalkthrough(walkthroughType);
            if (walkthrough != null)
                return walkthrough.WalkthroughIdentifier;
            return null;
        }

        public static IWalkthrough GetWalkthrough(WalkthroughType walkthroughType)
        {
            IWalkthrough walkthrough = null;
            // None and any value not listed leave the result null.
            switch (walkthroughType)
            {
                case WalkthroughType.Sample:
                {
                    walkthrough = WalkthroughSample.GetSharedInstance();
                    break;
                }
                case WalkthroughType.BrimetoTagActivation:
                {
                    walkthrough = BrimetoTagWalkthrough.GetSharedInstance();
                    break;
                }
                case WalkthroughType.ReleaseNotes:
                {
                    walkthrough = ReleaseNotesWalkthrough.GetSharedInstance();
                    break;
                }
                case WalkthroughType.MilwaukeeTagActivation:
                    {
                        walkthrough = MilwaukeeTagWalkthrough.GetSharedInstance();
                        break;
                    }
            }
            return walkthrough;
        }

        public static bool IsWalkthroughValid(WalkthroughType walkthroughType)
        {
            var walkthrough = GetWalkthrough(walkthroughType);
            // Valid means the walkthrough exists and has at least one item.
            if (walkthrough != null && walkthrough.WalkthroughItems != null && walkthrough.WalkthroughItems.Count > 0)
                return true;
            return false;
        }

        public static IWalkthrough Walkthrough
        {
            get
            {
                return CurrentWalkthrough;
            }
        }

        public static int CurrentItemIndex
        {
            get
            {
                return CurrentWalkthroughItemIndex;
            }
            set
            {
                // Out-of-range values are ignored without notifying the delegate; an in-range
                // value notifies it even if it equals the current index.
                if (value >= 0 && value < CurrentWalkthrough.WalkthroughItems.Count)
                {
                    CurrentWalkthroughItemIndex = value;
                    WalkthroughDelegate?.WalkthroughCurrentIndexChanged(CurrentWalkthrough);
                }
            }
        }

        public static WalkthroughItem CurrentItem
        {
            get
            {
                if (CurrentItemIndex >= 0 && CurrentItemIndex < CurrentWalkthrough.WalkthroughItems.Count)
                {
                    return CurrentWalkthrough.WalkthroughItems[CurrentItemIndex];
                }
                return null;
            }
        }

        public static void Next()
        {
            // With 3 items, Next at index 0 or 1 advances; at index 2 it marks completion and
            // calls DidFinishWalkthrough, and the index stays 2.
            if (CurrentItemIndex < CurrentWalkthrough.WalkthroughItems.Count - 1)
                CurrentItemIndex++;
            else
            {
                WalkthroughManager.MarkWalkthroughCompleted(CurrentWalkthrough);
                WalkthroughDelegate?.DidFinishWalkthrough(CurrentWalkthrough);
            }
        }

        public static void Previous()
        {
            // Previous at index 0 does nothing.
            if (CurrentItemIndex > 0)
                CurrentItemIndex--;
        }
    }
}
