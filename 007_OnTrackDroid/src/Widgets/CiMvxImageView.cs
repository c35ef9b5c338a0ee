/*
 * Image view whose write-only Base64Image property decodes a base64 string into a bitmap and shows
 * it, or clears the image when the value is blank.
 */
using System;
using Android.Content;
using Android.Util;
using MvvmCross.Binding.Droid.Views;

namespace OnTrack.Droid.Widgets
{
    public class CiMvxImageView : MvxImageView
    {
        public CiMvxImageView(Context context) : base(context) { }
        public CiMvxImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public CiMvxImageView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected CiMvxImageView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string Base64Image
        {
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    SetImageBitmap(null);
                }
                else
                {
                    // FromBase64String throws FormatException on invalid base64. Bytes that are
                    // not an image make DecodeByteArray return null, which clears the view.
                    byte[] bytes = Convert.FromBase64String(value);
                    SetImageBitmap(Android.Graphics.BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length));
                }
            }
        }
    }
}
