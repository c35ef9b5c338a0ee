/*
 * Draws the scanning target window: a translucent rounded rectangle filling the view, outlined by
 * a semi-transparent red rounded border. Both paints are built once at construction. OnDraw fills
 * first and then strokes an inset rectangle, so the whole border stays inside the view bounds.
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
    [Android.Runtime.RegisterAttribute("com.codecorp.cortexscan.PicklistView")]
    public class PicklistView : View
    {
        float logicalDensity;
        Paint mPaintFill;
        Paint mPaintStroke;

        /// <summary>
        /// Stroke width and corner radius are raw pixels and are not scaled by logicalDensity.
        /// </summary>
        static float FRAME_STROKE_WIDTH = 4.0f;
        static float FRAME_CORNER_RADIUS = 14.0f;

        public PicklistView(Context context) : base(context)
        {
            Initialize();
        }

        public PicklistView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public PicklistView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }



        private void Initialize()
        {
            DisplayMetrics metrics = new DisplayMetrics();
            Android.Runtime.Extensions.JavaCast<IWindowManager>(Context.GetSystemService(Context.WindowService)).DefaultDisplay.GetMetrics(metrics);
            logicalDensity = metrics.Density;

            mPaintFill = new Paint();
            mPaintFill.Color = Color.ParseColor("#80C4D2");
            // Alpha set after ParseColor overrides the colour's own alpha, giving 100 of 255,
            // about 39 percent opacity.
            mPaintFill.Alpha = 100;
            mPaintFill.SetStyle(Paint.Style.Fill);

            mPaintStroke = new Paint();
            mPaintStroke.Color = Color.Red;
            mPaintStroke.Alpha = 120;
            mPaintStroke.SetStyle(Paint.Style.Stroke);
            // A stroke is centred on the path, so half of this width falls on each side of the
            // rectangle edge.
            mPaintStroke.StrokeWidth = FRAME_STROKE_WIDTH;

        }
        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            float canvasWidth = canvas.Width;
            float canvasHeight = canvas.Height;

            float canvasCenterX = canvasWidth / 2.0f;
            float canvasCenterY = canvasHeight / 2.0f;

            RectF drawingRectangle = new RectF(0, 0, canvasWidth, canvasHeight);


            canvas.DrawRoundRect(drawingRectangle, FRAME_CORNER_RADIUS, FRAME_CORNER_RADIUS, mPaintFill);

            // Insets by (int)(4 / 2) = 2 px per side. For a 300 px wide view the path runs from 2
            // to 298, and the 4 px stroke covers 0 to 4 and 296 to 300, ending exactly at the view
            // edges.
            drawingRectangle.Inset((int)(FRAME_STROKE_WIDTH / 2), (int)(FRAME_STROKE_WIDTH / 2));
            canvas.DrawRoundRect(drawingRectangle, FRAME_CORNER_RADIUS, FRAME_CORNER_RADIUS, mPaintStroke);

            canvas.ClipRect(drawingRectangle);
        }

        private int dpToPx(int dp)
        {
            return (int)System.Math.Ceiling(dp * logicalDensity);
        }
    }
}
