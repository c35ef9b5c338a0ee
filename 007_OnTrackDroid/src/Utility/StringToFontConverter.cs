/*
 * Binding converter that turns a font name into an Android Typeface loaded from the app's assets.
 * It normalizes the name to fonts/name.ttf and caches each loaded face in a static dictionary
 * shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.App;
using Android.Graphics;
using MvvmCross.Binding;
using MvvmCross.Platform.Converters;
namespace OnTrack.Droid.Utility
{
    public class StringToFontConverter : MvxValueConverter<string, Typeface>
    {
        /// <summary>
        /// Keyed by the normalized path, so Bold and fonts/Bold.ttf share one entry for the life of
        /// the process.
        /// </summary>
        static Dictionary<string, Typeface> _cache = new Dictionary<string, Typeface>();
        protected override Typeface Convert(string fontName, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // Bold becomes fonts/Bold.ttf. A null name throws on this call and ends up
                // returning the default face.
                if (!fontName.StartsWith("fonts/"))
                {
                    fontName = "fonts/" + fontName;
                }
                if (!fontName.EndsWith(".ttf"))
                {
                    fontName += ".ttf";
                }

                if (!_cache.ContainsKey(fontName))
                {
                    _cache[fontName] = Typeface.CreateFromAsset(Android.App.Application.Context.Assets, fontName);
                }

                return _cache[fontName];
            }catch(Exception)
            {
                // A missing asset also ends up here. Nothing is cached for it, so the load is
                // tried again on the next conversion.
                return Typeface.Default;
            }
        }

        protected override string ConvertBack(Typeface value, Type targetType, object parameter, CultureInfo culture)
        {
            return base.ConvertBack(value, targetType, parameter, culture);
        }        
    }
}
