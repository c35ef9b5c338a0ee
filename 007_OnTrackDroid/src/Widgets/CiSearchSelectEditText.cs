/*
 * Dropdown-style clearable field: it keeps the clear button logic from CiClearableEditText, which
 * only touches the right slot, and adds a drop-down arrow in the left slot, a selection background
 * and padding.
 */
using System;

using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Support.V4.Content;

using Android.Text;

namespace OnTrack.Droid.Widgets
{
    public class CiSearchSelectEditText : CiClearableEditText
    {
        Drawable SearchIcon;

        public CiSearchSelectEditText(Context context) : base(context)
        {
        }

        public CiSearchSelectEditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public CiSearchSelectEditText(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        protected CiSearchSelectEditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void Init(bool UseBoldTypeface = false, TypefaceStyle typefaceStyle = TypefaceStyle.Normal)
        {
            base.Init(UseBoldTypeface,  typefaceStyle);
          
            this.HighlightOnFocus = false;
            SetBackgroundResource(Resource.Drawable.multi_button_selections);
            SearchIcon = ContextCompat.GetDrawable(Context,Resource.Drawable.outline_arrow_drop_down_black_24);
            SearchIcon.SetBounds(0, 0, SearchIcon.IntrinsicWidth, SearchIcon.IntrinsicHeight);
            // The arrow goes in the left slot, so the base's handleClearButton, which passes slot
            // 0 through unchanged, leaves it in place.
            this.SetCompoundDrawables(SearchIcon, this.GetCompoundDrawables()[1], this.GetCompoundDrawables()[2], this.GetCompoundDrawables()[3]);

            // Converts dp to pixels: at density 2.0, 15 dp becomes 30 px for the sides and the
            // icon gap, and 10 dp becomes 20 px for top and bottom. The cast truncates fractions.
            float scale = Resources.DisplayMetrics.Density;
            int dpAsPixels = (int)(15 * scale);
            int dpAsPixelstop = (int)(10 * scale);

            this.CompoundDrawablePadding = dpAsPixels;
            SetPadding(dpAsPixels,dpAsPixelstop, dpAsPixels, dpAsPixelstop);

            this.InputType = this.InputType | InputTypes.TextFlagCapSentences;
        }
    }
}
