/*
 * Button whose managed constructors apply a font resolved by Util.GetFontTypeFace from the layout
 * attributes, and which exposes CustomVisibility as a bool switch between Gone and Visible.
 */
using System;

using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using OnTrack.Droid.Utility;

namespace OnTrack.Droid.Widgets
{
	public class CiButton : Button
	{
        bool IsHideLoginButton = false;

        public CiButton(Context context, IAttributeSet attr, int defStyle) : base(context, attr, defStyle)
		{
			SetTypeface(context, attr);
		}

		public CiButton(Context context, IAttributeSet attr) : base(context, attr)
		{
			SetTypeface(context, attr);
		}

		public CiButton(Context context) : base(context)
		{
			SetTypeface(context, null);
		}

		/// <summary>
		/// The JNI handle constructor applies no typeface.
		/// </summary>
		protected CiButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		void SetTypeface(Context context, IAttributeSet attr)
		{
			var tf = Util.GetFontTypeFace(context, attr);
			SetTypeface(tf, TypefaceStyle.Normal);
		}

        /// <summary>
        /// True removes the button from layout (Gone) and false shows it; the getter returns the
        /// last value set, not the current Visibility.
        /// </summary>
        public bool CustomVisibility
        {
            get { return IsHideLoginButton; }
            set
            {
                IsHideLoginButton = value;

                if (IsHideLoginButton)
                {
                    this.Visibility = Android.Views.ViewStates.Gone;
                }
                else
                {
                    this.Visibility = Android.Views.ViewStates.Visible;
                }
            }
        }
    }
}
