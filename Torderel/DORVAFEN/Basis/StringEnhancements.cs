/*
 * String and StringBuilder extensions for display and database handling. They substitute a space
 * for empty text, append text or separators only when content exists, HTML-encode text, and map
 * DBNull or empty values to the other side's notion of missing. They also convert dates between
 * the 8-character database form yyyyMMdd, the dd.mm.yyyy form shown in dialogs, and DateTime, and
 * wrap a string in a readable stream.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Text;
using System.Web;

namespace Torderel.DORVAFEN.Basis
{
  /// <summary>
  /// Erweiterungsmethoden für strings
  /// </summary>
  public static class StringEnhancements
  {
    /// <summary>
    /// Wenn bei Aufruf der Funktion einer String leer ist, wird ein " " gesetzt. In den anderen Fällen wird der String zurückgegeben
    /// </summary>
    /// <param name="value">Dieser Parameter ist das auszuwertende <see cref="String"/> Objekt bei aufruf der Funktion.</param>
    /// <returns>Umgewandelter String</returns>
    /// <remarks>
    /// Es werden bei Bedarf nicht &lt;Keine Angabe&gt; o.ä. zurückgegeben!
    /// </remarks>
    public static string AsWhiteSpaceIfNullOrEmpty(this string value)
    {
      // Only null or empty is replaced. A whitespace-only string such as "  " is returned
      // unchanged.
      return !string.IsNullOrEmpty(value) ? value : " ";
    }
    
    /// <summary>
    /// Fügt einen Text basierend der Bedingung hinzu.
    /// </summary>
    /// <param name="value">Der StringBuilder, der zum Einfügen von Text benutzt wird.</param>
    /// <param name="textToAppend">Ein zu prüfender Text.</param>
    public static void AppendIfNotNullOrWhiteSpace(this StringBuilder value, string textToAppend)
    {
      if (string.IsNullOrWhiteSpace(textToAppend) == false)
      {
        // A null builder is ignored without error.
        if (value != null) value.Append(textToAppend);
      }
    }

    /// <summary>
    /// Prüft die zwei Texte, ob beide nicht null und/oder White space sind, um einen Separator hinzuzufügen
    /// </summary>
    /// <param name="value">Stringbuilder</param>    
    /// <param name="separatorToAppend">Separator, also " " oder ", "</param>
    /// <param name="firstText">Zu prüfende Text</param>
    /// <param name="secondText">Zu prüfende Text</param>
    public static void AppendSeparatorIfBothAreNotNullOrWhiteSpace(this StringBuilder value, string separatorToAppend, string firstText, string secondText)
    {
      if ((string.IsNullOrWhiteSpace(firstText) == false)
        && (string.IsNullOrWhiteSpace(secondText) == false))
      {
        // Only the separator is appended, never the two texts, so the caller appends them around
        // this call. For firstText "Berlin" and an empty secondText nothing is added.
        if (value != null) value.Append(separatorToAppend);
      }
    }

    /// <summary>
    /// Kapselt einen Text, indem sichergestellt wird, daß darin enthaltene Sonderzeichen (z.B. <, > etc.) nicht als XML/HTML-Tags missinterpretiert werden.
    /// </summary>
    /// <param name="value">Der zu kapselnde Text.</param>
    /// <returns>Der Text, der Sonderzeichen entschärft.</returns>
    public static string TextToHtml(this string value)
    {
      // Special characters such as <, > and & become entities, so the text shows literally in HTML
      // output.
      return HttpUtility.HtmlEncode(value);
    }

    /// <summary>
    /// Wandelt einen Datenbankwert in einen String
    /// </summary>
    /// <param name="value">Datenbankwert des Objektes, das aufgerufen wird</param>
    /// <returns>Bei DBNull oder null wird ein leerer String zurück gegeben andernfalls das Objekt als String</returns>
    public static string DB2String(this object value)
    {
      // DBNull and null both give an empty string.
      if ((value == DBNull.Value) || (value == null))
      {
        return string.Empty;
      }

      // This is a cast, not a conversion, so a non-string value such as a boxed int throws
      // InvalidCastException.
      return (String)value;
    }

    /// <summary>
    /// Wandelt einen String in der Datenbankstring null mehr
    /// </summary>
    /// <param name="value">String des Objektes, das aufgerufen wird</param>
    /// <returns>ist der String leer  wird null zurück gegeben andernfalls der Parameterstring</returns>
    public static string String2DB(this string value)
    {
      // An empty string becomes null, but a whitespace-only string is passed on unchanged.
      if (string.IsNullOrEmpty(value))
      {
        return null;
      }
      else
      { 
        return value;
      }
    }

    /// <summary>
    /// Konvertiert ein von der Datenbank gelesenes Datum (YYYYMMdd) in ein Outlook-Datum (dd.mm.yyyy) um.
    /// </summary>
    /// <param name="datum">Datum im Datenbankformat</param>
    /// <returns>Sting mit Datum im Outlookformat</returns>
    public static string DBDate2OFDate(this string datum)
    {
      if (string.IsNullOrEmpty(datum))
        return string.Empty;

      // Trace.Assert only reports, and execution continues. A string shorter than 8 then fails at
      // Substring with ArgumentOutOfRangeException.
      Trace.Assert(datum.Length == 8, "DB-Datum muss die Länge 8 haben (yyyymmdd)");

      // The yyyyMMdd string is reordered into dd.MM.yyyy, for example "20090122" becomes
      // "22.01.2009".
      return datum.Substring(6, 2) + "." + datum.Substring(4, 2) + "." + datum.Substring(0, 4);
    }

    /// <summary>
    /// Wandelt einen Datenbankstring in einen DateTime Wert
    /// </summary>
    /// <param name="datum">Datum als acht- oder zwölfstelliger Integer-String</param>    
    /// <returns>DateTime mit den Werten (hh:mm 0 wenn nicht vorhanden) aus dem datum</returns>
    public static DateTime DBDate2DateTime(this string datum)
    {
      string input;
      // new DateTime() is DateTime.MinValue, so a missing date and a wrong-length date give the
      // same result.
      if (string.IsNullOrEmpty(datum))
        return new DateTime();

      switch (datum.Length)
      {
        // yyyyMMdd, for example "20090122" gives 22 Jan 2009 at midnight.
        case 8:
          input = datum.Substring(0, 4);
          int year1 = int.Parse(input, CultureInfo.CurrentCulture);
          input = datum.Substring(4, 2);
          int month1 = int.Parse(input, CultureInfo.CurrentCulture);
          input = datum.Substring(6, 2);
          int day1 = int.Parse(input, CultureInfo.CurrentCulture);
          return new DateTime(year1, month1, day1);
        // yyyyMMddHHmm, for example "200901221430" gives 22 Jan 2009 14:30.
        case 12:
          input = datum.Substring(0, 4);
          int year2 = int.Parse(input, CultureInfo.CurrentCulture);
          input = datum.Substring(4, 2);
          int month2 = int.Parse(input, CultureInfo.CurrentCulture);
          input = datum.Substring(6, 2);
          int day2 = int.Parse(input, CultureInfo.CurrentCulture);
          input = datum.Substring(8, 2);
          int hour2 = int.Parse(input, CultureInfo.CurrentCulture);
          input = datum.Substring(10, 2);
          int minute2 = int.Parse(input, CultureInfo.CurrentCulture);
          return new DateTime(year2, month2, day2, hour2, minute2, 0);
        default:
          Trace.Assert(datum.Length == 8, "DB-Datum muss die Länge 8 oder 12 haben (yyyymmdd), (yyyymmddhhmm)");
          // Any other length only reports through Trace.Assert and then returns DateTime.MinValue.
          return new DateTime();
      }
    }
    
    /// <summary>
    /// Konvertiert ein in der Oberfläche ausgegebenes Datum (dd.mm.yyyy) in ein Datenbankdatum (YYYYMMdd) um.
    /// </summary>
    /// <param name="datum">Datum im Outlookformat</param>
    /// <returns>Sting mit Datum im Datenbankformat</returns>
    public static string OFDate2DBDate(this string datum)
    {
      // The result here is the four-letter text "null", not a null reference.
      if (string.IsNullOrEmpty(datum))
        return "null";

      Trace.Assert(datum.Length == 10, "OF-Datum muss die Länge 10 haben (dd.mm.yyyy)");

      string DBDate;
      // Strings of up to 10 characters, including short dialog input such as "5.3.98", are split
      // on '.' even though the assert above expects exactly 10. Fewer than three parts throw
      // IndexOutOfRangeException.
      if (datum.Length <= 10)  //--> Eingabe im Dialog
      {
        string[] list = datum.Split('.');
        
        if (list[2] != null && list[2].Length == 2)
        {
          // A two-digit year is expanded by the calendar's two-digit-year rule, so "98" becomes 1998
          // and "05" becomes 2005.
          DBDate = CultureInfo.CurrentCulture.Calendar.ToFourDigitYear(int.Parse(list[2], CultureInfo.CurrentCulture)).ToString(CultureInfo.InvariantCulture);
        }
        else
        {
          DBDate = list[2];
        }

        //character bereich 0-9
        if (list[1] != null)
        {
          // Single-digit months and days get a leading zero. "5.3.98" becomes "19980305", and
          // "22.1.2009" becomes "20090122".
          if (list[1].Length == 1) DBDate = DBDate + "0" + list[1];
          else DBDate = DBDate + list[1];
        }

        if (list[0] != null)
        {
          if (list[0].Length == 1) DBDate = DBDate + "0" + list[0];
          else DBDate = DBDate + list[0];
        }
      }
      else
      {//--> aus DB
        // Longer strings are cut by fixed positions: the year from index 6 to the end, the month
        // from indexes 3 and 4, and the day from indexes 0 and 1.
        DBDate = datum.Substring(6) + datum.Substring(3, 2) + datum.Substring(0, 2);
      }
      Trace.Assert(!string.IsNullOrEmpty(DBDate) && DBDate.Length == 8, "DB-Datum muss nach Umwandlung die Länge 8 haben (yyyy.mm.dd)");

      return DBDate;
    }

    /// <summary>
    /// Konvertiert einen String in einen Stream.
    /// </summary>
    /// <param name="str">Der zu konvertierenden String</param>
    /// <returns>Der String als Stream-Wert.</returns>
    [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Method creates a stream, caller has to handle disposing")]
    public static Stream ToStream(this string str)
    {
      // The StreamWriter is deliberately not disposed, because disposing it would also close the
      // MemoryStream being returned. The caller owns and disposes the stream.
      var stream = new MemoryStream();
      var streamWriter = new StreamWriter(stream);
      streamWriter.Write(str);
      streamWriter.Flush();
      // Rewinding to 0 lets the caller read the written text from the start. Without it the reader
      // would start at the end and get nothing.
      stream.Position = 0;
      return stream;
    }        
  }
}
