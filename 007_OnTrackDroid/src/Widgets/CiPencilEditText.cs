/*
 * Text field that shows a pencil icon while empty and, once focused with text, a clear button in
 * the right compound slot. handleClearButton chooses that icon and runs from Init, on focus
 * changes, on text changes and after clearing. OnTouch, registered as the view's own touch
 * listener, empties the text when a touch lands in the right-edge icon zone and notifies the clear
 * listener. With IsAllowDecimal set, each text change limits keys to digits plus at most one
 * decimal separator.
 */
using System;
using System.Linq;

using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Support.V4.Content;

using Java.Lang;
using MvvmCross.Platform;
using OnTrack.ViewModel.Localize;

namespace OnTrack.Droid.Widgets
{
    public class CiPencilEditText : CiEditText, View.IOnTouchListener
    {
        /// <summary>
        /// Separate from the interface of the same name in CiClearableEditText; a listener must
        /// implement this one to be passed here.
        /// </summary>
        public interface CiClearableEditTextListener
        {
            void onClear();
        }

        Drawable mClearButton;
        Drawable mPencilButton;

        CiClearableEditTextListener mListener;

        public CiPencilEditText(Context context) : base(context)
        {
        }

        public CiPencilEditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public CiPencilEditText(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        protected CiPencilEditText(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Fires for every touch action, so a press or move inside the zone also clears. Returning
        /// false leaves the event to normal EditText handling.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {
            if (this.GetCompoundDrawables()[2] == null)
            {
                return false;
            }

            // The zone starts one close-icon width in from the right padding; for example, Width
            // 400, PaddingRight 16 and width 48 give x 336.
            int clearButtonStart = Width - PaddingRight - mClearButton.IntrinsicWidth;

            if (e.GetX() > clearButtonStart)
            {
                Text = "";
                handleClearButton();
                if (mListener != null)
                {
                    mListener.onClear();
                }
            }

            return false;

        }

        public void setClearListener(CiClearableEditTextListener listener)
        {
            mListener = listener;
        }

        public override void Init(bool UseBoldTypeface = false, TypefaceStyle typefaceStyle = TypefaceStyle.Normal)
        {
            base.Init(UseBoldTypeface, typefaceStyle);
            mClearButton = ContextCompat.GetDrawable(Context, Resource.Drawable.ic_close_field);
            mPencilButton = ContextCompat.GetDrawable(Context, Resource.Drawable.ic_mode_edit_grey600_18dp);
            mClearButton.SetBounds(0, 0, mClearButton.IntrinsicWidth, mClearButton.IntrinsicHeight);
            // Both icons are bounded with the close icon's intrinsic size. They must exist before
            // handleClearButton runs below, because that method does not load them.
            mPencilButton.SetBounds(0, 0, mClearButton.IntrinsicWidth, mClearButton.IntrinsicHeight);

            handleClearButton();

            this.SetOnTouchListener(this);
            // Sets the input type without replacing the key listener, unlike assigning InputType.
            this.SetRawInputType(InputTypes.ClassText | InputTypes.TextFlagNoSuggestions | InputTypes.TextFlagCapSentences);
        }

        protected override void OnFocusChanged(bool gainFocus, FocusSearchDirection direction, Rect previouslyFocusedRect)
        {
            handleClearButton();
            base.OnFocusChanged(gainFocus, direction, previouslyFocusedRect);
        }

        protected override void OnTextChanged(Java.Lang.ICharSequence text, int start, int lengthBefore, int lengthAfter)
        {
            base.OnTextChanged(text, start, lengthBefore, lengthAfter);
            handleClearButton();
            if(IsAllowDecimal)
            {
                var seperator = Java.Text.DecimalFormatSymbols.Instance.DecimalSeparator;
                string separatorString = seperator.ToString();
                // Uses the locale's separator whatever it is. For example, with "." the text "3"
                // accepts digits and ".", while "3.1" accepts digits only.
                if(this.Text.Contains(separatorString))
                {
                    this.KeyListener = DigitsKeyListener.GetInstance("0123456789") as IKeyListener;
                }
                else
                {
                    this.KeyListener = DigitsKeyListener.GetInstance("0123456789" + separatorString) as IKeyListener;
                }
            }

        }
       
        public bool IsAllowDecimal { get; set; }
       

        /// <summary>
        /// Unfocused: pencil when empty, nothing otherwise. Focused: pencil when empty, clear
        /// button when there is text. The left, top and bottom slots are kept.
        /// </summary>
        private void handleClearButton()
        {
            if (!this.HasFocus)
            {
                if (this.Text.ToString().Equals(""))
                    this.SetCompoundDrawables(GetCompoundDrawables()[0], GetCompoundDrawables()[1], mPencilButton, GetCompoundDrawables()[3]);
                else
                    SetCompoundDrawables(GetCompoundDrawables()[0], GetCompoundDrawables()[1], null, GetCompoundDrawables()[3]);

                return;
            }

            if (this.Text.ToString().Equals(""))
            {
                this.SetCompoundDrawables(GetCompoundDrawables()[0], GetCompoundDrawables()[1], mPencilButton, GetCompoundDrawables()[3]);
            }
            else
            {
                this.SetCompoundDrawables(GetCompoundDrawables()[0], GetCompoundDrawables()[1], mClearButton, GetCompoundDrawables()[3]);
            }
        }

       
    }
}
