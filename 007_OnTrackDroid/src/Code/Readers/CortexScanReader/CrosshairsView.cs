/*
 * Draws a semi-transparent red crosshair through the centre of its canvas: one horizontal and one
 * vertical bar, each about two density-independent pixels thick. The display density is read once
 * at construction, so bar thickness scales with the screen.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;

namespace OnTrack.Droid.Code.Readers.CortexScanReader
{

    /// <summary>
    /// Registers the Java class name so layout XML can create this view by that name.
    /// </summary>
    [Android.Runtime.RegisterAttribute("com.codecorp.cortexscan.CrosshairsView")]
    public class CrosshairsView : View
    {
        float logicalDensity;
        Paint mPaint;



        public CrosshairsView(Context context) : base(context)
        {
            Initialize();
        }

        public CrosshairsView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public CrosshairsView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }



        /// <summary>
        /// Every constructor runs this, so density and paint are ready before the first draw.
        /// </summary>
        private void Initialize()
        {
            DisplayMetrics metrics = new DisplayMetrics();
            Android.Runtime.Extensions.JavaCast<IWindowManager>(Context.GetSystemService(Context.WindowService)).DefaultDisplay.GetMetrics(metrics);
            logicalDensity = metrics.Density;

            mPaint = new Paint();
            mPaint.Color = Color.Red;
            // Setting Alpha after Color keeps the red and replaces only opacity, here 120 of 255,
            // about 47 percent.
            mPaint.Alpha = 120;
            mPaint.SetStyle(Paint.Style.Fill);


        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            int canvasWidth = canvas.Width;
            int canvasHeight = canvas.Height;

            int canvasCenterX = canvasWidth / 2;
            int canvasCenterY = canvasHeight / 2;

            // Thickness is 1 dp rounded up to pixels. At density 2.75 it is ceil(2.75) = 3, and
            // each bar spans centre minus 3 to centre plus 3, 6 px in all.
            int thick = dpToPx(1);

            // Horizontal line
            canvas.DrawRect(0, canvasCenterY - thick, canvasWidth, canvasCenterY + thick, mPaint);

            // Vertical line
            canvas.DrawRect(canvasCenterX - thick, 0, canvasCenterX + thick, canvasHeight, mPaint);
        }

        /// <summary>
        /// Rounds up, so any positive dp at a positive density gives at least 1 px.
        /// </summary>
        private int dpToPx(int dp)
        {
            return (int)System.Math.Ceiling(dp * logicalDensity);
        }


    }
}
