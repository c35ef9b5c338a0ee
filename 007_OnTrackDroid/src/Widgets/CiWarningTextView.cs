/*
 * Text view for warning messages: centered, one or two wrapping lines, padded, in a warning text
 * color, with a background color that can be set by string from bindings.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;

namespace OnTrack.Droid.Widgets
{
    public class CiWarningTextView : CiTextView
    {
        public CiWarningTextView(Context context, IAttributeSet attr, int defStyle) : base(context, attr, defStyle) { }

        public CiWarningTextView(Context context, IAttributeSet attr) : base(context, attr) { }

        public CiWarningTextView(Context context) : base(context) { }

        protected CiWarningTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// typefaceStyle is not passed on; the base always receives Normal.
        /// </summary>
        public override void Init(
            bool UseBoldTypeface = false, 
            Android.Graphics.TypefaceStyle typefaceStyle = TypefaceStyle.Normal)
        {
            TextColor = OnTrack.OTColors.BUTTON_BACKGROUND_DISABLE;
            Gravity = Android.Views.GravityFlags.Center;
            SetMinLines(1);
            SetMaxLines(2);
            SetSingleLine(false);
            // Padding is in pixels, so it looks smaller on denser screens.
            this.SetPadding(5, 5, 5, 5);
            base.Init(UseBoldTypeface, Android.Graphics.TypefaceStyle.Normal);
        }

        public string BackgroundColor
        {
            set
            {
                try
                {
                    // null selects the default warning background. A color string that does not
                    // parse is swallowed, and the previous background stays.
                    SetBackgroundColor(global::Android.Graphics.Color.ParseColor(value ?? OnTrack.OTColors.TEXT_WARNING_BACKGROUND_COLOR));
                }catch(Exception)
                { }
            }
        }
    }
}
