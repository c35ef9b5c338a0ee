// Stand-in for Mono.Android's Android.Text, Android.Text.Method, Android.Text.Format and Android.Text.Util
// (input types, filters, watchers, spannables). Plain stand-in of the phone; filters do their real work on typed text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
	[Flags]
	public enum InputTypes
	{
		Null = 0, ClassText = 1, ClassNumber = 2, ClassPhone = 3, ClassDatetime = 4,
		TextFlagCapCharacters = 4096, TextFlagCapWords = 8192, TextFlagCapSentences = 16384, TextFlagAutoCorrect = 32768,
		TextFlagMultiLine = 131072, TextFlagNoSuggestions = 524288,
		TextVariationEmailAddress = 32, TextVariationPassword = 128, TextVariationVisiblePassword = 144, TextVariationUri = 16,
		NumberFlagSigned = 4096, NumberFlagDecimal = 8192, NumberVariationPassword = 16
	}

	[Flags]
	public enum SpanTypes { InclusiveExclusive = 17, InclusiveInclusive = 18, ExclusiveExclusive = 33, ExclusiveInclusive = 34 }

	public interface ISpanned : ICharSequence { }
	public interface ISpannable : ISpanned { void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags); }
	public interface IEditable : ISpannable
	{
		IEditable Append(string text);
		void Clear();
		IEditable Replace(int st, int en, string text);
		IEditable Insert(int where, string text);
		IEditable Delete(int st, int en);
	}
	public interface INoCopySpan : IJavaObject { }

	public interface ITextWatcher : INoCopySpan
	{
		void AfterTextChanged(IEditable s);
		void BeforeTextChanged(ICharSequence s, int start, int count, int after);
		void OnTextChanged(ICharSequence s, int start, int before, int count);
	}

	public class TextChangedEventArgs : EventArgs
	{
		public TextChangedEventArgs(ICharSequence text, int start, int before, int after) { Text = text; Start = start; BeforeCount = before; AfterCount = after; }
		public IEnumerable<char> Text { get; }
		public int Start { get; }
		public int BeforeCount { get; }
		public int AfterCount { get; }
	}

	public class AfterTextChangedEventArgs : EventArgs
	{
		public AfterTextChangedEventArgs(IEditable editable) { Editable = editable; }
		public IEditable Editable { get; }
	}

	public interface IInputFilter : IJavaObject
	{
		ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend);
	}

	/// <summary>Keeps typed text within a maximum length.</summary>
	public class InputFilterLengthFilter : Java.Lang.Object, IInputFilter
	{
		public InputFilterLengthFilter(int max) { Max = max; }
		public int Max { get; }
		public ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
		{
			// Unlike Android, a cut that would split a surrogate pair is not moved back, and an
			// empty insert with no room left gives null instead of an empty string.
			int keep = Max - (dest.Length() - (dend - dstart));
			if (keep >= end - start) return null;
			if (keep <= 0) return new Java.Lang.String("");
			return new Java.Lang.String(source.ToString().Substring(start, keep));
		}
	}

	/// <summary>A span-keeping string: the text, plus the spans set on it.</summary>
	public class SpannableString : Java.Lang.Object, ISpannable
	{
		readonly string text;
		public SpannableString(string source) { text = source ?? ""; }
		public SpannableString(ICharSequence source) : this(source?.ToString()) { }
		public List<(Java.Lang.Object what, int start, int end)> Spans { get; } = new List<(Java.Lang.Object, int, int)>();
		public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags) => Spans.Add((what, start, end));
		public char CharAt(int index) => text[index];
		public int Length() => text.Length;
		public ICharSequence SubSequenceFormatted(int start, int end) => new Java.Lang.String(text.Substring(start, end - start));
		public override string ToString() => text;
		public IEnumerator<char> GetEnumerator() => text.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	public class SpannableStringBuilder : Java.Lang.Object, IEditable
	{
		System.Text.StringBuilder sb;
		public SpannableStringBuilder() { sb = new System.Text.StringBuilder(); }
		public SpannableStringBuilder(string text) { sb = new System.Text.StringBuilder(text ?? ""); }
		public SpannableStringBuilder(ICharSequence text) : this(text?.ToString()) { }
		/// <summary>
		/// Spans are discarded, unlike Android, where the builder keeps them and shifts them with
		/// edits.
		/// </summary>
		public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags) { }
		public char CharAt(int index) => sb[index];
		public int Length() => sb.Length;
		public ICharSequence SubSequenceFormatted(int start, int end) => new Java.Lang.String(sb.ToString(start, end - start));
		public IEditable Append(string text) { sb.Append(text); return this; }
		public void Clear() => sb.Clear();
		public IEditable Replace(int st, int en, string text) { sb.Remove(st, en - st).Insert(st, text); return this; }
		public IEditable Insert(int where, string text) { sb.Insert(where, text); return this; }
		public IEditable Delete(int st, int en) { sb.Remove(st, en - st); return this; }
		public override string ToString() => sb.ToString();
		public IEnumerator<char> GetEnumerator() => sb.ToString().GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	public class TextPaint : Android.Graphics.Paint { }

	public static class TextUtils
	{
		public static bool IsEmpty(string str) => string.IsNullOrEmpty(str);
		public static bool IsEmpty(ICharSequence str) => str == null || str.Length() == 0;
		public static string Join(string delimiter, IEnumerable tokens) => string.Join(delimiter, System.Linq.Enumerable.Cast<object>(tokens));
		public static bool Equals(string a, string b) => a == b;
		/// <summary>
		/// Only ASCII 0-9 counts and null gives false; Android accepts any Unicode digit and throws
		/// on null.
		/// </summary>
		public static bool IsDigitsOnly(string str) => str != null && Regex.IsMatch(str, "^[0-9]*$");
		public enum TruncateAt { Start = 0, Middle = 1, End = 2, Marquee = 3 }
	}

	public static class Html
	{
		/// <summary>
		/// Only strips anything shaped like a tag; entities are not decoded and no style spans are
		/// made, unlike Android.
		/// </summary>
		public static ISpanned FromHtml(string source) => new SpannedString(Regex.Replace(source ?? "", "<[^>]+>", ""));
		public static ISpanned FromHtml(string source, FromHtmlOptions flags) => FromHtml(source);
	}
	public enum FromHtmlOptions { ModeLegacy = 0, ModeCompact = 63 }

	public class SpannedString : SpannableString
	{
		public SpannedString(string text) : base(text) { }
	}
}

