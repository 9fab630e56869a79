/*
 * Turns a bool and the enum values for marital property regime, marital status and inheritance
 * waiver into German display text. BoolFormat maps a bool through a DarstellArt style in a static
 * method. The three format classes store an enum value and a DarstellZiel in their constructor and
 * build the text in ToString. They HTML-encode that text only when the target is
 * DarstellZiel.Html.
 */
using System;
using System.Web;

namespace Torderel.DORVAFEN.Basis
{
  #region Liste von Nullable Valutaformaten

  #endregion

  #region Liste von BOOL-Formaten

  /// <summary>
  /// Das DORVAFENBoolFormat dient dazu, Bools in verschiedensten Formaten darzustellen und zurück zu wandeln.
  /// </summary>
  /// <example>
  /// Anstelle <c>string s = b ? "ja" : ""</c> schreibt man <c>string s = BoolFormat.ToString(b, BoolFormat.DarstellArt.JaLeer)</c>
  /// </example>
  public  class BoolFormat
  {
    /// <summary>
    /// Dieses Enum definiert den Typ einer Bool-Darstellung.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
    public enum DarstellArt
    {
      /// <summary>"ja" oder "nein"</summary>
      JaNein = 0,
      /// <summary>"ja" oder "-"</summary>
      JaStrich,   // ja
      /// <summary>"ja" oder ""</summary>
      JaLeer,     // ja
      /// <summary>"x" oder "-"</summary>
      XStrich,    // x
      /// <summary>"x" oder ""</summary>
      XLeer,      // x
      /// <summary>"" oder "nein"</summary>
      LeerNein, 
    };
    
    /// <summary>
    /// The value stored by the private constructor. Since that constructor is private, instances
    /// can only be created inside this class.
    /// </summary>
    private bool bDerWert;

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    private BoolFormat(bool bVal)
    {
      bDerWert = bVal;
    }

    /// <summary>
    /// Gibt diese Bool-Eigenschaft als String zurück.
    /// </summary>
    /// <param name="artBoolDarstellung">Darstellungstyp.</param>
    /// <returns>Die Bool-Eigenschaft als String</returns>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "artBoolDarstellung")]
    public string ToString(DarstellArt artBoolDarstellung)
    {
      return ToString(bDerWert, DarstellArt.JaStrich);
    }
    /// <summary>
    /// Gibt die Bool-Eigenschaft als String zurück.
    /// </summary>
    /// <param name="value">Der Phasentyp</param>
    /// <param name="artBoolDarstellung">Die Art der Umwandlung</param>
    /// <returns>Die Bool-Eigenschaft als String</returns>
    public static string ToString(bool value, DarstellArt artBoolDarstellung)
    {
      // For true, JaNein, JaStrich and JaLeer give "ja", XStrich and XLeer give "x", and LeerNein
      // gives an empty string. A value outside the enum also gives "ja".
      if (value)
      {
        switch (artBoolDarstellung)
        {
          case DarstellArt.JaNein:
          case DarstellArt.JaStrich:
          case DarstellArt.JaLeer:
            return "ja";
          case DarstellArt.XStrich:
          case DarstellArt.XLeer:
            return "x";
          case DarstellArt.LeerNein:
            return "";
        }
        return "ja";
      }
      else
      {
        // For false, JaNein and LeerNein give "nein", and JaLeer and XLeer give an empty string.
        // JaStrich, XStrich and any value outside the enum fall through to "-".
        switch (artBoolDarstellung)
        {
          case DarstellArt.JaNein:
          case DarstellArt.LeerNein:
            return "nein";
          case DarstellArt.JaLeer:
          case DarstellArt.XLeer:
            return "";
        }
        return "-";
      }
    }
  }

  #endregion

  #region Liste von Stammdatenformaten

  /// <summary>
  /// Formatiert den Wert der Aufzählung Gueterstand und wandelt diesen in einen String zum lesbaren Format um.
  /// </summary>
  /// <example>
  /// Anstelle von string anrede = person.Gueterstand == Gueterstand.Zugewinn ? "Zugewinngemeinschaft" : "test";
  /// schreibt man string anrede = new GueterstandFormat(person.Gueterstand).ToString();
  /// </example>
  public sealed class GueterstandFormat
  {
    /// <summary>
    /// Konsala für die Darstellung des Fehlens einer Angabe: "(keine Angabe)".
    /// </summary>
    public const string KeineAngabe = "<keine Angabe>";

    /// <summary>
    /// The value and the output target are fixed at construction. ToString reads them each time it
    /// is called and never changes them.
    /// </summary>
    private Definitions.Gueterstand m_Gueterstd;
    private DarstellZiel m_DarstellZiel;

