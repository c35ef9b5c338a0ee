// Stand-in for Mono.Android's Java.Math (BigInteger in any radix, as 007's Base36 converts tag codes).
// Working replacement over System.Numerics.BigInteger.
using System;
using System.Text;

namespace Java.Math
{
	/// <summary>
	/// Holds a System.Numerics.BigInteger; IntValue and LongValue throw OverflowException for a
	/// value past their range, where Java's intValue and longValue keep the low bits.
	/// </summary>
	public class BigInteger : Java.Lang.Number
	{
		readonly System.Numerics.BigInteger value;
		const string Digits = "0123456789abcdefghijklmnopqrstuvwxyz";

		BigInteger(System.Numerics.BigInteger value) { this.value = value; }

		/// <summary>Parses text in the radix (2–36), an optional leading minus; an invalid digit throws NumberFormatException.</summary>
		public BigInteger(string val, int radix)
		{
			if (string.IsNullOrEmpty(val)) throw new Java.Lang.NumberFormatException("Zero length BigInteger");
			bool negative = val[0] == '-';
			var body = negative || val[0] == '+' ? val.Substring(1) : val;
			if (body.Length == 0) throw new Java.Lang.NumberFormatException("Zero length BigInteger");
			var v = System.Numerics.BigInteger.Zero;
			foreach (var ch in body.ToLowerInvariant())
			{
				int d = Digits.IndexOf(ch);
				if (d < 0 || d >= radix) throw new Java.Lang.NumberFormatException("For input string: \"" + val + "\"");
				v = v * radix + d;
			}
			value = negative ? -v : v;
		}

		public BigInteger(string val) : this(val, 10) { }

		public string ToString(int radix)
		{
			if (value.IsZero) return "0";
			var v = System.Numerics.BigInteger.Abs(value);
			var sb = new StringBuilder();
			while (!v.IsZero) { sb.Insert(0, Digits[(int)(v % radix)]); v /= radix; }
			if (value.Sign < 0) sb.Insert(0, '-');
			return sb.ToString();
		}

		public override string ToString() => ToString(10);
		public override int IntValue() => (int)value;
		public override long LongValue() => (long)value;
		public override double DoubleValue() => (double)value;
		public override float FloatValue() => (float)value;
	}
}
