using System;
using Android.Util;
using Android.Graphics;
using Android.Content;
using OnTrack.Droid.Utility;
using Android.Widget;
using Android.Runtime;

namespace OnTrack.Droid
{
	//Button control with uploade color
	public class CiUploadButton : OnTrack.Droid.Widgets.CiButton
	{
        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CiUploadButton"/> class.
        /// </summary>
        /// <param name="context">Context.</param>
        /// <param name="attr">Attr.</param>
        /// <param name="defStyle">Def style.</param>
		public CiUploadButton(Context context, IAttributeSet attr, int defStyle) : base(context, attr, defStyle)
		{
			// Every constructor applies the same font and green background so the look is the same
			// whether built from XML or code.
			SetTypeface(context, attr);
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="CiUploadButton"/> class.
        /// </summary>
        /// <param name="context">Context.</param>
        /// <param name="attr">Attr.</param>
		public CiUploadButton(Context context, IAttributeSet attr) : base(context, attr)
		{
			SetTypeface(context, attr);
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="CiUploadButton"/> class.
        /// </summary>
        /// <param name="context">Context.</param>
		public CiUploadButton(Context context) : base(context)
		{
			// No attribute set here, so the font comes from Util with null attributes.
			SetTypeface(context, null);
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="CiUploadButton"/> class.
        /// </summary>
        /// <param name="javaReference">Java reference.</param>
        /// <param name="transfer">Transfer.</param>
		protected CiUploadButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
        #endregion

        /// <summary>
        /// Sets the typeface.
        /// </summary>
        /// <param name="context">Context.</param>
        /// <param name="attr">Attr.</param>
		private void SetTypeface(Context context, IAttributeSet attr) {
			Typeface typeFace = Util.GetFontTypeFace(context, attr);
			SetTypeface(typeFace, TypefaceStyle.Normal);
			// The upload color overrides any background set through XML attributes, because it is
			// applied after the base constructor.
			SetBackgroundColor(Resources.GetColor(Resource.Color.MenuFontUploadGreenBright));
		}
	}
}