namespace Android.Text.Style
{
	public abstract class CharacterStyle : Java.Lang.Object { }
	public abstract class MetricAffectingSpan : CharacterStyle
	{
		public abstract void UpdateMeasureState(Android.Text.TextPaint p);
		public abstract void UpdateDrawState(Android.Text.TextPaint tp);
	}
	public class TypefaceSpan : MetricAffectingSpan
	{
		public TypefaceSpan(string family) { Family = family; }
		public string Family { get; }
		public override void UpdateMeasureState(Android.Text.TextPaint p) { }
		public override void UpdateDrawState(Android.Text.TextPaint tp) { }
	}
	public class ForegroundColorSpan : CharacterStyle { public ForegroundColorSpan(Android.Graphics.Color color) { Color = color; } public Android.Graphics.Color Color { get; } }
	public class StyleSpan : CharacterStyle { public StyleSpan(Android.Graphics.TypefaceStyle style) { } }
	public class UnderlineSpan : CharacterStyle { }
	public class RelativeSizeSpan : CharacterStyle { public RelativeSizeSpan(float proportion) { } }
}

namespace Android.Text.Method
{
	public interface IKeyListener : IJavaObject { Android.Text.InputTypes InputType { get; } }
	public interface ITransformationMethod : IJavaObject { }
	public interface IMovementMethod : IJavaObject { }

