/*
 * Result holders for the burden comparison and for the total inheritance-tax burden. No member
 * computes anything, so every decimal reads 0 until the calculation code assigns it. Each result
 * class creates its two Hashtables in its constructor, and also its nested data object where it
 * has one, so these start empty rather than null. A BerechneteWerteBelastungsvergleich links one
 * BelastungsvergleichPlanfallDaten, which holds a collection of
 * BelastungsvergleichPersonenZeilenDaten rows.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
  public class BelastungsvergleichPlanfallDaten
  {
    public int IdPlanfall { get; set; }
    public string Fallart { get; set; }
    public string Planfall { get; set; }

    /// <summary>
    /// The constructor fills this with an empty collection, but the public setter lets callers
    /// replace it, even with null. Readers therefore cannot count on it being non-null after
    /// construction.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
    public System.Collections.ObjectModel.Collection<BelastungsvergleichPersonenZeilenDaten> BelastungsvergleichPersonenZeilenDaten { get; set; }

    public BelastungsvergleichPlanfallDaten()
    {
      BelastungsvergleichPersonenZeilenDaten = new System.Collections.ObjectModel.Collection<BelastungsvergleichPersonenZeilenDaten>();
    }
  }

  public class BerechneteWerteBelastungsvergleichJePlanfall
  {
    /// <summary>
    /// The setter is private and the constructor creates the table, so callers can add or overwrite
    /// entries but cannot swap the table itself. As a non-generic Hashtable it throws on a null
    /// key, and Add throws on a duplicate key where the indexer overwrites.
    /// </summary>
    public System.Collections.Hashtable BerechneteWerteHash { get; private set; }
    public System.Collections.Hashtable TabellenverweiseHash { get; private set; }

    public decimal GesZuZahlendeSteuer { get; set; }
    public decimal SteuerProzentual { get; set; }
    public decimal SummeVKWerteGes { get; set; }
    public decimal SummeErwerbErbStVW { get; set; }
    public decimal SummeZuZahlendeSteuerErbSt { get; set; }
    public decimal SummeAbloesebetrag { get; set; }
    public decimal ErwerbErwerberSchenkungVW { get; set; }
    public decimal SummeZuZahlendeSchSt { get; set; }
    public decimal SummeAbloesebetragSchSt { get; set; }

    public string MinimalResultAsMap { get; set; }

    [Torderel.Framework.ObjectBuilder.InjectionConstructor]
    public BerechneteWerteBelastungsvergleichJePlanfall()
    {
      BerechneteWerteHash = new System.Collections.Hashtable();
      TabellenverweiseHash = new System.Collections.Hashtable();
    }
  }

  public class BerechneteWerteErbStGesamtbelastung
  {
    public System.Collections.Hashtable BerechneteWerteHash { get; private set; }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public System.Collections.Hashtable TabellenverweiseHash { get; private set; }

    /// <summary>
    /// A single heir record, not a collection. The constructor creates it so its fields can be
    /// written at once, though the public setter still allows replacing it.
    /// </summary>
    public ErbStGesamtbelastungErbberechtigterDaten ErbStGesamtbelastungErbberechtigterDaten { get; set; }
    public string MinimalResultAsMap { get; set; }

    /// <summary>
    /// Stored, not summed from the heir record held in this class.
    /// </summary>
    public decimal SummeGesamtbelastungErbStAlle { get; set; }

    [Torderel.Framework.ObjectBuilder.InjectionConstructor]
    public BerechneteWerteErbStGesamtbelastung()
    {
      BerechneteWerteHash = new System.Collections.Hashtable();
      TabellenverweiseHash = new System.Collections.Hashtable();
      ErbStGesamtbelastungErbberechtigterDaten  = new ErbStGesamtbelastungErbberechtigterDaten ();
    }
  }

  public class ErbStGesamtbelastungErbberechtigterDaten
  {
    public string Name { get; set; }
    public decimal ErwerbSteuerpflichtigNachRundungAnz { get; set; }
    /// <summary>
    /// SteuerklasseBeschreibung and SteuerklasseText are independent strings. Assigning the
    /// Steuerklasse enum below does not update them, nor the reverse.
    /// </summary>
    public string SteuerklasseBeschreibung { get; set; }
    public string SteuerklasseText { get; set; }
    public decimal SteuerBeruecksichtigungPara23 { get; set; }

    public Torderel.DORVAFEN.Basis.Definitions.BeziehungZuAnkerperson BeziehungZuAnkerperson { get; set; }
    public Torderel.DORVAFEN.Basis.Definitions.Steuerklasse Steuerklasse { get; set; }
    
    /// <summary>
    /// The share is kept as two separate ints with no reduction or check in this class. For
    /// example, 1 and 4 describe a quarter, and nothing here rejects a 0 in ErbquoteNenner.
    /// </summary>
    public int ErbquoteZaehler { get; set; }
    public int ErbquoteNenner { get; set; }
    public decimal HausratGesamt { get; set; }
    public decimal AndereGegenstaendeGesamt { get; set; }
    public decimal ErwerbVorAbzugFreibetrag { get; set; }
    public decimal FBHausrat { get; set; }
    public decimal FBAndereGegenstaende { get; set; }
    public decimal FBPersonen { get; set; }
    public decimal RestFreibetragHausrat { get; set; }
    public decimal RestFreibetragAndereGegenstaende { get; set; }
    public decimal RestFreibetrag16 { get; set; }
    public decimal VersorgungsFreibetrag { get; set; }
    public decimal KuerzungVersBezRW { get; set; }
    public decimal RestFreibetrag17 { get; set; }
    public decimal PersoenlicheVersicherungEinzelerfassungSwMitHiBliBez { get; set; }
    public decimal PersoenlicheVersicherungEinzelerfassungSwOhneHiBliBez { get; set; }
    public decimal PersoenlicheRenteEinzelerfassungSwMitHiBliBez { get; set; }
    public decimal PersoenlicheRenteEinzelerfassungSwOhneHiBliBez { get; set; }
  }

  /// <summary>
  /// Links one row (ZeilenDaten) and one scenario (PlanfallDaten). The constructor creates only
  /// PlanfallDaten, so ZeilenDaten stays null until it is assigned.
  /// </summary>
  public class BerechneteWerteBelastungsvergleich
  {
    public System.Collections.Hashtable BerechneteWerteHash { get; private set; }
    public System.Collections.Hashtable TabellenverweiseHash { get; private set; }

    public decimal GesZuZahlendeSteuer { get; set; }
    public decimal SteuerProzentual { get; set; }
    public decimal SummeVKWerteGes { get; set; }
    /// <summary>
    /// This name ends in Vw, while the per-scenario class uses SummeErwerbErbStVW. Case-sensitive
    /// name matching treats the two as different members.
    /// </summary>
    public decimal SummeErwerbErbStVw { get; set; }
    public decimal SummeZuZahlendeSteuerErbSt { get; set; }
    public decimal SummeAbloesebetrag { get; set; }
    public decimal ErwerbErwerberSchenkungVW { get; set; }
    public decimal SummeZuZahlendeSchSt { get; set; }
    public decimal SummeAbloesebetragSchSt { get; set; }

    public BelastungsvergleichPersonenZeilenDaten ZeilenDaten { get; set; }
    public BelastungsvergleichPlanfallDaten PlanfallDaten { get; set; }
    
    public string MinimalResultAsMap { get; set; }

    [Torderel.Framework.ObjectBuilder.InjectionConstructor]
    public BerechneteWerteBelastungsvergleich()
    {
      BerechneteWerteHash = new System.Collections.Hashtable();
      TabellenverweiseHash = new System.Collections.Hashtable();
      PlanfallDaten = new BelastungsvergleichPlanfallDaten();
    }
  }

  /// <summary>
  /// One person row of the comparison. It holds ErbStBeruecksichtigungPara23 and
  /// SteuerBeruecksichtigungPara23 as separate values, and nothing here ties them together.
  /// </summary>
  public class BelastungsvergleichPersonenZeilenDaten
  {
    public string Erwerber { get; set; }
    public string SteuerklasseText { get; set; }
    public decimal ErwerbErwerberErbschaftVW { get; set; }
    public decimal ErbStBeruecksichtigungPara23 { get; set; }
    public decimal NettoverkehrswertSchenkung { get; set; }
    public decimal SteuerBeruecksichtigungPara23 { get; set; }
  }
}
