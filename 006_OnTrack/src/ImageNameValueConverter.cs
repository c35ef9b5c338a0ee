/*
 * Turns a string into an image reference picked by the converter parameter. "0" gives a lowercased
 * "res:" name, "1" gives a "res:" name with ".png" added, and "2" gives a native path from the
 * MvvmCross file store. Blank input, a missing parameter or an unknown parameter give null or an
 * empty string, depending on the case.
 */
using System;
using System.Globalization;
using MvvmCross.Plugins.File;
using MvvmCross.Platform;
using MvvmCross.Platform.Converters;

namespace OnTrack
{
    public class ImageNameValueConverter : MvxValueConverter<string, string>
    {
        protected override string Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            if (parameter != null)
            {
                switch (parameter.ToString())
                {
                    case "0":
                        if(!string.IsNullOrWhiteSpace(value))
                        {
                            // Only this case lowercases, so "Logo" becomes "res:logo"; case "1"
                            // keeps the casing, so "Logo" becomes "res:Logo.png".
                            return "res:" + value.ToLowerInvariant();
                        }
                        return null;
                    case "1":
                        if (string.IsNullOrWhiteSpace(value))
                            return "";
                        return "res:" + value + ".png";

                    case "2":
                        if (string.IsNullOrWhiteSpace(value))
                            return null;
                        // The file store is resolved from the IoC container on every call to this
                        // case.
                        var fileStore = Mvx.Resolve<IMvxFileStore>();
                        return fileStore.NativePath(value);
                    
                    default:
                        break;
                }
            }

            // A null parameter or an unknown parameter ends here.
            return "";

        }
    }
}
