/*
 * Date field that never opens the keyboard: a touch opens a date picker, and the chosen date is
 * written back as formatted text. The right slot starts as a calendar icon and switches to a clear
 * button once the text is non-blank. Touching that button empties the text and restores the
 * calendar icon. MinDate and the RestrictMinDate and RestrictMaxDate flags bound the picker and
 * clamp the picked value, and every text write made here is mirrored into DataContext.Text when a
 * DataContext is set.
 */
using System;

using Android.Content;
using Android.Util;
using Android.Graphics;

using Android.Views;
using Android.Support.V4.Content;

using MvvmCross.Platform;
using OnTrack.ViewModel.Localize;

namespace OnTrack.Droid.Widgets
{
    public class CiDateTimeEditText : CiEditText , View.IOnTouchListener
    {
        Android.Graphics.Drawables.Drawable mSearchButton;
        Android.Graphics.Drawables.Drawable mClearButton;

        /// <summary>
        /// Set only through RestrictMaxDate and RestrictMinDate; read when the dialog opens and
        /// again when a date is picked.
        /// </summary>
        private bool mRestrictMaxDate;
        private bool mRestrictMinDate;
        public OnTrack.ViewModel.DataModels.TableViewItem DataContext { get; set; }

        private string _minDate;
        /// <summary>
        /// Date text in the device's date format. When set, it takes precedence over
        /// mRestrictMinDate for the picker's lower bound.
        /// </summary>
        public string MinDate { get { return _minDate; } set { _minDate = value; } }
        public CiDateTimeEditText(Context context) : base(context)
        {
        }

