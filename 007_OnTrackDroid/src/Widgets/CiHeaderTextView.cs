/*
 * Header text view that always asks the base for the bold typeface.
 */
using System;

using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Graphics;

namespace OnTrack.Droid.Widgets
{
    public class CiHeaderTextView : CiTextView
    {
        public CiHeaderTextView(Context context, IAttributeSet attr, int defStyle) : base(context, attr, defStyle)
        {
        }

        public CiHeaderTextView(Context context, IAttributeSet attr) : base(context, attr)
        {
        }

        public CiHeaderTextView(Context context) : base(context)
        {
        }

        protected CiHeaderTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void Init(bool UseBoldTypeface = false, TypefaceStyle typefaceStyle = TypefaceStyle.Normal)
        {
            // Passes true whatever UseBoldTypeface the caller gave; the requested typefaceStyle is
            // still forwarded.
            base.Init(true, typefaceStyle);
        }
    }
}
