/*
 * Wraps a double so that infinities are pinned to the largest finite magnitudes. This happens at
 * construction and after every arithmetic result, because each operator and math helper returns a
 * raw double that passes back through the implicit conversion and the constructor. Parsing follows
 * the same rule: an OverflowException from double.Parse becomes double.MaxValue. Comparison,
 * formatting and ordering delegate to the wrapped double.
 */
using System;

public struct ClampedDouble : IFormattable, IComparable<ClampedDouble>
{
	private readonly double value;

	/// <summary>
	/// Positive infinity becomes double.MaxValue and negative infinity becomes double.MinValue. NaN
	/// and finite values pass through unchanged. For example, 1e308 * 10 is infinity in double
	/// arithmetic, so the * operator yields MaxValue.
	/// </summary>
	public ClampedDouble(double value)
	{
		if (double.IsPositiveInfinity(value))
		{
			this.value = double.MaxValue;
		}
		else if (double.IsNegativeInfinity(value))
		{
			this.value = double.MinValue;
		}
		else
		{
			this.value = value;
		}
	}

	/// <summary>
	/// Every operator below, and Pow, Log10 and Floor, returns a double and relies on this
	/// conversion to clamp it again.
	/// </summary>
	public static implicit operator ClampedDouble(double value)
	{
		return new ClampedDouble(value);
	}

	public static explicit operator int(ClampedDouble a)
	{
		return (int) a.value;
	}

	public static explicit operator double(ClampedDouble a)
	{
		return a.value;
	}

	public static ClampedDouble operator +(ClampedDouble a, ClampedDouble b)
	{
		return a.value + b.value;
	}

	public static ClampedDouble operator -(ClampedDouble a, ClampedDouble b)
	{
		return a.value - b.value;
	}

	public static ClampedDouble operator *(ClampedDouble a, ClampedDouble b)
	{
		return a.value * b.value;
	}

	public static ClampedDouble operator /(ClampedDouble a, ClampedDouble b)
	{
		// Dividing a nonzero value by zero gives infinity, which the conversion turns into
		// MaxValue or MinValue; 0/0 stays NaN.
		return a.value / b.value;
	}

	public static bool operator >(ClampedDouble a, ClampedDouble b)
	{
		return a.value > b.value;
	}

	public static bool operator <(ClampedDouble a, ClampedDouble b)
	{
		return a.value < b.value;
	}

	public static bool operator >=(ClampedDouble a, ClampedDouble b)
	{
		return a.value >= b.value;
	}

	public static bool operator <=(ClampedDouble a, ClampedDouble b)
	{
		return a.value <= b.value;
	}

	public static bool operator ==(ClampedDouble a, ClampedDouble b)
	{
		return a.value == b.value;
	}

	public static bool operator !=(ClampedDouble a, ClampedDouble b)
	{
		return !(a == b);
	}

	public static ClampedDouble Pow(ClampedDouble baseValue, ClampedDouble powerValue)
	{
		return Math.Pow(baseValue.value, powerValue.value);
	}
	
	public static ClampedDouble Pow(double baseValue, ClampedDouble powerValue)
	{
		return Math.Pow(baseValue, powerValue.value);
	}
	
	public static ClampedDouble Pow(ClampedDouble baseValue, double powerValue)
	{
		return Math.Pow(baseValue.value, powerValue);
	}
	
	public static ClampedDouble Pow(double baseValue, double powerValue)
	{
		return Math.Pow(baseValue, powerValue);
	}

	public string ToString(string format, IFormatProvider formatProvider)
	{
		return value.ToString(format, formatProvider);
	}

	public string ToString(string format)
	{
		return value.ToString(format);
	}

	public override string ToString() => value.ToString();

	/// <summary>
	/// Log10 of zero is negative infinity, which is clamped to double.MinValue; a negative argument
	/// gives NaN.
	/// </summary>
	public static ClampedDouble Log10(ClampedDouble clampedDouble)
	{
		return Math.Log10(clampedDouble.value);
	}

	/// <summary>
	/// True only for the clamped upper bound, so a positive overflow can still be detected after
	/// the fact.
	/// </summary>
	public static bool IsMaxValue(ClampedDouble a)
	{
		return a == double.MaxValue;
	}

	/// <summary>
	/// Any exception from Parse, whether bad format or a null argument, is swallowed; the result is
	/// set to zero and false is returned.
	/// </summary>
	public static bool TryParse(string parsedValue, out ClampedDouble numberValue)
	{
		try
		{
			numberValue = Parse(parsedValue);
			return true;
		}
		catch
		{
			numberValue = 0d;
			return false;
		}
	}
	
	/// <summary>
	/// Only overflow is caught and mapped to double.MaxValue; every other parse failure reaches the
	/// caller.
	/// </summary>
	public static ClampedDouble Parse(string parsedNumber)
	{
		try
		{
			return double.Parse(parsedNumber);
		}
		catch (OverflowException)
		{
			return double.MaxValue;
		}
	}
	
	public static ClampedDouble Floor(ClampedDouble clampedDouble)
	{
		return Math.Floor(clampedDouble.value);
	}

	public int CompareTo(ClampedDouble other)
	{
		return value.CompareTo(other.value);
	}

	/// <summary>
	/// Zero and NaN both report 1; only strictly negative values give -1.
	/// </summary>
	public static int Sign(ClampedDouble a)
	{
		return a.value < 0 ? -1 : 1;
	}
}
