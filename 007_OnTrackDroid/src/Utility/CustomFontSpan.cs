using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;

namespace OnTrack.Droid.Utility
{
	/// <summary>
	/// Span that draws its text in a font from the app's assets (for example "fonts/Regular.ttf").
	/// </summary>
	public class CustomFontSpan : MetricAffectingSpan
	{
		private readonly Typeface _typeface;

		public CustomFontSpan(Context context, string fontAssetPath)
		{
			_typeface = Typeface.CreateFromAsset(context.Assets, fontAssetPath);
		}

		public override void UpdateDrawState(TextPaint tp)
		{
			ApplyTypeface(tp);
		}

		public override void UpdateMeasureState(TextPaint p)
		{
			ApplyTypeface(p);
		}

		private void ApplyTypeface(Paint paint)
		{
			paint.SetTypeface(_typeface);
		}
	}
}
