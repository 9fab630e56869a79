/*
 * DateTime extensions for shifting by weeks, parsing the database date string format and computing
 * a person's age at a reference date. Age comes as whole years or as a decimal rounded to four
 * places.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace Torderel.DORVAFEN.Basis
{
  /// <summary>
  /// Erweiterungsmethoden für <see cref="DateTime"/>.
  /// </summary>
  public static class DateTimeEnhancements
  {
    /// <summary>
    /// Fügt Wochen hinzu.
    /// </summary>
    /// <param name="value">Datum</param>
    /// <param name="weeks">Anzahl der Wochen</param>
    /// <returns>Datum mit der neuen Anzahl an Wochen.</returns>
    public static DateTime AddWeeks(this DateTime value, int weeks)
    {
      // Negative weeks move backwards, for example AddWeeks(-2) subtracts 14 days.
      return value.AddDays(7d * weeks);
    }

    /// <summary>
    /// Wandelt einen Datenbankstring in einen DateTime Wert
    /// </summary>
    /// <param name="value">DateTime des Objektes, das aufgerufen wird</param>
    /// <param name="dbDate">Datum als acht- oder zwölfstelliger Integer-String (<see cref ="NullableDateTimeEnhancements.FromDbString"/>)</param>    
    /// <returns>DateTime mit den Werten (hh:mm 0 wenn nicht vorhanden) aus dem dbDate</returns>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "value")]
    public static DateTime FromDbString(this DateTime value, string dbDate)
    {
      // The extended value is never read, so the result depends only on dbDate.
      string input;
      if (!string.IsNullOrEmpty(dbDate))
      {
        // An 8-character string is read as yyyyMMdd, for example "20090122" gives 22 Jan 2009 at
        // 00:00. int.Parse throws on non-digits, and the DateTime constructor throws on an
        // impossible date such as month 13.
        if (dbDate.Length == 8)
        {
          input = dbDate.Substring(0, 4);
          int year = int.Parse(input, CultureInfo.CurrentCulture);
          input = dbDate.Substring(4, 2);
          int month = int.Parse(input, CultureInfo.CurrentCulture);
          input = dbDate.Substring(6, 2);
          int day = int.Parse(input, CultureInfo.CurrentCulture);
          return new DateTime(year, month, day);
        }
        // A 12-character string is read as yyyyMMddHHmm, for example "200901221430" gives 22 Jan
        // 2009 14:30 with seconds 0.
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
      // Null, empty or any other length yields DateTime.MinValue instead of an exception.
      return DateTime.MinValue;
    }
    
    /// <summary>
    /// Gibt das Alter der Person in Jahren an.
    /// </summary>
    /// <param name="birthDate">Geburtsdatum der Person.</param>
    /// <param name="referenceDate">Der Zeitpunkt, an dem das Alter ermittelt werden soll.</param>
    /// <returns>Fallen das Geburtsdatum und der Fälligkeitszeitpunkt auf den gleichen Tag, so erhöht sich das Alter um 1 Jahr.</returns>
    public static int CalculateAgeAt(this DateTime birthDate, DateTime referenceDate)
    {
      // Same calendar year, with the reference not before the birth date, falls through both
      // branches and returns 0.
      int age = 0;
      
      //Bsp 1: Tod ist nach Geburt
      //Bsp 2: Geburtsdatum und Fälligkeitsdatum fallen an den gleichen Tagen auf unterschiedliche Jahre, z.B. Fälligkeit 22.01.2009, Geburtsdatum 22.01.1984, dann wird hier 25 vorberechnet
      //Bsp 3: Fälligkeit:22.01.2009, Geburt:22.02.1983
      //Bsp 4: Fälligkeit:22.01.2009, Geburt:21.02.1983      
      //Bsp 5: Fälligkeit: 20.01.1959 - 20.01.1899, beachte Jahrestag der Geburt am 20.01. und nicht am 31.12.
      if (birthDate > referenceDate)
      {
        // A birth date after the reference date is handled by swapping the arguments. One is added
        // unless month and day coincide, and the result is negated, so the age is negative.
        age = CalculateAgeAt(referenceDate, birthDate);
        if (referenceDate.Month != birthDate.Month || referenceDate.Day != birthDate.Day)
          age++;

        age = age * -1;
      }
      else
      {
        //falls unterschiedliche Jahre
        if (referenceDate.Year != birthDate.Year)
        {
          //erstmal einen Abzug und dann evt. noch einen weiteren Abzug(Geburatag nicht erreicht bzw. Geburtsmonat nach Fälligkeitsmonat)
          age = referenceDate.Year - birthDate.Year - 1;

          //Jahr dazurechnen: Fällig am 22.01.2000 und Geburtstag am 30.11.1995, dann ist eine Person 5 Jahre alt!
          if (12 - birthDate.Month + referenceDate.Month > 12)
          {
            // This applies when the reference month is later than the birth month. For birth
            // 10.03.2000 and reference 15.07.2005: 2005-2000-1 = 4, then 12-3+7 = 16 > 12, so the
            // result is 5.
            age++;
          }
          //Jahr dazurechnen: Fällig am 22.01.2005 und Geburtstag am 20.01.2000, dann ist die Person 5 Jahre alt
          else if (birthDate.Month == referenceDate.Month && birthDate.Day <= referenceDate.Day)
          {
            // In the same month the birthday counts once its day is reached. For birth 20.01.2000
            // and reference 22.01.2005 the result is 4+1 = 5. For an earlier reference month, for
            // example birth in July and reference in March, it stays at 4.
            age++;
          }
        }
      }

      return age;
    }

    /// <remarks>Fallen das Geburtsdatum und der Fälligkeitszeitpunkt auf den gleichen Tag, so erhöht sich das Alter um einen ganzen Jahr.</remarks>
    public static decimal CalculateAgeAsDecimal(this DateTime birthDate, DateTime referenceDate)
    {
      decimal age;
      if (referenceDate.Year == birthDate.Year)
      {
        age = 0;
      }
      else
      {
        // Starts from the whole years before the last anniversary. The fraction added below
        // depends only on months, or on days within the same month.
        age = (decimal) referenceDate.Year - birthDate.Year - 1;
      }


      int monthsDifference = 12 - birthDate.Month + referenceDate.Month;
      if (12 - birthDate.Month + referenceDate.Month > 12)
      {
        //Jahr dazurechnen: Fällig am 22.01.2000 und Geburtstag am 30.11.1995, dann ist eine Person 5,16 Jahre alt!
        if (referenceDate.Year != birthDate.Year)
          age += 1;
        // The fraction is in months. For birth 10.03.2000 and reference 15.07.2005: 4, then 16 >
        // 12 gives 4+1+4/12, which is 5.3333 after rounding. The day of the month is not
        // considered here.
        age += ((decimal) monthsDifference - 12)/12;
      }
      else if (birthDate.Month == referenceDate.Month)
      { //Jahr dazurechnen: Fällig am 22.01.2005 und Geburtstag am 20.01.2000, dann ist die Person 5 Jahre alt
        int daysDifference = referenceDate.Day - birthDate.Day;
        if (birthDate.Day <= referenceDate.Day)
        {
          //Tag uns Jahr dazurechnen, 20.01.2005 20.01.2000 --> 5,0544 Jahre alt
          age += 1;
          // Within the same month the fraction is in days over 365. For birth 20.01.2000 and
          // reference 22.01.2005: 4+1+2/365, which is 5.0055 after rounding. When the reference
          // month is earlier than the birth month, no fraction is added.
          age += (decimal) daysDifference/365;
        }
      }
      // Rounded to four decimal places, with midpoints rounded away from zero.
      age = Math.Round(age, 4, MidpointRounding.AwayFromZero);
      return age;
    }
  }
}
