// Stand-in for Mono.Android's Android.Graphics and Android.Graphics.Drawables (colours, typefaces, bitmaps, canvas,
// drawables). Plain stand-in of the phone: values keep what is set; nothing is drawn; a bitmap keeps its size and bytes.
using System;
using System.IO;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Graphics
{
	public struct Color : IEquatable<Color>
	{
		readonly int argb;
		public Color(int argb) { this.argb = argb; }
		public Color(byte r, byte g, byte b) : this(r, g, b, (byte)255) { }
		public Color(byte r, byte g, byte b, byte a) { argb = (a << 24) | (r << 16) | (g << 8) | b; }
		public Color(int r, int g, int b) : this((byte)r, (byte)g, (byte)b, (byte)255) { }
		public Color(int r, int g, int b, int a) : this((byte)r, (byte)g, (byte)b, (byte)a) { }
		public byte A => (byte)(argb >> 24);
		public byte R => (byte)(argb >> 16);
		public byte G => (byte)(argb >> 8);
		public byte B => (byte)argb;
		public int ToArgb() => argb;
		public static implicit operator int(Color c) => c.argb;
		public static Color ParseColor(string colorString)
		{
			// Hex is taken with or without '#' and with surrounding spaces trimmed. Android needs
			// the '#' and also knows colour names such as "red", which throw here.
			var s = (colorString ?? "").Trim().TrimStart('#');
			if (s.Length == 6) s = "FF" + s;
			if (s.Length != 8 || !uint.TryParse(s, System.Globalization.NumberStyles.HexNumber, null, out var v)) throw new Java.Lang.IllegalArgumentException("Unknown color");
			return new Color(unchecked((int)v));
		}
		public static Color Argb(int alpha, int red, int green, int blue) => new Color(red, green, blue, alpha);
		public static Color Rgb(int red, int green, int blue) => new Color(red, green, blue);
		public static int GetAlphaComponent(int color) => (color >> 24) & 0xFF;
		public static int GetRedComponent(int color) => (color >> 16) & 0xFF;
		public static int GetGreenComponent(int color) => (color >> 8) & 0xFF;
		public static int GetBlueComponent(int color) => color & 0xFF;
		public static Color Black => new Color(unchecked((int)0xFF000000));
		public static Color White => new Color(unchecked((int)0xFFFFFFFF));
		public static Color Red => new Color(unchecked((int)0xFFFF0000));
		public static Color Green => new Color(unchecked((int)0xFF00FF00));
		public static Color Blue => new Color(unchecked((int)0xFF0000FF));
		public static Color Gray => new Color(unchecked((int)0xFF888888));
		public static Color DarkGray => new Color(unchecked((int)0xFF444444));
		public static Color LightGray => new Color(unchecked((int)0xFFCCCCCC));
		public static Color Yellow => new Color(unchecked((int)0xFFFFFF00));
		public static Color Orange => new Color(unchecked((int)0xFFFFA500));
		public static Color Transparent => new Color(0);
		public bool Equals(Color other) => argb == other.argb;
		public override bool Equals(object obj) => obj is Color c && Equals(c);
		public override int GetHashCode() => argb;
		public static bool operator ==(Color a, Color b) => a.argb == b.argb;
		public static bool operator !=(Color a, Color b) => a.argb != b.argb;
		public override string ToString() => "#" + argb.ToString("X8");
	}

	public enum TypefaceStyle { Normal = 0, Bold = 1, Italic = 2, BoldItalic = 3 }

	public class Typeface : Java.Lang.Object
	{
		Typeface(string family, TypefaceStyle style) { Family = family; Style = style; }
		public string Family { get; }
		public TypefaceStyle Style { get; }
		public bool IsBold => (Style & TypefaceStyle.Bold) != 0;
		public static Typeface Default { get; } = new Typeface("sans-serif", TypefaceStyle.Normal);
		public static Typeface DefaultBold { get; } = new Typeface("sans-serif", TypefaceStyle.Bold);
		public static Typeface SansSerif { get; } = Default;
		public static Typeface Monospace { get; } = new Typeface("monospace", TypefaceStyle.Normal);
		public static Typeface CreateFromAsset(AssetManager mgr, string path) => new Typeface(path, TypefaceStyle.Normal);
		public static Typeface CreateFromFile(string path) => new Typeface(path, TypefaceStyle.Normal);
		public static Typeface Create(Typeface family, TypefaceStyle style) => new Typeface(family?.Family, style);
		public static Typeface Create(string familyName, TypefaceStyle style) => new Typeface(familyName, style);
	}

	[Flags]
	public enum PaintFlags { AntiAlias = 1, FilterBitmap = 2, Dither = 4, UnderlineText = 8, StrikeThruText = 16, FakeBoldText = 32 }

	public class Paint : Java.Lang.Object
	{
		public Paint() { }
		public Paint(PaintFlags flags) { Flags = flags; }
		public PaintFlags Flags { get; set; }
		public Color Color { get; set; }
		/// <summary>
		/// Alpha and Color are kept apart here, and Color starts at 0, which is fully transparent.
		/// Android's Paint starts black, and setting its alpha changes the colour's alpha.
		/// </summary>
		public int Alpha { get; set; } = 255;
		public float StrokeWidth { get; set; }
		public float TextSize { get; set; }
		public bool AntiAlias { get; set; }
		public Typeface Typeface { get; set; }
		Style _style;
		public Align TextAlign { get; set; }
		public void SetStyle(Style style) { _style = style; }
		public void SetARGB(int a, int r, int g, int b) { Color = Color.Argb(a, r, g, b); }
		public Typeface SetTypeface(Typeface typeface) { Typeface = typeface; return typeface; }
		/// <summary>
		/// An estimate, not a measure of glyphs: half the text size per character, so "abcd" at
		/// TextSize 20 measures 4 × 20 × 0.5 = 40.
		/// </summary>
		public float MeasureText(string text) => (text?.Length ?? 0) * TextSize * 0.5f;
		/// <summary>
		/// Bounds start at 0,0 and reach down by TextSize, where Android measures from the
		/// baseline, so its top is negative for most text.
		/// </summary>
		public void GetTextBounds(string text, int start, int end, Rect bounds) { bounds.Set(0, 0, (int)MeasureText(text?.Substring(start, end - start)), (int)TextSize); }
		public ColorFilter SetColorFilter(ColorFilter filter) => filter;
		public PathEffect SetPathEffect(PathEffect effect) => effect;
		public Shader SetShader(Shader shader) => shader;
		public Xfermode SetXfermode(Xfermode xfermode) => xfermode;
		public Cap StrokeCap { get; set; }
		public Join StrokeJoin { get; set; }
		public sealed class Style : Java.Lang.Object { public static readonly Style Fill = new Style(), Stroke = new Style(), FillAndStroke = new Style(); }
		public sealed class Align : Java.Lang.Object { public static readonly Align Left = new Align(), Center = new Align(), Right = new Align(); }
		public sealed class Cap : Java.Lang.Object { public static readonly Cap Butt = new Cap(), Round = new Cap(), Square = new Cap(); }
		public sealed class Join : Java.Lang.Object { public static readonly Join Miter = new Join(), Round = new Join(), Bevel = new Join(); }
	}

	public class PathEffect : Java.Lang.Object { }
	public class DashPathEffect : PathEffect { public DashPathEffect(float[] intervals, float phase) { } }
	public class Shader : Java.Lang.Object { }
	public class Xfermode : Java.Lang.Object { }
	public class PorterDuffXfermode : Xfermode { public PorterDuffXfermode(PorterDuff.Mode mode) { } }
	public class ColorFilter : Java.Lang.Object { }
	public class PorterDuffColorFilter : ColorFilter
	{
		public PorterDuffColorFilter(Color color, PorterDuff.Mode mode) { Color = color; Mode = mode; }
		public Color Color { get; }
		public PorterDuff.Mode Mode { get; }
	}

	public class PorterDuff : Java.Lang.Object
	{
		public sealed class Mode : Java.Lang.Object
		{
			Mode(string name) { this.name = name; }
			readonly string name;
			public override string ToString() => name;
			public static readonly Mode Clear = new Mode("CLEAR"), Src = new Mode("SRC"), Dst = new Mode("DST"), SrcOver = new Mode("SRC_OVER"), SrcIn = new Mode("SRC_IN"),
				SrcAtop = new Mode("SRC_ATOP"), DstIn = new Mode("DST_IN"), DstOut = new Mode("DST_OUT"), Multiply = new Mode("MULTIPLY"), Screen = new Mode("SCREEN"), Overlay = new Mode("OVERLAY"), Xor = new Mode("XOR");
		}
	}

	public class Rect : Java.Lang.Object
	{
		public Rect() { }
		public Rect(int left, int top, int right, int bottom) { Set(left, top, right, bottom); }
		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }
		public int Width() => Right - Left;
		public int Height() => Bottom - Top;
		public int CenterX() => (Left + Right) / 2;
		public int CenterY() => (Top + Bottom) / 2;
		public void Set(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
		public bool Contains(int x, int y) => x >= Left && x < Right && y >= Top && y < Bottom;
	}

	public class RectF : Java.Lang.Object
	{
		public RectF() { }
		public RectF(float left, float top, float right, float bottom) { Set(left, top, right, bottom); }
		public RectF(Rect r) : this(r.Left, r.Top, r.Right, r.Bottom) { }
		public float Left { get; set; }
		public float Top { get; set; }
		public float Right { get; set; }
		public float Bottom { get; set; }
		public float Width() => Right - Left;
		public float Height() => Bottom - Top;
		public float CenterX() => (Left + Right) / 2;
		public float CenterY() => (Top + Bottom) / 2;
		public void Set(float left, float top, float right, float bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
		public void Inset(float dx, float dy) { Left += dx; Top += dy; Right -= dx; Bottom -= dy; }
	}

	public class Point : Java.Lang.Object
	{
		public Point() { }
		public Point(int x, int y) { X = x; Y = y; }
		public int X { get; set; }
		public int Y { get; set; }
	}

	public class PointF : Java.Lang.Object
	{
		public PointF() { }
		public PointF(float x, float y) { X = x; Y = y; }
		public float X { get; set; }
		public float Y { get; set; }
	}

	public class Path : Java.Lang.Object
	{
		public void MoveTo(float x, float y) { }
		public void LineTo(float x, float y) { }
		public void QuadTo(float x1, float y1, float x2, float y2) { }
		public void AddRoundRect(RectF rect, float rx, float ry, Direction dir) { }
		public void AddRoundRect(RectF rect, float[] radii, Direction dir) { }
		public void AddRect(RectF rect, Direction dir) { }
		public void Close() { }
		public void Reset() { }
		/// <summary>
		/// Always true, even after MoveTo or AddRect, where Android's Path is empty only until a
		/// contour is added.
		/// </summary>
		public bool IsEmpty => true;
		public sealed class Direction : Java.Lang.Object { public static readonly Direction Cw = new Direction(), Ccw = new Direction(); }
	}

	public class Matrix : Java.Lang.Object
	{
		public void PostRotate(float degrees) { }
		public void PostScale(float sx, float sy) { }
		public void SetRotate(float degrees) { }
		public void SetScale(float sx, float sy) { }
	}

	public class Canvas : Java.Lang.Object
	{
		public Canvas() { }
		public Canvas(Bitmap bitmap) { Bitmap = bitmap; }
		public Bitmap Bitmap { get; }
		public int Width => Bitmap?.Width ?? 0;
		public int Height => Bitmap?.Height ?? 0;
		public int MaximumBitmapWidth => 16384;
		public int MaximumBitmapHeight => 16384;
		public void DrawColor(Color color) { }
		public void DrawColor(Color color, PorterDuff.Mode mode) { }
		public void DrawRect(Rect r, Paint paint) { }
		public void DrawRect(RectF rect, Paint paint) { }
		public void DrawRect(float left, float top, float right, float bottom, Paint paint) { }
		public void DrawRoundRect(RectF rect, float rx, float ry, Paint paint) { }
		public void DrawRoundRect(float left, float top, float right, float bottom, float rx, float ry, Paint paint) { }
		public void DrawLine(float startX, float startY, float stopX, float stopY, Paint paint) { }
		public void DrawCircle(float cx, float cy, float radius, Paint paint) { }
		public void DrawOval(RectF oval, Paint paint) { }
		public void DrawPath(Path path, Paint paint) { }
		public void DrawText(string text, float x, float y, Paint paint) { }
		public void DrawBitmap(Bitmap bitmap, float left, float top, Paint paint) { }
		public void DrawBitmap(Bitmap bitmap, Rect src, Rect dst, Paint paint) { }
		public void DrawBitmap(Bitmap bitmap, Rect src, RectF dst, Paint paint) { }
		public void DrawBitmap(Bitmap bitmap, Matrix matrix, Paint paint) { }
		public void DrawARGB(int a, int r, int g, int b) { }
		public int Save() => 1;
		public void Restore() { }
		public void Translate(float dx, float dy) { }
		public void Rotate(float degrees) { }
		public void Scale(float sx, float sy) { }
		public bool ClipRect(Rect rect) => true;
		public bool ClipRect(RectF rect) => true;
		public bool ClipPath(Path path) => true;
	}

	public class Bitmap : Java.Lang.Object
	{
		public Bitmap(int width, int height, byte[] data = null) { Width = width; Height = height; Data = data; }
		public int Width { get; }
		public int Height { get; }
		/// <summary>The encoded bytes the bitmap was made from, if any.</summary>
		public byte[] Data { get; }
		/// <summary>
		/// Counts the encoded bytes when there are any, where Android counts pixel memory (for
		/// ARGB_8888, width × height × 4).
		/// </summary>
		public int ByteCount => Data?.Length ?? Width * Height * 4;
		public bool IsRecycled { get; private set; }
		public Config GetConfig() => Config.Argb8888;
		public static Bitmap CreateBitmap(int width, int height, Config config) => new Bitmap(width, height);
		public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height) => new Bitmap(width, height, source?.Data);
		public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height, Matrix m, bool filter) => new Bitmap(width, height, source?.Data);
		public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter) => new Bitmap(dstWidth, dstHeight, src?.Data);
		public bool Compress(CompressFormat format, int quality, Stream stream)
		{
			// Writes the encoded bytes as given, whatever the format and quality. A bitmap made in
			// code writes nothing but still returns true, where Android encodes the pixels.
			var bytes = Data ?? new byte[0];
			stream.Write(bytes, 0, bytes.Length);
			return true;
		}
		public void Recycle() { IsRecycled = true; }
		public int GetPixel(int x, int y) => 0;
		public sealed class Config : Java.Lang.Object { public static readonly Config Argb8888 = new Config(), Rgb565 = new Config(), Alpha8 = new Config(); }
		public sealed class CompressFormat : Java.Lang.Object { public static readonly CompressFormat Jpeg = new CompressFormat(), Png = new CompressFormat(), Webp = new CompressFormat(); }
	}

	public static class BitmapFactory
	{
		public static Bitmap DecodeFile(string pathName) => File.Exists(pathName) ? DecodeByteArray(File.ReadAllBytes(pathName), 0, (int)new FileInfo(pathName).Length) : null;
		/// <summary>
		/// Options are ignored here. With InJustDecodeBounds a bitmap still comes back and OutWidth
		/// and OutHeight stay unset, where Android returns null with the size filled in.
		/// InSampleSize does not shrink the result.
		/// </summary>
		public static Bitmap DecodeFile(string pathName, Options opts) => DecodeFile(pathName);
		/// <summary>
		/// Always a 1×1 bitmap, whatever the resource.
		/// </summary>
		public static Bitmap DecodeResource(Resources res, int id) => new Bitmap(1, 1);
		public static Bitmap DecodeResource(Resources res, int id, Options opts) => new Bitmap(1, 1);
		public static Bitmap DecodeStream(Stream stream) { var ms = new MemoryStream(); stream.CopyTo(ms); var b = ms.ToArray(); return DecodeByteArray(b, 0, b.Length); }
		public static Bitmap DecodeByteArray(byte[] data, int offset, int length)
		{
			if (data == null || length <= 0) return null;
			var bytes = new byte[length];
			Array.Copy(data, offset, bytes, 0, length);
			var (w, h) = ImageSize(bytes);
			return new Bitmap(w, h, bytes);
		}
		public static Bitmap DecodeByteArray(byte[] data, int offset, int length, Options opts) => DecodeByteArray(data, offset, length);

		// reads the size from a PNG or JPEG header; 1x1 otherwise
		static (int, int) ImageSize(byte[] b)
		{
			if (b.Length > 24 && b[0] == 0x89 && b[1] == 'P')
				return ((b[16] << 24) | (b[17] << 16) | (b[18] << 8) | b[19], (b[20] << 24) | (b[21] << 16) | (b[22] << 8) | b[23]);
			if (b.Length > 4 && b[0] == 0xFF && b[1] == 0xD8)
				for (int i = 2; i + 9 < b.Length;)
				{
					if (b[i] != 0xFF) { i++; continue; }
					int marker = b[i + 1], len = (b[i + 2] << 8) | b[i + 3];
					if (marker >= 0xC0 && marker <= 0xC3) return ((b[i + 7] << 8) | b[i + 8], (b[i + 5] << 8) | b[i + 6]);
					i += 2 + len;
				}
			// Bytes that are neither PNG nor JPEG still give a 1×1 bitmap from DecodeByteArray,
			// where Android returns null for data it cannot decode.
			return (1, 1);
		}

		public class Options : Java.Lang.Object
		{
			public bool InJustDecodeBounds { get; set; }
			public int InSampleSize { get; set; } = 1;
			public int OutWidth { get; set; }
			public int OutHeight { get; set; }
			public Bitmap.Config InPreferredConfig { get; set; }
			public bool InPurgeable { get; set; }
			public bool InMutable { get; set; }
			public bool InDither { get; set; }
		}
	}
}