    /// <summary>
    /// Gibt den Wert der Aufzählung als String zurück.
    /// </summary>
    /// <param name="gueterstand">Der Güterstand-Aufzählungswert.</param>
    public GueterstandFormat(Definitions.Gueterstand gueterstand)
    {
      m_Gueterstd = gueterstand;
      // Without an explicit target the text stays plain and is not HTML-encoded.
      m_DarstellZiel = DarstellZiel.Allgemein;
    }

    /// <summary>
    /// Gibt den umgewandelten Wert der Aufzählung als String zurück.
    /// </summary>
    /// <param name="gueterstand">Der Güterstand-Aufzählungswert.</param>
    /// <param name="ziel">Das Ziel, in dem der String später angezeigt bzw. verarbeitet wird. Die Methode nutzt dieses Ziel, um den String in einem geeigneten Format zurückzugeben.</param>
    public GueterstandFormat(Definitions.Gueterstand gueterstand, DarstellZiel ziel)
    {
      m_Gueterstd = gueterstand;
      m_DarstellZiel = ziel;
    }
    
    /// <summary>
    /// Gibt den Wert der Aufzählung als Text zurück.
    /// </summary>
    /// <returns>Text mit den Wert des Aufzählungswertes.</returns>
    public override string ToString()
    {
      string sRet = string.Empty;
      
      // The value is matched by an if-chain. KeineAngabe, and any value not listed, leave the
      // result as an empty string.
      if (m_Gueterstd == Definitions.Gueterstand.NachAuslaendischemRecht)
      {
        sRet = "nach ausländischem Recht";
      }
      else if (m_Gueterstd == Definitions.Gueterstand.GesetzlichDDR)
      {
        sRet = "Gesetzlicher Güterstand: nach § 13 FGB (DDR)";
      }
      else if (m_Gueterstd == Definitions.Gueterstand.Guetergemeinschaft)
      {
        sRet ="Gütergemeinschaft";
      }
      else if (m_Gueterstd == Definitions.Gueterstand.Guetertrennung)
      {
        sRet ="Gütertrennung";
      }
      else if (m_Gueterstd == Definitions.Gueterstand.Zugewinn)
      {
        sRet = "Gesetzlicher Güterstand Zugewinngemeinschaft";
      }
      else if (m_Gueterstd == Definitions.Gueterstand.IsUndefined)
      {
        sRet = string.Empty;
      }

      // The HtmlEncode overload taking an object encodes the StringBuilder's text, so characters
      // such as & or < in the result are escaped.
      if (m_DarstellZiel == DarstellZiel.Html) 
        sRet = HttpUtility.HtmlEncode(new System.Text.StringBuilder(sRet));

      return sRet;
    }
  }
  /// <summary>
  /// Formatiert den Wert der Aufzählung Familienstand und wandelt diesen in einen String zum lesbaren Format um.
  /// </summary>
  /// <example>
  /// Anstelle von string famstd = person.Familienstand == Familienstand.Verheiratet ? "verheiratet / eingetragene Lebenspartnerschaft" : "test";
  /// schreibt man string famstd = new FamstandFormat(person.Familienstand).ToString();
  /// Der Wert der Aufzählung ist nach Umwandlung in einen String oder nach Umwandlung in einen RTF-String nutzbar.
  /// </example>
  public class FamstandFormat
  {
    /// <summary>
    /// Konsalte für die Darstellung des Fehlens einer Angabe: "(keine Angabe)".
    /// </summary>
    public const string KeineAngabe = "<keine Angabe>";

    private Definitions.Familienstand m_Famstd;
    private DarstellZiel m_DarstellZiel;

    /// <summary>
    /// Gibt den umgewandelten Wert der Aufzählung als String zurück.
    /// </summary>
    /// <param name="familienstand">Der Familienstand-Aufzählungswert.</param>
    public FamstandFormat(Definitions.Familienstand familienstand)
    {
      // Defaults to the general target, so ToString returns unencoded text.
      m_Famstd = familienstand;
      m_DarstellZiel = DarstellZiel.Allgemein;
    }

    /// <summary>
    /// Gibt den umgewandelten Wert der Aufzählung als String zurück.
    /// </summary>
    /// <param name="familienstand">Der Familienstand-Aufzählungswert.</param>
    /// <param name="ziel">Das Ziel, in dem der String später angezeigt bzw. verarbeitet wird. Die Methode nutzt dieses Ziel, um den String in einem geeigneten Format zurückzugeben.</param>
    public FamstandFormat(Definitions.Familienstand familienstand, DarstellZiel ziel)
    {
      m_Famstd = familienstand;
      m_DarstellZiel = ziel;
    }

