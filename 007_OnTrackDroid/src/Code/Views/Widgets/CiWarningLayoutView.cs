/*
 * Warning banner that holds one centered CiTextView of one or two lines. Its text, background
 * color and visibility are set through write-only properties. The color setter falls back to a
 * default warning color for null and also recolors the layout's own background as a
 * GradientDrawable. A bad hex string or a different background type throws, the exception is
 * swallowed, and by then the text view may already be recolored.
 */
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using Android.Util;
using OnTrack.Droid.Widgets;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace OnTrack.Droid.Code.Views.Widgets
{
    [Register("OnTrack.Droid.Widgets.CiWarningLayoutView")]
    public class CiWarningLayoutView : LinearLayout
    {
         CiTextView _textView;

        public CiWarningLayoutView(Context context) : base(context)
        {
            Initialize();
        }

        public CiWarningLayoutView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public CiWarningLayoutView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }

        private void Initialize()
        {
            Init();
        }

        public virtual void Init()
        {
            SetGravity(GravityFlags.CenterVertical);
            SetGravity(GravityFlags.CenterHorizontal);
            SetViewToLayout();
        }

        void SetViewToLayout()
        {
            // Created once during construction, and every property setter writes through this
            // reference.
            _textView = new CiTextView(this.Context);
            _textView.Gravity =GravityFlags.Center;
            _textView.SetMinLines(1);
            _textView.SetMaxLines(2);
            _textView.SetSingleLine(false);
            _textView.SetPadding(10, 5, 10, 5);
            this.AddView(_textView);
        }

        public string BackgroundColor
        {
            set {
                try
                {
                    string hexColor = value;
                    // Only null falls back to the default color. An empty string reaches
                    // ParseColor, which throws, and the catch block swallows the error.
                    if (hexColor == null)
                        hexColor =OTColors.TEXT_WARNING_BACKGROUND_COLOR;
                    _textView.SetBackgroundColor(Android.Graphics.Color.ParseColor(hexColor));
                    ((GradientDrawable)(this.Background)).SetColor(Android.Graphics.Color.ParseColor(hexColor));
                }catch(Exception ex)
                {
                    return;
                }
            }
        }

        public string Text
        {
            set
            {
                // A null value keeps the current text, and an empty string clears it.
                if (value != null)
                    _textView.Text = value;
            }
        }

        public bool IsVisible
        {
            set
            {
                // False uses Gone rather than Invisible, so the hidden banner takes no space in
                // its parent.
                if (value)
                {
                    Visibility = ViewStates.Visible;
                }
                else
                {
                    Visibility = ViewStates.Gone;
                }
            }
        }
    }
}
