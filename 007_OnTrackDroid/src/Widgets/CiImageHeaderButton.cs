/*
 * Plain button whose only addition is a bindable flag that hides it.
 */
using Android.Content;
using Android.Util;
using Android.Widget;
using Android.Support.V4.Content;
using Android.Views;

namespace OnTrack.Droid.Widgets
{
    public class CiImageHeaderButton : Button
    {
        private bool IsHideButton = false;

        public CiImageHeaderButton(Context context) : base(context)
        {
            Initialize();
        }

        public CiImageHeaderButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public CiImageHeaderButton(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }

        private void Initialize()
        {
        }

        /// <summary>
        /// The meaning is inverted: true hides the button with Gone, so it takes no layout space,
        /// and false makes it visible. The value is applied only when set, so the getter does not
        /// reflect a visibility changed elsewhere.
        /// </summary>
        public bool CustomVisibility
        {
            get
            {
                return IsHideButton;
            }
            set
            {
                IsHideButton = value;
                if(IsHideButton)
                {
                    this.Visibility = ViewStates.Gone;
                }
                else
                {
                    this.Visibility = ViewStates.Visible;
                }
            }
        }

        
    }
}
