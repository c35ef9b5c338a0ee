/*
 * Tab bar driven by a list of OnTrack.Tab models. Assigning Tabs builds one tab per model from the
 * custom_tab layout, showing its text and a drawable looked up by name, and selects the models
 * marked as selected. On each selection the models' IsSelected flags are rewritten, every tab is
 * recolored and TabSelectionCommand runs with the chosen index. Refresh redraws all tabs from the
 * models after changes made elsewhere.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.Design.Widget;

using Java.Lang;
using Android.Util;
using Android.Widget;
using Android.Views;
using OnTrack.Droid.Utility;
using MvvmCross.Core.ViewModels;

namespace OnTrack.Droid.Widgets
{
    public class CiTabLayout : TabLayout
    {
        public List<OnTrack.Tab> tabs;

        public CiTabLayout(Android.Content.Context context, Android.Util.IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public CiTabLayout(Android.Content.Context context) : base(context) { }
        public CiTabLayout( Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected CiTabLayout( IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public ICommand TabSelectionCommand { get; set; }

        public List<OnTrack.Tab> Tabs
        {
            get
            {
                return tabs;
            }
            set
            {
                tabs = value;
                // Each assignment runs SetupTabs.
                SetupTabs();
            }
        }

        private void SetupTabs()
        {
            // A null list clears all tabs and skips subscribing the handler.
            if (tabs == null)
            {
                RemoveAllTabs();
                return;
            }

            foreach (OnTrack.Tab tab in tabs)
            {
                Android.Support.Design.Widget.TabLayout.Tab CiTab = this.NewTab();
                View view = LayoutInflater.From(Context).Inflate(Resource.Layout.custom_tab, null);
                DecorateTab(view, tab);               
                CiTab.SetCustomView(view);
                this.AddTab(CiTab);
                // In the first setup the handler below is not attached yet, so this initial
                // selection updates no flags and does not run the command.
                if(tab.IsSelected)
                    CiTab.Select();
            }

            this.TabSelected += (sender, e) => { TabSelectionChanged(e.Tab.Position); };
        }

        private void TabSelectionChanged(int Position)
        {
            // Tab views are matched to models by index, so their order must follow the list, as
            // SetupTabs builds them.
            for (int i = 0; i < tabs.Count; i++)
            {
                tabs[i].IsSelected = i == Position;
                DecorateTab(GetTabAt(i).CustomView, tabs[i]);
            }

            // The position is passed as the command parameter; nothing runs when no command is
            // bound.
            TabSelectionCommand?.Execute(Position);
        }

        public void Refresh()
        {
            if (tabs == null)
            {
                return;
            }
            for(int i=0; i < tabs.Count; i++)
            {
                DecorateTab(GetTabAt(i).CustomView, tabs[i]);
            }
        }

        private void DecorateTab(View tabView, OnTrack.Tab tab)
        {
            // The custom layout must contain views with the ids text and image.
            TextView text = (TextView)tabView.FindViewById(Resource.Id.text);
            text.Text = tab.Text;

            ImageView image = (ImageView)tabView.FindViewById(Resource.Id.image);
            image.SetImageResource(GetResourceIdFromImageName(tab.ImageName));

            if (tab.IsSelected)
            {
                text.SetTextColor(Color.ParseColor(OnTrack.OTColors.NAVGATIONBAR_BAR_TINT_COLOR));
                image.SetColorFilter(Color.ParseColor(OnTrack.OTColors.NAVGATIONBAR_BAR_TINT_COLOR));              
            }
            else
            {
                text.SetTextColor(Color.ParseColor(OnTrack.OTColors.TEXT_COLOR));
                image.SetColorFilter(Color.ParseColor(OnTrack.OTColors.TEXT_COLOR));             
            }
        }

        private int GetResourceIdFromImageName(string ImageName)
        {
            // Returns 0 when no drawable has that name.
            return this.Resources.GetIdentifier(ImageName, "drawable", this.Context.PackageName);
        }
    }
}
