/*
 * Text field whose right compound slot shows a clear button, a pencil hint, an accessory image or
 * nothing, depending on focus, text, keyboard input and the IsAllowEditIcon and AccessoryImage
 * settings. handleClearButton picks that icon and is rerun from Init, on focus changes, on text
 * changes and after each clear. OnTouchEvent hit-tests the right edge when the finger is released.
 * A tap over the icon runs ClearCommand with BindingObject, or empties the text when no command is
 * bound, and then notifies the clear listener; a tap elsewhere runs ClickCommand. With
 * IsAllowDecimal set, text changes also swap the key listener to limit input to digits and a
 * single comma separator.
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
using MvvmCross.Core.ViewModels;
using OnTrack.ViewModel.Localize;
using MvvmCross.Platform;

namespace OnTrack.Droid.Widgets
{
    public class CiClearableEditText : CiEditText
    {
        /// <summary>
        /// Callback raised after a tap on the clear area has cleared the field or run ClearCommand.
        /// </summary>
        public interface CiClearableEditTextListener
        {
            void onClear();
        }

        /// <summary>
        /// Replaced on every handleClearButton call. It also holds the AccessoryImage drawable
        /// while that is shown, and its intrinsic width sets the size of the touch zone.
        /// </summary>
        Drawable mClearButton;
        Drawable mPencilButton;
        string accessoryImage;

        CiClearableEditTextListener mListener;

        public CiClearableEditText(Context context) : base(context)
        {
        }

        public CiClearableEditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public CiClearableEditText(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        protected CiClearableEditText(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public IMvxCommand ClearCommand { get; set; }

        public OnTrack.ViewModel.DataModels.TableViewItem BindingObject { get; set; }

        public override bool OnTouchEvent(MotionEvent e)
        {
            // Base handling runs first so cursor placement and editing still happen; its result is
            // returned when the tap is not on the clear area.
            var b = base.OnTouchEvent(e);

            if (e.Action == MotionEventActions.Up)
            {
                // An empty right slot means there is no icon to hit, so the release is reported as
                // unhandled.
                if(this.GetCompoundDrawables()[2] == null)
                {
                    return false;
                }

                // Worked example: Width 400, PaddingRight 16 and icon width 48 give 336; a release
                // at x 350 counts as a tap on the icon, while one at x 300 does not.
                var clearButtonStart = Width - PaddingRight - mClearButton.IntrinsicWidth;

                if(e.GetX() > clearButtonStart)
                {
                    if(ClearCommand != null)
                    {
                        ClearCommand.Execute(BindingObject);
                    }
                    else
                    {
                        Text = "";
                    }
                    // Refreshes the icon for whatever text the clear step left behind.
                    handleClearButton();
                    if (mListener != null)
                    {
                        mListener.onClear();
                    }

                    // Reports the tap on the icon as handled.
                    return true;
                }
                else
                {
                    // Releases outside the icon zone also pass the view itself to ClickCommand.
                    if(ClickCommand != null)
                    {
                        ClickCommand.Execute(this);
                    }
                }
            }

            return b;
        }
      

        public MvxCommand ClickCommand { get; set; }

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
            // The pencil is bounded with the close icon's intrinsic size, so both icons fill the
            // same box.
            mPencilButton.SetBounds(0, 0, mClearButton.IntrinsicWidth, mClearButton.IntrinsicHeight);

            // Needs both drawables loaded above; it sets the initial right-hand icon.
            handleClearButton();
            // Adds the no-suggestions flag without dropping the input class set by the base.
            InputType = InputType | InputTypes.TextFlagNoSuggestions;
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

            // Acts only when the locale's decimal separator is a comma. Example: with the text
            // "12" the key listener accepts digits and ","; once the text reads "12,5" it accepts
            // only digits, so a second comma cannot be typed.
            if (IsAllowDecimal)
            {
                var seperator = Java.Text.DecimalFormatSymbols.Instance.DecimalSeparator;
                string separatorString = seperator.ToString();
                if (seperator.ToString() == ",")
                {                    
                    if (this.Text.Contains(separatorString))
                    {
                       this.KeyListener = DigitsKeyListener.GetInstance("0123456789") as IKeyListener;
                        return;
                    }
                    else
                    {
                        this.KeyListener = DigitsKeyListener.GetInstance("0123456789" + separatorString) as IKeyListener;
                    }
                }
            }

        }
       
        public bool IsAllowDecimal { get; set; }
       

        /// <summary>
        /// Chooses the right-hand drawable and keeps the left, top and bottom slots as they are.
        /// The drawables are reloaded on every call, which also undoes any accessory image swapped
        /// into mClearButton earlier.
        /// </summary>
        private void handleClearButton()
        {
            mClearButton = ContextCompat.GetDrawable(Context, Resource.Drawable.ic_close_field);
            mPencilButton = ContextCompat.GetDrawable(Context, Resource.Drawable.ic_mode_edit_grey600_18dp);
            mClearButton.SetBounds(0, 0, mClearButton.IntrinsicWidth, mClearButton.IntrinsicHeight);
            mPencilButton.SetBounds(0, 0, mClearButton.IntrinsicWidth, mClearButton.IntrinsicHeight);

            // When keyboard input is off on an enabled field, focus is ignored: empty text shows
            // the accessory image if one is named and nothing otherwise, and any text shows the
            // clear button.
            if (!AllowKeyboardInput && IsEnabled)
            {
                if (string.IsNullOrEmpty(Text))
                {
                    if (string.IsNullOrEmpty(this.AccessoryImage))
                    {
                        SetCompoundDrawables(GetCompoundDrawables()[0], GetCompoundDrawables()[1], null, GetCompoundDrawables()[3]);
                    }
                    else
                    {
                        mClearButton = ContextCompat.GetDrawable(Context,GetResourceIdFromImageName(AccessoryImage));
                        mClearButton.SetBounds(0, 0, mClearButton.IntrinsicWidth, mClearButton.IntrinsicHeight);
                        SetCompoundDrawables(GetCompoundDrawables()[0], GetCompoundDrawables()[1], mClearButton, GetCompoundDrawables()[3]);
                    }
                }
                else
                {
                    SetCompoundDrawables(GetCompoundDrawables()[0], GetCompoundDrawables()[1], mClearButton, GetCompoundDrawables()[3]);
                }
                return;
            }

            // Unfocused: only an empty field with IsAllowEditIcon shows the pencil; otherwise the
            // slot is emptied.
            if (!this.HasFocus)
            {
                if (IsAllowEditIcon)
                {
                    if(this.Text.ToString().Equals(""))
                        this.SetCompoundDrawables(GetCompoundDrawables()[0], GetCompoundDrawables()[1], mPencilButton, GetCompoundDrawables()[3]);
                    else
                        SetCompoundDrawables(GetCompoundDrawables()[0], GetCompoundDrawables()[1], null, GetCompoundDrawables()[3]);
                }
                else
                {
                    SetCompoundDrawables(GetCompoundDrawables()[0], GetCompoundDrawables()[1], null, GetCompoundDrawables()[3]);
                }
                return;
            }

            // Focused: text shows the clear button, and empty text shows the pencil when
            // IsAllowEditIcon is set and nothing otherwise.
            if (this.Text.ToString().Equals(""))
            {
                if (IsAllowEditIcon)
                {
                    this.SetCompoundDrawables(GetCompoundDrawables()[0], GetCompoundDrawables()[1], mPencilButton, GetCompoundDrawables()[3]);
                }
                else
                {
                    this.SetCompoundDrawables(GetCompoundDrawables()[0], GetCompoundDrawables()[1], null, GetCompoundDrawables()[3]);
                }
            }
            else
            {
                this.SetCompoundDrawables(GetCompoundDrawables()[0], GetCompoundDrawables()[1], mClearButton, GetCompoundDrawables()[3]);
            }
        }

        /// <summary>
        /// Drawable resource name, read only by handleClearButton, so a new value appears at the
        /// next refresh (a focus or text change) rather than when it is set.
        /// </summary>
        public string AccessoryImage
        {
            get
            {
                return accessoryImage;
            }
            set
            {
                accessoryImage = value;

            }
        }

        public bool IsAllowEditIcon { get; set; }

        public int GetResourceIdFromImageName(string ImageName)
        {
            // Looks the name up among the drawables of the app package; Android returns 0 when no
            // drawable has that name.
            return Resources.GetIdentifier(ImageName, "drawable", Context.ApplicationContext.PackageName);
        }
       
    }
}
