/*
 * Text view whose text is white.
 */
using System;

using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using static Android.Views.View;
using Android.Views;

namespace OnTrack.Droid.Widgets
{
    public class CiTextViewWhite : CiTextView
    {
        public CiTextViewWhite(Context context, IAttributeSet attr, int defStyle) : base(context, attr, defStyle)
        {
        }

        public CiTextViewWhite(Context context, IAttributeSet attr) : base(context, attr)
        {
        }

        public CiTextViewWhite(Context context) : base(context)
        {
        }

        protected CiTextViewWhite(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void Init(bool UseBoldTypeface = false, TypefaceStyle typefaceStyle = TypefaceStyle.Normal)
        {
            base.Init(UseBoldTypeface, typefaceStyle);
            // Set after base.Init, so white replaces any text colour applied there; a later
            // SetTextColor call would still override it.
            this.SetTextColor(Color.White);
        }


    }
}
