/*
 * Formats large numbers compactly with three significant digits and a suffix, and provides parsing
 * and interpolation helpers for ClampedDouble. Below an exponent of 15 the suffix comes from
 * small, one entry per group of three digits. From 15 upward it is two letters derived from the
 * group index. GetValueFromString returns zero for text it cannot parse.
 */
using System;

public static class NumberExtensions
{
	public static readonly string[] numberAbbreviations = new[] {
		"K",  "M",  "B",  "t",  "q",
		"Q",  "s",  "S",  "o",  "n",
		"d",  "U",  "D",  "T",  "Qt",
		"Qd", "Sd", "St", "O",  "N",
		"v",  "c",  "Ud", "Dn", "Dd",
		"Tn ", "Qn", "Qu", "Qo", "Qr",
		"Sn", "Se", "So", "Sr", "On",
		"Od", "Nn", "Nd", "Vn", "Vd",
		"Un", "Uv", "Do", "Du", "Te",
		"Ts"
	};

	public static readonly string[] letters = new[]
	{
		"A",
		"B",
		"C",
		"D",
		"E",
		"F",
		"G",
		"H",
		"I",
		"J",
		"K",
		"L",
		"M",
		"N",
		"O",
		"P",
		"Q",
		"R",
		"S",
		"T",
		"U",
		"V",
		"W",
		"X",
		"Y",
		"Z"
	};

	public static readonly string[] small = new[]
	{
		string.Empty, "K", "M", "B", "T"
	};

	public static string FormatBigNumber(this ClampedDouble value)
	{
		if (value > 1)
		{
			// Example: 12345 has exponent 4 and group 1. Floor(12345 * 10^-2) = 123, and 123 *
			// 10^(4-2-3) = 12.3, which prints as "12.3" followed by small[1].
			var exponent = (int)ClampedDouble.Log10(value);
			var suffixGroup = exponent / 3;

			if (exponent < 15)
			{
				return (ClampedDouble.Floor(value * ClampedDouble.Pow(10, 2 - exponent)) * ClampedDouble.Pow(10, exponent - 2 - suffixGroup * 3)).ToString("G3") + small[suffixGroup];
			}

			// Groups from 5 upward map to two letters: group 5 gives letters[0] twice, and group
			// 31 gives letters[1] then letters[0]. For example, 1.5e15 / 1e13 / 100 = 1.5.
			return (value / ClampedDouble.Pow(10, suffixGroup * 3 - 2) / 100d).ToString("G3") + letters[(suffixGroup - 5) / letters.Length] + letters[(suffixGroup - 5) % letters.Length];
		}

		// Values of 1 or less, including zero and negatives, are printed plainly with G3.
		return value.ToString("G3");
	}

	public static string FormatBigNumber(this int value)
	{
		if (value < 0)
		{
			return value.ToString();
		}

		if (value == 0)
		{
			return value.ToString();
		}

		// For an int the exponent is at most 9, so only the small-suffix branch below can be
		// reached.
		int exponent = (int)Math.Floor(Convert.ToSingle(Math.Log10(value)));
		var suffixGroup = exponent / 3;

		if (exponent < 15)
		{
			return (Math.Floor(value * Math.Pow(10, 2 - exponent)) * Math.Pow(10, exponent - 2 - suffixGroup * 3)).ToString("G3") + small[suffixGroup];
		}

		return ((int)(value / ClampedDouble.Pow(10, suffixGroup * 3 - 2)) / 100d).ToString("G3") + letters[(suffixGroup - 5) / letters.Length] + letters[(suffixGroup - 5) % letters.Length];
	}

	public static ClampedDouble GetValueFromString(this string parsedValue)
	{
		if (ClampedDouble.TryParse(parsedValue, out var result))
		{
			return result;
		}

		return 0;
	}

	private const int LERP_PRECISION = 10000;

	public static ClampedDouble Lerp(ClampedDouble a, ClampedDouble b, double t)
	{
		// Example: a=10, b=20, t=0.25 gives 10 + 10 * 2500 / 10000 = 12.5. The intermediate
		// product is clamped, so a huge span saturates at MaxValue.
		return a + (b - a) * new ClampedDouble(t * LERP_PRECISION) / LERP_PRECISION;
	}
}
