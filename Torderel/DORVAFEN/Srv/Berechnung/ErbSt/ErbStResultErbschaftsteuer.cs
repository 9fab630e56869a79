/*
 * Gathers the results of one inheritance and gift tax run in a single object. It holds a chain of
 * nested stage results, from the base after treaty exemption through to the tax to be assessed and
 * ErbStFinalSw. It also holds the per-class asset and debt holders for the deferral relief, the
 * waived-tax holder and several plain decimals. The constructor allocates nearly every nested
 * holder, so code that fills the result can write straight into their members. Three holders stay
 * null and every decimal starts at 0m. Setters are public, and nothing here computes, orders or
 * validates values.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt {
/// <summary>
/// Ergebnisse der Erbschaftsteuer-Berechnung
/// </summary>
    public class ErbStResultErbschaftsteuer  {
		
  /// <summary>
  /// The stage holders from here to FestzusetzendeErbSt are all created by the constructor. Each is
  /// non-null on a new result unless a caller later assigns null through its public setter.
  /// </summary>
  public ErbStBasisNachDBAFreigestelltesVermoegen BasisNachDBAFreigestelltesVermoegen { get; set; }
  public ErbStSteuersatzNachTabelle SteuersatzNachTabelle { get; set; }
  public ErbStErbStVorHaerteausgleich ErbStVorHaerteausgleich { get; set; }
  public ErbStErbStNachHaerteausgleich ErbStNachHaerteausgleich { get; set; }
  /// <summary>
  /// Same type as ErbStNachHaerteausgleich, but a separate property that the constructor does not
  /// initialise. It reads null until assigned, so accessing one of its members first throws
  /// NullReferenceException.
  /// </summary>
  public ErbStErbStNachHaerteausgleich ErbStNachHaertausgleichStKlI { get; set; }
  public ErbStVermoegensanfall Vermoegensanfall { get; set; }
  /// <summary>
  /// Independent of Vermoegensanfall, which the constructor always creates, so that holder is never
  /// null on a new result. This flag starts false and changes only when a caller sets it.
  /// </summary>
  public bool VermoegensanfallBerechnet { get; set; }
  public ErbStErbStNachTarifbegrenzung ErbStNachTarifbegrenzung { get; set; }
  public ErbStAufVorerwerbeEntfallendeSteuer AufVorerwerbeEntfallendeSteuer { get; set; }
  public ErbStErbStFuerWeiterenErwerb ErbStFuerWeiterenErwerb { get; set; }
  /// <summary>
  /// Plain decimal, 0m until set. Since decimal has no null, an untouched value cannot be told
  /// apart from a computed zero.
  /// </summary>
  public decimal PGesamterwerbFuerMehrfacherwerb27Sw { get; set; }
  public ErbStSteuerermaessigung27 Steuerermaessigung27 { get; set; }
  public ErbStErbStNachAuslErbSt ErbStNachAuslErbSt { get; set; }
  /// <summary>
  /// The lower-case name stands as it is. Like the other decimals it starts at 0m and is not tied
  /// to any nested holder.
  /// </summary>
  public decimal erbStNachZuErlassenderSteuer28a { get; set; }
  public ErbStErbStNachMindestbetrag ErbStNachMindestbetrag { get; set; }
  public ErbStErbStNachHoechstbetrag ErbStNachHoechstbetrag { get; set; }
  public ErbStErbStNachRenten ErbStNachRenten { get; set; }
  public ErbStErbStNachSteuer23 ErbStNachSteuer23 { get; set; }
  public ErbStFestzusetzendeErbSt FestzusetzendeErbSt { get; set; }
  /// <summary>
  /// Same type as ErbStNachAuslErbSt, but the constructor creates two distinct instances, so
  /// writing into one does not change the other.
  /// </summary>
  public ErbStErbStNachAuslErbSt BerechneErbStNachAuslErbSt { get; set; }
  /// <summary>
  /// Only a stored value: nothing in this class derives it from FestzusetzendeErbSt or any other
  /// stage.
  /// </summary>
  public decimal ErbStFinalSw { get; set; }
  /// <summary>
  /// Shares its type with ErbStNachTarifbegrenzung but is not created by the constructor, so it is
  /// null until assigned.
  /// </summary>
  public ErbStErbStNachTarifbegrenzung Vermoegensanfall28a { get; set; }
  public ErbStAufteilungDerTariflichenErbSt28a ErbStAufteilungDerTariflichenErbSt28a { get; set; }
  /// <summary>
  /// The fifteen Rw holders from here through ErbStVerfuegbaresVermAuslNoAnt28aRw cover five
  /// classes (Luf, Grund, Betrieb, NiNoAnt, NoAnt), each for Inl, Euewr and Ausl. The constructor
  /// creates all fifteen.
  /// </summary>
  public ErbStVerfuegbaresVermInlLuf28aRw ErbStVerfuegbaresVermInlLuf28aRw { get; set; }
  public ErbStVerfuegbaresVermEuewrLuf28aRw ErbStVerfuegbaresVermEuewrLuf28aRw { get; set; }
  public ErbStVerfuegbaresVermAuslLuf28aRw ErbStVerfuegbaresVermAuslLuf28aRw { get; set; }
  public ErbStVerfuegbaresVermInlGrund28aRw ErbStVerfuegbaresVermInlGrund28aRw { get; set; }
  public ErbStVerfuegbaresVermEuewrGrund28aRw ErbStVerfuegbaresVermEuewrGrund28aRw { get; set; }
  public ErbStVerfuegbaresVermAuslGrund28aRw ErbStVerfuegbaresVermAuslGrund28aRw { get; set; }
  public ErbStVerfuegbaresVermInlBetrieb28aRw ErbStVerfuegbaresVermInlBetrieb28aRw { get; set; }
  public ErbStVerfuegbaresVermEuewrBetrieb28aRw ErbStVerfuegbaresVermEuewrBetrieb28aRw { get; set; }
  public ErbStVerfuegbaresVermAuslBetrieb28aRw ErbStVerfuegbaresVermAuslBetrieb28aRw { get; set; }
  public ErbStVerfuegbaresVermInlNiNoAnt28aRw ErbStVerfuegbaresVermInlNiNoAnt28aRw { get; set; }
  public ErbStVerfuegbaresVermEuewrNiNoAnt28aRw ErbStVerfuegbaresVermEuewrNiNoAnt28aRw { get; set; }
  public ErbStVerfuegbaresVermAuslNiNoAnt28aRw ErbStVerfuegbaresVermAuslNiNoAnt28aRw { get; set; }
  public ErbStVerfuegbaresVermInlNoAnt28aRw ErbStVerfuegbaresVermInlNoAnt28aRw { get; set; }
  public ErbStVerfuegbaresVermEuewrNoAnt28aRw ErbStVerfuegbaresVermEuewrNoAnt28aRw { get; set; }
  public ErbStVerfuegbaresVermAuslNoAnt28aRw ErbStVerfuegbaresVermAuslNoAnt28aRw { get; set; }
  /// <summary>
  /// A single decimal alongside the Rw holders rather than a holder of its own; it starts at 0m.
  /// </summary>
  public decimal ErbStVerfuegbaresVermGegenstaendenZugeordneteSchulden28aRw { get; set; }
  /// <summary>
  /// The one holder in the asset groups that the constructor leaves out: it stays null until
  /// assigned. Its counterpart ErbStVerfuegbaresVermAusVerfueg28a, by contrast, is created.
  /// </summary>
  public ErbStVerfuegbaresVermAusReinwert28a ErbStVerfuegbaresVermAusReinwert28a { get; set; }
  /// <summary>
  /// The fifteen Verfueg holders mirror the Rw group above, class by class and for Inl, Euewr and
  /// Ausl, and the constructor creates them all.
  /// </summary>
  public ErbStVerfuegbaresVermInlLuf28aVerfueg ErbStVerfuegbaresVermInlLuf28aVerfueg { get; set; }
  public ErbStVerfuegbaresVermEuewrLuf28aVerfueg ErbStVerfuegbaresVermEuewrLuf28aVerfueg { get; set; }
  public ErbStVerfuegbaresVermAuslLuf28aVerfueg ErbStVerfuegbaresVermAuslLuf28aVerfueg { get; set; }
  public ErbStVerfuegbaresVermInlGrund28aVerfueg ErbStVerfuegbaresVermInlGrund28aVerfueg { get; set; }
  public ErbStVerfuegbaresVermEuewrGrund28aVerfueg ErbStVerfuegbaresVermEuewrGrund28aVerfueg { get; set; }
  public ErbStVerfuegbaresVermAuslGrund28aVerfueg ErbStVerfuegbaresVermAuslGrund28aVerfueg { get; set; }
  public ErbStVerfuegbaresVermInlBetrieb28aVerfueg ErbStVerfuegbaresVermInlBetrieb28aVerfueg { get; set; }
  public ErbStVerfuegbaresVermEuewrBetrieb28aVerfueg ErbStVerfuegbaresVermEuewrBetrieb28aVerfueg { get; set; }
  public ErbStVerfuegbaresVermAuslBetrieb28aVerfueg ErbStVerfuegbaresVermAuslBetrieb28aVerfueg { get; set; }
  public ErbStVerfuegbaresVermInlNiNoAnt28aVerfueg ErbStVerfuegbaresVermInlNiNoAnt28aVerfueg { get; set; }
  public ErbStVerfuegbaresVermEuewrNiNoAnt28aVerfueg ErbStVerfuegbaresVermEuewrNiNoAnt28aVerfueg { get; set; }
  public ErbStVerfuegbaresVermAuslNiNoAnt28aVerfueg ErbStVerfuegbaresVermAuslNiNoAnt28aVerfueg { get; set; }
  public ErbStVerfuegbaresVermInlNoAnt28aVerfueg ErbStVerfuegbaresVermInlNoAnt28aVerfueg { get; set; }
  public ErbStVerfuegbaresVermEuewrNoAnt28aVerfueg ErbStVerfuegbaresVermEuewrNoAnt28aVerfueg { get; set; }
  public ErbStVerfuegbaresVermAuslNoAnt28aVerfueg ErbStVerfuegbaresVermAuslNoAnt28aVerfueg { get; set; }
  /// <summary>
  /// Debt holders for the split: those for the Grund, NiNoAnt and NoAnt classes each store four
  /// decimals (Sat, Vzgd, Vm, SatVzgdVm) for Inl, Euewr or Ausl. The property names drop the 28a
  /// that the type names carry, and ErbStVerfuegbaresVermSchuldAndBeweglKoerplGgstVerfueg is also
  /// spelled differently from its type, so search by type when tracing a debt class.
  /// </summary>
  public ErbStVerfuegbaresVermSchuldInlGrund28aVerfueg ErbStVerfuegbaresVermSchuldInlGrundVerfueg { get; set; }
  public ErbStVerfuegbaresVermSchuldEuewrGrund28aVerfueg ErbStVerfuegbaresVermSchuldEuewrGrundVerfueg { get; set; }
  public ErbStVerfuegbaresVermSchuldAuslGrund28aVerfueg ErbStVerfuegbaresVermSchuldAuslGrundVerfueg { get; set; }
  public ErbStVerfuegbaresVermSchuldInlNiNoAnt28aVerfueg ErbStVerfuegbaresVermSchuldInlNiNoAntVerfueg { get; set; }
  public ErbStVerfuegbaresVermSchuldEuewrNiNoAnt28aVerfueg ErbStVerfuegbaresVermSchuldEuewrNiNoAntVerfueg { get; set; }
  public ErbStVerfuegbaresVermSchuldAuslNiNoAnt28aVerfueg ErbStVerfuegbaresVermSchuldAuslNiNoAntVerfueg { get; set; }
  public ErbStVerfuegbaresVermSchuldInlNoAnt28aVerfueg ErbStVerfuegbaresVermSchuldInlNoAntVerfueg { get; set; }
  public ErbStVerfuegbaresVermSchuldEuewrNoAnt28aVerfueg ErbStVerfuegbaresVermSchuldEuewrNoAntVerfueg { get; set; }
  public ErbStVerfuegbaresVermSchuldAuslNoAnt28aVerfueg ErbStVerfuegbaresVermSchuldAuslNoAntVerfueg { get; set; }
  public ErbStVerfuegbaresVermSchuldAndBeweglKoerperlGgst28aVerfueg ErbStVerfuegbaresVermSchuldAndBeweglKoerplGgstVerfueg { get; set; }
  /// <summary>
  /// From here to ErbStVerfuegbaresVermSchuldLast28aVerfueg, the property names match their type
  /// names exactly.
  /// </summary>
  public ErbStVerfuegbaresVermSchuldAndGgst131210028aVerfueg ErbStVerfuegbaresVermSchuldAndGgst131210028aVerfueg { get; set; }
  public ErbStVerfuegbaresVermSchuldSonstigeSchulden28aVerfueg ErbStVerfuegbaresVermSchuldSonstigeSchulden28aVerfueg { get; set; }
  public ErbStVerfuegbaresVermSchuldLast28aVerfueg ErbStVerfuegbaresVermSchuldLast28aVerfueg { get; set; }
  /// <summary>
  /// The two decimals that follow are separate fields; nothing here keeps them equal to this
  /// holder's contents or derives them from it.
  /// </summary>
  public ErbStVerfuegbaresVermAusVerfueg28a ErbStVerfuegbaresVermAusVerfueg28a { get; set; }
  public decimal gegenstaendenZugeordneteSchuldenVerfueg28a { get; set; }
  public decimal verfuegbaresNettoVermAusVerfueg28a { get; set; }
  /// <summary>
  /// Holder of the five waived-tax amounts. It is created by the constructor, so its fields read 0m
  /// until the computation sets them.
  /// </summary>
  public ErbStVerfuegbaresVermZuErlassendeSteuer28a ErbStVerfuegbaresVermZuErlassendeSteuer28a { get; set; }
  public decimal NiBegFaehiges13aEuewrBetriebsVermSw { get; set; }
  public decimal NiBeg13aEuewrBetriebsVermSw { get; set; }
  /// <summary>
  /// Not recomputed from the two Euewr amounts above it; a caller that changes one must update the
  /// others itself.
  /// </summary>
  public decimal NiBeg13aVermSw { get; set; }
  public decimal BMGErwerbFuerTabelle { get; set; }
  /// <summary>
  /// Starts at 0m; as with PGesamterwerbFuerMehrfacherwerb27Sw, a zero here may mean unset or a
  /// computed zero.
  /// </summary>
  public decimal SteuerVorerwerbInSteuerklasseI { get; set; }
  /// <summary>
  /// Suppresses code-analysis rule CA1506 for this constructor only, which refers to dozens of
  /// result types; the attribute has no effect at run time.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
  public ErbStResultErbschaftsteuer()
        {
            // Eager allocation: every new result gets its own fresh holders. Two results therefore
            // never share nested objects unless a caller assigns the same one into both.
            BasisNachDBAFreigestelltesVermoegen = new ErbStBasisNachDBAFreigestelltesVermoegen();
            SteuersatzNachTabelle = new ErbStSteuersatzNachTabelle();
            ErbStVorHaerteausgleich = new ErbStErbStVorHaerteausgleich();
            ErbStNachHaerteausgleich = new ErbStErbStNachHaerteausgleich();
            ErbStNachTarifbegrenzung = new ErbStErbStNachTarifbegrenzung();
            AufVorerwerbeEntfallendeSteuer = new ErbStAufVorerwerbeEntfallendeSteuer();
            ErbStFuerWeiterenErwerb = new ErbStErbStFuerWeiterenErwerb();
            Steuerermaessigung27 = new ErbStSteuerermaessigung27();
            ErbStNachAuslErbSt = new ErbStErbStNachAuslErbSt();
            ErbStNachMindestbetrag = new ErbStErbStNachMindestbetrag();
            ErbStNachHoechstbetrag = new ErbStErbStNachHoechstbetrag();
            ErbStNachRenten = new ErbStErbStNachRenten();
            ErbStNachSteuer23 = new ErbStErbStNachSteuer23();
            FestzusetzendeErbSt = new ErbStFestzusetzendeErbSt();
            BerechneErbStNachAuslErbSt = new ErbStErbStNachAuslErbSt();
            ErbStAufteilungDerTariflichenErbSt28a = new ErbStAufteilungDerTariflichenErbSt28a();
            ErbStVerfuegbaresVermInlLuf28aRw = new ErbStVerfuegbaresVermInlLuf28aRw();
            ErbStVerfuegbaresVermEuewrLuf28aRw = new ErbStVerfuegbaresVermEuewrLuf28aRw();
            ErbStVerfuegbaresVermAuslLuf28aRw = new ErbStVerfuegbaresVermAuslLuf28aRw();
            ErbStVerfuegbaresVermInlBetrieb28aRw = new ErbStVerfuegbaresVermInlBetrieb28aRw();
            ErbStVerfuegbaresVermEuewrBetrieb28aRw = new ErbStVerfuegbaresVermEuewrBetrieb28aRw();
            ErbStVerfuegbaresVermAuslBetrieb28aRw = new ErbStVerfuegbaresVermAuslBetrieb28aRw();
            ErbStVerfuegbaresVermInlGrund28aRw = new ErbStVerfuegbaresVermInlGrund28aRw();
            ErbStVerfuegbaresVermEuewrGrund28aRw = new ErbStVerfuegbaresVermEuewrGrund28aRw();
            ErbStVerfuegbaresVermAuslGrund28aRw = new ErbStVerfuegbaresVermAuslGrund28aRw();
            ErbStVerfuegbaresVermInlNiNoAnt28aRw = new ErbStVerfuegbaresVermInlNiNoAnt28aRw();
            ErbStVerfuegbaresVermEuewrNiNoAnt28aRw = new ErbStVerfuegbaresVermEuewrNiNoAnt28aRw();
            ErbStVerfuegbaresVermAuslNiNoAnt28aRw = new ErbStVerfuegbaresVermAuslNiNoAnt28aRw();
            ErbStVerfuegbaresVermInlNoAnt28aRw = new ErbStVerfuegbaresVermInlNoAnt28aRw();
            ErbStVerfuegbaresVermEuewrNoAnt28aRw = new ErbStVerfuegbaresVermEuewrNoAnt28aRw();
            ErbStVerfuegbaresVermAuslNoAnt28aRw = new ErbStVerfuegbaresVermAuslNoAnt28aRw();
            ErbStVerfuegbaresVermInlLuf28aVerfueg = new ErbStVerfuegbaresVermInlLuf28aVerfueg();
            ErbStVerfuegbaresVermEuewrLuf28aVerfueg = new ErbStVerfuegbaresVermEuewrLuf28aVerfueg();
            ErbStVerfuegbaresVermAuslLuf28aVerfueg = new ErbStVerfuegbaresVermAuslLuf28aVerfueg();
            ErbStVerfuegbaresVermInlGrund28aVerfueg = new ErbStVerfuegbaresVermInlGrund28aVerfueg();
            ErbStVerfuegbaresVermEuewrGrund28aVerfueg = new ErbStVerfuegbaresVermEuewrGrund28aVerfueg();
            ErbStVerfuegbaresVermAuslGrund28aVerfueg = new ErbStVerfuegbaresVermAuslGrund28aVerfueg();
            ErbStVerfuegbaresVermInlBetrieb28aVerfueg = new ErbStVerfuegbaresVermInlBetrieb28aVerfueg();
            ErbStVerfuegbaresVermEuewrBetrieb28aVerfueg = new ErbStVerfuegbaresVermEuewrBetrieb28aVerfueg();
            ErbStVerfuegbaresVermAuslBetrieb28aVerfueg = new ErbStVerfuegbaresVermAuslBetrieb28aVerfueg();
            ErbStVerfuegbaresVermInlNiNoAnt28aVerfueg = new ErbStVerfuegbaresVermInlNiNoAnt28aVerfueg();
            ErbStVerfuegbaresVermEuewrNiNoAnt28aVerfueg = new ErbStVerfuegbaresVermEuewrNiNoAnt28aVerfueg();
            ErbStVerfuegbaresVermAuslNiNoAnt28aVerfueg = new ErbStVerfuegbaresVermAuslNiNoAnt28aVerfueg();
            ErbStVerfuegbaresVermInlNoAnt28aVerfueg = new ErbStVerfuegbaresVermInlNoAnt28aVerfueg();
            ErbStVerfuegbaresVermEuewrNoAnt28aVerfueg = new ErbStVerfuegbaresVermEuewrNoAnt28aVerfueg();
            ErbStVerfuegbaresVermAuslNoAnt28aVerfueg = new ErbStVerfuegbaresVermAuslNoAnt28aVerfueg();
            ErbStVerfuegbaresVermSchuldInlGrundVerfueg = new ErbStVerfuegbaresVermSchuldInlGrund28aVerfueg();
            ErbStVerfuegbaresVermSchuldEuewrGrundVerfueg = new ErbStVerfuegbaresVermSchuldEuewrGrund28aVerfueg();
            ErbStVerfuegbaresVermSchuldAuslGrundVerfueg = new ErbStVerfuegbaresVermSchuldAuslGrund28aVerfueg();
            ErbStVerfuegbaresVermSchuldInlNiNoAntVerfueg = new ErbStVerfuegbaresVermSchuldInlNiNoAnt28aVerfueg();
            ErbStVerfuegbaresVermSchuldEuewrNiNoAntVerfueg = new ErbStVerfuegbaresVermSchuldEuewrNiNoAnt28aVerfueg();
            ErbStVerfuegbaresVermSchuldAuslNiNoAntVerfueg = new ErbStVerfuegbaresVermSchuldAuslNiNoAnt28aVerfueg();
            ErbStVerfuegbaresVermSchuldInlNoAntVerfueg = new ErbStVerfuegbaresVermSchuldInlNoAnt28aVerfueg();
            ErbStVerfuegbaresVermSchuldEuewrNoAntVerfueg = new ErbStVerfuegbaresVermSchuldEuewrNoAnt28aVerfueg();
            ErbStVerfuegbaresVermSchuldAuslNoAntVerfueg = new ErbStVerfuegbaresVermSchuldAuslNoAnt28aVerfueg();
            ErbStVerfuegbaresVermSchuldAndBeweglKoerplGgstVerfueg = new ErbStVerfuegbaresVermSchuldAndBeweglKoerperlGgst28aVerfueg();
            ErbStVerfuegbaresVermSchuldAndGgst131210028aVerfueg = new ErbStVerfuegbaresVermSchuldAndGgst131210028aVerfueg();
            ErbStVerfuegbaresVermSchuldSonstigeSchulden28aVerfueg = new ErbStVerfuegbaresVermSchuldSonstigeSchulden28aVerfueg();
            ErbStVerfuegbaresVermSchuldLast28aVerfueg = new ErbStVerfuegbaresVermSchuldLast28aVerfueg();
            ErbStVerfuegbaresVermAusVerfueg28a = new ErbStVerfuegbaresVermAusVerfueg28a();
            ErbStVerfuegbaresVermZuErlassendeSteuer28a = new ErbStVerfuegbaresVermZuErlassendeSteuer28a();
            // Vermoegensanfall is created last, and VermoegensanfallBerechnet is left at its
            // default of false.
            Vermoegensanfall = new ErbStVermoegensanfall();
        }

	}
}
