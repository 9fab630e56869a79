/*
 * Copies the calculated inheritance-tax figures into the class's keyed value store through
 * AddToHash, and asks BoilerPlateWriter for the matching explanation text blocks. Most methods
 * store every figure they receive but write a text block only when a chosen figure is strictly
 * above zero. TxtBStFuer13aLoeschen removes a fixed set of text keys through RemoveFromHash. The
 * small classes at the end only carry decimal amounts and compute nothing. The CODE_ANALYSIS
 * symbol is defined because SuppressMessage attributes are kept in the build only when that symbol
 * is defined.
 */
#define CODE_ANALYSIS


using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt { 
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
  public partial class BerechneteWerteErbSt : Torderel.DORVAFEN.Srv.Data.IBerechneteWerteErbSt {
    /// <summary>
    /// Stores the four figures of the argument under keys spelled exactly like its property names.
    /// The text block is written only when the fourth figure, SatVzgdVmSw, is above zero. For
    /// example, SatSw 100, VzgdSw 0, VmSw 0 and SatVzgdVmSw 100 store all four keys and write the
    /// block. If all four are 0, the keys are still stored but no block is written.
    /// </summary>
    public void AddverfuegbaresVermSchuldInlNoAnt28aVerfuegToHash(ErbStVerfuegbaresVermSchuldInlNoAnt28aVerfueg verfuegbaresVermSchuldInlNoAnt28aVerfueg) {
      Guard.ArgumentNotNull(verfuegbaresVermSchuldInlNoAnt28aVerfueg, "verfuegbaresVermSchuldInlNoAnt28aVerfueg");
      this.AddToHash("NiBegFaehige13aSchuldInlNoAnt28aVerfuegSatSw", verfuegbaresVermSchuldInlNoAnt28aVerfueg.NiBegFaehige13aSchuldInlNoAnt28aVerfuegSatSw);
      this.AddToHash("NiBegFaehige13aSchuldInlNoAnt28aVerfuegVzgdSw", verfuegbaresVermSchuldInlNoAnt28aVerfueg.NiBegFaehige13aSchuldInlNoAnt28aVerfuegVzgdSw);
      this.AddToHash("NiBegFaehige13aSchuldInlNoAnt28aVerfuegVmSw", verfuegbaresVermSchuldInlNoAnt28aVerfueg.NiBegFaehige13aSchuldInlNoAnt28aVerfuegVmSw);
      this.AddToHash("NiBegFaehige13aSchuldInlNoAnt28aVerfuegSatVzgdVmSw", verfuegbaresVermSchuldInlNoAnt28aVerfueg.NiBegFaehige13aSchuldInlNoAnt28aVerfuegSatVzgdVmSw);
      if (verfuegbaresVermSchuldInlNoAnt28aVerfueg.NiBegFaehige13aSchuldInlNoAnt28aVerfuegSatVzgdVmSw > decimal.Zero) {
        this.BoilerPlateWriter("NWBEG13A_Schuld_Inl_NoAnt_28a_Verfueg");
      }
    }

    /// <summary>
    /// Follows the same pattern as the Inl variant above, but with the Euewr keys and its own block
    /// name. Only the last figure decides the text: SatSw 50 with SatVzgdVmSw 0 stores 50 under its
    /// key and writes no block.
    /// </summary>
    public void AddverfuegbaresVermSchuldEuewrNoAnt28aVerfuegToHash(ErbStVerfuegbaresVermSchuldEuewrNoAnt28aVerfueg verfuegbaresVermSchuldEuewrNoAnt28aVerfueg) {
      Guard.ArgumentNotNull(verfuegbaresVermSchuldEuewrNoAnt28aVerfueg, "verfuegbaresVermSchuldEuewrNoAnt28aVerfueg");
      this.AddToHash("NiBegFaehige13aSchuldEuewrNoAnt28aVerfuegSatSw", verfuegbaresVermSchuldEuewrNoAnt28aVerfueg.NiBegFaehige13aSchuldEuewrNoAnt28aVerfuegSatSw);
      this.AddToHash("NiBegFaehige13aSchuldEuewrNoAnt28aVerfuegVzgdSw", verfuegbaresVermSchuldEuewrNoAnt28aVerfueg.NiBegFaehige13aSchuldEuewrNoAnt28aVerfuegVzgdSw);
      this.AddToHash("NiBegFaehige13aSchuldEuewrNoAnt28aVerfuegVmSw", verfuegbaresVermSchuldEuewrNoAnt28aVerfueg.NiBegFaehige13aSchuldEuewrNoAnt28aVerfuegVmSw);
      this.AddToHash("NiBegFaehige13aSchuldEuewrNoAnt28aVerfuegSatVzgdVmSw", verfuegbaresVermSchuldEuewrNoAnt28aVerfueg.NiBegFaehige13aSchuldEuewrNoAnt28aVerfuegSatVzgdVmSw);
      if (verfuegbaresVermSchuldEuewrNoAnt28aVerfueg.NiBegFaehige13aSchuldEuewrNoAnt28aVerfuegSatVzgdVmSw > decimal.Zero) {
        this.BoilerPlateWriter("NWBEG13A_Schuld_Euewr_NoAnt_28a_Verfueg");
      }
    }
    
    /// <summary>
    /// This is the Ausl variant of the same four-key store. The block name is a fixed string that
    /// does not come from a property name, so renaming the properties would change the stored keys
    /// but not the block requested.
    /// </summary>
    public void AddverfuegbaresVermSchuldAuslNoAnt28aVerfuegToHash(ErbStVerfuegbaresVermSchuldAuslNoAnt28aVerfueg verfuegbaresVermSchuldAuslNoAnt28aVerfueg) {
      Guard.ArgumentNotNull(verfuegbaresVermSchuldAuslNoAnt28aVerfueg, "verfuegbaresVermSchuldAuslNoAnt28aVerfueg");
      this.AddToHash("NiBegFaehige13aSchuldAuslNoAnt28aVerfuegSatSw", verfuegbaresVermSchuldAuslNoAnt28aVerfueg.NiBegFaehige13aSchuldAuslNoAnt28aVerfuegSatSw);
      this.AddToHash("NiBegFaehige13aSchuldAuslNoAnt28aVerfuegVzgdSw", verfuegbaresVermSchuldAuslNoAnt28aVerfueg.NiBegFaehige13aSchuldAuslNoAnt28aVerfuegVzgdSw);
      this.AddToHash("NiBegFaehige13aSchuldAuslNoAnt28aVerfuegVmSw", verfuegbaresVermSchuldAuslNoAnt28aVerfueg.NiBegFaehige13aSchuldAuslNoAnt28aVerfuegVmSw);
      this.AddToHash("NiBegFaehige13aSchuldAuslNoAnt28aVerfuegSatVzgdVmSw", verfuegbaresVermSchuldAuslNoAnt28aVerfueg.NiBegFaehige13aSchuldAuslNoAnt28aVerfuegSatVzgdVmSw);

      // A negative combined figure is handled like zero: its value is stored, but no explanation
      // text is written.
      if (verfuegbaresVermSchuldAuslNoAnt28aVerfueg.NiBegFaehige13aSchuldAuslNoAnt28aVerfuegSatVzgdVmSw > decimal.Zero) {
        this.BoilerPlateWriter("NWBEG13A_Schuld_Ausl_NoAnt_28a_Verfueg");
      }
    }

    /// <summary>
    /// Stores the four figures for the And/BeweglKoerperlGgst debt group. The block name uses
    /// lowercase "bewegl_koerperl" while the value keys use "BeweglKoerperl", so each string has to
    /// stay exactly as written.
    /// </summary>
    public void AddVerfuegbaresVermSchuldAndBeweglKoerperlGgst28aVerfuegToHash(ErbStVerfuegbaresVermSchuldAndBeweglKoerperlGgst28aVerfueg verfuegbaresVermSchuldAndBeweglKoerperlGgst28aVerfueg) {
      Guard.ArgumentNotNull(verfuegbaresVermSchuldAndBeweglKoerperlGgst28aVerfueg, "verfuegbaresVermSchuldAndBeweglKoerperlGgst28aVerfueg");
      this.AddToHash("NiBegFaehige13aSchuldAndBeweglKoerperlGgst28aVerfuegSatSw", verfuegbaresVermSchuldAndBeweglKoerperlGgst28aVerfueg.NiBegFaehige13aSchuldAndBeweglKoerperlGgst28aVerfuegSatSw);
      this.AddToHash("NiBegFaehige13aSchuldAndBeweglKoerperlGgst28aVerfuegVzgdSw", verfuegbaresVermSchuldAndBeweglKoerperlGgst28aVerfueg.NiBegFaehige13aSchuldAndBeweglKoerperlGgst28aVerfuegVzgdSw);
      this.AddToHash("NiBegFaehige13aSchuldAndBeweglKoerperlGgst28aVerfuegVmSw", verfuegbaresVermSchuldAndBeweglKoerperlGgst28aVerfueg.NiBegFaehige13aSchuldAndBeweglKoerperlGgst28aVerfuegVmSw);
      this.AddToHash("NiBegFaehige13aSchuldAndBeweglKoerperlGgst28aVerfuegSatVzgdVmSw", verfuegbaresVermSchuldAndBeweglKoerperlGgst28aVerfueg.NiBegFaehige13aSchuldAndBeweglKoerperlGgst28aVerfuegSatVzgdVmSw);
      
      // For example, a combined figure of 0.01 is enough to write the block, because the check is
      // a strict comparison against zero with no rounding threshold.
      if (verfuegbaresVermSchuldAndBeweglKoerperlGgst28aVerfueg.NiBegFaehige13aSchuldAndBeweglKoerperlGgst28aVerfuegSatVzgdVmSw > decimal.Zero) {
        this.BoilerPlateWriter("NWBEG13A_Schuld_And_bewegl_koerperl_GgSt_28a_Verfueg");
      }
    }

    /// <summary>
    /// Stores the four figures for the And/Ggst1312100 debt group. The block name spells the group
    /// "Ggst_1312100", while the keys use "Ggst1312100" with the 28a suffix joined on.
    /// </summary>
    public void AddVerfuegbaresVermSchuldAndGgst131210028aVerfuegToHash(ErbStVerfuegbaresVermSchuldAndGgst131210028aVerfueg verfuegbaresVermSchuldAndGgst131210028aVerfueg) {
      Guard.ArgumentNotNull(verfuegbaresVermSchuldAndGgst131210028aVerfueg, "verfuegbaresVermSchuldAndGgst131210028aVerfueg");
      this.AddToHash("NiBegFaehige13aSchuldAndGgst131210028aVerfuegSatSw", verfuegbaresVermSchuldAndGgst131210028aVerfueg.NiBegFaehige13aSchuldAndGgst131210028aVerfuegSatSw);
      this.AddToHash("NiBegFaehige13aSchuldAndGgst131210028aVerfuegVzgdSw", verfuegbaresVermSchuldAndGgst131210028aVerfueg.NiBegFaehige13aSchuldAndGgst131210028aVerfuegVzgdSw);
      this.AddToHash("NiBegFaehige13aSchuldAndGgst131210028aVerfuegVmSw", verfuegbaresVermSchuldAndGgst131210028aVerfueg.NiBegFaehige13aSchuldAndGgst131210028aVerfuegVmSw);
      this.AddToHash("NiBegFaehige13aSchuldAndGgst131210028aVerfuegSatVzgdVmSw", verfuegbaresVermSchuldAndGgst131210028aVerfueg.NiBegFaehige13aSchuldAndGgst131210028aVerfuegSatVzgdVmSw);
      
      if (verfuegbaresVermSchuldAndGgst131210028aVerfueg.NiBegFaehige13aSchuldAndGgst131210028aVerfuegSatVzgdVmSw > decimal.Zero) {
        this.BoilerPlateWriter("NWBEG13A_Schuld_And_Ggst_1312100_28a_Verfueg");
      }
    }

    /// <summary>
    /// Stores the four SonstigeSchulden figures and writes their block only when the combined
    /// figure is above zero, using the same rule as the other groups.
    /// </summary>
    public void AddVerfuegbaresVermSchuldSonstigeSchulden28aVerfuegToHash(ErbStVerfuegbaresVermSchuldSonstigeSchulden28aVerfueg verfuegbaresVermSchuldSonstigeSchulden28aVerfueg) {
      Guard.ArgumentNotNull(verfuegbaresVermSchuldSonstigeSchulden28aVerfueg, "verfuegbaresVermSchuldSonstigeSchulden28aVerfueg");
      this.AddToHash("NiBegFaehige13aSchuldSonstigeSchulden28aVerfuegSatSw", verfuegbaresVermSchuldSonstigeSchulden28aVerfueg.NiBegFaehige13aSchuldSonstigeSchulden28aVerfuegSatSw);
      this.AddToHash("NiBegFaehige13aSchuldSonstigeSchulden28aVerfuegVzgdSw", verfuegbaresVermSchuldSonstigeSchulden28aVerfueg.NiBegFaehige13aSchuldSonstigeSchulden28aVerfuegVzgdSw);
      this.AddToHash("NiBegFaehige13aSchuldSonstigeSchulden28aVerfuegVmSw", verfuegbaresVermSchuldSonstigeSchulden28aVerfueg.NiBegFaehige13aSchuldSonstigeSchulden28aVerfuegVmSw);
      this.AddToHash("NiBegFaehige13aSchuldSonstigeSchulden28aVerfuegSatVzgdVmSw", verfuegbaresVermSchuldSonstigeSchulden28aVerfueg.NiBegFaehige13aSchuldSonstigeSchulden28aVerfuegSatVzgdVmSw);
      
      if (verfuegbaresVermSchuldSonstigeSchulden28aVerfueg.NiBegFaehige13aSchuldSonstigeSchulden28aVerfuegSatVzgdVmSw > decimal.Zero) {
        this.BoilerPlateWriter("NWBEG13A_Schuld_Sonstige_Schulden_28a_Verfueg");
      }
    }

    /// <summary>
    /// Stores the four figures for the Last debt group. This is the last group that follows the
    /// four-key, positive-gated pattern; the methods after it store single amounts.
    /// </summary>
    public void AddVerfuegbaresVermSchuldLast28aVerfuegToHash(ErbStVerfuegbaresVermSchuldLast28aVerfueg verfuegbaresVermSchuldLast28aVerfueg) {
      Guard.ArgumentNotNull(verfuegbaresVermSchuldLast28aVerfueg, "verfuegbaresVermSchuldLast28aVerfueg");
      this.AddToHash("NiBegFaehige13aSchuldLast28aVerfuegSatSw", verfuegbaresVermSchuldLast28aVerfueg.NiBegFaehige13aSchuldLast28aVerfuegSatSw);
      this.AddToHash("NiBegFaehige13aSchuldLast28aVerfuegVzgdSw", verfuegbaresVermSchuldLast28aVerfueg.NiBegFaehige13aSchuldLast28aVerfuegVzgdSw);
      this.AddToHash("NiBegFaehige13aSchuldLast28aVerfuegVmSw", verfuegbaresVermSchuldLast28aVerfueg.NiBegFaehige13aSchuldLast28aVerfuegVmSw);
      this.AddToHash("NiBegFaehige13aSchuldLast28aVerfuegSatVzgdVmSw", verfuegbaresVermSchuldLast28aVerfueg.NiBegFaehige13aSchuldLast28aVerfuegSatVzgdVmSw);
      
      if (verfuegbaresVermSchuldLast28aVerfueg.NiBegFaehige13aSchuldLast28aVerfuegSatVzgdVmSw > decimal.Zero) {
        this.BoilerPlateWriter("NWBEG13A_Schuld_Last_28a_Verfueg");
      }
    }

    /// <summary>
    /// Stores the single amount under a key that begins with a lowercase letter, matching the
    /// parameter name. Both text blocks are written even when the amount is 0 or negative. The
    /// title block is requested before the body block.
    /// </summary>
    public void AddGegenstaendenZugeordneteSchuldenAusVerfueg28a(decimal gegenstaendenZugeordneteSchuldenAusVerfueg28a) {
      this.AddToHash("gegenstaendenZugeordneteSchuldenAusVerfueg28a", gegenstaendenZugeordneteSchuldenAusVerfueg28a);
      this.BoilerPlateWriter("NWBEG13A_Titel_Gegenstaenden_zugeordnete_Schulden_aus_Verfueg_28a");
      this.BoilerPlateWriter("NWBEG13A_Gegenstaenden_zugeordnete_Schulden_aus_Verfueg_28a");
    }

    /// <summary>
    /// Stores the net amount and always writes its one text block; no value of the amount,
    /// including zero, suppresses the text.
    /// </summary>
    public void AddVerfuegbaresNettoVermAusVerfueg28a(decimal verfuegbaresNettoVermAusVerfueg28a) {
      this.AddToHash("verfuegbaresNettoVermAusVerfueg28a", verfuegbaresNettoVermAusVerfueg28a);
      this.BoilerPlateWriter("NWBEG13A_Verfuegbares_NettoVerm_aus_Verfueg_28a");
    }

    /// <summary>
    /// Stores five figures from the argument, plus the separately passed
    /// vermDasDemErwerberBereitsGehoert under its own lowercase key. The object's
    /// VermDasDemErwerberBereitsGehoert50Proz and this raw amount therefore sit side by side under
    /// two different keys. The text block is always written, with no check on the amounts.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "verfuegbaresVermZuErlassendeSteuer28a")]
    public void AddErbStVerfuegbaresVermZuErlassendeSteuer28aToHash(ErbStVerfuegbaresVermZuErlassendeSteuer28a verfuegbaresVermZuErlassendeSteuer28a, decimal vermDasDemErwerberBereitsGehoert) { 
      Guard.ArgumentNotNull(verfuegbaresVermZuErlassendeSteuer28a, "verfuegbaresVermZuErlassendeSteuer28a");
      this.AddToHash("ZuErlassendeSteuer28aSw", verfuegbaresVermZuErlassendeSteuer28a.ZuErlassendeSteuer28aSw);
      this.AddToHash("VerfuegbaresVermGesamt50ProzSw", verfuegbaresVermZuErlassendeSteuer28a.VerfuegbaresVermGesamt50ProzSw);
      this.AddToHash("VermDasDemErwerberBereitsGehoert50Proz", verfuegbaresVermZuErlassendeSteuer28a.VermDasDemErwerberBereitsGehoert50Proz);
      this.AddToHash("VerfuegbaresVermRwUndVerfueg50Proz", verfuegbaresVermZuErlassendeSteuer28a.VerfuegbaresVermRwUndVerfueg50Proz);
      this.AddToHash("VerfuegbaresVermRwUndVerfuegSw", verfuegbaresVermZuErlassendeSteuer28a.VerfuegbaresVermRwUndVerfuegSw);
      this.AddToHash("vermDasDemErwerberBereitsGehoert", vermDasDemErwerberBereitsGehoert);

      this.BoilerPlateWriter("NWBEG13A_Zu_erlassende_Steuer");
    }

    /// <summary>
    /// Only the first three decimals, the two Sw amounts stored at the next step and five figures
    /// from the argument are put into the store. Most of the other decimal parameters act only as
    /// switches that decide which text blocks are written. Blocks are requested in a fixed order,
    /// starting with the title and ending with the result block.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "erbquoteNenner")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "pAbzugsbetragDerSchulden13dAusVerfuegungen")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "erbquoteZaehler")]
    public void AddErbStVermoegensanfallToHash(ErbStVermoegensanfall erbStVermoegensanfall, 
      decimal gesamtwertVerm, 
      decimal sachvermaechtGesamt, 
      decimal schuldSachvermaechtGesamt, 
      int erbquoteZaehler, int erbquoteNenner, 
      decimal pAbzugsbetragDerSchulden13aAusErbfall, 
      decimal pSchuldBeg13dSummeRw, 
      decimal sonstigeErwerbeAusVerfuegungen, 
      decimal unbeschraenktAbziehbareSchuldenAusDirektenVerfuegungen, 
      decimal pAbzugsbetragDerSchulden13aAusVerfuegungen, 
      decimal pAbzugsbetragDerSchulden13dAusVerfuegungen,
      decimal pVerschonungsabschlag13a,
      decimal pVerschonungsabschlag13c,
      decimal pAbzugsbetragNach13aAnsatz,
      decimal summeVorwegabschlaegeRwUndVerfueg,
      decimal pVerschonungsabschlag13d, 
      decimal pFreibetrag13Abs1Nr1a, 
      decimal pFreibetrag13Abs1Nr1b, 
      decimal pFreibetrag13Abs1Nr1c, 
      decimal pSonstigeFreibetraege13Abs1Nr2,
      decimal pSonstigeErwerbe,
      decimal gesamtwertNiBegSchuldMitZuordnungSw, 
      decimal pErwerbeAusAuflagenSw, 
      decimal pBegAndVermaechtSw) { 
      Guard.ArgumentNotNull(erbStVermoegensanfall, "erbStVermoegensanfall");
      this.AddToHash("gesamtwertVerm", gesamtwertVerm); 
      this.AddToHash("sachvermaechtGesamt", sachvermaechtGesamt); 
      this.AddToHash("schuldSachvermaechtGesamt", schuldSachvermaechtGesamt); 
      // VermoegensanfallSw, its P variants and both split-key figures are stored unconditionally.
      // A zero share or zero split key therefore still ends up in the store.
      this.AddToHash("VermoegensanfallSw", erbStVermoegensanfall.VermoegensanfallSw); 
      this.AddToHash("PVermoegensanfallSw", erbStVermoegensanfall.PVermoegensanfallSw); 
      this.AddToHash("PVermoegensanfallGesamtSw", erbStVermoegensanfall.PVermoegensanfallGesamtSw); 
      this.AddToHash("ZaehlerFuerAufteilungsschluessel", erbStVermoegensanfall.ZaehlerFuerAufteilungsschluessel); 
      this.AddToHash("Aufteilungsschluessel19a", erbStVermoegensanfall.Aufteilungsschluessel19a); 

      // These two amounts are both stored and later used as block switches. The deductions and
      // allowances further down are used as switches only and never reach the store.
      this.AddToHash("gesamtwertNiBegSchuldMitZuordnungSw", gesamtwertNiBegSchuldMitZuordnungSw);
      this.AddToHash("unbeschraenktAbziehbareSchuldenAusDirektenVerfuegungen", unbeschraenktAbziehbareSchuldenAusDirektenVerfuegungen);
      
      // The title depends on PVermoegensanfallSw, not on VermoegensanfallSw. With
      // VermoegensanfallSw 1000 and PVermoegensanfallSw 0, no title is written, but the blocks
      // requested unconditionally further down are still written.
      if (erbStVermoegensanfall.PVermoegensanfallSw > decimal.Zero) {
        this.BoilerPlateWriter("Vermoegensanfall_Titel_Vermoegensanfall");
      }
      // Each of these three switches uses the amount that was just stored. For example,
      // gesamtwertVerm 0 with sachvermaechtGesamt 500 skips the total-assets block and writes the
      // bequest block.
      if (gesamtwertVerm > decimal.Zero) {
        this.BoilerPlateWriter("Vermoegensanfall_Gesamtwert_Vermoegen");
      }
      if (sachvermaechtGesamt > decimal.Zero) {
        this.BoilerPlateWriter("Vermoegensanfall_Sachvermaechtnisse_gesamt");
      }
      if (schuldSachvermaechtGesamt > decimal.Zero) {
        this.BoilerPlateWriter("Vermoegensanfall_Schuld_Sachvermaechtnisse_gesamt");
      }
      // These two blocks are always requested at this point, between the first four optional
      // blocks and the deduction blocks.
      this.BoilerPlateWriter("Vermoegensanfall_Vermoegensanfall");
      this.BoilerPlateWriter("Vermoegensanfall_Anteil_Vermoegensanfall");
      // Every switch from here on uses a strict comparison with zero, so a negative deduction or
      // allowance adds no text, just like zero. Each block is independent, so any mix of the
      // blocks can appear, in the order of these checks.
      if (pAbzugsbetragDerSchulden13aAusErbfall > decimal.Zero) {
        this.BoilerPlateWriter("Vermoegensanfall_Abzugsbetrag_der_Schulden_13a_aus_Erbanfall");
      }
      if (pAbzugsbetragDerSchulden13aAusVerfuegungen > decimal.Zero) {
        this.BoilerPlateWriter("Vermoegensanfall_Abzugsbetrag_der_Schulden_13a_aus_Verfuegungen");
      }
      if (unbeschraenktAbziehbareSchuldenAusDirektenVerfuegungen > decimal.Zero) {
        this.BoilerPlateWriter("Vermoegensanfall_Unbeschraenkt_abziehbare_Schulden_aus_Verfuegungen");
      }
      if (pSchuldBeg13dSummeRw > decimal.Zero) {
        this.BoilerPlateWriter("Vermoegensanfall_Schuld_beg_13d_Summe_Rw");
      }
      if (sonstigeErwerbeAusVerfuegungen > decimal.Zero) {
        this.BoilerPlateWriter("Vermoegensanfall_Sonstige_Erwerbe_aus_Verfuegungen");
      }
      if (pAbzugsbetragDerSchulden13dAusVerfuegungen > decimal.Zero) {
        this.BoilerPlateWriter("Vermoegensanfall_Abzugsbetrag_der_Schulden_13d_aus_Verfuegungen");
      }
      if (pVerschonungsabschlag13a > decimal.Zero) {
        this.BoilerPlateWriter("Vermoegensanfall_Verschonungsabschlag_13a");
      }
      if (pVerschonungsabschlag13c > decimal.Zero) {
        this.BoilerPlateWriter("Vermoegensanfall_Verschonungsabschlag_13c");
      }
      if (pAbzugsbetragNach13aAnsatz > decimal.Zero) {
        this.BoilerPlateWriter("Vermoegensanfall_Abzugsbetrag_nach_13a_Ansatz");
      }
      // The combined figure for advance deductions turns on its own block. It is independent of
      // the 13a, 13c and 13d relief switches around it, so it can appear with or without them.
      if (summeVorwegabschlaegeRwUndVerfueg > decimal.Zero) {
        this.BoilerPlateWriter("Vermoegensanfall_Summe_Vorwegabschlaege_Rw_und_Verfueg");
      }
      if (pVerschonungsabschlag13d > decimal.Zero) {
        this.BoilerPlateWriter("Vermoegensanfall_Verschonungsabschlag_13d");
      }
      // The three Nr 1 allowances a, b and c each have their own block. Two allowances above zero
      // produce two blocks, in a, b, c order.
      if (pFreibetrag13Abs1Nr1a > decimal.Zero) {
        this.BoilerPlateWriter("Vermoegensanfall_Freibetrag_13_Abs_1_Nr_1a");
      }
      if (pFreibetrag13Abs1Nr1b > decimal.Zero) {
        this.BoilerPlateWriter("Vermoegensanfall_Freibetrag_13_Abs_1_Nr_1b");
      }
      if (pFreibetrag13Abs1Nr1c > decimal.Zero) {
        this.BoilerPlateWriter("Vermoegensanfall_Freibetrag_13_Abs_1_Nr_1c");
      }
      if (pSonstigeFreibetraege13Abs1Nr2 > decimal.Zero) {
        this.BoilerPlateWriter("Vermoegensanfall_Sonstige_Freibetraege_13_Abs_1_Nr_2");
      }
      if (pSonstigeErwerbe > decimal.Zero) {
        this.BoilerPlateWriter("Vermoegensanfall_Sonstige_Erwerbe");
      }
      // gesamtwertNiBegSchuldMitZuordnungSw is the only switch after the first group that was also
      // stored above, so its stored value and its block always agree.
      if (gesamtwertNiBegSchuldMitZuordnungSw > decimal.Zero) {
        this.BoilerPlateWriter("Vermoegensanfall_Gesamtwert_Ni_Beg_Schuld_mit_Zuordnung");
      }
      if (pErwerbeAusAuflagenSw > decimal.Zero) {
        this.BoilerPlateWriter("Vermoegensanfall_Erwerbe_aus_Auflagen");
      }
      if (pBegAndVermaechtSw > decimal.Zero) {
        this.BoilerPlateWriter("Vermoegensanfall_Erwerbe_aus_Vermaechtnissen");
      }
      // The result block is always written last, whatever the switches above decided, so the text
      // run always ends with it.
      this.BoilerPlateWriter("Vermoegensanfall_Ergebnis_Vermoegensanfall");
    }

    /// <summary>
    /// Removes a fixed list of text keys one by one and stores nothing. Each key has to be listed
    /// here by its full name. A new text key for this relief would stay in the store unless it is
    /// added to this list.
    /// </summary>
    public void TxtBStFuer13aLoeschen() {
      // This first run covers the keys without a suffix. They are grouped by Inl and Euewr, by the
      // LUF, GRUND, BETRIEB, NINOANT and NOANT groups, and by the BIS20 and GR20BISKLEINER90
      // ranges.
      this.RemoveFromHash("TXT_ERBST_BEG13AINLLUFVERWALTVERMBIS20");
      this.RemoveFromHash("TXT_ERBST_BEG13AINLLUFVERWALTVERMGR20BISKLEINER90");
      this.RemoveFromHash("TXT_ERBST_BEG13AEUEWRLUFVERWALTVERMBIS20");
      this.RemoveFromHash("TXT_ERBST_BEG13AEUEWRLUFVERWALTVERMGR20BISKLEINER90");
      this.RemoveFromHash("TXT_ERBST_BEG13AINLGRUND");
      this.RemoveFromHash("TXT_ERBST_BEG13AEUEWRGRUND");
      this.RemoveFromHash("TXT_ERBST_BEG13AINLBETRIEBVERWALTVERMBIS20");
      this.RemoveFromHash("TXT_ERBST_BEG13AINLBETRIEBVERWALTVERMGR20BISKLEINER90");
      this.RemoveFromHash("TXT_ERBST_BEG13AEUEWRBETRIEBVERWALTVERMBIS20");
      this.RemoveFromHash("TXT_ERBST_BEG13AEUEWRBETRIEBVERWALTVERMGR20BISKLEINER90");
      this.RemoveFromHash("TXT_ERBST_BEG13AINLNINOANTVERWALTVERMBIS20");
      this.RemoveFromHash("TXT_ERBST_BEG13AINLNINOANTVERWALTVERMGR20BISKLEINER90");
      this.RemoveFromHash("TXT_ERBST_BEG13AEUEWRNINOANTVERWALTVERMBIS20");
      this.RemoveFromHash("TXT_ERBST_BEG13AEUEWRNINOANTVERWALTVERMGR20BISKLEINER90");
      this.RemoveFromHash("TXT_ERBST_BEG13AINLNOANTVERWALTVERMBIS20");
      this.RemoveFromHash("TXT_ERBST_BEG13AINLNOANTVERWALTVERMGR20BISKLEINER90");
      this.RemoveFromHash("TXT_ERBST_BEG13AEUEWRNOANTVERWALTVERMBIS20");
      this.RemoveFromHash("TXT_ERBST_BEG13AEUEWRNOANTVERWALTVERMGR20BISKLEINER90");
      // This second run removes the same style of keys with the VERFUEG suffix added.
      this.RemoveFromHash("TXT_ERBST_BEG13AINLLUFVERWALTVERMBIS20VERFUEG");
      this.RemoveFromHash("TXT_ERBST_BEG13AINLLUFVERWALTVERMGR20BISKLEINER90VERFUEG");
      this.RemoveFromHash("TXT_ERBST_BEG13AEUEWRLUFVERWALTVERMBIS20VERFUEG");
      this.RemoveFromHash("TXT_ERBST_BEG13AEUEWRLUFVERWALTVERMGR20BISKLEINER90VERFUEG");
      this.RemoveFromHash("TXT_ERBST_BEG13AINLGRUNDVERFUEG");
      this.RemoveFromHash("TXT_ERBST_BEG13AEUEWRGRUNDVERFUEG");
      this.RemoveFromHash("TXT_ERBST_BEG13AINLBETRIEBVERWALTVERMBIS20VERFUEG");
      this.RemoveFromHash("TXT_ERBST_BEG13AINLBETRIEBVERWALTVERMGR20BISKLEINER90VERFUEG");
      this.RemoveFromHash("TXT_ERBST_BEG13AEUEWRBETRIEBVERWALTVERMBIS20VERFUEG");
      this.RemoveFromHash("TXT_ERBST_BEG13AEUEWRBETRIEBVERWALTVERMGR20BISKLEINER90VERFUEG");
      this.RemoveFromHash("TXT_ERBST_BEG13AINLNINOANTVERWALTVERMBIS20VERFUEG");
      this.RemoveFromHash("TXT_ERBST_BEG13AINLNINOANTVERWALTVERMGR20BISKLEINER90VERFUEG");
      this.RemoveFromHash("TXT_ERBST_BEG13AEUEWRNINOANTVERWALTVERMBIS20VERFUEG");
      this.RemoveFromHash("TXT_ERBST_BEG13AEUEWRNINOANTVERWALTVERMGR20BISKLEINER90VERFUEG");
      this.RemoveFromHash("TXT_ERBST_BEG13AINLNOANTVERWALTVERMBIS20VERFUEG");
      this.RemoveFromHash("TXT_ERBST_BEG13AINLNOANTVERWALTVERMGR20BISKLEINER90VERFUEG");
      this.RemoveFromHash("TXT_ERBST_BEG13AEUEWRNOANTVERWALTVERMBIS20VERFUEG");
      this.RemoveFromHash("TXT_ERBST_BEG13AEUEWRNOANTVERWALTVERMGR20BISKLEINER90VERFUEG");
      // The closing end and title keys for both the ERBANFALL and VERFUEG cases are removed last.
      this.RemoveFromHash("TXT_ERBST_ENDEBEG13AVERMAUSVERFUEG");
      this.RemoveFromHash("TXT_ERBST_ENDEBEG13AVERMAUSERBANFALL");
      this.RemoveFromHash("TXT_ERBST_TITELBEG13AVERMAUSERBANFALL");
      this.RemoveFromHash("TXT_ERBST_TITELBEG13AVERMAUSVERFUEG");
    }
  } 

  /// <summary>
  /// Carries four amounts and has no logic of its own. Each decimal defaults to 0 until it is set.
  /// Nothing here ties PVzgdSatVmAbfindungBetriebSw to the other three, so whoever fills the object
  /// sets each amount separately.
  /// </summary>
  public class ErbStAbfindungBetriebVerfueg { 
    public decimal PSatAbfindungBetriebSw { 
      get; set; 
    } 
    public decimal PVzgdAbfindungBetriebSw { 
      get; set; 
    } 
    public decimal PVmAbfindungBetriebSw { 
      get; set; 
    } 
    public decimal PVzgdSatVmAbfindungBetriebSw { 
      get; set; 
    } 
  }

  /// <summary>
  /// Has the same four-amount layout as the Betrieb settlement class, but for the NiNoAnt group.
  /// All four values start at 0 and are set independently.
  /// </summary>
  public class ErbStAbfindungNiNoAntVerfueg { 
    public decimal PSatAbfindungNiNoAntSw { 
      get; set; 
    } 
    public decimal PVzgdAbfindungNiNoAntSw { 
      get; set; 
    } 
    public decimal PVmAbfindungNiNoAntSw { 
      get; set; 
    } 
    public decimal PVzgdSatVmAbfindungNiNoAntSw { 
      get; set; 
    }
  }

  /// <summary>
  /// Seven separate amounts with no computation here. For example,
  /// PDenAbzugsbetrag13aUebersteigenderBetragHaelfteSw is not derived from
  /// PDenAbzugsbetrag13aUebersteigenderBetragSw inside this class, so both must be set.
  /// </summary>
  public class ErbStAbzugsbetrag13a { 
    public decimal PBMGFuerAbzugsbetragSw { 
      get; set; 
    } 
    public decimal PDenAbzugsbetrag13aUebersteigenderBetragSw { 
      get; set; 
    } 
    public decimal PDenAbzugsbetrag13aUebersteigenderBetragHaelfteSw { 
      get; set; 
    } 
    public decimal PAbzugsbetragNach13aAnsatzSw { 
      get; set; 
    } 
    public decimal PBeguenstigtesVermoegenNachAnwendung13aSw { 
      get; set; 
    } 
    /// <summary>
    /// This is a decimal with no range check, so any value the caller assigns, including zero, is
    /// kept as given.
    /// </summary>
    public decimal PQuotientFuerDenSchuldenabzugSw { 
      get; set; 
    } 
    public decimal PAbzugsbetrag13aLtGesetzSw { 
      get; set; 
    } 
  } 

  /// <summary>
  /// Four amounts for the And/BeweglKoerperlGgst group, following the same Sat/Vzgd/Vm/combined
  /// pattern as the other value classes. Nothing here sets or checks them.
  /// </summary>
  public class ErbStAndBeweglKoerperlGgstVerfueg { 
    public decimal PSatAndBeweglKoerperlGgstSw { 
      get; set; 
    } 
    public decimal PVzgdAndBeweglKoerperlGgstSw { 
      get; set; 
    } 
    public decimal PVmAndBeweglKoerperlGgstSw { 
      get; set; 
    } 
    public decimal PVzgdSatVmAndBeweglKoerperlGgstSw { 
      get; set; 
    } 
  } 

  /// <summary>
  /// Holds two separate sets of four amounts, one plain and one with the 1312100 suffix. Setting
  /// one set leaves the other at its default of 0.
  /// </summary>
  public class ErbStAndGgst1312Verfueg { 
    public decimal PSatAndGgst1312Sw { 
      get; set; 
    } 
    public decimal PVzgdAndGgst1312Sw { 
      get; set; 
    } 
    public decimal PVmAndGgst1312Sw { 
      get; set; 
    } 
    public decimal PVzgdSatVmAndGgst1312Sw { 
      get; set; 
    } 
    /// <summary>
    /// This second set carries the 1312100 suffix, which matches the And/Ggst1312100 keys stored by
    /// the partial class.
    /// </summary>
    public decimal PSatAndGgst1312100Sw { 
      get; set; 
    } 
    public decimal PVzgdAndGgst1312100Sw { 
      get; set; 
    } 
    public decimal PVmAndGgst1312100Sw { 
      get; set; 
    } 
    public decimal PVzgdSatVmAndGgst1312100Sw { 
      get; set; 
    }
  }
} 