namespace Android.Graphics.Drawables
{
	public class Drawable : Java.Lang.Object
	{
		/// <summary>The drawable resource it was made from (0 if made in code).</summary>
		public int ResourceId { get; set; }
		public Rect Bounds { get; private set; } = new Rect();
		public int Alpha { get; set; } = 255;
		/// <summary>
		/// A fixed 48 for every drawable, where Android's base Drawable reports -1 for no intrinsic
		/// size, as a ColorDrawable does.
		/// </summary>
		public virtual int IntrinsicWidth => 48;
		public virtual int IntrinsicHeight => 48;
		public int MinimumWidth => IntrinsicWidth;
		public int MinimumHeight => IntrinsicHeight;
		public ColorFilter ColorFilter { get; private set; }
		public void SetBounds(int left, int top, int right, int bottom) { Bounds = new Rect(left, top, right, bottom); }
		public void SetColorFilter(Color color, PorterDuff.Mode mode) { ColorFilter = new PorterDuffColorFilter(color, mode); }
		public void SetColorFilter(ColorFilter cf) { ColorFilter = cf; }
		public void ClearColorFilter() { ColorFilter = null; }
		public virtual void SetAlpha(int alpha) { Alpha = alpha; }
		public void SetTint(int tintColor) { }
		public void SetTintList(ColorStateList tint) { }
		public Drawable Mutate() => this;
		public virtual void Draw(Canvas canvas) { }
		public bool SetVisible(bool visible, bool restart) => true;
		public void InvalidateSelf() { }
		public ConstantState GetConstantState() => new ConstantState(this);
		public class ConstantState : Java.Lang.Object
		{
			readonly Drawable d;
			public ConstantState(Drawable d) { this.d = d; }
			/// <summary>
			/// The copy is a plain Drawable holding only the resource id, where Android's constant
			/// state makes a drawable of the same kind with the same state.
			/// </summary>
			public Drawable NewDrawable() => new Drawable { ResourceId = d.ResourceId };
		}
	}

