// Stands in for the SignaturePad control (namespace Xamarin.Controls): a plain stand-in of the touch pad. It keeps the
// strokes' points (LoadPoints, or a person's input through AddStroke) and its look; GetImage gives a bitmap of the
// pad's size.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using PointF = System.Drawing.PointF;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Xamarin.Controls
{
	public class SignaturePadView : RelativeLayout
	{
		readonly List<PointF[]> strokes = new List<PointF[]>();

		public SignaturePadView(Context context) : base(context) { Init(context); }
		public SignaturePadView(Context context, IAttributeSet attrs) : base(context, attrs) { Init(context); }

		void Init(Context context)
		{
			SignatureLine = new View(context);
			SignaturePrompt = new TextView(context) { Text = "X" };
			ClearLabel = new TextView(context) { Text = "Clear" };
			Caption = new TextView(context);
			ClearLabel.Click += (s, e) => Clear();
			AddView(SignatureLine);
			AddView(SignaturePrompt);
			AddView(ClearLabel);
			AddView(Caption);
		}

		public View SignatureLine { get; private set; }
		public TextView SignaturePrompt { get; private set; }
		public TextView ClearLabel { get; private set; }
		public TextView Caption { get; private set; }
		public float StrokeWidth { get; set; } = 2f;
		public Color StrokeColor { get; set; } = Color.Black;
		public Color SignatureLineColor { get; set; } = Color.Gray;
		public new Color BackgroundColor { get; set; } = Color.White;
		public bool IsBlank => strokes.Count == 0;
		public PointF[] Points => strokes.SelectMany(s => s.Concat(new[] { new PointF(-10000, -10000) })).ToArray();
		public PointF[][] Strokes => strokes.ToArray();

		public void Clear() => strokes.Clear();

		/// <summary>A person's stroke on the pad.</summary>
		public void AddStroke(params PointF[] points) { if (points != null && points.Length > 0) strokes.Add(points); }

		/// <summary>Loads strokes from points, each stroke ended by the (-10000, -10000) marker.</summary>
		public void LoadPoints(PointF[] points)
		{
			strokes.Clear();
			if (points == null) return;
			var current = new List<PointF>();
			foreach (var p in points)
			{
				if (p.X == -10000 && p.Y == -10000) { if (current.Count > 0) strokes.Add(current.ToArray()); current = new List<PointF>(); }
				else current.Add(p);
			}
			if (current.Count > 0) strokes.Add(current.ToArray());
		}

		public Bitmap GetImage(bool shouldCrop = true, bool keepAspectRatio = true) => new Bitmap(System.Math.Max(1, Width), System.Math.Max(1, Height));
		public Bitmap GetImage(Color strokeColor, Color fillColor, bool shouldCrop = true) => GetImage(shouldCrop);
	}
}
