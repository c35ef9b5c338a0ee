/*
 * Three-line pencil text field: it keeps the pencil and clear icons from CiPencilEditText and
 * reshapes the input area after base.Init.
 */
using System;

using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Graphics;
using Android.Views;
using Android.Text;

namespace OnTrack.Droid.Widgets
{
    public class CiMultilinePencilEditText : CiPencilEditText
    {
        public CiMultilinePencilEditText(Context context) : base(context)
        {
        }

        public CiMultilinePencilEditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public CiMultilinePencilEditText(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        protected CiMultilinePencilEditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void Init(bool UseBoldTypeface = false, TypefaceStyle typefaceStyle = TypefaceStyle.Normal)
        {
            base.Init(UseBoldTypeface, typefaceStyle);

            // The flags are OR-ed onto the existing type, adding sentence capitalisation and no
            // suggestions.
            this.InputType = this.InputType | InputTypes.TextFlagNoSuggestions | InputTypes.TextFlagCapSentences;
            // Equal minimum and maximum keep the box three lines tall, and the Top gravity added
            // below makes text start at the top.
            this.SetMinLines(3);
            this.SetMaxLines(3);
            this.SetSingleLine(false);
            this.Gravity = this.Gravity | GravityFlags.Top;
        }
    }
}
