/*
 * Search-styled field that shows a magnifier icon in the right compound slot. It cannot take
 * focus, so it works as a tappable entry rather than a typing box.
 */
using System;

using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V4.Content;
using Android.Util;
using Android.Views;

using Java.Lang;

namespace OnTrack.Droid.Widgets
{
    public class CiSearchEditText : CiEditText
    {
        Drawable mSearchButton;
        public CiSearchEditText(Context context) : base(context)
        {
        }

        public CiSearchEditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public CiSearchEditText(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        protected CiSearchEditText(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void Init(bool UseBoldTypeface = false, TypefaceStyle typefaceStyle = TypefaceStyle.Normal)
        {
            base.Init(UseBoldTypeface,  typefaceStyle);
            mSearchButton = ContextCompat.GetDrawable(Context, Resource.Drawable.outline_search_black_24);
            mSearchButton.SetBounds(0, 0, mSearchButton.IntrinsicWidth, mSearchButton.IntrinsicHeight);
            // Any left, top and bottom drawables already set are kept; only the right slot is
            // replaced.
            SetCompoundDrawables(GetCompoundDrawables()[0], GetCompoundDrawables()[1], mSearchButton, GetCompoundDrawables()[3]);
            this.FocusableInTouchMode = false;
            // Both focus flags and long click are off, so no keyboard, cursor or text selection
            // menu appears.
            this.Focusable = false;
            this.LongClickable = false;
        }
    }
}
