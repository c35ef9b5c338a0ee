/*
 * Numeric entry box for quantities. Every constructor applies a fixed look and input setup.
 * OnTextChanged then keeps the caret at the end and limits typed keys to digits, plus one locale
 * decimal separator when IsAllowDecimal is set. The background drawable follows the mandatory flag
 * and focus. Turning IsNumericField on also registers the view as its own text watcher, which
 * strips every non-digit after each change and so also catches text that was pasted or set in
 * code.
 */
using System;
using Java.Lang;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views.InputMethods;
using Android.Widget;

using OnTrack.Droid.Utility;
using Android.Text.Method;
using Android.Views;
using Java.Text;

namespace OnTrack.Droid.Widgets
{
    public class CiQuantityEditText : EditText, ITextWatcher
    {
        public bool HighlightOnFocus { get; set; }
        bool _isMandatory;
        public bool IsMandatory
        {
            get
            {
                return _isMandatory;
            }
            set
            {
                _isMandatory = value;
                // Switches between the mandatory and regular border at once; the focused variants
                // only come from OnFocusChanged.
                SetBackgroundResource(_isMandatory ? Resource.Drawable.border_mandatory : Resource.Drawable.border_regular);
            }

        }

        public bool IsAllowDecimal { get; set; }
        public Drawable GetDrawable(int ResourceID)
        {
            return Android.Support.V4.Content.ContextCompat.GetDrawable(Context, ResourceID);
        }

        /// <summary>
        /// With HighlightOnFocus set, picks one of four borders from mandatory and focus; for
        /// example, a mandatory field gaining focus gets border_mandatory_selected.
        /// </summary>
        protected override void OnFocusChanged(bool gainFocus, FocusSearchDirection direction, Rect previouslyFocusedRect)
        {
            if (HighlightOnFocus)
            {
                int ResourceID = Resource.Drawable.border_regular;
                if (IsMandatory)
                {
                    ResourceID = gainFocus ? Resource.Drawable.border_mandatory_selected : Resource.Drawable.border_mandatory;
                }
                else
                {
                    ResourceID = gainFocus ? Resource.Drawable.border_regular_selected : Resource.Drawable.border_regular;
                }
                SetBackgroundResource(ResourceID);
            }
            base.OnFocusChanged(gainFocus, direction, previouslyFocusedRect);
        }

