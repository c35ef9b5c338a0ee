/*
 * TextView with the app's typeface and colours, plus bindable switches for visibility, dimming,
 * hyperlink detection and text colour. Every constructor runs Init, which picks a regular or bold
 * typeface through SetTypeFace and sets the hint, text and link colours.
 */
using System;

using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Android.Views;
using Android.Text.Util;
using OnTrack.Droid.Utility;

namespace OnTrack.Droid.Widgets
{
	public class CiTextView : TextView
	{
		bool enableHyperlinkDetection;
        bool IsHidedefaultLabel = false;
        bool _isEnabled;
        bool _isVisible = true;

		public CiTextView(Context context, IAttributeSet attr, int defStyle) : base(context, attr, defStyle)
		{
			Initilize();
		}
		public CiTextView(Context context, IAttributeSet attr) : base(context, attr)
		{
			Initilize();
		}
		public CiTextView(Context context) : base(context)
		{
			Initilize();
		}
		protected CiTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
			Initilize();
		}

		void Initilize()
		{
			Init(UseBoldTypeface:false, typefaceStyle: TypefaceStyle.Normal);
		}
		/// <summary>
		/// Init is virtual and called from the constructors, so an override runs before the
		/// subclass's own constructor body.
		/// </summary>
		public virtual void Init(bool UseBoldTypeface = false, TypefaceStyle typefaceStyle = TypefaceStyle.Normal)
		{
			SetTypeFace(UseBoldTypeface: UseBoldTypeface, typefaceStyle: typefaceStyle);
            base.SetHintTextColor(Android.Graphics.Color.ParseColor(OTColors.PLACEHOLDER_TEXT_COLOR));
            this.SetTextColor(Android.Graphics.Color.ParseColor(OTColors.TEXT_COLOR));
            this.SetLinkTextColor(Android.Graphics.Color.ParseColor(OTColors.HYPERLINK_TEXT_COLOR));
		}

		public bool EnableHyperlinkDetection
        {
            get
            {
                return enableHyperlinkDetection;
            }
            set
            {
                enableHyperlinkDetection = value;
                // Only web URLs are auto-linked; turning the flag off clears the mask and disables
                // link clicks.
                if (value)
                {
                    AutoLinkMask = MatchOptions.WebUrls;
                    LinksClickable = true;
                }
                else
                {
					AutoLinkMask = MatchOptions.None;
					LinksClickable = false;
                }
            }
        }

		public virtual void SetTypeFace(bool UseBoldTypeface = false, TypefaceStyle typefaceStyle = TypefaceStyle.Normal)
		{
			Typeface tf;
			if (UseBoldTypeface)
			{
				tf = Util.GetBoldTypeFace(base.Context);
			}
			else
			{
				tf = Util.GetRegularTypeFace(base.Context);
			}
			SetTypeface(tf, typefaceStyle);
		}
        /// <summary>
        /// True hides the view with Gone and false shows it; IsVisible writes the same Visibility
        /// with the opposite sense, so the one set last wins.
        /// </summary>
        public bool CustomVisibility
        {
            get { return IsHidedefaultLabel; }
            set
            {
                IsHidedefaultLabel = value;

                if (IsHidedefaultLabel)
                {
                    this.Visibility = Android.Views.ViewStates.Gone;
                }
                else
                {
                    this.Visibility = Android.Views.ViewStates.Visible;
                }
            }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                _isVisible = value;
                if (_isVisible)
                {
                    this.Visibility = ViewStates.Visible;
                }
                else
                {
                    this.Visibility = ViewStates.Gone;
                }
            }
        }

        public string TextColor
        {
            // The getter always returns an empty string, so only the setter carries meaning.
            get { return string.Empty; }
            set
            {
                try 
                {                    
                    // Null falls back to TEXT_COLOR, and "#FF0000" turns the text red. A string
                    // that ParseColor rejects throws, the catch swallows it and the colour stays
                    // as it was.
                    SetTextColor(Android.Graphics.Color.ParseColor(value==null?OTColors.TEXT_COLOR:value));
                }
                catch (System.Exception)
                {

                }            
            }
        }

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                _isEnabled = value;
                // Only Alpha changes, 1 for enabled and 0.5 for disabled; unlike
                // CiEditText.IsEnabled, the view's Enabled state is left untouched.
                if (_isEnabled) this.Alpha = 1f;
                else this.Alpha = 0.5f;
            }
        }
    }
}
