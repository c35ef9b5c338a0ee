// Stands in for Mono.Android's Android.Util (logcat).
// Plain stand-in of the phone: log lines go to the debug output, as logcat is not the screen.
namespace Android.Util
{
    public static class Log
    {
        public static int Info(string tag, string msg)
        {
            return Write("I", tag, msg);
        }

        public static int Error(string tag, string msg)
        {
            return Write("E", tag, msg);
        }

        public static int Warn(string tag, string msg)
        {
            return Write("W", tag, msg);
        }

        public static int Debug(string tag, string msg)
        {
            return Write("D", tag, msg);
        }

        static int Write(string level, string tag, string msg)
        {
            var line = level + "/" + tag + ": " + msg;
            System.Diagnostics.Debug.WriteLine(line);
            // Returns the character count of the formatted line, where Android returns the bytes
            // written to the log.
            return line.Length;
        }
    }

    // Added for part 007: view attributes, display metrics, units.
    public interface IAttributeSet : Android.Runtime.IJavaObject
    {
        int AttributeCount { get; }
        string GetAttributeName(int index);
        string GetAttributeValue(int index);
        string GetAttributeValue(string namespaceUri, string name);
        int GetAttributeResourceValue(string namespaceUri, string attribute, int defaultValue);
        bool GetAttributeBooleanValue(string namespaceUri, string attribute, bool defaultValue);
        int GetAttributeIntValue(string namespaceUri, string attribute, int defaultValue);
    }

    public enum DisplayMetricsDensity { Low = 120, Medium = 160, Tv = 213, High = 240, Xhigh = 320, Xxhigh = 480, Xxxhigh = 640 }

    public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2, Pt = 3, In = 4, Mm = 5 }

    public class DisplayMetrics : Java.Lang.Object
    {
        public float Density { get; set; } = 3f;
        public DisplayMetricsDensity DensityDpi { get; set; } = DisplayMetricsDensity.Xxhigh;
        public float ScaledDensity { get; set; } = 3f;
        public int WidthPixels { get; set; } = 1080;
        public int HeightPixels { get; set; } = 1920;
        public float Xdpi { get; set; } = 480;
        public float Ydpi { get; set; } = 480;
    }

    public class TypedValue : Java.Lang.Object
    {
        public int Data { get; set; }
        public int ResourceId { get; set; }
        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics)
        {
            switch (unit)
            {
                case ComplexUnitType.Dip: return value * metrics.Density;
                case ComplexUnitType.Sp: return value * metrics.ScaledDensity;
                // Pt, In and Mm come back unconverted, where Android scales them by Xdpi.
                default: return value;
            }
        }
        /// <summary>
        /// Returns data unchanged instead of decoding the complex value.
        /// </summary>
        public static int ComplexToDimensionPixelSize(int data, DisplayMetrics metrics) => data;
    }
}