	public class ColorDrawable : Drawable
	{
		public ColorDrawable() { }
		public ColorDrawable(Color color) { Color = color; }
		public Color Color { get; set; }
	}

	public class BitmapDrawable : Drawable
	{
		public BitmapDrawable(Bitmap bitmap) { Bitmap = bitmap; }
		public BitmapDrawable(Resources res, Bitmap bitmap) { Bitmap = bitmap; }
		public Bitmap Bitmap { get; }
	}

	public class GradientDrawable : Drawable
	{
		public GradientDrawable() { }
		public GradientDrawable(Orientation orientation, int[] colors) { }
		public Color Color { get; private set; }
		public float CornerRadius { get; private set; }
		public void SetColor(Color argb) { Color = argb; }
		public void SetColor(int argb) { Color = new Color(argb); }
		public void SetColor(ColorStateList colorStateList) { Color = colorStateList?.DefaultColor ?? default; }
		public void SetCornerRadius(float radius) { CornerRadius = radius; }
		public void SetCornerRadii(float[] radii) { }
		public void SetStroke(int width, Color color) { }
		public void SetStroke(int width, Color color, float dashWidth, float dashGap) { }
		public void SetShape(ShapeType shape) { }
		public void SetSize(int width, int height) { }
		public void SetGradientType(GradientType gradient) { }
		public sealed class Orientation : Java.Lang.Object { public static readonly Orientation TopBottom = new Orientation(), LeftRight = new Orientation(), BottomTop = new Orientation(), RightLeft = new Orientation(); }
	}

