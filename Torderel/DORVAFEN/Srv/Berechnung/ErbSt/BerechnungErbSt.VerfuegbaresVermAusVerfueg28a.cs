/*
 * Sums decimal amounts for the needs-based deferral rules into result objects, one method per
 * asset or debt category, and each method hands its new object to the shared BerechneteWerteErbSt
 * store before returning it. The category methods split every figure into Sat, Vzgd and Vm parts
 * and also fill a total that equals the sum of those three parts. Totals named like
 * NiBegFaehige13aInlNiNoAntVerfuegSw match parameters of BerechnungVerfuegbaresVermAusVerfueg28a,
 * which adds fifteen such totals and ten PVzgdSatVm values into one figure and eight NiBeg13a
 * values into a second. No method here reads the store or another result, so the methods can run
 * in any order once the caller has their inputs; nothing is clamped, rounded or checked for sign.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
  using SrvBusiness = Torderel.DORVAFEN.Srv.Business;

  public sealed partial class BerechnungErbSt : SrvBusiness.IBerechnungErbSt
  {
    #region Berechnung Verfuegbare Vermoegen §28a

    #region Auslandsbetriebsvermoegen

    /// <summary>
    /// Berechnung Verfuegbare verm. Auslandsbetriebsvermoegen § 28a
    /// </summary>
    /// <param name="auslBetriebSatSw">Auslandsbetriebsvermögen_Schuldenabzugsfrei_SW (aus AuslBetriebSat)</param>
    /// <param name="auslBetriebVzgdSw">Auslandsbetriebsvermögen_SW (aus AuslBetriebVzgd)</param>
    /// <param name="auslBetriebVmSw">Auslandsbetriebsvermögen_Vollständig_zu_Verschonen_SW (aus AuslBetriebVM)</param>
    /// <param name="begDBAAuslLufSatSw">davon_Begünstigte_aus_DBA_Auslandsbetriebsvermögen_1)_2)_SW (aus BegDBAAuslLufSat)</param>
    /// <param name="begDBAAuslLufVzgdSw">davon_Begünstigte_aus_DBA_Auslandsbetriebsvermögen_1)_SW (aus BegDBAAuslLufVzgd)</param>
    /// <param name="begDBAAuslLufVmSw">davon_Begünstigte_aus_DBA_Auslandsbetriebsvermögen_1)_3)_SW (aus BegDBAAuslLufVM)</param>
    public ErbStVerfuegbaresVermAuslBetrieb28aVerfueg BerechnungVerfuegbaresVermAuslBetrieb28aVerfueg(
                               decimal auslBetriebSatSw,
                               decimal auslBetriebVzgdSw,
                               decimal auslBetriebVmSw,
                               decimal begDBAAuslLufSatSw,
                               decimal begDBAAuslLufVzgdSw,
                               decimal begDBAAuslLufVmSw
    )
    {
      // Each bucket field pairs the plain AuslBetrieb value with the begDBAAuslLuf value of the
      // same suffix, and the total adds all six inputs, so the total always equals the Sat, Vzgd
      // and Vm buckets added together. Example: auslBetrieb Sat 100, Vzgd 200, Vm 50 and
      // begDBAAuslLuf Sat 10, Vzgd 20, Vm 5 give buckets 110, 220 and 55 and a total of 385.
      var result = new ErbStVerfuegbaresVermAuslBetrieb28aVerfueg
      {
        NiBegFaehiges13aAuslBetriebVerfuegSw =
          auslBetriebSatSw + auslBetriebVzgdSw + auslBetriebVmSw +
          begDBAAuslLufSatSw + begDBAAuslLufVzgdSw + begDBAAuslLufVmSw,

        NiBegFaehiges13aAuslBetriebSatVerfuegSw =
          auslBetriebSatSw + begDBAAuslLufSatSw,

        NiBegFaehiges13aAuslBetriebVzgdVerfuegSw =
          auslBetriebVzgdSw + begDBAAuslLufVzgdSw,

        NiBegFaehiges13aAuslBetriebVmVerfuegSw =
          auslBetriebVmSw + begDBAAuslLufVmSw
      };

      // The store receives the object only after all four fields are set. If any sum exceeds the
      // range of decimal, C# throws OverflowException while the object is being built, so nothing
      // reaches the store and nothing is returned.
      this.BerechneteWerteErbSt.AddErbStVerfuegbaresVermAuslBetrieb28aVerfuegToHash(result);
      // The returned total NiBegFaehiges13aAuslBetriebVerfuegSw has the same name as the
      // niBegFaehiges13aAuslBetriebVerfuegSw parameter of BerechnungVerfuegbaresVermAusVerfueg28a,
      // where it becomes one of the fifteen per-area amounts.
      return result;
    }
    #endregion

    #region Inlaendisches nichtbörsennotierte Anteile

    /// <summary>
    /// Berechnung ErbStVerfuegbaresVermInlNiNoAnt28aVerfuegung
    /// </summary>
    /// <param name="niBegFaehiges13aInlNiNoAntBeteiligungKleiner25ProzSatSw">nichtbegünstigungsfähiges_13aNiBegInlNiNoAntBeteiligungKleiner25ProzSatSw (aus NiBegFaehiges13aInlNiNoAntBeteiligungKleiner25ProzSat )</param>
    /// <param name="niBegFaehiges13aInlNiNoAntBeteiligungKleiner25ProzVzgdSw">nichtbegünstigungsfähiges_13aNiBegInlNiNoAntBeteiligungKleiner25ProzVzgdSw (aus NiBegFaehiges13aInlNiNoAntBeteiligungKleiner25ProzVzgd )</param>
    /// <param name="niBegFaehiges13aInlNiNoAntBeteiligungKleiner25ProzVmSw">nichtbegünstigungsfähiges_13aNiBegInlNiNoAntBeteiligungKleiner25ProzVmSw (aus NiBegFaehiges13aInlNiNoAntBeteiligungKleiner25ProzVm )</param>
    /// <param name="inlNiNoAntVerwaltVermAb90SatSw">nichtbegünstigungsfähiges_13aNiBegInlNiNoAntVwvermAb90SatSw (aus InlNiNoAntVerwaltVermAb90Sat )</param>
    /// <param name="inlNiNoAntVerwaltVermAb90VzgdSw">nichtbegünstigungsfähiges_13aNiBegInlNiNoAntVwvermAb90VzgdSw (aus InlNiNoAntVerwaltVermAb90Vzgd )</param>
    /// <param name="inlNiNoAntVerwaltVermAb90VmSw">nichtbegünstigungsfähiges_13aNiBegInlNiNoAntVwvermAb90VmSw (aus InlNiNoAntVerwaltVermAb90Vm )</param>
    /// <param name="niBeg13aInlNiNoAntVerwaltVermBis20SatSw">nichtbegünstigungsfähiges_13aNiBegInlNiNoAntVwvermBis20SatSw (aus NiBeg13aInlNiNoAntVerwaltVermBis20Sat )</param>
    /// <param name="niBeg13aInlNiNoAntVerwaltVermBis20VzgdSw">nichtbegünstigungsfähiges_13aNiBegInlNiNoAntVwvermBis20VzgdSw (aus NiBeg13aInlNiNoAntVerwaltVermBis20Vzgd )</param>
    /// <param name="niBeg13aInlNiNoAntVerwaltVermBis20VmSw">nichtbegünstigungsfähiges_13aNiBegInlNiNoAntVwvermBis20VmSw (aus NiBeg13aInlNiNoAntVerwaltVermBis20Vm )</param>
    /// <param name="niBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90SatSw">nichtbegünstigungsfähiges_13aNiBegInlNiNoAntVwvermGr20BisKleiner90SatSw (aus NiBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sat )</param>
    /// <param name="niBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90VzgdSw">nichtbegünstigungsfähiges_13aNiBegInlNiNoAntVwvermGr20BisKleiner90VzgdSw (aus NiBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Vzgd )</param>
    /// <param name="niBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90VmSw">nichtbegünstigungsfähiges_13aNiBegInlNiNoAntVwvermGr20BisKleiner90VmSw (aus NiBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Vm )</param>
    public ErbStVerfuegbaresVermInlNiNoAnt28aVerfueg BerechnungVerfuegbaresVermInlNiNoAnt28aVerfueg(decimal niBegFaehiges13aInlNiNoAntBeteiligungKleiner25ProzSatSw,
                                                                  decimal niBegFaehiges13aInlNiNoAntBeteiligungKleiner25ProzVzgdSw,
                                                                  decimal niBegFaehiges13aInlNiNoAntBeteiligungKleiner25ProzVmSw,
                                                                  decimal inlNiNoAntVerwaltVermAb90SatSw,
                                                                  decimal inlNiNoAntVerwaltVermAb90VzgdSw,
                                                                  decimal inlNiNoAntVerwaltVermAb90VmSw,
                                                                  decimal niBeg13aInlNiNoAntVerwaltVermBis20SatSw,
                                                                  decimal niBeg13aInlNiNoAntVerwaltVermBis20VzgdSw,
                                                                  decimal niBeg13aInlNiNoAntVerwaltVermBis20VmSw,
                                                                  decimal niBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90SatSw,
                                                                  decimal niBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90VzgdSw,
                                                                  decimal niBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90VmSw
      )
    {
      // The twelve inputs form two separate groups. The three Kleiner25Proz values alone make up
      // the NiBegFaehige fields: each bucket takes its value unchanged and the total adds the
      // three. The nine VerwaltVerm values (Ab90, Bis20 and Gr20BisKleiner90, each with Sat, Vzgd
      // and Vm) make up the NiBeg fields. No input counts in both groups, so a value passed in the
      // wrong parameter shifts an amount between the NiBegFaehige and NiBeg totals while their
      // combined amount stays the same.
      var result = new ErbStVerfuegbaresVermInlNiNoAnt28aVerfueg
      {
        NiBegFaehige13aInlNiNoAntVerfuegSw =
         niBegFaehiges13aInlNiNoAntBeteiligungKleiner25ProzSatSw +
         niBegFaehiges13aInlNiNoAntBeteiligungKleiner25ProzVzgdSw +
         niBegFaehiges13aInlNiNoAntBeteiligungKleiner25ProzVmSw,

        NiBegFaehige13aInlNiNoAntSatVerfuegSw =
          niBegFaehiges13aInlNiNoAntBeteiligungKleiner25ProzSatSw,

        NiBegFaehige13aInlNiNoAntVzgdVerfuegSw =
          niBegFaehiges13aInlNiNoAntBeteiligungKleiner25ProzVzgdSw,

        NiBegFaehige13aInlNiNoAntVmVerfuegSw =
          niBegFaehiges13aInlNiNoAntBeteiligungKleiner25ProzVmSw,

        NiBeg13aInlNiNoAntVerfuegSw =
          inlNiNoAntVerwaltVermAb90SatSw +
          inlNiNoAntVerwaltVermAb90VzgdSw +
          inlNiNoAntVerwaltVermAb90VmSw +
          niBeg13aInlNiNoAntVerwaltVermBis20SatSw +
          niBeg13aInlNiNoAntVerwaltVermBis20VzgdSw +
          niBeg13aInlNiNoAntVerwaltVermBis20VmSw +
          niBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90SatSw +
          niBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90VzgdSw +
          niBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90VmSw,

        NiBeg13aInlNiNoAntSatVerfuegSw =
          inlNiNoAntVerwaltVermAb90SatSw +
          niBeg13aInlNiNoAntVerwaltVermBis20SatSw +
          niBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90SatSw,

        NiBeg13aInlNiNoAntVzgdVerfuegSw =
          inlNiNoAntVerwaltVermAb90VzgdSw +
          niBeg13aInlNiNoAntVerwaltVermBis20VzgdSw +
          niBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90VzgdSw,

        NiBeg13aInlNiNoAntVmVerfuegSw =
          inlNiNoAntVerwaltVermAb90VmSw +
          niBeg13aInlNiNoAntVerwaltVermBis20VmSw +
          niBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90VmSw,
      };

      // On the NiBeg side each bucket adds the three VerwaltVerm inputs with its suffix, and the
      // total adds all nine, so it equals the three buckets together. Example: Ab90Sat 30,
      // Bis20Sat 5 and Gr20BisKleiner90Sat 15 give NiBeg13aInlNiNoAntSatVerfuegSw 50; with Vzgd
      // and Vm buckets of 40 and 10, NiBeg13aInlNiNoAntVerfuegSw is 100. The store receives the
      // object with all eight fields filled.
      this.BerechneteWerteErbSt.AddErbStVerfuegbaresVermInlNiNoAnt28aVerfuegToHash(result);
      // Both totals have names that match parameters of BerechnungVerfuegbaresVermAusVerfueg28a:
      // NiBegFaehige13aInlNiNoAntVerfuegSw goes into its first sum and NiBeg13aInlNiNoAntVerfuegSw
      // into its second.
      return result;
    }

    #endregion

    #region EU- EWR- Ausland nichtbörsennotierte Anteile

    /// <summary>
    /// Berechnung Verfuegbare verm. EU/EWR nichtbörsennotierte Anteile § 28a
    /// </summary>
    /// <param name="niBegFaehiges13aEuewrNiNoAntBeteiligungKleiner25ProzSatSw">nichtbegünstigungsfähiges_13aNiBegEuewrNiNoAntBeteiligungKleiner25ProzSatSw (aus NiBegFaehiges13aEuewrNiNoAntBeteiligungKleiner25ProzSat)</param>
    /// <param name="niBegFaehiges13aEuewrNiNoAntBeteiligungKleiner25ProzVzgdSw">nichtbegünstigungsfähiges_13aNiBegEuewrNiNoAntBeteiligungKleiner25ProzVzgdSw (aus NiBegFaehiges13aEuewrNiNoAntBeteiligungKleiner25ProzVzgd)</param>
    /// <param name="niBegFaehiges13aEuewrNiNoAntBeteiligungKleiner25ProzVmSw">nichtbegünstigungsfähiges_13aNiBegEuewrNiNoAntBeteiligungKleiner25ProzVmSw (aus NiBegFaehiges13aEuewrNiNoAntBeteiligungKleiner25ProzVm)</param>
    /// <param name="euewrNiNoAntVerwaltVermAb90SatSw">nichtbegünstigungsfähiges_13aNiBegEuewrNiNoAntVwvermAb90SatSw (aus EuewrNiNoAntVerwaltVermAb90Sat)</param>
    /// <param name="euewrNiNoAntVerwaltVermAb90VzgdSw">nichtbegünstigungsfähiges_13aNiBegEuewrNiNoAntVwvermAb90VzgdSw (aus EuewrNiNoAntVerwaltVermAb90Vzgd)</param>
    /// <param name="euewrNiNoAntVerwaltVermAb90VmSw">nichtbegünstigungsfähiges_13aNiBegEuewrNiNoAntVwvermAb90VmSw (aus EuewrNiNoAntVerwaltVermAb90Vm)</param>
    /// <param name="niBeg13aEuewrNiNoAntVerwaltVermBis20SatSw">nichtbegünstigungsfähiges_13aNiBegEuewrNiNoAntVwvermBis20SatSw (aus NiBeg13aEuewrNiNoAntVerwaltVermBis20Sat)</param>
    /// <param name="niBeg13aEuewrNiNoAntVerwaltVermBis20VzgdSw">nichtbegünstigungsfähiges_13aNiBegEuewrNiNoAntVwvermBis20VzgdSw (aus NiBeg13aEuewrNiNoAntVerwaltVermBis20Vzgd)</param>
    /// <param name="niBeg13aEuewrNiNoAntVerwaltVermBis20VmSw">nichtbegünstigungsfähiges_13aNiBegEuewrNiNoAntVwvermBis20VmSw (aus NiBeg13aEuewrNiNoAntVerwaltVermBis20Vm)</param>
    /// <param name="niBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90SatSw">nichtbegünstigungsfähiges_13aNiBegEuewrNiNoAntVwvermGr20BisKleiner90SatSw (aus NiBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sat)</param>
    /// <param name="niBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90VzgdSw">nichtbegünstigungsfähiges_13aNiBegEuewrNiNoAntVwvermGr20BisKleiner90VzgdSw (aus NiBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Vzgd)</param>
    /// <param name="niBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90VmSw">nichtbegünstigungsfähiges_13aNiBegEuewrNiNoAntVwvermGr20BisKleiner90VmSw (aus NiBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Vm)</param>
    public ErbStVerfuegbaresVermEuewrNiNoAnt28aVerfueg BerechnungVerfuegbaresVermEuewrNiNoAnt28aVerfueg(
                               decimal niBegFaehiges13aEuewrNiNoAntBeteiligungKleiner25ProzSatSw,
                               decimal niBegFaehiges13aEuewrNiNoAntBeteiligungKleiner25ProzVzgdSw,
                               decimal niBegFaehiges13aEuewrNiNoAntBeteiligungKleiner25ProzVmSw,
                               decimal euewrNiNoAntVerwaltVermAb90SatSw,
                               decimal euewrNiNoAntVerwaltVermAb90VzgdSw,
                               decimal euewrNiNoAntVerwaltVermAb90VmSw,
                               decimal niBeg13aEuewrNiNoAntVerwaltVermBis20SatSw,
                               decimal niBeg13aEuewrNiNoAntVerwaltVermBis20VzgdSw,
                               decimal niBeg13aEuewrNiNoAntVerwaltVermBis20VmSw,
                               decimal niBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90SatSw,
                               decimal niBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90VzgdSw,
                               decimal niBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90VmSw
    )
    {
      // Follows the same two-group rule as the Inl unlisted method: the Kleiner25Proz values
      // become the NiBegFaehige fields, and the VerwaltVerm values are summed per suffix into the
      // NiBeg fields. Example: Kleiner25Proz Sat 8, Vzgd 12, Vm 0 give NiBegFaehige buckets 8, 12,
      // 0 and a total of 20. A zero input still leaves every field set, so the result always has
      // the same eight values.
      var result = new ErbStVerfuegbaresVermEuewrNiNoAnt28aVerfueg
      {
        NiBegFaehige13aEuewrNiNoAntVerfuegSw =
          niBegFaehiges13aEuewrNiNoAntBeteiligungKleiner25ProzSatSw +
          niBegFaehiges13aEuewrNiNoAntBeteiligungKleiner25ProzVzgdSw +
          niBegFaehiges13aEuewrNiNoAntBeteiligungKleiner25ProzVmSw,

        NiBegFaehige13aEuewrNiNoAntSatVerfuegSw =
          niBegFaehiges13aEuewrNiNoAntBeteiligungKleiner25ProzSatSw,

        NiBegFaehige13aEuewrNiNoAntVzgdVerfuegSw =
          niBegFaehiges13aEuewrNiNoAntBeteiligungKleiner25ProzVzgdSw,

        NiBegFaehige13aEuewrNiNoAntVmVerfuegSw =
          niBegFaehiges13aEuewrNiNoAntBeteiligungKleiner25ProzVmSw,

        NiBeg13aEuewrNiNoAntVerfuegSw =
          euewrNiNoAntVerwaltVermAb90SatSw +
          euewrNiNoAntVerwaltVermAb90VzgdSw +
          euewrNiNoAntVerwaltVermAb90VmSw +
          niBeg13aEuewrNiNoAntVerwaltVermBis20SatSw +
          niBeg13aEuewrNiNoAntVerwaltVermBis20VzgdSw +
          niBeg13aEuewrNiNoAntVerwaltVermBis20VmSw +
          niBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90SatSw +
          niBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90VzgdSw +
          niBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90VmSw,

        NiBeg13aEuewrNiNoAntSatVerfuegSw =
          euewrNiNoAntVerwaltVermAb90SatSw +
          niBeg13aEuewrNiNoAntVerwaltVermBis20SatSw +
          niBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90SatSw,

        NiBeg13aEuewrNiNoAntVzgdVerfuegSw =
          euewrNiNoAntVerwaltVermAb90VzgdSw +
          niBeg13aEuewrNiNoAntVerwaltVermBis20VzgdSw +
          niBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90VzgdSw,

        NiBeg13aEuewrNiNoAntVmVerfuegSw =
          euewrNiNoAntVerwaltVermAb90VmSw +
          niBeg13aEuewrNiNoAntVerwaltVermBis20VmSw +
          niBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90VmSw
      };

      // Decimal addition keeps the larger scale of its operands (1.50 + 2.5 gives 4.00), so the
      // stored sums carry whatever precision the inputs had. Nothing in this method rounds them.
      this.BerechneteWerteErbSt.AddErbStVerfuegbaresVermEuewrNiNoAnt28aVerfuegToHash(result);
      // NiBegFaehige13aEuewrNiNoAntVerfuegSw and NiBeg13aEuewrNiNoAntVerfuegSw match the
      // niBegFaehige13aEuewrNiNoAntVerfuegSw and niBeg13aEuewrNiNoAntVerfuegSw parameters of the
      // aggregate method.
      return result;
    }

    #endregion

    #region Ausländische nichtbörsennotierte Anteile

    /// <summary>
    /// Berechnung Verfuegbare verm. Ausland nichtbörsennotierte Anteile § 28a
    /// </summary>
    /// <param name="auslNiNoAntSatSw">Auslandsnichtbörsennotierte_Anteile_Schuldenabzugsfrei_Gesamt</param>
    /// <param name="auslNiNoAntVzgdSw">Auslandsnichtbörsennotierte_Anteile_Gesamt</param>
    /// <param name="auslNiNoAntVmSw">Auslandsnichtbörsennotierte_Anteile_Gesamt_zu_Verschonen</param>
    public ErbStVerfuegbaresVermAuslNiNoAnt28aVerfueg BerechnungVerfuegbaresVermAuslNiNoAnt28aVerfueg(
                               decimal auslNiNoAntSatSw,
                               decimal auslNiNoAntVzgdSw,
                               decimal auslNiNoAntVmSw
    )
    {
      // Takes only three inputs and fills only the NiBegFaehige side: each bucket copies its
      // input, and the total adds them. Example: Sat 70, Vzgd 0, Vm 30 give a total of 100. No
      // NiBeg13a value is set here, which matches the aggregate method, since it has no niBeg13a
      // parameter for Ausl unlisted shares.
      var result = new ErbStVerfuegbaresVermAuslNiNoAnt28aVerfueg
      {
        NiBegFaehige13aAuslNiNoAntVerfuegSw =
          auslNiNoAntSatSw + auslNiNoAntVzgdSw + auslNiNoAntVmSw,

        NiBegFaehige13aAuslNiNoAntSatVerfuegSw = auslNiNoAntSatSw,

        NiBegFaehige13aAuslNiNoAntVzgdVerfuegSw = auslNiNoAntVzgdSw,

        NiBegFaehige13aAuslNiNoAntVmVerfuegSw = auslNiNoAntVmSw
      };

      // The store receives the object after the total is computed. A negative input passes through
      // unchanged and lowers the total by the same amount.
      this.BerechneteWerteErbSt.AddErbStVerfuegbaresVermAuslNiNoAnt28aVerfuegToHash(result);
      // The total matches the niBegFaehige13aAuslNiNoAntVerfuegSw parameter of
      // BerechnungVerfuegbaresVermAusVerfueg28a.
      return result;
    }

    #endregion

    #region Inlaendisches börsennotierte Anteile

    /// <summary>
    /// Berechnung ErbStVerfuegbaresVermInlNoAnt28aVerfuegung
    /// </summary>
    /// <param name="niBegFaehiges13aInlNoAntBeteiligungKleiner25ProzSatSw">nichtbegünstigungsfähiges_13aNiBegInlNoAntBeteiligungKleiner25ProzSatSw (aus NiBegFaehiges13aInlNoAntBeteiligungKleiner25ProzSat )</param>
    /// <param name="niBegFaehiges13aInlNoAntBeteiligungKleiner25ProzVzgdSw">nichtbegünstigungsfähiges_13aNiBegInlNoAntBeteiligungKleiner25ProzVzgdSw (aus NiBegFaehiges13aInlNoAntBeteiligungKleiner25ProzVzgd )</param>
    /// <param name="niBegFaehiges13aInlNoAntBeteiligungKleiner25ProzVmSw">nichtbegünstigungsfähiges_13aNiBegInlNoAntBeteiligungKleiner25ProzVmSw (aus NiBegFaehiges13aInlNoAntBeteiligungKleiner25ProzVm )</param>
    /// <param name="inlNoAntVerwaltVermAb90SatSw">nichtbegünstigungsfähiges_13aNiBegInlNoAntVwvermAb90SatSw (aus InlNoAntVerwaltVermAb90Sat )</param>
    /// <param name="inlNoAntVerwaltVermAb90VzgdSw">nichtbegünstigungsfähiges_13aNiBegInlNoAntVwvermAb90VzgdSw (aus InlNoAntVerwaltVermAb90Vzgd )</param>
    /// <param name="inlNoAntVerwaltVermAb90VmSw">nichtbegünstigungsfähiges_13aNiBegInlNoAntVwvermAb90VmSw (aus InlNoAntVerwaltVermAb90Vm )</param>
    /// <param name="niBeg13aInlNoAntVerwaltVermBis20SatSw">nichtbegünstigungsfähiges_13aNiBegInlNoAntVwvermBis20SatSw (aus NiBeg13aInlNoAntVerwaltVermBis20Sat )</param>
    /// <param name="niBeg13aInlNoAntVerwaltVermBis20VzgdSw">nichtbegünstigungsfähiges_13aNiBegInlNoAntVwvermBis20VzgdSw (aus NiBeg13aInlNoAntVerwaltVermBis20Vzgd )</param>
    /// <param name="niBeg13aInlNoAntVerwaltVermBis20VmSw">nichtbegünstigungsfähiges_13aNiBegInlNoAntVwvermBis20VmSw (aus NiBeg13aInlNoAntVerwaltVermBis20Vm )</param>
    /// <param name="niBeg13aInlNoAntVerwaltVermGr20BisKleiner90SatSw">nichtbegünstigungsfähiges_13aNiBegInlNoAntVwvermGr20BisKleiner90SatSw (aus NiBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sat )</param>
    /// <param name="niBeg13aInlNoAntVerwaltVermGr20BisKleiner90VzgdSw">nichtbegünstigungsfähiges_13aNiBegInlNoAntVwvermGr20BisKleiner90VzgdSw (aus NiBeg13aInlNoAntVerwaltVermGr20BisKleiner90Vzgd )</param>
    /// <param name="niBeg13aInlNoAntVerwaltVermGr20BisKleiner90VmSw">nichtbegünstigungsfähiges_13aNiBegInlNoAntVwvermGr20BisKleiner90VmSw (aus NiBeg13aInlNoAntVerwaltVermGr20BisKleiner90Vm )</param>
    public ErbStVerfuegbaresVermInlNoAnt28aVerfueg BerechnungVerfuegbaresVermInlNoAnt28aVerfueg(decimal niBegFaehiges13aInlNoAntBeteiligungKleiner25ProzSatSw,
                                                                  decimal niBegFaehiges13aInlNoAntBeteiligungKleiner25ProzVzgdSw,
                                                                  decimal niBegFaehiges13aInlNoAntBeteiligungKleiner25ProzVmSw,
                                                                  decimal inlNoAntVerwaltVermAb90SatSw,
                                                                  decimal inlNoAntVerwaltVermAb90VzgdSw,
                                                                  decimal inlNoAntVerwaltVermAb90VmSw,
                                                                  decimal niBeg13aInlNoAntVerwaltVermBis20SatSw,
                                                                  decimal niBeg13aInlNoAntVerwaltVermBis20VzgdSw,
                                                                  decimal niBeg13aInlNoAntVerwaltVermBis20VmSw,
                                                                  decimal niBeg13aInlNoAntVerwaltVermGr20BisKleiner90SatSw,
                                                                  decimal niBeg13aInlNoAntVerwaltVermGr20BisKleiner90VzgdSw,
                                                                  decimal niBeg13aInlNoAntVerwaltVermGr20BisKleiner90VmSw
      )
    {
      // Uses the same split as the unlisted methods. The three Kleiner25Proz values pass straight
      // into the NiBegFaehige buckets and their sum. The Ab90, Bis20 and Gr20BisKleiner90 values
      // are added per suffix into the NiBeg buckets and all nine together into
      // NiBeg13aInlNoAntVerfuegSw. Example: Vm inputs of 4, 6 and 0 give
      // NiBeg13aInlNoAntVmVerfuegSw 10.
      var result = new ErbStVerfuegbaresVermInlNoAnt28aVerfueg
      {
        NiBegFaehige13aInlNoAntVerfuegSw =
         niBegFaehiges13aInlNoAntBeteiligungKleiner25ProzSatSw +
         niBegFaehiges13aInlNoAntBeteiligungKleiner25ProzVzgdSw +
         niBegFaehiges13aInlNoAntBeteiligungKleiner25ProzVmSw,

        NiBegFaehige13aInlNoAntSatVerfuegSw =
          niBegFaehiges13aInlNoAntBeteiligungKleiner25ProzSatSw,

        NiBegFaehige13aInlNoAntVzgdVerfuegSw =
          niBegFaehiges13aInlNoAntBeteiligungKleiner25ProzVzgdSw,

        NiBegFaehige13aInlNoAntVmVerfuegSw =
          niBegFaehiges13aInlNoAntBeteiligungKleiner25ProzVmSw,

        NiBeg13aInlNoAntVerfuegSw =
          inlNoAntVerwaltVermAb90SatSw +
          inlNoAntVerwaltVermAb90VzgdSw +
          inlNoAntVerwaltVermAb90VmSw +
          niBeg13aInlNoAntVerwaltVermBis20SatSw +
          niBeg13aInlNoAntVerwaltVermBis20VzgdSw +
          niBeg13aInlNoAntVerwaltVermBis20VmSw +
          niBeg13aInlNoAntVerwaltVermGr20BisKleiner90SatSw +
          niBeg13aInlNoAntVerwaltVermGr20BisKleiner90VzgdSw +
          niBeg13aInlNoAntVerwaltVermGr20BisKleiner90VmSw,

        NiBeg13aInlNoAntSatVerfuegSw =
          inlNoAntVerwaltVermAb90SatSw +
          niBeg13aInlNoAntVerwaltVermBis20SatSw +
          niBeg13aInlNoAntVerwaltVermGr20BisKleiner90SatSw,

        NiBeg13aInlNoAntVzgdVerfuegSw =
          inlNoAntVerwaltVermAb90VzgdSw +
          niBeg13aInlNoAntVerwaltVermBis20VzgdSw +
          niBeg13aInlNoAntVerwaltVermGr20BisKleiner90VzgdSw,

        NiBeg13aInlNoAntVmVerfuegSw =
          inlNoAntVerwaltVermAb90VmSw +
          niBeg13aInlNoAntVerwaltVermBis20VmSw +
          niBeg13aInlNoAntVerwaltVermGr20BisKleiner90VmSw,
      };

      // The store call runs only after the object initializer has completed. A decimal overflow in
      // any of the sums throws before this point, so the store receives no result for that call.
      this.BerechneteWerteErbSt.AddErbStVerfuegbaresVermInlNoAnt28aVerfuegToHash(result);
      // The two totals match the aggregate method's niBegFaehige13aInlNoAntVerfuegSw and
      // niBeg13aInlNoAntVerfuegSw parameters, one for each of its two sums.
      return result;
    }

    #endregion

    #region EU- EWR- Ausland börsennotierte Anteile

    /// <summary>
    /// Berechnung Verfuegbare verm. EU/EWR börsennotierte Anteile § 28a
    /// </summary>
    /// <param name="niBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzSatSw">nichtbegünstigungsfähiges_13aNiBegEuewrNoAntBeteiligungKleiner25ProzSatSw (aus NiBegFaehiges13aEuewrNoAntBeteiligungKleiner25ProzSat)</param>
    /// <param name="niBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzVzgdSw">nichtbegünstigungsfähiges_13aNiBegEuewrNoAntBeteiligungKleiner25ProzVzgdSw (aus NiBegFaehiges13aEuewrNoAntBeteiligungKleiner25ProzVzgd)</param>
    /// <param name="niBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzVmSw">nichtbegünstigungsfähiges_13aNiBegEuewrNoAntBeteiligungKleiner25ProzVmSw (aus NiBegFaehiges13aEuewrNoAntBeteiligungKleiner25ProzVm)</param>
    /// <param name="euewrNoAntVerwaltVermAb90SatSw">nichtbegünstigungsfähiges_13aNiBegEuewrNoAntVwvermAb90SatSw (aus EuewrNoAntVerwaltVermAb90Sat)</param>
    /// <param name="euewrNoAntVerwaltVermAb90VzgdSw">nichtbegünstigungsfähiges_13aNiBegEuewrNoAntVwvermAb90VzgdSw (aus EuewrNoAntVerwaltVermAb90Vzgd)</param>
    /// <param name="euewrNoAntVerwaltVermAb90VmSw">nichtbegünstigungsfähiges_13aNiBegEuewrNoAntVwvermAb90VmSw (aus EuewrNoAntVerwaltVermAb90Vm)</param>
    /// <param name="niBeg13aEuewrNoAntVerwaltVermBis20SatSw">nichtbegünstigungsfähiges_13aNiBegEuewrNoAntVwvermBis20SatSw (aus NiBeg13aEuewrNoAntVerwaltVermBis20Sat)</param>
    /// <param name="niBeg13aEuewrNoAntVerwaltVermBis20VzgdSw">nichtbegünstigungsfähiges_13aNiBegEuewrNoAntVwvermBis20VzgdSw (aus NiBeg13aEuewrNoAntVerwaltVermBis20Vzgd)</param>
    /// <param name="niBeg13aEuewrNoAntVerwaltVermBis20VmSw">nichtbegünstigungsfähiges_13aNiBegEuewrNoAntVwvermBis20VmSw (aus NiBeg13aEuewrNoAntVerwaltVermBis20Vm)</param>
    /// <param name="niBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90SatSw">nichtbegünstigungsfähiges_13aNiBegEuewrNoAntVwvermGr20BisKleiner90SatSw (aus NiBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sat)</param>
    /// <param name="niBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90VzgdSw">nichtbegünstigungsfähiges_13aNiBegEuewrNoAntVwvermGr20BisKleiner90VzgdSw (aus NiBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Vzgd)</param>
    /// <param name="niBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90VmSw">nichtbegünstigungsfähiges_13aNiBegEuewrNoAntVwvermGr20BisKleiner90VmSw (aus NiBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Vm)</param>
    public ErbStVerfuegbaresVermEuewrNoAnt28aVerfueg BerechnungVerfuegbaresVermEuewrNoAnt28aVerfueg(
                               decimal niBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzSatSw,
                               decimal niBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzVzgdSw,
                               decimal niBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzVmSw,
                               decimal euewrNoAntVerwaltVermAb90SatSw,
                               decimal euewrNoAntVerwaltVermAb90VzgdSw,
                               decimal euewrNoAntVerwaltVermAb90VmSw,
                               decimal niBeg13aEuewrNoAntVerwaltVermBis20SatSw,
                               decimal niBeg13aEuewrNoAntVerwaltVermBis20VzgdSw,
                               decimal niBeg13aEuewrNoAntVerwaltVermBis20VmSw,
                               decimal niBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90SatSw,
                               decimal niBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90VzgdSw,
                               decimal niBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90VmSw
    )
    {
      // Applies the same per-suffix rule to the Euewr inputs. Each NiBeg bucket adds Ab90, Bis20
      // and Gr20BisKleiner90 of its suffix, and each NiBegFaehige bucket copies its Kleiner25Proz
      // value. Example: Ab90Vzgd 12, Bis20Vzgd 3, Gr20BisKleiner90Vzgd 5 give
      // NiBeg13aEuewrNoAntVzgdVerfuegSw 20. The parameters here start with niBegFaehige rather
      // than niBegFaehiges, so named arguments must use that exact spelling.
      var result = new ErbStVerfuegbaresVermEuewrNoAnt28aVerfueg
      {
        NiBegFaehige13aEuewrNoAntVerfuegSw =
          niBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzSatSw +
          niBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzVzgdSw +
          niBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzVmSw,

        NiBegFaehige13aEuewrNoAntSatVerfuegSw =
          niBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzSatSw,

        NiBegFaehige13aEuewrNoAntVzgdVerfuegSw =
          niBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzVzgdSw,

        NiBegFaehige13aEuewrNoAntVmVerfuegSw =
          niBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzVmSw,

        NiBeg13aEuewrNoAntVerfuegSw =
          euewrNoAntVerwaltVermAb90SatSw +
          euewrNoAntVerwaltVermAb90VzgdSw +
          euewrNoAntVerwaltVermAb90VmSw +
          niBeg13aEuewrNoAntVerwaltVermBis20SatSw +
          niBeg13aEuewrNoAntVerwaltVermBis20VzgdSw +
          niBeg13aEuewrNoAntVerwaltVermBis20VmSw +
          niBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90SatSw +
          niBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90VzgdSw +
          niBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90VmSw,

        NiBeg13aEuewrNoAntSatVerfuegSw =
          euewrNoAntVerwaltVermAb90SatSw +
          niBeg13aEuewrNoAntVerwaltVermBis20SatSw +
          niBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90SatSw,

        NiBeg13aEuewrNoAntVzgdVerfuegSw =
          euewrNoAntVerwaltVermAb90VzgdSw +
          niBeg13aEuewrNoAntVerwaltVermBis20VzgdSw +
          niBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90VzgdSw,

        NiBeg13aEuewrNoAntVmVerfuegSw =
          euewrNoAntVerwaltVermAb90VmSw +
          niBeg13aEuewrNoAntVerwaltVermBis20VmSw +
          niBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90VmSw
      };

      // The object is complete when stored; all eight fields come from the initializer, and no
      // field is set later.
      this.BerechneteWerteErbSt.AddErbStVerfuegbaresVermEuewrNoAnt28aVerfuegToHash(result);
      // The totals feed the names niBegFaehige13aEuewrNoAntVerfuegSw and
      // niBeg13aEuewrNoAntVerfuegSw in BerechnungVerfuegbaresVermAusVerfueg28a.
      return result;
    }

    #endregion

    #region Ausländische börsennotierte Anteile

    /// <summary>
    /// Berechnung Verfuegbare verm. Ausland börsennotierte Anteile § 28a
    /// </summary>
    /// <param name="auslNoAntSatSw">Auslandsbörsennotierte_Anteile_Schuldenabzugsfrei_Gesamt</param>
    /// <param name="auslNoAntVzgdSw">Auslandsbörsennotierte_Anteile_Gesamt</param>
    /// <param name="auslNoAntVmSw">Auslandsbörsennotierte_Anteile_Gesamt_zu_Verschonen</param>
    public ErbStVerfuegbaresVermAuslNoAnt28aVerfueg BerechnungVerfuegbaresVermAuslNoAnt28aVerfueg(
                               decimal auslNoAntSatSw,
                               decimal auslNoAntVzgdSw,
                               decimal auslNoAntVmSw
    )
    {
      // As with Ausl unlisted shares, only the NiBegFaehige side exists. Each bucket copies its
      // input, and the total adds the three. Example: Sat 0, Vzgd 45, Vm 15 give a total of 60.
      // All three parameters are decimal and positional, so swapped arguments still compile and
      // only move amounts between buckets; the total is unchanged.
      var result = new ErbStVerfuegbaresVermAuslNoAnt28aVerfueg
      {
        NiBegFaehige13aAuslNoAntVerfuegSw =
          auslNoAntSatSw + auslNoAntVzgdSw + auslNoAntVmSw,

        NiBegFaehige13aAuslNoAntSatVerfuegSw = auslNoAntSatSw,

        NiBegFaehige13aAuslNoAntVzgdVerfuegSw = auslNoAntVzgdSw,

        NiBegFaehige13aAuslNoAntVmVerfuegSw = auslNoAntVmSw
      };

      // Stores the finished object. As in every method here, no bucket is checked against the
      // others before it is handed over.
      this.BerechneteWerteErbSt.AddErbStVerfuegbaresVermAuslNoAnt28aVerfuegToHash(result);
      // The total matches the aggregate parameter niBegFaehige13aAuslNoAntVErfuegSw, whose name
      // has a capital E in VErfueg; named arguments must use that spelling.
      return result;
    }

    #endregion

    /// <summary>
    /// Berechnung Verfuegbares vermoegen § 28a
    /// </summary>
    /// <param name="niBegFaehiges13aInlLufVerfuegSw">nichtbegünstigungsfähiges_13aNiBegInlLufVerfuegSw (aus NiBegFaehiges13aInlLufVerfueg)</param>
    /// <param name="niBegFaehiges13aEuewrLufVerfuegSw">nichtbegünstigungsfähiges_13aNiBegEuewrLufVerfuegSw (aus NiBegFaehiges13aEuewrLufVerfueg)</param>
    /// <param name="niBegFaehiges13aAuslLufVerfuegSw">nichtbegünstigungsfähiges_13aNiBegAuslLufVerfuegSw (aus NiBegFaehiges13aAuslLufVerfueg)</param>
    /// <param name="niBegFaehiges13aInlBetriebVerfuegSw">nichtbegünstigungsfähiges_13aNiBegInlBetriebVerfuegSw (aus NiBegFaehiges13aInlBetriebVerfueg)</param>
    /// <param name="niBegFaehiges13aEuewrBetriebVerfuegSw">nichtbegünstigungsfähiges_13aNiBegEuewrBetriebVerfuegSw (aus NiBegFaehiges13aEuewrBetriebVerfueg)</param>
    /// <param name="niBegFaehiges13aAuslBetriebVerfuegSw">nichtbegünstigungsfähiges_13aNiBegAuslBetriebVerfuegSw (aus NiBegFaehiges13aAuslBetriebVerfueg)</param>
    /// <param name="nBegFaehiges13aInlGrundVerfuegSw">nichtbegünstigungsfähiges_13aNiBegInlGrundVerfuegSw (aus NiBegFaehiges13aInlGrundVerfueg)</param>
    /// <param name="niBegFaehiges13aEuewrGrundVerfuegSw">nichtbegünstigungsfähiges_13aNiBegEuewrGrundVerfuegSw (aus NiBegFaehiges13aEuewrGrundVerfueg)</param>
    /// <param name="niBegFaehiges13aAuslGrundVerfuegSw">nichtbegünstigungsfähiges_13aNiBegAuslGrundVerfuegSw (aus NiBegFaehiges13aAuslGrundVerfueg)</param>
    /// <param name="niBegFaehige13aInlNiNoAntVerfuegSw">nichtbegünstigungsfähiges_13aNiBegInlNiNoAntVerfuegSw (aus NiBegFaehige13aInlNiNoAntVerfueg)</param>
    /// <param name="niBegFaehige13aEuewrNiNoAntVerfuegSw">nichtbegünstigungsfähiges_13aNiBegEuewrNiNoAntVerfuegSw (aus NiBegFaehige13aEuewrNiNoAntVerfueg)</param>
    /// <param name="niBegFaehige13aAuslNiNoAntVerfuegSw">nichtbegünstigungsfähiges_13aNiBegAuslNiNoAntVerfuegSw (aus NiBegFaehige13aAuslNiNoAntVerfueg)</param>
    /// <param name="niBegFaehige13aInlNoAntVerfuegSw">nichtbegünstigungsfähiges_13aNiBegInlNoAntVerfuegSw (aus NiBegFaehige13aInlNoAntVerfueg)</param>
    /// <param name="niBegFaehige13aEuewrNoAntVerfuegSw">nichtbegünstigungsfähiges_13aNiBegEuewrNoAntVerfuegSw (aus NiBegFaehige13aEuewrNoAntVerfueg)</param>
    /// <param name="niBegFaehige13aAuslNoAntVErfuegSw">nichtbegünstigungsfähiges_13aNiBegAuslNoAntVerfuegSw (aus NiBegFaehige13aAuslNoAntVErfueg)</param>
    /// <param name="pVzgdSatVmWertpapiSw">13aPVZgdSatVmWertpapiSw (aus PVzgdSatVmWertpapi)</param>
    /// <param name="pVzgdSatVmKapforderSw">13aPVZgdSatVmKapfordSw (aus PVzgdSatVmKapforder)</param>
    /// <param name="pVzgdSatVmVersicherSw">13aPVZgdSatVmVersicherSw (aus PVzgdSatVmVersicher)</param>
    /// <param name="pzgdSatVmRentenSw">13aPVZgdSatVmRentenSw (aus PVzgdSatVmRenten)</param>
    /// <param name="pVzgdSatVmZahlmitSw">13aPVZgdSatVmZahlmitSw (aus PVzgdSatVmZahlmit)</param>
    /// <param name="pVzgdSatVmEdelmetSw">13aPVZgdSatVmEdelmetSw (aus PVzgdSatVmEdelmet)</param>
    /// <param name="pVzgdSatVmHausratSw">13aPVZgdSatVmHausratSw (aus PVzgdSatVmHausrat)</param>
    /// <param name="pVzgdSatVmAndBeweglKoerperlGgstSw">13aPVZgdSatVmAndBeweglKoerperlGgstSw (aus PVzgdSatVmAndBeweglKoerperlGgst)</param>
    /// <param name="pVzgdSatVmAndGgst1312Sw">13aPVZgdSatVmAndGgst1312Sw (aus PVzgdSatVmAndGgst1312)</param>
    /// <param name="pVzgdSatVmRechteSw">13aPVZgdSatVmRechteSw (aus PVzgdSatVmRechte)</param>
    /// <param name="niBeg13aInlLufVerfuegSw">13a_NiBegInlLufVerfueg</param>
    /// <param name="niBeg13aEuewrLufVerfuegSw">13a_NiBegEuewrLufVerfueg</param>
    /// <param name="niBeg13aInlBetriebVerfuegSw">13a_NiBegInlBetriebVerfueg</param>
    /// <param name="niBeg13aEuewrBetriebVerfuegSw">13a_NiBegEuewrBetriebVerfueg</param>
    /// <param name="niBeg13aInlNiNoAntVerfuegSw">13a_NiBegInlNiNoAntVerfueg</param>
    /// <param name="niBeg13aEuewrNiNoAntVerfuegSw">13a_NiBegEuewrNiNoAntVerfueg</param>
    /// <param name="niBeg13aInlNoAntVerfuegSw">13a_NiBegInlNoAntVerfueg</param>
    /// <param name="niBeg13aEuewrNoAntVerfuegSw">13a_NiBegEuewrNoAntVerfueg</param>
    public ErbStVerfuegbaresVermAusVerfueg28a BerechnungVerfuegbaresVermAusVerfueg28a(decimal niBegFaehiges13aInlLufVerfuegSw,
                                                                decimal niBegFaehiges13aEuewrLufVerfuegSw,
                                                                decimal niBegFaehiges13aAuslLufVerfuegSw,
                                                                decimal niBegFaehiges13aInlBetriebVerfuegSw,
                                                                decimal niBegFaehiges13aEuewrBetriebVerfuegSw,
                                                                decimal niBegFaehiges13aAuslBetriebVerfuegSw,
                                                                decimal nBegFaehiges13aInlGrundVerfuegSw,
                                                                decimal niBegFaehiges13aEuewrGrundVerfuegSw,
                                                                decimal niBegFaehiges13aAuslGrundVerfuegSw,
                                                                decimal niBegFaehige13aInlNiNoAntVerfuegSw,
                                                                decimal niBegFaehige13aEuewrNiNoAntVerfuegSw,
                                                                decimal niBegFaehige13aAuslNiNoAntVerfuegSw,
                                                                decimal niBegFaehige13aInlNoAntVerfuegSw,
                                                                decimal niBegFaehige13aEuewrNoAntVerfuegSw,
                                                                decimal niBegFaehige13aAuslNoAntVErfuegSw,
                                                                decimal pVzgdSatVmWertpapiSw,
                                                                decimal pVzgdSatVmKapforderSw,
                                                                decimal pVzgdSatVmVersicherSw,
                                                                decimal pzgdSatVmRentenSw,
                                                                decimal pVzgdSatVmZahlmitSw,
                                                                decimal pVzgdSatVmEdelmetSw,
                                                                decimal pVzgdSatVmHausratSw,
                                                                decimal pVzgdSatVmAndBeweglKoerperlGgstSw,
                                                                decimal pVzgdSatVmAndGgst1312Sw,
                                                                decimal pVzgdSatVmRechteSw,
                                                                decimal niBeg13aInlLufVerfuegSw,
                                                                decimal niBeg13aEuewrLufVerfuegSw,
                                                                decimal niBeg13aInlBetriebVerfuegSw,
                                                                decimal niBeg13aEuewrBetriebVerfuegSw,
                                                                decimal niBeg13aInlNiNoAntVerfuegSw,
                                                                decimal niBeg13aEuewrNiNoAntVerfuegSw,
                                                                decimal niBeg13aInlNoAntVerfuegSw,
                                                                decimal niBeg13aEuewrNoAntVerfuegSw
    )
    {
      // NichtBegFaehig13a28aVerfuegSw adds twenty-five inputs: fifteen per-area totals (Luf,
      // Betrieb, Grund, NiNoAnt and NoAnt, each for Inl, Euewr and Ausl) and the ten PVzgdSatVm
      // values. NiBeg13a28aVerfuegSw adds only eight inputs, namely Luf, Betrieb, NiNoAnt and
      // NoAnt for Inl and Euewr; it has no Grund and no Ausl entry. All thirty-three parameters
      // are decimal and positional. An argument moved within one group leaves the sums unchanged,
      // while one moved across the groups shifts an amount between the two fields.
      var result = new ErbStVerfuegbaresVermAusVerfueg28a
      {
        NichtBegFaehig13a28aVerfuegSw =
          niBegFaehiges13aInlLufVerfuegSw +
          niBegFaehiges13aEuewrLufVerfuegSw +
          niBegFaehiges13aAuslLufVerfuegSw +
          niBegFaehiges13aInlBetriebVerfuegSw +
          niBegFaehiges13aEuewrBetriebVerfuegSw +
          niBegFaehiges13aAuslBetriebVerfuegSw +
          nBegFaehiges13aInlGrundVerfuegSw +
          niBegFaehiges13aEuewrGrundVerfuegSw +
          niBegFaehiges13aAuslGrundVerfuegSw +
          niBegFaehige13aInlNiNoAntVerfuegSw +
          niBegFaehige13aEuewrNiNoAntVerfuegSw +
          niBegFaehige13aAuslNiNoAntVerfuegSw +
          niBegFaehige13aInlNoAntVerfuegSw +
          niBegFaehige13aEuewrNoAntVerfuegSw +
          niBegFaehige13aAuslNoAntVErfuegSw +
          pVzgdSatVmWertpapiSw +
          pVzgdSatVmKapforderSw +
          pVzgdSatVmVersicherSw +
          pzgdSatVmRentenSw +
          pVzgdSatVmZahlmitSw +
          pVzgdSatVmEdelmetSw +
          pVzgdSatVmHausratSw +
          pVzgdSatVmAndBeweglKoerperlGgstSw +
          pVzgdSatVmAndGgst1312Sw +
          pVzgdSatVmRechteSw,

        NiBeg13a28aVerfuegSw =
          niBeg13aInlLufVerfuegSw +
          niBeg13aEuewrLufVerfuegSw +
          niBeg13aInlBetriebVerfuegSw +
          niBeg13aEuewrBetriebVerfuegSw +
          niBeg13aInlNiNoAntVerfuegSw +
          niBeg13aEuewrNiNoAntVerfuegSw +
          niBeg13aInlNoAntVerfuegSw +
          niBeg13aEuewrNoAntVerfuegSw
      };

      // This is assigned after the initializer because an object initializer cannot read
      // properties of the object it is still building. Reading the two stored properties keeps the
      // net value equal to their sum. Example: 500 + 120 gives 620. No debt amount enters here;
      // the Schuld methods below produce separate results, and this method subtracts none of them.
      result.Nettowert28aVerfuegSw = result.NichtBegFaehig13a28aVerfuegSw + result.NiBeg13a28aVerfuegSw;

      // Placed after the net value is assigned, so the object handed to the store already carries
      // all three figures. Moving this call above the assignment would hand it over before
      // Nettowert28aVerfuegSw is set.
      this.BerechneteWerteErbSt.AddErbStVerfuegbaresVermAusVerfueg28aToHash(result);
      // Returns the same result that was just stored, with both sums and their net value filled.
      return result;
    }


    #region Schulden Inland Grundvermoegen

    /// <summary>
    /// Berechnung Verfuegbare verm. Schulden Inland Grundvermoegen § 28a
    /// </summary>
    public ErbStVerfuegbaresVermSchuldInlGrund28aVerfueg BerechnungVerfuegbaresVermSchuldInlGrund28aVerfueg(
                               decimal schuldInlGrund100Sat,
                               decimal schuldInlGrund100Vzgd,
                               decimal schuldInlGrund100Vm
    )
    {
      // The three debt inputs are copied into their buckets without any change of sign or check.
      // Whether debts arrive as positive or negative amounts is therefore decided by the caller
      // and carries through to the stored result unchanged.
      var result = new ErbStVerfuegbaresVermSchuldInlGrund28aVerfueg
      {
        NiBegFaehige13aSchuldInlGrund28aVerfuegSatSw = schuldInlGrund100Sat,

        NiBegFaehige13aSchuldInlGrund28aVerfuegVzgdSw = schuldInlGrund100Vzgd,

        NiBegFaehige13aSchuldInlGrund28aVerfuegVmSw = schuldInlGrund100Vm,
      };

      // Computed after the initializer from the stored bucket properties, so the total always
      // agrees with the three buckets. Example: Sat 40, Vzgd 0, Vm 60 give 100.
      result.NiBegFaehige13aSchuldInlGrund28aVerfuegSatVzgdVmSw =
        result.NiBegFaehige13aSchuldInlGrund28aVerfuegSatSw + result.NiBegFaehige13aSchuldInlGrund28aVerfuegVzgdSw + result.NiBegFaehige13aSchuldInlGrund28aVerfuegVmSw;

      // The store receives the result only after the total is set; the method name begins with a
      // lowercase verfuegbares, unlike the asset methods above.
      this.BerechneteWerteErbSt.AddverfuegbaresVermSchuldInlGrund28aVerfuegToHash(result);
      // Returns the stored result with its three buckets and their total.
      return result;
    }

    #endregion

    #region Schulden EUEWR Grundvermoegen

    /// <summary>
    /// Berechnung Verfuegbare verm. Schulden EUEWR Grundvermoegen § 28a
    /// </summary>
    public ErbStVerfuegbaresVermSchuldEuewrGrund28aVerfueg BerechnungVerfuegbaresVermSchuldEuewrGrund28aVerfueg(
                               decimal schuldEuewrGrundSat,
                               decimal schuldEuewrGrundVzgd,
                               decimal schuldEuewrGrundVm
    )
    {
      // Each Euewr debt input goes into the bucket with the same suffix, unchanged. A zero input
      // leaves that bucket at zero but does not skip it.
      var result = new ErbStVerfuegbaresVermSchuldEuewrGrund28aVerfueg
      {
        NiBegFaehige13aSchuldEuewrGrund28aVerfuegSatSw = schuldEuewrGrundSat,

        NiBegFaehige13aSchuldEuewrGrund28aVerfuegVzgdSw = schuldEuewrGrundVzgd,

        NiBegFaehige13aSchuldEuewrGrund28aVerfuegVmSw = schuldEuewrGrundVm
      };

      // Adds the three stored buckets, so the total matches them even for mixed signs. Example:
      // Sat 25, Vzgd -5, Vm 0 give 20.
      result.NiBegFaehige13aSchuldEuewrGrund28aVerfuegSatVzgdVmSw =
        result.NiBegFaehige13aSchuldEuewrGrund28aVerfuegSatSw + result.NiBegFaehige13aSchuldEuewrGrund28aVerfuegVzgdSw + result.NiBegFaehige13aSchuldEuewrGrund28aVerfuegVmSw;

      // Stores the result once the total is in place; computing the total after this call would
      // hand the store an object whose total was not yet set.
      this.BerechneteWerteErbSt.AddverfuegbaresVermSchuldEuewrGrund28aVerfuegToHash(result);
      // Returns the same object that was passed to the store.
      return result;
    }

    #endregion

    #region Schulden Ausland Grundvermoegen

    /// <summary>
    /// Berechnung Verfuegbare verm. Schulden Ausland Grundvermoegen § 28a
    /// </summary>
    public ErbStVerfuegbaresVermSchuldAuslGrund28aVerfueg BerechnungVerfuegbaresVermSchuldAuslGrund28aVerfueg(
                               decimal schuldAuslGrundSat,
                               decimal schuldAuslGrundVzgd,
                               decimal schuldAuslGrundVm
    )
    {
      // Copies the Ausl debt inputs into the Sat, Vzgd and Vm buckets as given, with no sign
      // change, rounding or limit.
      var result = new ErbStVerfuegbaresVermSchuldAuslGrund28aVerfueg
      {
        NiBegFaehige13aSchuldAuslGrund28aVerfuegSatSw = schuldAuslGrundSat,

        NiBegFaehige13aSchuldAuslGrund28aVerfuegVzgdSw = schuldAuslGrundVzgd,

        NiBegFaehige13aSchuldAuslGrund28aVerfuegVmSw = schuldAuslGrundVm,
      };

      // Uses the same sum-after-initializer step as the other debt methods. Example: 10 + 20 + 30
      // gives 60. A sum beyond the decimal range throws OverflowException before anything is
      // stored.
      result.NiBegFaehige13aSchuldAuslGrund28aVerfuegSatVzgdVmSw =
        result.NiBegFaehige13aSchuldAuslGrund28aVerfuegSatSw + result.NiBegFaehige13aSchuldAuslGrund28aVerfuegVzgdSw + result.NiBegFaehige13aSchuldAuslGrund28aVerfuegVmSw;

      // The result reaches the store only with all four fields filled.
      this.BerechneteWerteErbSt.AddverfuegbaresVermSchuldAuslGrund28aVerfuegToHash(result);
      // Returns the filled result to the caller.
      return result;
    }

    #endregion

    #region Schulden Inl Nicht B. Anteile

    /// <summary>
    /// Berechnung Verfuegbare verm. Schulden Inl Ni BÖ Anteile § 28a
    /// </summary>
    public ErbStVerfuegbaresVermSchuldInlNiNoAnt28aVerfueg BerechnungVerfuegbaresVermSchuldInlNiNoAntVerfueg(
                               decimal schuldNiBeg13aInlNiNoAntNettoVermSat,
                               decimal schuldNiBeg13aInlNiNoAntSat,
                               decimal schuldNiBeg13aInlNiNoAntNettoVermVzgd,
                               decimal schuldNiBeg13aInlNiNoAntVzgd,
                               decimal schuldNiBeg13aInlNiNoAntNettoVermVm,
                               decimal schuldNiBeg13aInlNiNoAntVm
    )
    {
      // Each bucket adds the NettoVerm debt to the plain debt with the same suffix. Example:
      // NettoVermSat 25 plus Sat 15 gives 40. The parameters alternate NettoVerm and plain value
      // per bucket, and all six are decimal. A call with shifted positions therefore compiles and
      // moves amounts between buckets without error.
      var result = new ErbStVerfuegbaresVermSchuldInlNiNoAnt28aVerfueg
      {
        NiBegFaehige13aSchuldInlNiNoAnt28aVerfuegSatSw = schuldNiBeg13aInlNiNoAntNettoVermSat + schuldNiBeg13aInlNiNoAntSat,

        NiBegFaehige13aSchuldInlNiNoAnt28aVerfuegVzgdSw = schuldNiBeg13aInlNiNoAntNettoVermVzgd + schuldNiBeg13aInlNiNoAntVzgd,

        NiBegFaehige13aSchuldInlNiNoAnt28aVerfuegVmSw = schuldNiBeg13aInlNiNoAntNettoVermVm + schuldNiBeg13aInlNiNoAntVm,
      };

      // The total adds the three combined buckets, so it equals the sum of all six inputs.
      // Example: buckets 40, 60 and 0 give 100.
      result.NiBegFaehige13aSchuldInlNiNoAnt28aVerfuegSatVzgdVmSw =
        result.NiBegFaehige13aSchuldInlNiNoAnt28aVerfuegSatSw + result.NiBegFaehige13aSchuldInlNiNoAnt28aVerfuegVzgdSw + result.NiBegFaehige13aSchuldInlNiNoAnt28aVerfuegVmSw;

      // Stores the result after both the buckets and the total are set.
      this.BerechneteWerteErbSt.AddverfuegbaresVermSchuldInlNiNoAnt28aVerfuegToHash(result);
      // Returns the stored result; its buckets already contain the NettoVerm and plain debts
      // combined, so the caller cannot separate them again.
      return result;
    }

    #endregion

    #region Schulden EU/EWR Nicht B. Anteile

    /// <summary>
    /// Berechnung Verfuegbare verm. Schulden EU/EWR Ni BÖ Anteile § 28a
    /// </summary>
    public ErbStVerfuegbaresVermSchuldEuewrNiNoAnt28aVerfueg BerechnungVerfuegbaresVermSchuldEuewrNiNoAntVerfueg(
                               decimal schuldNiBeg13aEuewrNiNoAntNettoVermSat,
                               decimal schuldNiBeg13aEuewrNiNoAntSat,
                               decimal schuldNiBeg13aEuewrNiNoAntNettoVermVzgd,
                               decimal schuldNiBeg13aEuewrNiNoAntVzgd,
                               decimal schuldNiBeg13aEuewrNiNoAntNettoVermVm,
                               decimal schuldNiBeg13aEuewrNiNoAntVm
    )
    {
      // Uses the same pairing as the Inl unlisted debts: each bucket adds the NettoVerm value and
      // the plain value of its suffix. Example: NettoVermVm 7 plus Vm 3 gives 10. Since every
      // parameter is decimal, the interleaved NettoVerm and plain order must be kept when calling.
      var result = new ErbStVerfuegbaresVermSchuldEuewrNiNoAnt28aVerfueg
      {
        NiBegFaehige13aSchuldEuewrNiNoAnt28aVerfuegSatSw = schuldNiBeg13aEuewrNiNoAntNettoVermSat + schuldNiBeg13aEuewrNiNoAntSat,

        NiBegFaehige13aSchuldEuewrNiNoAnt28aVerfuegVzgdSw = schuldNiBeg13aEuewrNiNoAntNettoVermVzgd + schuldNiBeg13aEuewrNiNoAntVzgd,

        NiBegFaehige13aSchuldEuewrNiNoAnt28aVerfuegVmSw = schuldNiBeg13aEuewrNiNoAntNettoVermVm + schuldNiBeg13aEuewrNiNoAntVm,
      };

      // Sums the three stored buckets after the initializer, because the initializer cannot read
      // the object it is still building. Example: 12 + 0 + 10 gives 22.
      result.NiBegFaehige13aSchuldEuewrNiNoAnt28aVerfuegSatVzgdVmSw =
        result.NiBegFaehige13aSchuldEuewrNiNoAnt28aVerfuegSatSw + result.NiBegFaehige13aSchuldEuewrNiNoAnt28aVerfuegVzgdSw + result.NiBegFaehige13aSchuldEuewrNiNoAnt28aVerfuegVmSw;

      // The store receives the completed object, with the total included.
      this.BerechneteWerteErbSt.AddverfuegbaresVermSchuldEuewrNiNoAnt28aVerfuegToHash(result);
      // Returns the same result that was stored.
      return result;
    }

    #endregion

    #endregion
  }
}
