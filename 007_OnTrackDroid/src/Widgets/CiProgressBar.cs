/*
 * Progress bar tinted with the navigation bar colour, with a write-only flag to show or hide it.
 */
using Android.Content;
using Android.Util;
using Android.Widget;
using Android.Graphics;
using Android.Views;

namespace OnTrack.Droid.Widgets
{
    public class CiProgressBar : ProgressBar
    {
        public CiProgressBar(Context context) : base(context)
        {
            Init();
        }

        public CiProgressBar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init();
        }

        public CiProgressBar(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Init();
        }

        public void Init()
        {
            // Runs from every constructor, so the indeterminate drawable is tinted as soon as the
            // view is built.
            IndeterminateDrawable.SetColorFilter(Color.ParseColor(OTColors.NAVGATIONBAR_BAR_TINT_COLOR), PorterDuff.Mode.SrcIn);
        }

        /// <summary>
        /// Write-only: true shows the bar, and false sets Gone so it takes no layout space.
        /// </summary>
        public bool ProgressBarVisibilty
        {
            set
            {
                if(value)
                {
                    Visibility = ViewStates.Visible;
                }
                else
                {
                    Visibility = ViewStates.Gone;
                }

            }
        }
    }
}
