/*
 * Supplies the pages of a ViewPager as fragments. The constructor copies the page descriptions and
 * GetItem makes and caches one fragment per position. InstantiateItem adds that fragment to the
 * pager's container through the fragment manager, and DestroyItem removes it again. The cache is
 * never emptied, so a page that scrolls away and back gets the same fragment instance, with the
 * view model it got when it was made.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Views;
using MvvmCross.Core.ViewModels;
using MvvmCross.Droid.Support.V4;

namespace OnTrack.Droid.Views
{
    /// <summary>
    /// Pager of fragments: each page's fragment is made from its type the first time it is shown and
    /// gets its page's view model.
    /// </summary>
    public class MvxViewPagerFragmentAdapter : PagerAdapter
    {
        private readonly Context _context;
        private readonly FragmentManager _fragmentManager;
        private readonly Dictionary<int, Fragment> _fragments = new Dictionary<int, Fragment>();

        public MvxViewPagerFragmentAdapter(Context context, FragmentManager fragmentManager, IEnumerable<FragmentInfo> fragments)
        {
            _context = context;
            _fragmentManager = fragmentManager;
            // ToList takes a snapshot, so Count and ElementAt work on a list, and later changes to
            // the caller's sequence don't show.
            Fragments = fragments.ToList();
        }

        public IEnumerable<FragmentInfo> Fragments { get; private set; }

        public override int Count
        {
            get { return Fragments.Count(); }
        }

        public Fragment GetItem(int position)
        {
            Fragment fragment;
            if (!_fragments.TryGetValue(position, out fragment))
            {
                var fragmentInfo = Fragments.ElementAt(position);
                // FragmentType needs a public parameterless constructor; a position past the end
                // of the list makes ElementAt throw.
                fragment = (Fragment)Activator.CreateInstance(fragmentInfo.FragmentType);
                var mvxFragment = fragment as MvxFragment;
                if (mvxFragment != null)
                {
                    // Only MvxFragment subclasses get the page's view model.
                    mvxFragment.ViewModel = fragmentInfo.ViewModel;
                }
                _fragments[position] = fragment;
            }
            return fragment;
        }

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            var fragment = GetItem(position);
            if (!fragment.IsAdded)
            {
                // The fragment is tagged "pager:" plus its position. CommitAllowingStateLoss lets
                // the add go through even after the activity has saved its state, but the change
                // may then be lost on restore.
                _fragmentManager.BeginTransaction().Add(container.Id, fragment, "pager:" + position).CommitAllowingStateLoss();
            }
            return fragment;
        }

        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            var fragment = @object as Fragment;
            if (fragment != null && fragment.IsAdded)
            {
                _fragmentManager.BeginTransaction().Remove(fragment).CommitAllowingStateLoss();
            }
        }

        public override bool IsViewFromObject(View view, Java.Lang.Object @object)
        {
            var fragment = @object as Fragment;
            // True only once the fragment's view exists and is the view the pager holds.
            return fragment != null && fragment.View == view;
        }

        public override Java.Lang.ICharSequence GetPageTitleFormatted(int position)
        {
            // A null title gives an empty page title.
            return new Java.Lang.String(Fragments.ElementAt(position).Title ?? string.Empty);
        }

        public class FragmentInfo
        {
            public string Title { get; set; }

            public Type FragmentType { get; set; }

            public IMvxViewModel ViewModel { get; set; }
        }
    }
}