        bool isVisible = true;
        public bool IsVisible
        {
            get
            {
                return isVisible;
            }
            set
            {
                isVisible = value;
                // Hiding uses Gone, so the field also gives up its layout space.
                Visibility = IsVisible ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        public CiQuantityEditText(Context context, IAttributeSet attr, int defStyle)
            : base(context, attr, defStyle)
        {
            Initilize();
        }

        public CiQuantityEditText(Context context, IAttributeSet attr)
            : base(context, attr)
        {
            Initilize();
        }

        public CiQuantityEditText(Context context)
            : base(context)
        {
            Initilize();
        }

        protected CiQuantityEditText(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            // The handle constructor also runs Init, so a wrapper created by the runtime gets the
            // same setup.
            Initilize();
        }

        public void Initilize()
        {
            Init();
        }

        /// <summary>
        /// Virtual so subclasses can change the defaults. The white background is replaced right
        /// away by border_regular, which leaves the border as the visible background.
        /// </summary>
        public virtual void Init(bool UseBoldTypeface = false, Android.Graphics.TypefaceStyle typefaceStyle = TypefaceStyle.Normal)
        {
            TextSize = 16;
            HighlightOnFocus = true;
            SetTextColor(Color.ParseColor(OnTrack.OTColors.TEXT_COLOR));
            SetBackgroundColor(Android.Graphics.Color.White);
            SetBackgroundResource(Resource.Drawable.border_regular);
            SetHintTextColor(Color.ParseColor(OnTrack.OTColors.PLACEHOLDER_TEXT_COLOR));
            InputType = Android.Text.InputTypes.TextVariationVisiblePassword;
            ImeOptions = Android.Views.InputMethods.ImeAction.Done;

            Typeface font;
            if (UseBoldTypeface)
            {
                font = Util.GetBoldTypeFace(this.Context);
            }
            else
            {
                font = Util.GetRegularTypeFace(this.Context);
            }

            // The style is applied on top of the chosen asset face.
            SetTypeface(font, typefaceStyle);
        }

        protected override void OnTextChanged(ICharSequence text, int start, int lengthBefore, int lengthAfter)
        {
            // After the base call, if the whole text was just replaced (lengthAfter equals the new
            // length, as when Text is set), the caret moves to the end.
            base.OnTextChanged(text, start, lengthBefore, lengthAfter);

            // Ref https://stackoverflow.com/questions/12996902/changing-android-edittext-cursor-position
            if (lengthAfter == text.Length())
                SetSelection(text.Length());

            if (IsAllowDecimal)
            {
                // The separator comes from the default Java locale, for example a comma in many
                // European locales.
                var separator = Java.Text.DecimalFormatSymbols.Instance.DecimalSeparator.ToString();

                // Once a separator is present only digits are accepted, so at most one can be
                // typed; deleting it allows one again on the next change.
                if (this.Text.Contains(separator))
                    this.KeyListener = DigitsKeyListener.GetInstance("0123456789");
                else
                    this.KeyListener = DigitsKeyListener.GetInstance("0123456789" + separator);
            }
            else
            {
                this.KeyListener = DigitsKeyListener.GetInstance("0123456789");
            }
        }

        private bool isNumericField;
        public bool DisableTextSelection
        {
            get { return true; }
            // Setting true turns off long-click, which is what opens the selection menu.
            set { LongClickable = !value; }
        }

        private bool _isEnabled;

        public bool IsEnabled
        {
            get
            {
                return _isEnabled;
            }
            set
            {
                _isEnabled = value;
                // A disabled field is dimmed to half opacity as well as disabled.
                if (_isEnabled)
                {
                    this.Alpha = 1f;
                    this.Enabled = true;
                }
                else
                {
                    this.Alpha = 0.5f;
                    this.Enabled = false;
                }
            }
        }

        bool allowKeyboardInput = true;
        public bool AllowKeyboardInput
        {
            get
            {
                return allowKeyboardInput;
            }
            set
            {
                allowKeyboardInput = value;
                // Turning input off also disables and unfocuses the view, not only the keyboard.
                this.Enabled = value;
                this.Focusable = value;
                this.LongClickable = value;
            }
        }

        public bool IsNumericField
        {
            get
            {
                return isNumericField;
            }
            set
            {
                isNumericField = value;
                if (value)
                {
                    // Registration happens only on true. Setting false leaves the watcher
                    // attached, but AfterTextChanged checks the flag and does nothing.
                    this.AddTextChangedListener(this);
                }
            }
        }

        void ITextWatcher.AfterTextChanged(IEditable s)
        {
            var ModifiedText = string.Empty;
            if (IsNumericField)
            {
                bool IsReplaceTextInEditText = false;
                // For example, 12a3 keeps 123. A decimal separator is stripped too, so this mode
                // drops decimals even when IsAllowDecimal is set.
                foreach (var chr in s)
                {
                    switch (chr)
                    {
                        case '0':
                        case '1':
                        case '2':
                        case '3':
                        case '4':
                        case '5':
                        case '6':
                        case '7':
                        case '8':
                        case '9':
                            ModifiedText += chr;
                            break;
                        default:
                            IsReplaceTextInEditText = true;
                            break;
                    }
                }

                if (IsReplaceTextInEditText)
                    this.Text = ModifiedText;
            }
        }

        void ITextWatcher.BeforeTextChanged(ICharSequence s, int start, int count, int after)
        {
            // Not in use
        }

        void ITextWatcher.OnTextChanged(ICharSequence s, int start, int before, int count)
        {
            // Not in use
        }
    }
}
