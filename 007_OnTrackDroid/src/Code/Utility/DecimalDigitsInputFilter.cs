using System;
using Android.Text;
using MvvmCross.Platform;
using OnTrack.Utility;
using Java.Lang;

namespace OnTrack.Droid.Code.Utility
{
    /// <summary>
    /// Input filter that blocks a second decimal separator and any digit beyond DecimalDigits after
    /// the separator. The separator comes from the device region settings.
    /// </summary>
    public class DecimalDigitsInputFilter : Java.Lang.Object, IInputFilter
    {
        readonly int DecimalDigits;

        /*
             *  start: The index in the source string where the filter was applied. To 
             *         convert this to an absolute index in the destination string, the
             *         src_index must be added onto it.
             *  end:   until the 'end'th character in the source string
             *  dest:  This is the string in which the characters were inserted
             *  dstart: index in dest at which we will insert new characters
             *  dend:  index in dest where current characters are removed
             */

        /*
         * Think of it in terms of what the filter must do:
         * The ammount of change to be handled is this:
         *   'end-start'
         *
         * That change will remove this:
         *   'dend-dstart'
         *
         * and add this:
         * 'end-start'
         *
         * Keeping that in mind, the rest is trivial.
         */
        public Java.Lang.ICharSequence FilterFormatted(Java.Lang.ICharSequence source, int start, int end, Android.Text.ISpanned dest, int dstart, int dend)
        {
            char LOCALIZED_SEPARATOR = Mvx.Resolve<IDeviceManager>().GetDeviceRegionNumberDecimalSeparator()[0];

            // find the decimal seperator, if it exists
            int decimalSeperatorLocation = -1;
            int destLength = dest.Length();
            for (int i = 0; i < destLength; i++)
            {
                if (dest.CharAt(i) == LOCALIZED_SEPARATOR)
                {
                    decimalSeperatorLocation = i;
                    break;
                }
            }

            // if we're trying to add a char to the right of the decimal seperator
            // but the allowed number of characters already exist to the right of the decimal seperator
            // we must reject
            if (decimalSeperatorLocation >= 0)
            {
                // if user entered the localized separator
                if (source.ToString().Equals(LOCALIZED_SEPARATOR.ToString()))
                {
                    // don't allow the user to enter the localized seperator if we've already entered one
                    return new Java.Lang.String("");
                }
                else
                {
                    if (dend <= decimalSeperatorLocation)
                    {
                        // the span we're putting the input is in the whole part of the decimal, so OK
                        return null;
                    }
                    // The digits after the separator number destLength - decimalSeperatorLocation
                    // - 1, so input is rejected once that count reaches DecimalDigits. With 2
                    // digits, "12.3" (4 - 2 = 2) still accepts input and "12.34" (5 - 2 = 3)
                    // rejects it.
                    if ((destLength - decimalSeperatorLocation) > DecimalDigits)
                    {
                        // if we've already got all decimal places, dont allow any more input (in the decimal)
                        return new Java.Lang.String("");
                    }
                }
            }

            // Returning null accepts the source unchanged, while the empty string drops it. With
            // no separator in dest, every input is accepted, including the first separator.
            return null;
        }

        public DecimalDigitsInputFilter(int decimalDigits)
        {
            this.DecimalDigits = decimalDigits;
        }

    }
}
