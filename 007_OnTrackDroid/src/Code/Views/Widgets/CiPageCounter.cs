/*
 * Page indicator that draws one dot ImageView per page in a row, using the enabled drawable for
 * the current page and the disabled one for the others. TotalDotCount, CurrentPageNo and DotSize
 * are plain stored values, and nothing is redrawn until ResetUI clears the children and builds
 * them again. Callers therefore set the values first and then call ResetUI. At construction
 * TotalDotCount is 0, so no dots are created.
 */
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V4.Content;
using Android.Graphics;
using Android.Util;

namespace OnTrack.Droid.Code.Views.Widgets
{
    [Register("OnTrack.Droid.Widgets.CiPageCounter")]
    public class CiPageCounter : LinearLayout
    {
        /// <summary>
        /// The dot size is in pixels and is used as each dot's maximum width and height.
        /// </summary>
        int _dotSize = 10, _currentPageNo;
        public int _totalDotCount;
        /// <summary>
        /// Holds the last dot created. The color setters change only this one.
        /// </summary>
        ImageView image;

        public CiPageCounter(Context context) : base(context)
        {
            Initialize();
        }

        public CiPageCounter(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public CiPageCounter(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }

        private void Initialize()
        {
            Init();
        }

        public virtual void Init(int PageCount = 0, int SelectdePageCount = 0)
        {
            SetGravity(GravityFlags.CenterVertical);
            SetGravity(GravityFlags.CenterHorizontal);
            SetViewsToPageControl();
        }

        /// <summary>
        /// Appends dots without clearing, so ResetUI removes the old ones first. With TotalDotCount
        /// 3 and CurrentPageNo 1 the row is disabled, enabled, disabled, and a CurrentPageNo
        /// outside 0..count-1 leaves every dot disabled.
        /// </summary>
        void SetViewsToPageControl()
        {
            for (int i = 0; i < TotalDotCount; i++)
            {
                image = new ImageView(this.Context);
                if (i == CurrentPageNo)
                {
                    image.SetBackgroundResource(Resource.Drawable.carousel_enabled);
                }
                else
                {
                    image.SetBackgroundResource(Resource.Drawable.carousel_disabled);
                }
                image.SetMaxHeight(DotSize);
                image.SetMaxWidth(DotSize);
                this.AddView(image);
            }
        }

        public void ResetUI()
        {
            this.RemoveAllViews();
            SetViewsToPageControl();
        }

        /// <summary>
        /// The getter always returns an empty string. The setter paints only the most recently
        /// created dot, and does nothing before any dot exists.
        /// </summary>
        public string DefaultDotColor
        {
            get
            {
                return string.Empty;
            }
            set
            {
                if (image != null)
                {
                    image.SetBackgroundColor(Android.Graphics.Color.ParseColor(value));
                }
            }
        }

        /// <summary>
        /// Works like DefaultDotColor: it paints only the last dot created, not necessarily the
        /// selected one.
        /// </summary>
        public string SelectedDotColor
        {
            get
            {
                return string.Empty;
            }
            set
            {
                if (image != null)
                {
                    image.SetBackgroundColor(Android.Graphics.Color.ParseColor(value));
                }
            }
        }

        /// <summary>
        /// Changing this does not redraw anything until ResetUI is called.
        /// </summary>
        public int TotalDotCount
        {
            get
            {
                return _totalDotCount;
            }
            set
            {
                _totalDotCount = value;
            }
        }

        public int DotSize
        {
            get
            {
                return _dotSize;
            }
            set
            {
                _dotSize = value;
            }
        }

        public int CurrentPageNo
        {
            get
            {
                return _currentPageNo;
            }
            set
            {
                _currentPageNo = value;
            }
        }
    }
}
