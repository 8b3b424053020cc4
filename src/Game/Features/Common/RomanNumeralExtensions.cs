using System.Text;

namespace Game.Features.Common
{
    public static class RomanNumeralExtensions
    {
        static readonly int[] _values = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
        static readonly string[] _numerals = { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };

        /// <summary>
        /// Subtractive Roman numerals, e.g. 4 gives "IV" and 14 gives "XIV"; zero or less gives an
        /// empty string.
        /// </summary>
        public static string ToRoman(this int number)
        {
            var result = new StringBuilder();
            for (var i = 0; i < _values.Length; i++)
            {
                while (number >= _values[i])
                {
                    result.Append(_numerals[i]);
                    number -= _values[i];
                }
            }
            return result.ToString();
        }
    }
}
