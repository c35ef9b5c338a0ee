/*
 * Binding converter that returns false for null, empty or whitespace-only strings and true for any
 * other.
 */
using System;
using System.Globalization;

using MvvmCross.Platform.Converters;

namespace OnTrack
{
	public class StringToVisibilityValueConverter : MvxValueConverter<string, bool>
	{
		protected override bool Convert(string value, Type targetType, object parameter, CultureInfo culture)
		{
			if (string.IsNullOrWhiteSpace(value))
			{
				return false;
			}

			return true;
		}
	}
}
