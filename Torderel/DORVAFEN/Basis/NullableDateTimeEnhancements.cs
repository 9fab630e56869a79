/*
 * Extensions for DateTime? that parse the database date string into a nullable value and turn a
 * nullable date into text. Each text method uses the current culture and differs only in what a
 * missing value yields: the text "<Keine Angabe>", an empty string, a single space or null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace Torderel.DORVAFEN.Basis
{
  /// <summary>
  /// Erweiterungsmethoden für NullableDateTime
  /// </summary>
  public static class NullableDateTimeEnhancements
  {
    /// <summary>
    /// Wandelt einen Datenbankstring in einen NullableDateTime Wert
    /// </summary>
    /// <param name="value">NullableDateTime des Objektes, das aufgerufen wird</param>
    /// <param name="dbDate">Datum als acht- oder zwölfstelliger Integer-String</param>    
    /// <returns>NullableDateTime mit den Werten (hh:mm 0 wenn nicht vorhanden) aus dem dbDate</returns>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "value")]
    public static DateTime? FromDbString(this DateTime? value, string dbDate)
    {
      // Parsing matches DateTime.FromDbString, but a missing or wrong-length input gives null
      // instead of DateTime.MinValue. The extended value itself is not read.
      string input;

      if (!string.IsNullOrEmpty(dbDate))
      {
        // yyyyMMdd, for example "20090122" gives 22 Jan 2009 at midnight. Non-digits make
        // int.Parse throw, and an impossible date makes the DateTime constructor throw.
        if (dbDate.Length == 8)
        {
          input = dbDate.Substring(0, 4);
          int year = int.Parse(input,  CultureInfo.CurrentCulture);
          input = dbDate.Substring(4, 2);
          int month = int.Parse(input, CultureInfo.CurrentCulture);
          input = dbDate.Substring(6, 2);
          int day = int.Parse(input, CultureInfo.CurrentCulture);
          return new DateTime(year, month, day);
        }

        // yyyyMMddHHmm, for example "200901221430" gives 22 Jan 2009 14:30, with seconds always 0.
        if (dbDate.Length == 12)
        {
          input = dbDate.Substring(0, 4);
          int year = int.Parse(input, CultureInfo.CurrentCulture);
          input = dbDate.Substring(4, 2);
          int month = int.Parse(input, CultureInfo.CurrentCulture);
          input = dbDate.Substring(6, 2);
          int day = int.Parse(input, CultureInfo.CurrentCulture);
          input = dbDate.Substring(8, 2);
          int hour = int.Parse(input, CultureInfo.CurrentCulture);
          input = dbDate.Substring(10, 2);
          int minute = int.Parse(input, CultureInfo.CurrentCulture);
          return new DateTime(year, month, day, hour, minute, 0);
        }
      }

      // Null, empty, or any length other than 8 or 12 returns null without throwing.
      return null;
    }


    /// <summary>
    /// Ist die Rückgabe von ToString() eines Nullable<DateTime> Objektes immer gleich "", wenn dieses Objekt = null.
    /// Mit dieser Methode bekommt man entweder den toString Wert des DateTime-Objektes oder den String "&lt;Keine Angabe>"
    /// </summary>
    /// <param name="value">Dieser Parameter ist das auszuwertende <see cref="DateTime"/> Objekt bei aufruf der Funktion</param>
    /// <returns>Umgewandelter String</returns>
    public static string AsNoValueIfNull(this DateTime? value)
    {
      if (value.HasValue)
      {
        // The no-argument format gives the culture's full date-and-time text, so the time part
        // appears even when it is midnight.
        return value.Value.ToString(CultureInfo.CurrentCulture);
      }
      // This literal text is returned, not an empty string, so a missing value is visible in the
      // display.
      return "<Keine Angabe>";
    }
    
    /// <summary>
    /// Ist die Rückgabe von ToString() eines Nullable<DateTime> Objektes immer gleich "", wenn dieses Objekt = null.
    /// Mit dieser Methode bekommt man entweder den toString Wert des DateTime-Objektes oder den String ""
    /// </summary>
    /// <param name="value">Dieser Parameter ist das auszuwertende <see cref="DateTime"/> Objekt bei aufruf der Funktion</param>
    /// <returns>Umgewandelter String</returns>
    public static string AsEmptyStringIfNull(this DateTime? value)
    {
      if (value.HasValue)
      {
        return value.Value.ToString(CultureInfo.CurrentCulture);
      }
      return string.Empty;
    }

    /// <summary>
    /// Ist die Rückgabe von ToString() eines Nullable<DateTime> Objektes immer gleich "", wenn dieses Objekt = null.
    /// Mit dieser Methode bekommt man entweder den toString Wert des DateTime-Objektes oder den String " "
    /// </summary>
    /// <param name="value">Dieser Parameter ist das auszuwertende <see cref="DateTime"/> Objekt bei aufruf der Funktion</param>
    /// <returns>Umgewandelter String</returns>
    public static string AsWhiteSpaceIfNull(this DateTime? value)
    {
      if (value.HasValue)
      {
        return value.Value.ToString(CultureInfo.CurrentCulture);
      }
      // A single space, for targets where an empty string is not wanted.
      return " ";
    }

    /// <summary>
    /// Ist die Rückgabe von ToString() eines Nullable<DateTime> Objektes immer gleich "", wenn dieses Objekt = null.
    /// Mit dieser Methode bekommt man entweder den Datumsstring des DateTime-Objektes oder null, wenn das Objekt leer ist
    /// </summary>
    /// <param name="value">Dieser Parameter ist das auszuwertende <see cref="DateTime"/> Objekt bei aufruf der Funktion</param>
    /// <returns>Umgewandelter String</returns>
    public static string AsDateStringOrNull(this DateTime? value)
    {
      if (value.HasValue)
      {
        // "d" is the culture's short date pattern, so only the date is shown and the time is
        // dropped.
        return value.Value.ToString("d",CultureInfo.CurrentCulture);
      }
      // Null instead of empty text, so callers can tell a missing date from a present one.
      return null;
    }

    /// <summary>
    /// Ist die Rückgabe von ToString() eines Nullable<DateTime> Objektes immer gleich "", wenn dieses Objekt = null.
    /// Mit dieser Methode bekommt man entweder den toString Wert des DateTime-Objektes oder null, wenn das Objekt leer ist
    /// </summary>
    /// <param name="value">Dieser Parameter ist das auszuwertende <see cref="DateTime"/> Objekt bei aufruf der Funktion</param>
    /// <returns>Umgewandelter String</returns>
    public static string AsDateTimeStringOrNull(this DateTime? value)
    {
      if (value.HasValue)
      {
        // Differs from AsDateStringOrNull in keeping the time part, because the default format is
        // used.
        return value.Value.ToString(CultureInfo.CurrentCulture);
      }
      return null;
    }
  }
}