        public CiDateTimeEditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public CiDateTimeEditText(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        protected CiDateTimeEditText(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void Init(bool UseBoldTypeface = false, TypefaceStyle typefaceStyle = TypefaceStyle.Normal)
        {
            base.Init(UseBoldTypeface,   typefaceStyle);

            mSearchButton = ContextCompat.GetDrawable(Context, Resource.Drawable.round_event_grey_black_24);
            mClearButton = ContextCompat.GetDrawable(Context, Resource.Drawable.ic_close_field);

            mSearchButton.SetBounds(0, 0, mSearchButton.IntrinsicWidth, mSearchButton.IntrinsicHeight);
            mClearButton.SetBounds(0, 0, mClearButton.IntrinsicWidth, mClearButton.IntrinsicHeight);

            SetCompoundDrawables(GetCompoundDrawables()[0], GetCompoundDrawables()[1], mSearchButton, GetCompoundDrawables()[3]);
          
            // Not focusable in touch mode, so no keyboard appears; touches go to OnTouch,
            // registered below.
            this.FocusableInTouchMode = false;
            this.LongClickable = false;

            this.SetOnTouchListener(this);
        }

        public bool OnTouch(View v, MotionEvent e)
        {
            // Only the press (Down) is acted on; the later actions of the same gesture are
            // swallowed by the return below.
            if (e.Action == MotionEventActions.Down)
            {
                // Reference comparison: the clear zone exists only while the right slot holds this
                // exact drawable.
                if(GetCompoundDrawables()[2] == mClearButton)
                {
                    // Same edge test as the clearable field: for example, Width 400, PaddingRight
                    // 16 and icon width 48 put the zone past x 336.
                    int clearButtonStart = Width - PaddingRight - mClearButton.IntrinsicWidth;
                    if (e.GetX() > clearButtonStart)
                    {
                        this.Text = "";
                        if (this.DataContext != null)
                            DataContext.Text = this.Text;

                        SetCompoundDrawables(GetCompoundDrawables()[0], GetCompoundDrawables()[1], mSearchButton, GetCompoundDrawables()[3]);
                    }
                    else
                        this.ShowDateDialog();
                }
                else
                    this.ShowDateDialog();
            }

            // Always consumes the touch, so the base EditText never processes it.
            return true;
        }

        protected override void OnTextChanged(Java.Lang.ICharSequence text, int start, int lengthBefore, int lengthAfter)
        {
            base.OnTextChanged(text, start, lengthBefore, lengthAfter);

            // Blank text leaves the icon unchanged; the calendar icon comes back only through the
            // clear path in OnTouch.
            if (!string.IsNullOrWhiteSpace(Text))
            {
                SetCompoundDrawables(GetCompoundDrawables()[0], GetCompoundDrawables()[1], mClearButton, GetCompoundDrawables()[3]);
            }
        }

        private void ShowDateDialog()
        {
            DateTime today = DateTime.Now;
            // Opens on today; Android's picker months are zero-based, so March is passed as 2.
            Android.App.DatePickerDialog dialog = new Android.App.DatePickerDialog(this.Context, OnDateSet, today.Year, today.Month - 1, today.Day);

            if(!string.IsNullOrWhiteSpace(this.MinDate))
            {
                var dateMin = this.GetDateFromString(this.MinDate);

                // The lower bound is the parsed date plus 43200000 ms, and the picker is then
                // moved to that bound. An unparsable MinDate throws from Parse.
                dialog.DatePicker.MinDate = dateMin.Time + 43200000;

                dialog.DatePicker.UpdateDate(dialog.DatePicker.MinDateTime.Year, dialog.DatePicker.MinDateTime.Month - 1, dialog.DatePicker.MinDateTime.Day);
            }
            else if (mRestrictMinDate)
            {
                // One second before now, which keeps today selectable while excluding earlier
                // days.
                dialog.DatePicker.MinDate = new Java.Util.Date().Time - 1000;
            }

            if (mRestrictMaxDate)
            {
                dialog.DatePicker.MaxDate = new Java.Util.Date().Time - 1000;
            }
        
            dialog.Show();
        }

        public void SetMinCalanderDate(string MinDate)
        {
            this.MinDate = MinDate;
        }

        private Java.Util.Date GetDateFromString(string dateString)
        {
            var dateformat = Android.Provider.Settings.System.GetString(Android.App.Application.Context.ContentResolver, Android.Provider.Settings.System.DateFormat);

            // Uses the date format from the user's device settings, so MinDate must be written in
            // that format.
            var date = Android.Text.Format.DateFormat.GetDateFormat(Android.App.Application.Context);

            return date.Parse(dateString);
        }
        private void OnDateSet(object sender, Android.App.DatePickerDialog.DateSetEventArgs e)
        {
            DateTime today = DateTime.Now;
            var milliseconds = OTUtilities.GetTotalMillisecondsFromDateTime(e.Date);

            // Picked dates are compared with the current moment, including the time of day. A
            // violation clamps the value to now rather than rejecting it.
            if(e.Date > today && mRestrictMaxDate)
            {
                milliseconds = OTUtilities.GetTotalMillisecondsFromDateTime(today);
            }
            
            if(e.Date < today && mRestrictMinDate)
            {
                milliseconds = OTUtilities.GetTotalMillisecondsFromDateTime(today);
            }
   
            // ILocalize, resolved from the MvvmCross container, turns the millisecond value into
            // display text.
            this.Text = Mvx.Resolve<ILocalize>().GetDisplayDate(milliseconds, false);

            if (this.DataContext != null)
                DataContext.Text = this.Text;
        }
        public void SetInitialValue(string initialvalue)
        {
            // Null or blank values are ignored, leaving the existing text and DataContext
            // untouched.
            if (!string.IsNullOrWhiteSpace(initialvalue))
            {
                this.Text = initialvalue;

                if (this.DataContext != null)
                {
                    DataContext.Text = initialvalue;
                }
            }
        }

        /// <summary>
        /// Calling without an argument turns the restriction off.
        /// </summary>
        public void RestrictMaxDate(bool _restrictMaxDate = false)
        {
            mRestrictMaxDate = _restrictMaxDate;
        }

        public void RestrictMinDate(bool _restrictMinDate = false)
        {
            mRestrictMinDate = _restrictMinDate;
        }
    }
}
