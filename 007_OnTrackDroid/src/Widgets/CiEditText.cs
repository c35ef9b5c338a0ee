/*
 * EditText with the app's styling, backgrounds that change with focus, and bindable flags for
 * visibility, enabled state, keyboard input and digits-only entry. Every constructor runs Init,
 * which sets the size, colours, background and a regular or bold typeface. OnFocusChanged picks
 * one of four backgrounds from IsMandatory and focus. IsNumericField registers the control as its
 * own text watcher so AfterTextChanged can strip non-digits, and OnTextChanged moves the caret to
 * the end after whole-text replacements.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Android.Text;
using Android.Text.Style;
using Java.Lang;
using OnTrack.Droid.Utility;

namespace OnTrack.Droid.Widgets
{
    public class CiEditText : EditText, ITextWatcher, INoCopySpan
    {
        bool isVisible = true;
        bool _isMandatory;
        bool _isEnabled;
        bool isNumericField;
        bool allowKeyboardInput = true;

		/// <summary>
		/// When false, OnFocusChanged leaves the background alone.
		/// </summary>
		public bool HighlightOnFocus { get; set; }

		public CiEditText(Context context, IAttributeSet attr, int defStyle) : base(context, attr, defStyle)
		{
			Initilize();
		}

		public CiEditText(Context context, IAttributeSet attr) : base(context, attr)
		{
			Initilize();
		}

		public CiEditText(Context context) : base(context)
		{
			Initilize();
		}

		protected CiEditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
			Initilize();
		}

		public void Initilize()
		{
			Init(UseBoldTypeface: false, typefaceStyle: TypefaceStyle.Normal);
		}

		public virtual void Init(bool UseBoldTypeface = false, TypefaceStyle typefaceStyle = TypefaceStyle.Normal)
		{
			this.TextSize = 16;
			HighlightOnFocus = true;
			SetTextColor(Android.Graphics.Color.ParseColor(OTColors.TEXT_COLOR));
			SetBackgroundColor(Android.Graphics.Color.White);
			// The drawable resource replaces the white colour set on the previous line as the
			// background.
			SetBackgroundResource(Resource.Drawable.edit_text);
            SetHintTextColor(Android.Graphics.Color.ParseColor(OTColors.PLACEHOLDER_TEXT_COLOR));

			this.InputType = Android.Text.InputTypes.Null;
			this.ImeOptions = ImeAction.Done;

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


		protected override void OnTextChanged(ICharSequence text, int start, int lengthBefore, int lengthAfter)
		{
			base.OnTextChanged(text, start, lengthBefore, lengthAfter);

			// True when the change covers the whole text. If binding sets "42" into an empty
			// field, lengthAfter 2 equals length 2 and the caret goes to the end. Typing one
			// character into "4" gives lengthAfter 1 and length 2, so the caret stays where it is.
			if (lengthAfter == text.Length())
				SetSelection(text.Length());
		}

		public bool IsMandatory
		{
			get
			{
				return _isMandatory;
			}
			set
			{
				_isMandatory = value;

                // Only the resting background is set here; focus changes later switch between the
                // red and green-red variants.
                this.SetBackgroundResource(IsMandatory ? Resource.Drawable.edit_text_red:Resource.Drawable.edit_text);
			}
		}

		public Drawable GetDrawable(int ResourceID)
		{
			return Android.Support.V4.Content.ContextCompat.GetDrawable(Context, ResourceID);
		}

		protected override void OnFocusChanged(bool gainFocus, [GeneratedEnum] FocusSearchDirection direction, Rect previouslyFocusedRect)
		{
			if (HighlightOnFocus)
			{
				int imageResource = Resource.Drawable.edit_text;
				if (IsMandatory)
				{
					// Mandatory fields show red at rest and green-red when focused; other fields
					// show plain at rest and green when focused.
					imageResource = gainFocus ? Resource.Drawable.edit_text_green_red : Resource.Drawable.edit_text_red;
				}
				else
				{
					imageResource = gainFocus ? Resource.Drawable.edit_text_green : Resource.Drawable.edit_text;
				}

				SetBackgroundResource(imageResource);
			}
			base.OnFocusChanged(gainFocus, direction, previouslyFocusedRect);
		}

		public bool IsVisible
		{
			get { return isVisible; }
			set
			{
				isVisible = value;
				if (IsVisible)
				{
					this.Visibility = ViewStates.Visible;
				}
				else
				{
					this.Visibility = ViewStates.Gone;
				}
			}
		}

		public bool IsEnabled
		{
			// _isEnabled starts false, so the getter returns false until a value is assigned, even
			// though the view itself is enabled.
			get { return _isEnabled; }
			set
			{
				_isEnabled = value;
				if (_isEnabled)
				{
					this.Alpha = 1;
					this.Enabled = true;
				}
				else
				{
					this.Alpha = 0.5f;
					this.Enabled = false;
				}
			}
		}

        public bool AllowKeyboardInput
        {
            get { return allowKeyboardInput; }
            set
            {
                allowKeyboardInput = value;
                // Enabled, Focusable and LongClickable follow the flag together;
                // DisableTextSelection also writes LongClickable, and whichever is set last wins.
                Enabled = value;
                this.Focusable = value;
                this.LongClickable = value;
            }
        }

        public bool IsNumericField
        {
            get { return isNumericField; }
            set
            {
                isNumericField = value;
                // Setting true again registers the watcher a second time; setting false removes
                // nothing, but AfterTextChanged then skips filtering because it checks the flag.
                if (value)
                {
                    this.AddTextChangedListener(this);
                }
            }
        }



        void ITextWatcher.AfterTextChanged(IEditable s)
        {
            string finalString = string.Empty;
            if (IsNumericField)
            {
                bool isStringchanged = false;
                foreach (char c in s)
                {
                    // Only ASCII digits survive, so signs and decimal points are removed as well:
                    // "12a3" becomes "123".
                    if (c == '0' || c == '1' || c == '2' || c == '3' || c == '4' || c == '5' || c == '6' || c == '7' || c == '8' || c == '9')
                    {
                        finalString += c.ToString();
                    }
                    else
                    {
                        isStringchanged = true;
                    }
                }
                // Text is assigned only when something was removed. The reassignment fires the
                // watcher again, which finds only digits and stops, and OnTextChanged puts the
                // caret at the end.
                if (isStringchanged)
                    this.Text = finalString;
            }
        }

        public bool DisableTextSelection
        {
            get
            {
                // The getter is fixed at true; only the setter has any effect.
                return true;
            }
            set
            {
                LongClickable = !value;
            }
        }

        void ITextWatcher.BeforeTextChanged(ICharSequence s, int start, int count, int after)
        {
        }

        void ITextWatcher.OnTextChanged(ICharSequence s, int start, int before, int count)
        {
        }
    }
}
