/*
 * Decimal helpers that clamp negatives to zero and round to a given number of decimal places. Each
 * rounding method scales by 10^n, turns the scaled value into a whole number and scales back.
 */
using System;

namespace Torderel.DORVAFEN.Basis
{
	/// <summary>
	/// Some extensions for decimal values
	/// </summary>
	public static class DecimalEnhancements
	{
		/// <summary>
		/// returns the nulled value if negative
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public static decimal AsZeroIfNegative(this decimal value)
		{
			value = (value < 0) ? 0 : value;
			return value;
		}

		/// <summary>
		/// returns the nulled value if negative
		/// </summary>
		/// <param name="valueToCheck"></param>
		/// <returns></returns>
		public static decimal ToZeroIfNegative(decimal valueToCheck)
		{
			// Non-extension form of AsZeroIfNegative with the same result.
			valueToCheck = (valueToCheck < 0) ? 0 : valueToCheck;
			return valueToCheck;
		}

		/// <summary>
		/// kaufmännisches Runden dezimal 2 stellen hinter Komma
		/// </summary>
		/// <returns>gerundeter Wert</returns>
		public static decimal CommercialRound(this decimal value, int dec)
		{
			// Rounds half away from zero by working on the absolute value. With dec 2, 2.345
			// becomes 234.5, the floor is 234, and the fraction 0.5 raises it to 235, giving 2.35.
			// For -2.345 the sign is restored, giving -2.35.
			decimal decAbs = Math.Abs(value) * Convert.ToDecimal(Math.Pow(10, dec));
			decimal decFloor = Math.Floor(decAbs);

			if ((decAbs - decFloor) >= 0.5M)
			{
				decFloor = decFloor + 1;
			}

			if (value < 0)
			{
				decFloor = decFloor * -1;
			}

			return decFloor / Convert.ToDecimal(Math.Pow(10, dec));
		}

		/// <summary>
		/// Rundung dezimaler Werte ab
		/// </summary>
		/// <param name="value">zu rundender Wert</param>
		/// <param name="nk">Anzahl der Nachkommastellen</param>
		/// <returns>gerundeter Wert</returns>
		public static decimal RoundDown(this decimal value, int nk)
		{
			// Floor moves toward negative infinity, so -1.234 with nk 2 becomes -123.4, then -124,
			// then -1.24.
			return (Math.Floor((decimal)Math.Pow(10, nk) * value) / (decimal)Math.Pow(10, nk));
		}

		/// <summary>
		/// Rundung dezimaler Werte auf
		/// </summary>
		/// <param name="value">zu rundender Wert</param>
		/// <param name="nk">Anzahl der Nachkommastellen</param>
		/// <returns>gerundeter Wert</returns>
		public static decimal RoundUp(this decimal value, int nk)
		{
			// Ceiling moves toward positive infinity, so 1.231 with nk 2 becomes 123.1, then 124,
			// then 1.24.
			return (Math.Ceiling((decimal)Math.Pow(10, nk) * value) / (decimal)Math.Pow(10, nk));
		}
	}
}
