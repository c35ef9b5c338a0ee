/*
 * Floating action button with bindable properties for enabled state, visibility and icon. Each
 * setter stores its flag or name and pushes the matching change to the view at once.
 */
using System;

using Android.Content;
using Android.Util;
using Android.Support.Design.Widget;
using Android.Graphics;
using Android.Views;

namespace OnTrack.Droid.Widgets
{
    public class CiFloatingActionButton : FloatingActionButton
    {
        public CiFloatingActionButton(Context context) : base(context)
        {
        }

        public CiFloatingActionButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected CiFloatingActionButton(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }


        public CiFloatingActionButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        private bool _IsEnabled;
        /// <summary>
        /// True tints the background with the navigation bar colour at full opacity; false tints it
        /// dark grey at half opacity. Enabled, Clickable and Activated all follow the same flag.
        /// </summary>
        public bool IsFloatingActionButtonEnabled
        {
            get
            {
                return _IsEnabled;
            }
            set
            {
                _IsEnabled = value;
                if(_IsEnabled)
                {
                    Background.SetColorFilter(Color.ParseColor(OTColors.NAVGATIONBAR_BAR_TINT_COLOR), PorterDuff.Mode.SrcIn);
                    this.Alpha = 1.0f;
                }
                else
                {
                    Background.SetColorFilter(Color.DarkGray, PorterDuff.Mode.SrcIn);
                    this.Alpha = 0.50f;
                }

                Enabled = _IsEnabled;
                Clickable = _IsEnabled;
                Activated = _IsEnabled;
            }
        }

        private bool _IsVisible;
        /// <summary>
        /// False uses Gone, so the button also gives up its layout space.
        /// </summary>
        public bool IsFloatingActionButtonVisible
        {
            get 
            {
                return _IsVisible;
            }
            set
            {
                _IsVisible = value;
                if(_IsVisible)
                {
                    Visibility = ViewStates.Visible;
                }
                else
                {
                    Visibility = ViewStates.Gone;
                }
            }
        }

        private string _imageName;
        /// <summary>
        /// The name is stored before the lookup, so the getter returns it even if the lookup or
        /// SetImageResource throws, and any exception is swallowed. Names resolve among the
        /// drawables of the app package, and an unknown name yields id 0.
        /// </summary>
        public string ImageName
        {
            get
            {
                return _imageName;
            }
            set
            {
                try
                {
                    _imageName = value;
                    var resId = Resources.GetIdentifier(value, "drawable", Context.PackageName);
                    SetImageResource(resId);
                }
                catch (Exception)
                {

                }
            }
        }
    }
}