	public enum ShapeType { Rectangle = 0, Oval = 1, Line = 2, Ring = 3 }
	public enum GradientType { LinearGradient = 0, RadialGradient = 1, SweepGradient = 2 }

	public class ShapeDrawable : Drawable
	{
		public ShapeDrawable() { }
		public ShapeDrawable(Android.Graphics.Drawables.Shapes.Shape s) { Shape = s; }
		public Android.Graphics.Drawables.Shapes.Shape Shape { get; set; }
		public Paint Paint { get; } = new Paint();
	}

	public class LayerDrawable : Drawable
	{
		public LayerDrawable(Drawable[] layers) { Layers = layers; }
		public Drawable[] Layers { get; }
		public Drawable GetDrawable(int index) => Layers[index];
		public int NumberOfLayers => Layers.Length;
	}

	public class StateListDrawable : Drawable
	{
		public void AddState(int[] stateSet, Drawable drawable) { }
	}

	public class AnimationDrawable : Drawable
	{
		public bool IsRunning { get; private set; }
		public void Start() { IsRunning = true; }
		public void Stop() { IsRunning = false; }
	}
}

namespace Android.Graphics.Drawables.Shapes
{
	public class Shape : Java.Lang.Object
	{
		public void Resize(float width, float height) { }
	}

	public class RectShape : Shape { }
	public class OvalShape : Shape { }

	public class RoundRectShape : RectShape
	{
		public RoundRectShape(float[] outerRadii, Android.Graphics.RectF inset, float[] innerRadii) { OuterRadii = outerRadii; }
		public float[] OuterRadii { get; }
	}
}
