/*
 * Text view that always uses the bold typeface style.
 */
using System;

using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Graphics;

namespace OnTrack.Droid.Widgets
{
    public class CiTextViewBold : CiTextView
    {
        public CiTextViewBold(Context context, IAttributeSet attr, int defStyle) : base(context, attr, defStyle)
        {
        }

        public CiTextViewBold(Context context, IAttributeSet attr) : base(context, attr)
        {
        }

        public CiTextViewBold(Context context) : base(context)
        {
        }

        protected CiTextViewBold(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void Init(bool UseBoldTypeface = false, TypefaceStyle typefaceStyle = TypefaceStyle.Normal)
        {
            // The caller's typefaceStyle is ignored and Bold is forced, while UseBoldTypeface is
            // passed through unchanged.
            base.Init(UseBoldTypeface, TypefaceStyle.Bold);
        }
    }
}