	public abstract class NumberKeyListener : Java.Lang.Object, IKeyListener, Android.Text.IInputFilter
	{
		protected abstract char[] GetAcceptedChars();
		public abstract Android.Text.InputTypes InputType { get; }
		public ICharSequence FilterFormatted(ICharSequence source, int start, int end, Android.Text.ISpanned dest, int dstart, int dend)
		{
			var accepted = new HashSet<char>(GetAcceptedChars());
			var s = source.ToString().Substring(start, end - start);
			var kept = new System.Text.StringBuilder();
			foreach (var c in s) if (accepted.Contains(c)) kept.Append(c);
			// Only drops characters outside the accepted set; Android's DigitsKeyListener also
			// limits where a sign goes and allows one decimal point.
			return kept.Length == s.Length ? null : new Java.Lang.String(kept.ToString());
		}
	}

	/// <summary>Accepts only the given digits/characters.</summary>
	public class DigitsKeyListener : NumberKeyListener
	{
		readonly char[] accepted;
		readonly Android.Text.InputTypes type;
		DigitsKeyListener(string chars, Android.Text.InputTypes type) { accepted = chars.ToCharArray(); this.type = type; }
		public static DigitsKeyListener GetInstance(string accepted) => new DigitsKeyListener(accepted, Android.Text.InputTypes.ClassNumber);
		public static DigitsKeyListener GetInstance(bool sign, bool @decimal) => new DigitsKeyListener("0123456789" + (sign ? "-+" : "") + (@decimal ? "." : ""), Android.Text.InputTypes.ClassNumber);
		/// <summary>
		/// The locale is ignored, so locale digits and separators are never accepted.
		/// </summary>
		public static DigitsKeyListener GetInstance(Java.Util.Locale locale, bool sign, bool @decimal) => GetInstance(sign, @decimal);
		protected override char[] GetAcceptedChars() => accepted;
		public override Android.Text.InputTypes InputType => type;
	}

	public class PasswordTransformationMethod : Java.Lang.Object, ITransformationMethod { public static PasswordTransformationMethod Instance { get; } = new PasswordTransformationMethod(); }
	public class HideReturnsTransformationMethod : Java.Lang.Object, ITransformationMethod { public static HideReturnsTransformationMethod Instance { get; } = new HideReturnsTransformationMethod(); }
	public class LinkMovementMethod : Java.Lang.Object, IMovementMethod { public static LinkMovementMethod Instance { get; } = new LinkMovementMethod(); }
	public class ScrollingMovementMethod : Java.Lang.Object, IMovementMethod { }
}

namespace Android.Text.Format
{
	public static class DateFormat
	{
		/// <summary>
		/// Always 24-hour, with fixed date and time patterns below, where Android follows the
		/// locale and user settings.
		/// </summary>
		public static bool Is24HourFormat(Android.Content.Context context) => true;
		public static Java.Text.DateFormat GetDateFormat(Android.Content.Context context) => new Java.Text.SimpleDateFormat("dd/MM/yyyy");
		public static Java.Text.DateFormat GetTimeFormat(Android.Content.Context context) => new Java.Text.SimpleDateFormat("HH:mm");
		/// <summary>
		/// The pattern goes to .NET formatting after every a becomes tt, so other letters take .NET
		/// meanings rather than Android's.
		/// </summary>
		public static string Format(string inFormat, long inTimeInMillis) => DateTimeOffset.FromUnixTimeMilliseconds(inTimeInMillis).LocalDateTime.ToString(inFormat.Replace("a", "tt"));
	}
}

namespace Android.Text.Util
{
	[Flags]
	public enum MatchOptions { None = 0, WebUrls = 1, EmailAddresses = 2, PhoneNumbers = 4, MapAddresses = 8, All = 15 }

	public static class Linkify
	{
		/// <summary>
		/// Adds no links and always returns true, where Android returns whether any link was found.
		/// </summary>
		public static bool AddLinks(Android.Widget.TextView text, MatchOptions mask) => true;
	}
}
