/*
 * Fills and reads a non-generic Hashtable whose values are strings. One method parses
 * '#'-separated key/value text into entries. The others read an entry by key and parse it as a
 * nullable decimal, a decimal or an int, treating a missing or empty entry as having no value.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Basis
{
	public static class HashtableEnhancements
	{
		public static void AddFromStringKeyGatterValueGatter(this System.Collections.Hashtable destination, string source)
		{
			Guard.ArgumentNotNull(destination, "destination");
			Guard.ArgumentNotNullOrEmptyString(source, "source");
			// The source must end in a '#', which is cut off so that Split yields no empty last
			// part: "a#1#b#2#" becomes "a#1#b#2" and splits into four parts.
			source = source.Remove(source.Length - 1); // Letztes Hash entfernen (es ist immer nur im String vorhanden aber nicht als Trenner)

			string[] temp = source.Split('#');

			int i = 1;
			int rest;
			string key = string.Empty;
			string value = string.Empty;

			int anzahl = temp.GetLength(0);
			// An odd part count means a key without a value, and it is rejected before anything is
			// added.
			Math.DivRem(anzahl, 2, out rest); 
			if (rest != 0)
			{
				throw new System.IO.InvalidDataException("Key/Value in string insufficient. Check '#' in source string");
			}

			foreach (string tempString in temp)
			{
				// Odd positions (1, 3, ...) are keys and even positions are values, and each pair
				// is added once its value is read. Hashtable.Add throws on a duplicate key, and
				// pairs added before it stay in the table.
				Math.DivRem(i, 2, out rest); // Modulo 
				if(rest==1)
				{
					key = tempString;
				}
				else
				{
					value = tempString;
					destination.Add(key, value);
				}
				i++;
			}
		}

		/// <summary>
		/// GetNullableDecimalAt
		/// </summary>
		/// <param name="value"></param>
		/// <param name="key"></param>
		/// <returns></returns>
		public static System.Nullable<decimal> GetNullableDecimalAt(this System.Collections.Hashtable value, string key)
		{
			Guard.ArgumentNotNull(value, "value");
			decimal? retVal = null;
			// The cast expects a string value. A missing key gives null and therefore a null
			// result.
			string returnValue = (string)value[key];
			if (!string.IsNullOrEmpty(returnValue))
			{
				retVal = decimal.Parse(returnValue, CultureInfo.InvariantCulture);
			}

			return retVal;
		}

		/// <summary>
		/// GetDecimalAt
		/// </summary>
		/// <param name="value"></param>
		/// <param name="key"></param>
		/// <returns></returns>
		public static decimal GetDecimalAt(this System.Collections.Hashtable value, string key)
		{
			Guard.ArgumentNotNull(value, "value");
			decimal retval = default(decimal);
			string returnValue = (string)value[key];
			if (!string.IsNullOrEmpty(returnValue))
			{
				// A missing or empty entry gives 0 rather than null. Parsing uses the invariant
				// culture, so "1.5" means one and a half.
				retval = decimal.Parse(returnValue, CultureInfo.InvariantCulture);
			}

			return retval;
		}

		/// <summary>
		/// GetIntAt
		/// </summary>
		/// <param name="value"></param>
		/// <param name="key"></param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
		public static int GetIntAt(this System.Collections.Hashtable value, string key)
		{
			Guard.ArgumentNotNull(value, "value");
			int retval = 0;
			string returnValue = (string)value[key];
			if (!string.IsNullOrEmpty(returnValue))
			{
				// Unlike the decimal readers, this parses with the current culture.
				retval = int.Parse(returnValue, CultureInfo.CurrentCulture);
			}

			return retval;
		}
	}
}
