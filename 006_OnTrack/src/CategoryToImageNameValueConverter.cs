/*
 * MvvmCross value converter from a category code to an image name in the form the parameter asks
 * for.
 */
using System;
using System.Globalization;
using MvvmCross.Platform.Converters;
using OnTrack.ViewModel;

namespace OnTrack
{
	public  class CategoryToImageNameValueConverter : MvxValueConverter<string, string>
	{
		protected override string Convert(string value, Type targetType, object parameter, CultureInfo culture)
		{
			string imageName = string.Empty;
			// Code "1" maps to cube, "2" to header_commodity_black, anything else to an empty
			// name; value and parameter must be non-null, as Equals and ToString are called on
			// them.
			if (value.Equals("1"))
			{
				imageName = "cube";
			}
            else if (value.Equals("2"))
            {
                imageName = "header_commodity_black";
            }
			// Parameter "0" gives "res:" plus the lowercased name, "1" appends ".png", "2" the
			// bare name; e.g. code "1" with "1" gives "res:cube.png".
			switch (parameter.ToString())
			{
				case "0":
					return "res:" + imageName.ToLower();
				case "1":
					return "res:" + imageName + ".png";
				case "2":
					return imageName;
				default:
					return "";
			}
		}
	}
}
