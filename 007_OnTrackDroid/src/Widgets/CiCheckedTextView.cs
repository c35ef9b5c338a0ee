/*
 * CheckedTextView that, in each constructor, applies the font resolved from its layout attributes
 * and colours its hint with the AppGreenColor resource.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using OnTrack.Droid.Utility;

namespace OnTrack.Droid.Widgets
{
    public class CiCheckedTextView : CheckedTextView
    {
		public CiCheckedTextView(Context context, IAttributeSet attr, int defStyle) : base(context, attr, defStyle)
		{
			SetTypeface(context, attr);
		}

		public CiCheckedTextView(Context context, IAttributeSet attr) : base(context, attr)
		{
			SetTypeface(context, attr);
		}

		/// <summary>
		/// With no attributes available, null is passed on to Util.GetFontTypeFace.
		/// </summary>
		public CiCheckedTextView(Context context) : base(context)
		{
			SetTypeface(context, null);
		}

		void SetTypeface(Context context, IAttributeSet attr)
		{
			var tf = Util.GetFontTypeFace(context, attr);
			SetTypeface(tf, TypefaceStyle.Normal);
            SetHintTextColor(Android.Support.V4.Content.ContextCompat.GetColorStateList(context, Resource.Color.AppGreenColor));
        }
	}
}
