/*
 * Borderless field set up for password entry, with an optional bordered background.
 */
using System;

using Android.Content;
using Android.Text;
using Android.Util;
using Android.Graphics;

using Java.Lang;

namespace OnTrack.Droid.Widgets
{
    public class CiPasswordEditText : CiBorderLessEditText
    {
        public CiPasswordEditText(Context context) : base(context)
        {
        }

        public CiPasswordEditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public CiPasswordEditText(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        protected CiPasswordEditText(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void Init(bool UseBoldTypeface = false, TypefaceStyle typefaceStyle = TypefaceStyle.Normal)
        {
            base.Init(UseBoldTypeface, typefaceStyle);
            // Assignment rather than OR: it replaces the whole input type, including the
            // no-suggestions flag set by the base.
            this.InputType = Android.Text.InputTypes.ClassText | Android.Text.InputTypes.TextVariationPassword;
        }

        private bool _IsBorderVisible;
        /// <summary>
        /// Only true changes the background; false just stores the flag and leaves the current
        /// background.
        /// </summary>
        public bool IsBorderVisible
        {
            get
            {
                return _IsBorderVisible;
            }
            set
            {
                _IsBorderVisible = value;
                if(_IsBorderVisible)
                {
                    SetBackgroundResource(Resource.Drawable.edittext_border_focused);
                }
            }
        }

        /// <summary>
        /// Empty body with no base call, so text changes neither refresh the clear or pencil icon
        /// nor run the decimal key filtering.
        /// </summary>
        protected override void OnTextChanged(ICharSequence text, int start, int lengthBefore, int lengthAfter)
        {
        }

    }
}