    /// <summary>
    /// Gibt den Wert der Aufzählung als Text zurück.
    /// </summary>
    /// <returns>Text mit den Wert des Aufzählungswertes.</returns>
    public override string ToString()
    {
      string sRet = string.Empty;

      // Unlisted values give an empty string. KeineAngabe, unlike in GueterstandFormat, gives the
      // visible text "<keine Angabe>".
      if (m_Famstd == Definitions.Familienstand.Geschieden)
      {
          sRet= "geschieden / aufgehobene Lebenspartnerschaft";
      }
      else if (m_Famstd == Definitions.Familienstand.Verheiratet)
      {
          sRet = "verheiratet / eingetragene Lebenspartnerschaft";
      }
      else if (m_Famstd == Definitions.Familienstand.Ledig)
      {
          sRet = "ledig";
      }
      else if (m_Famstd == Definitions.Familienstand.Verwitwet)
      {
          sRet = "verwitwet";
      }
      else if (m_Famstd == Definitions.Familienstand.IsUndefined)
      {
        sRet = KeineAngabe;
      }

      // In HTML mode the angle brackets of "<keine Angabe>" become entities, so the text is shown
      // rather than read as a tag.
      if (m_DarstellZiel == DarstellZiel.Html)
        sRet = sRet.TextToHtml();

      return sRet;
    }
  }

  /// <summary>
  /// Formatiert den Wert der Aufzählung ErbverzichtVoekl und wandelt diesen in einen String zum lesbaren Format um.
  /// </summary>
  /// <example>
  /// Anstelle von string Erbverzicht = person.Erbverzicht== ErbverzichtVoekl.ErbverzichtZugunstenAbkoemmlingen ? "zug. Abkömml." : "test";
  /// schreibt man string Erbverzicht = new ErbverzichtFormat(person.Erbverzicht).ToString();
  /// Der Wert der Aufzählung ist nach Umwandlung in einen String oder nach Umwandlung in einen RTF-String nutzbar.
  /// </example>
  public class ErbverzichtFormat
  {
    private Definitions.ArtErbverzicht m_artErbverzicht;
    private DarstellZiel m_DarstellZiel;

    /// <summary>
    /// Gibt den umgewandelten Wert der Aufzählung als String zurück.
    /// </summary>
    /// <param name="artErbverzicht">Der Erbverzicht-Aufzählungswert.</param>
    public ErbverzichtFormat(Definitions.ArtErbverzicht artErbverzicht)
    {
      m_artErbverzicht = artErbverzicht;
      m_DarstellZiel = DarstellZiel.Allgemein;
    }

    /// <summary>
    /// Gibt den umgewandelten Wert der Aufzählung als String zurück.
    /// </summary>
    /// <param name="artErbverzicht">Der Erbverzicht-Aufzählungswert.</param>
    /// <param name="ziel">Das Ziel, in dem der String später angezeigt bzw. verarbeitet wird. Die Methode nutzt dieses Ziel, um den String in einem geeigneten Format zurückzugeben.</param>
    public ErbverzichtFormat(Definitions.ArtErbverzicht artErbverzicht, DarstellZiel ziel) : this(artErbverzicht)
    {
      // The chained constructor first sets DarstellZiel.Allgemein, and this line then replaces it
      // with the requested target.
      m_DarstellZiel = ziel;
    }

    #region ToString überschreiben
    /// <summary>
    /// Gibt den Wert der Aufzählung als Text zurück.
    /// </summary>
    /// <returns>Text mit den Wert des Aufzählungswertes.</returns>
    public override string ToString()
    {
      string sRet;
      // KeinVerzicht gives a single space, not an empty string. ErbverzichtZugunstenAbkoemmlingen
      // gives its abbreviation, and every other value, including unlisted ones, gives "Verzicht".
      switch (m_artErbverzicht)
      {
        case Definitions.ArtErbverzicht.KeinVerzicht:
          sRet = " ";
          break;
        case Definitions.ArtErbverzicht.ErbverzichtZugunstenAbkoemmlingen:
          sRet =  "zug. Abkömml.";
          break;
        default:
          sRet =  "Verzicht";
          break;
      }

      // Only HTML output is encoded here, which affects characters such as < or &. Every other
      // target returns the text unchanged.
      if (m_DarstellZiel == DarstellZiel.Html)
        sRet = sRet.TextToHtml();

      return sRet;
    }
    #endregion
  }

  #endregion
}
