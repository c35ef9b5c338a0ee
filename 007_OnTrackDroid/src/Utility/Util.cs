/*
 * Bitmap and font helpers for Android views. BitmapAsyncTask decodes an image off the UI thread,
 * either from a file under the app's files directory or from a drawable resource, and then sets it
 * on an ImageView. The decoding goes through the two GetSupportedBitMap overloads, which shrink
 * large images by sampling so they need less memory. The font helpers load the Regular and Bold
 * assets, chosen either from a view's textStyle attribute or through lazily created static
 * instances.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.IO;
using Java.Lang;
using OnTrack.DataLayer;
using Android.Util;
using Android.Support.V4.Content;

namespace OnTrack.Droid.Utility
{
    public class Util
    {
        /// <summary>
        /// Construct it with a path or with a resource id. RunInBackground prefers the path when
        /// both are set, and it does not use the params passed to Execute.
        /// </summary>
        public class BitmapAsyncTask : AsyncTask<string, string, Bitmap>
        {
            Context context;
            string path;
            ImageView imageView;
            /// <summary>
            /// -1 marks that no resource id was given.
            /// </summary>
            int ResourceId = -1;

            public BitmapAsyncTask(Context context, string path, ImageView imageView)
            {
                this.context = context;
                this.path = path;
                this.imageView = imageView;
            }

            public BitmapAsyncTask(Context context, int ResourceId, ImageView imageView)
            {
                this.context = context;
                this.ResourceId = ResourceId;
                this.imageView = imageView;
            }

            protected override Bitmap RunInBackground(params string[] @params)
            {
                if (!string.IsNullOrEmpty(path))
                    return GetSupportedBitMap(context, path);
                else if (ResourceId != -1)
                    return GetSupportedBitMap(context, ResourceId);
                // With neither source set the result is null, and OnPostExecute leaves the image
                // view unchanged.
                return null;
            }

            protected override void OnPostExecute(Bitmap result)
            {
                base.OnPostExecute(result);
                if (result != null)
                {
                    // OnPostExecute runs on the UI thread, which is why the view can be updated
                    // here.
                    imageView.SetImageBitmap(result);
                }
            }
        }

        public static Bitmap GetSupportedBitMap(Context context, string path)
        {
            Bitmap bitmap = null;
            // path is relative to context.FilesDir.
            File File1 = new File(context.FilesDir + File.Separator + path);

            if (!string.IsNullOrEmpty(path) && File1.Exists())
            {
                BitmapFactory.Options opts = new BitmapFactory.Options();
                opts.InDither = false;
                opts.InPurgeable = true;

                Canvas canvas = new Canvas();

                // The limit is one eighth of the canvas's maximum bitmap size in each direction.
                var MAX_IMAGE_DIMENSION_WIDTH = canvas.MaximumBitmapWidth / 8;
                var MAX_IMAGE_DIMENSION_HEIGHT = canvas.MaximumBitmapHeight / 8;

                // InJustDecodeBounds is not set, so this first decode loads the full pixels only
                // to fill OutWidth and OutHeight; the bitmap is recycled straight away.
                Bitmap b = BitmapFactory.DecodeFile(File1.AbsolutePath, opts);
                //Recycle bitmap
                if (b != null && !b.IsRecycled)
                {
                    b.Recycle();
                    b = null;
                }

                var originalSizeWidth = opts.OutWidth;
                var originalSizeHeight = opts.OutHeight;

                int width_tmp = originalSizeWidth, height_tmp = originalSizeHeight;
                int reqWidth = width_tmp, reqheight = height_tmp;

                if (originalSizeWidth > MAX_IMAGE_DIMENSION_WIDTH || originalSizeHeight > MAX_IMAGE_DIMENSION_HEIGHT)
                {
                    // Fits the image inside the limit and keeps its aspect ratio. With limits
                    // 512x512 and a 2048x1024 image, scale is min(0.25, 0.5)=0.25, giving a target
                    // of 512x256.
                    double scale = System.Math.Min((double)MAX_IMAGE_DIMENSION_WIDTH / originalSizeWidth, (double)MAX_IMAGE_DIMENSION_HEIGHT / originalSizeHeight);
                    reqWidth = (int)(originalSizeWidth * scale);
                    reqheight = (int)(originalSizeHeight * scale);
                }

                if (originalSizeWidth > MAX_IMAGE_DIMENSION_WIDTH || originalSizeHeight > MAX_IMAGE_DIMENSION_HEIGHT)
                {
                    opts.InJustDecodeBounds = false;
                    opts.InDither = false;
                    opts.InPurgeable = true;

                    int heightRatio = 1;
                    // Rounds log base 2 of the shrink factor to a power of two. With a 512x256
                    // target from 2048x1024, 512/2048=0.25 and log(0.25)/log(0.5)=2, so
                    // heightRatio is 4.
                    if (originalSizeHeight > System.Math.Max(reqWidth, reqheight) || originalSizeWidth > System.Math.Max(reqWidth, reqheight))
                        heightRatio = (int)System.Math.Pow(2,
                            (int)System.Math.Round(System.Math.Log((double)System.Math.Max(reqWidth, reqheight) / (double)System.Math.Max(originalSizeHeight,
                                originalSizeWidth)) / System.Math.Log((double)0.5)));

                    // Calculate inSampleSize
                    if (heightRatio > 1)
                    {
                        opts.InSampleSize = heightRatio;
                    }
                    else
                    {
                        // A ratio of 1, when the shrink is under about 1.41x, still samples by 2.
                        opts.InSampleSize = 2;
                    }

                    // Decode bitmap with inSampleSize set
                    Bitmap bm = BitmapFactory.DecodeFile(File1.AbsolutePath, opts);

                    // The final bitmap is half the target size, for example 256x128 for a 512x256
                    // target.
                    bitmap = Bitmap.CreateScaledBitmap(bm, reqWidth / 2, reqheight / 2, true);

                    //Recyle bm bitmap
                    if (bm != null && !bm.IsRecycled)
                    {
                        bm.Recycle();
                        bm = null;
                    }
                }

                else
                {
                    BitmapFactory.Options options = new BitmapFactory.Options();
                    // Images within the limit decode at full size with default options.
                    bitmap = BitmapFactory.DecodeFile(File1.AbsolutePath, options); // Unscaled decoding
                }
            }
            // Null when path is empty or the file does not exist.
            return bitmap;
        }

        public static Bitmap GetSupportedBitMap(Context context, int ResourceID)
        {
            BitmapFactory.Options opts = new BitmapFactory.Options();
            opts.InDither = false;
            opts.InPurgeable = true;

            // Decode bounds of image
            opts.InJustDecodeBounds = true;
            // With InJustDecodeBounds set, this pass only reads the dimensions into opts and
            // allocates no pixels.
            BitmapFactory.DecodeResource(context.Resources, ResourceID, opts);

            // Determine minimum image size needed
            int dstHeight = opts.OutHeight;
            int dstWidth = opts.OutWidth;

            // The target is half the screen in each direction.
            int REQ_HEIGHT = context.Resources.DisplayMetrics.HeightPixels / 2;
            int REQ_WIDTH = context.Resources.DisplayMetrics.WidthPixels / 2;

            int inSampleSize = 1;
            if (dstHeight > REQ_HEIGHT || dstWidth > REQ_WIDTH)
            {
                // Doubles the sample while both sides still reach the target. On a 1080x1920
                // screen (target 540x960), a 4000x3000 image passes at 1 and at 2, but at 4 its
                // height of 750 falls below 960, so inSampleSize is 4.
                while (dstHeight / inSampleSize >= REQ_HEIGHT && dstWidth / inSampleSize >= REQ_WIDTH)
                {
                    inSampleSize *= 2;
                }
            }

            // Use the image size needed
            opts.InSampleSize = inSampleSize;
            // The second pass decodes real pixels at the chosen sample size.
            opts.InJustDecodeBounds = false;
            opts.InDither = false;
            opts.InPurgeable = true;
            return BitmapFactory.DecodeResource(context.Resources, ResourceID, opts);
        }

        /// <summary>
        /// Asset paths shared by the typeface helpers below; the files must exist under the assets
        /// fonts folder or CreateFromAsset throws.
        /// </summary>
        public const string FONT_NORMAL = "fonts/Regular.ttf";
        public const string FONT_BOLD = "fonts/Bold.ttf";
        private const int FONT_STYLE_NORMAL = 0;
        private const int FONT_STYLE_BOLD = 1;

        public static Typeface GetFontTypeFace(Context context, IAttributeSet attr)
        {
            string font_asset = FONT_NORMAL;
            Typeface myTypeface = null;
            if (attr != null)
            {
                // textStyle is read as an int from the Android namespace. Only the value 1 picks
                // bold, so italic (2) and bold plus italic (3) get the regular face.
                var s = attr.GetAttributeIntValue("http://schemas.android.com/apk/res/android", "textStyle", FONT_STYLE_NORMAL);
                if (FONT_STYLE_BOLD == s)
                {
                    font_asset = FONT_BOLD;
                }
                else
                {
                    font_asset = FONT_NORMAL;
                }
                // Each call creates a new Typeface, unlike the cached getters below.
                myTypeface = Typeface.CreateFromAsset(context.Assets, font_asset);
            }
            else
            {
                myTypeface = Typeface.CreateFromAsset(context.Assets, font_asset);
            }
            return myTypeface;
        }

        /// <summary>
        /// Created on first request and reused for the rest of the process; GetBoldTypeFace follows
        /// the same pattern with its own field.
        /// </summary>
        static Typeface RegularTypeFace;
        public static Typeface GetRegularTypeFace(Context context)
        {
            if (RegularTypeFace == null)
                RegularTypeFace = Typeface.CreateFromAsset(context.Assets, FONT_NORMAL);

            return RegularTypeFace;
        }

        static Typeface BoldTypeFace;
        public static Typeface GetBoldTypeFace(Context context)
        {
            if (BoldTypeFace == null)
                BoldTypeFace = Typeface.CreateFromAsset(context.Assets, FONT_BOLD);

            return BoldTypeFace;
        }
    }
}
