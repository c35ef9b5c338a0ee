/*
 * Borderless variant of the clearable text field: it keeps the clear and pencil icon behaviour
 * from CiClearableEditText and only changes its appearance once Init runs.
 */
using System;

using Android.Content;
using Android.Graphics;
using Android.Util;

namespace OnTrack.Droid.Widgets
{
    public class CiBorderLessEditText : CiClearableEditText
    {
        public CiBorderLessEditText(Context context) : base(context)
        {
        }

        public CiBorderLessEditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public CiBorderLessEditText(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        protected CiBorderLessEditText(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void Init(bool UseBoldTypeface = false, TypefaceStyle typefaceStyle = TypefaceStyle.Normal)
        {
            base.Init(UseBoldTypeface, typefaceStyle);
            this.HighlightOnFocus = false;

            // Set after base.Init, so this background replaces any background the base chain
            // applied; HighlightOnFocus is switched off just before it.
            SetBackgroundResource(Resource.Drawable.borderless_edittext_unfocused);
        }
    }
}
