/*
 * Builds the intermediate sums of the 28a net-value calculation from asset and debt amounts that
 * arrive already split. Each method creates one result, passes it to BerechneteWerteErbSt and then
 * returns it. The per-category methods for NoAnt, NiNoAnt, Luf, Grund and Betrieb add their inputs
 * by band and by the Sat, Vzgd and Vm columns. BerechnungGegenstaendenZugeordneteSchulden totals
 * the debts tied to those items, and BerechnungDesVerfuegbarenVermAusReinwert28a combines these
 * totals with the remaining debts into a net value and the heir's share. The category and debt
 * results match its parameters by name, so they are computed first and passed in;
 * BerechneteWerteErbSt is the only shared state, and this code only writes to it.
 */
using System;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Srv.Business;

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
   public sealed partial class BerechnungErbSt : IBerechnungErbSt
   {
      /// <summary>
      /// Foreign NiNoAnt holdings have only a NiBegFaehige amount, so the single input is stored
      /// unchanged. It lines up with the niBegFaehige13aAuslNiNoAntSw parameter of
      /// BerechnungDesVerfuegbarenVermAusReinwert28a.
      /// </summary>
      public ErbStVerfuegbaresVermAuslNiNoAnt28aRw BerechnungVerfuegbaresVermAuslNiNoAnt28aRw(decimal auslNiNoAntOhneVzgdSatSw) {
	      var auslNiNoAnt = new ErbStVerfuegbaresVermAuslNiNoAnt28aRw {
		      NiBegFaehige13aAuslNiNoAntSw = auslNiNoAntOhneVzgdSatSw
	      };
	      // The result is recorded before it is returned, so if this Add call throws, the caller
	      // gets no result at all.
	      BerechneteWerteErbSt.AddErbStVerfuegbaresVermAuslNiNoAnt28aRwToHash( auslNiNoAnt );
	      return auslNiNoAnt;
      }

      /// <summary>
      /// The first input passes straight through as the NiBegFaehige amount, and the three NiBeg13a
      /// bands (Ab90, Bis20, Gr20BisKleiner90) are added into one figure. For example, 40000, 10000
      /// and 5000 give NiBeg13aInlNoAntSw = 55000. The two fields match the
      /// niBegFaehige13aInlNoAntSw and niBeg13aInlNoAntSw inputs of the Reinwert28a method.
      /// </summary>
      public ErbStVerfuegbaresVermInlNoAnt28aRw BerechnungVerfuegbaresVermInlNoAnt28aRw(decimal niBegFaehig13aInlNoAntBeteiligungKleiner25ProzSw, decimal inlNoAntVerwaltVermAb90OhneVzgdSatVmSw, decimal niBeg13aInlNoAntVerwaltVermBis20Sw, decimal niBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw) {
	      var inlNoAnt = new ErbStVerfuegbaresVermInlNoAnt28aRw {
		      NiBegFaehige13aInlNoAntSw = niBegFaehig13aInlNoAntBeteiligungKleiner25ProzSw,
		      NiBeg13aInlNoAntSw = inlNoAntVerwaltVermAb90OhneVzgdSatVmSw + niBeg13aInlNoAntVerwaltVermBis20Sw + niBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw
	      };
	      BerechneteWerteErbSt.AddErbStVerfuegbaresVermInlNoAnt28aRwToHash( inlNoAnt );
	      return inlNoAnt;
      }

      /// <summary>
      /// Works the same way as the domestic NoAnt method: one NiBegFaehige amount passes through,
      /// and the three NiBeg13a bands are summed. Both fields feed the EU/EEA NoAnt parameters of
      /// the Reinwert28a method.
      /// </summary>
      public ErbStVerfuegbaresVermEuewrNoAnt28aRw BerechnungVerfuegbaresVermEuewrNoAnt28aRw(decimal niBegFaehig13aEuewrNoAntBeteiligungKleiner25ProzSw, decimal euewrNoAntVerwaltVermAb90OhneVzgdSatVmSw, decimal niBeg13aEuewrNoAntVerwaltVermBis20Sw, decimal niBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw) {
	      var euewrNoAnt = new ErbStVerfuegbaresVermEuewrNoAnt28aRw {
		      NiBegFaehige13aEuewrNoAntSw = niBegFaehig13aEuewrNoAntBeteiligungKleiner25ProzSw,
		      NiBeg13aEuewrNoAntSw = euewrNoAntVerwaltVermAb90OhneVzgdSatVmSw + niBeg13aEuewrNoAntVerwaltVermBis20Sw + niBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw
	      };
	      BerechneteWerteErbSt.AddErbStVerfuegbaresVermEuewrNoAnt28aRwToHash( euewrNoAnt );
	      return euewrNoAnt;
      }

      /// <summary>
      /// Foreign NoAnt, like foreign NiNoAnt, has no NiBeg13a side, so the one input becomes
      /// NiBegFaehige13aAuslNoAntSw unchanged.
      /// </summary>
      public ErbStVerfuegbaresVermAuslNoAnt28aRw BerechnungVerfuegbaresVermAuslNoAnt28aRw(decimal auslBetriebOhneVzgdSatSw) {
	      var auslNoAnt = new ErbStVerfuegbaresVermAuslNoAnt28aRw {
		      NiBegFaehige13aAuslNoAntSw = auslBetriebOhneVzgdSatSw
	      };
	      BerechneteWerteErbSt.AddErbStVerfuegbaresVermAuslNoAnt28aRwToHash( auslNoAnt );
	      return auslNoAnt;
      }

      /// <summary>
      /// Adds fifteen debt amounts into one total: three for Grund, five for NiNoAnt, five for
      /// NoAnt and two for other items. There is no clamping or rounding, so a negative input
      /// lowers the total. The total fits the gegenstaendenZugeordneteSchulden28aRw parameter of
      /// BerechnungDesVerfuegbarenVermAusReinwert28a, so it is computed before that method.
      /// </summary>
      public decimal BerechnungGegenstaendenZugeordneteSchulden(decimal schuldInlGrund, decimal schuldEuewrGrund, decimal schuldAuslGrund, decimal schuldNiBeg13aInlNiNoAntNettoVermSw, decimal schuldNiBeg13aInlNiNoAntSw, decimal schuldNiBeg13aEuewrNiNoAntNettoVermSw, decimal schuldNiBeg13aEuewrNiNoAntSw, decimal schuldAuslNiNoAntSw, decimal schuldNiBeg13aInlNoAntNettoVermSw, decimal schuldNiBeg13aInlNoAntSw, decimal schuldNiBeg13aEuewrNoAntNettoVermSw, decimal schuldNiBeg13aEuewrNoAntSw, decimal schuldAuslNoAntSw, decimal schuldAndBeweglKoerperlGgstSw, decimal schuldAndGgst1312Sw) {
	      var verbindlichkeiten = schuldInlGrund + schuldEuewrGrund + schuldAuslGrund
		      + schuldNiBeg13aInlNiNoAntNettoVermSw + schuldNiBeg13aInlNiNoAntSw
		      + schuldNiBeg13aEuewrNiNoAntNettoVermSw + schuldNiBeg13aEuewrNiNoAntSw + schuldAuslNiNoAntSw
		      + schuldNiBeg13aInlNoAntNettoVermSw + schuldNiBeg13aInlNoAntSw + schuldNiBeg13aEuewrNoAntNettoVermSw + schuldNiBeg13aEuewrNoAntSw + schuldAuslNoAntSw
		      + schuldAndBeweglKoerperlGgstSw + schuldAndGgst1312Sw;
	      // This records a bare decimal rather than a result object, unlike the other methods, and
	      // it does so before the value is returned.
	      BerechneteWerteErbSt.AddErbStVerfuegbaresVermGegenstaendenZugeordneteSchulden( verbindlichkeiten );
	      return verbindlichkeiten;
      }

      /// <summary>
      /// Turns the category totals into the net value and the heir's share. Every input is an
      /// amount except the last two, which form the inheritance quota as numerator and denominator.
      /// The steps run in a fixed order: asset sides, debts, net value, share, and then recording.
      /// </summary>
      public ErbStVerfuegbaresVermAusReinwert28a BerechnungDesVerfuegbarenVermAusReinwert28a(
         decimal niBegFaehiges13aInlLufSw,
         decimal niBegFaehiges13aEuewrLufSw,
         decimal niBegFaehiges13aAuslLufSw,
         decimal niBegFaehiges13aInlBetriebSw,
         decimal niBegFaehiges13aEuewrBetriebSw,
         decimal niBegFaehiges13aAuslBetriebSw,
         decimal niBegFaehiges13aInlGrundSw,
         decimal niBegFaehiges13aEuewrGrundSw,
         decimal niBegFaehiges13aAuslGrundSw,
         decimal niBegFaehige13aInlNiNoAntSw,
         decimal niBegFaehige13aEuewrNiNoAntSw,
         decimal niBegFaehige13aAuslNiNoAntSw,
         decimal niBegFaehige13aInlNoAntSw,
         decimal niBegFaehige13aEuewrNoAntSw,
         decimal niBegFaehige13aAuslNoAntSw,
         decimal wertpapiOhneVzgdSatSw,
         decimal kapforderOhneVzgdSatSw,
         decimal versicherungenAbzueglichVzgdSatSw,
         decimal rentenAbzueglichVzgdSatSw,
         decimal zahlmitAbzueglichVzgdSatSw,
         decimal edelmetAbzueglichVzgdSatSw,
         decimal hausratAbzueglichVzgdSatSw,
         decimal andBeweglKoerperlGgstAbzueglichVzgdSatSw,
         decimal andGgst1312AbzueglichVzgdSatSw,
         decimal rechteAbzueglichVzgdSatSw,
         decimal niBeg13aInlLufSw,
         decimal niBeg13aEuewrLufSw,
         decimal niBeg13aInlBetriebSw,
         decimal niBeg13aEuewrBetriebSw,
         decimal niBeg13aInlNiNoAntSw,
         decimal niBeg13aEuewrNiNoAntSw,
         decimal niBeg13aInlNoAntSw,
         decimal niBeg13aEuewrNoAntSw,
         decimal gegenstaendenZugeordneteSchulden28aRw,
         decimal sonstigeSchuldenAbzueglichVzgdSatSw,
         decimal lastenOhneVzgdSatSw,
         decimal andVermaechtGesamtSw,
         decimal auflagenGesamtSw,
         decimal ansetzbareErbfallkostenSw,
         decimal geltendGemachtePflichtteileSw,
         decimal anteilErbquoteZaehler,
         decimal anteilErbquoteNenner) {
	      var vermoegen28a = new ErbStVerfuegbaresVermAusReinwert28a();

	      // Sums all 25 NiBegFaehig inputs: nine for Luf, Betrieb and Grund, six for NoAnt and
	      // NiNoAnt, and ten for securities, claims, insurance, pensions, cash, precious metals,
	      // household goods, other goods and rights.
	      vermoegen28a.NichtBegFaehig13a28aRwSw =
		      niBegFaehiges13aInlLufSw + niBegFaehiges13aEuewrLufSw + niBegFaehiges13aAuslLufSw
		      + niBegFaehiges13aInlBetriebSw + niBegFaehiges13aEuewrBetriebSw + niBegFaehiges13aAuslBetriebSw
		      + niBegFaehiges13aInlGrundSw + niBegFaehiges13aEuewrGrundSw + niBegFaehiges13aAuslGrundSw
		      + niBegFaehige13aInlNiNoAntSw + niBegFaehige13aEuewrNiNoAntSw + niBegFaehige13aAuslNiNoAntSw + niBegFaehige13aInlNoAntSw + niBegFaehige13aEuewrNoAntSw + niBegFaehige13aAuslNoAntSw
		      + wertpapiOhneVzgdSatSw + kapforderOhneVzgdSatSw + versicherungenAbzueglichVzgdSatSw
		      + rentenAbzueglichVzgdSatSw + zahlmitAbzueglichVzgdSatSw + edelmetAbzueglichVzgdSatSw + hausratAbzueglichVzgdSatSw
		      + andBeweglKoerperlGgstAbzueglichVzgdSatSw + andGgst1312AbzueglichVzgdSatSw
		      + rechteAbzueglichVzgdSatSw;

	      // The NiBeg13a side takes only eight domestic and EU/EEA amounts. Grund and foreign
	      // items have no NiBeg13a input here, so they count only on the NiBegFaehig side above.
	      vermoegen28a.NiBeg13a28aRwSw =
		      niBeg13aInlLufSw + niBeg13aEuewrLufSw
		      + niBeg13aInlBetriebSw + niBeg13aEuewrBetriebSw
		      + niBeg13aInlNiNoAntSw + niBeg13aEuewrNiNoAntSw + niBeg13aInlNoAntSw + niBeg13aEuewrNoAntSw;


	      // The gross asset total is stored for output only. The net value below recomputes the
	      // same sum from its two parts instead of reading this field.
	      vermoegen28a.NiBegFaehiges13aVermUndNiBeg13aVermSw =
		      vermoegen28a.NichtBegFaehig13a28aRwSw + vermoegen28a.NiBeg13a28aRwSw;


	      // Verbindlichkeiten28aRwSw groups the item-linked debt total with other debts and
	      // Lasten. Nachlassverbindlichkeiten28aRwSw below groups legacies, Auflagen, estate costs
	      // and claimed Pflichtteile, and SummeVerbindlichkeiten28aSw is kept only as their
	      // combined figure.
	      vermoegen28a.Verbindlichkeiten28aRwSw =
		      gegenstaendenZugeordneteSchulden28aRw + sonstigeSchuldenAbzueglichVzgdSatSw + lastenOhneVzgdSatSw;
	      vermoegen28a.Nachlassverbindlichkeiten28aRwSw = andVermaechtGesamtSw + auflagenGesamtSw + ansetzbareErbfallkostenSw + geltendGemachtePflichtteileSw;
	      vermoegen28a.SummeVerbindlichkeiten28aSw = vermoegen28a.Verbindlichkeiten28aRwSw + vermoegen28a.Nachlassverbindlichkeiten28aRwSw;

	      // For example, NiBegFaehig 400000 plus NiBeg13a 200000, minus debts of 150000 and estate
	      // liabilities of 50000, gives 400000. When liabilities exceed assets the difference is
	      // negative, for example 100000 - 130000 = -30000, and it then goes through
	      // AsZeroIfNegative before any share is taken. Decimal addition throws OverflowException
	      // instead of wrapping if a total passes decimal.MaxValue.
	      vermoegen28a.Nettowert28aRwSw = vermoegen28a.NichtBegFaehig13a28aRwSw + vermoegen28a.NiBeg13a28aRwSw - vermoegen28a.Verbindlichkeiten28aRwSw - vermoegen28a.Nachlassverbindlichkeiten28aRwSw;
	      vermoegen28a.Nettowert28aRwSw = vermoegen28a.Nettowert28aRwSw.AsZeroIfNegative();

	      // A share is computed only for a positive denominator. A zero or negative Nenner sets
	      // the share to 0, so a zero denominator never reaches the division and cannot raise
	      // DivideByZeroException.
	      if( anteilErbquoteNenner > 0 ) {
		      // Multiplying before dividing keeps full decimal precision until the single rounding
		      // step, for example 100000 * 1 / 3 = 33333.33…, which rounds to 33333. Math.Round
		      // without a mode rounds to zero decimals with halves going to the even number, so
		      // 50000.5 becomes 50000 and 50001.5 becomes 50002.
		      vermoegen28a.AnteilNettowertRwSw = Math.Round( vermoegen28a.Nettowert28aRwSw * anteilErbquoteZaehler / anteilErbquoteNenner );
	      } else {
		      vermoegen28a.AnteilNettowertRwSw = 0;
	      }

	      // The result is recorded only after every field, including the share, has been set.
	      BerechneteWerteErbSt.AddErbStVerfuegbaresVermAusReinwert28aToHash( vermoegen28a );
	      return vermoegen28a;
      }

      /// <summary>
      /// Takes the NiBegFaehige amount split into Sat, Vzgd and Vm columns, and the NiBeg13a amount
      /// as three bands (Ab90, Bis20, Gr20BisKleiner90) in the same three columns. Each side gets a
      /// grand total and one total per column, so each grand total equals the sum of its three
      /// column fields.
      /// </summary>
      public ErbStVerfuegbaresVermInlLuf28aVerfueg BerechnungVerfuegbaresVermInlLuf28aVerfueg(
         decimal niBegFaehiges13aInlLufKeinHaken13aSatSw,
         decimal niBegFaehiges13aInlLufKeinHaken13aVzgdSw,
         decimal niBegFaehiges13aInlLufKeinHaken13aVmSw,


	      decimal inlLufVerwaltVermAb90SatSw,
	      decimal inlLufVerwaltVermAb90VzgdSw,
	      decimal inlLufVerwaltVermAb90VmSw,
	      decimal niBeg13aInlLufVerwaltVermBis20SatSw,
	      decimal niBeg13aInlLufVerwaltVermBis20VzgdSw,
	      decimal niBeg13aInlLufVerwaltVermBis20VmSw,
	      decimal niBeg13aInlLufVerwaltVermGr20BisKleiner90SatSw,
	      decimal niBeg13aInlLufVerwaltVermGr20BisKleiner90VzgdSw,
	      decimal niBeg13aInlLufVerwaltVermGr20BisKleiner90VmSw) {
	      // On the NiBegFaehige side, Sat 30000, Vzgd 5000 and Vm 2000 give a total of 37000, with
	      // the columns copied as given. On the NiBeg13a side each column adds one value per band:
	      // Sat values of 10000, 20000 and 5000 give NiBeg13aInlLufSatVerfuegSw = 35000.
	      var inlLuf = new ErbStVerfuegbaresVermInlLuf28aVerfueg {
		      NiBegFaehiges13aInlLufVerfuegSw = niBegFaehiges13aInlLufKeinHaken13aSatSw + niBegFaehiges13aInlLufKeinHaken13aVzgdSw + niBegFaehiges13aInlLufKeinHaken13aVmSw,
		      NiBegFaehiges13aInlLufSatVerfuegSw = niBegFaehiges13aInlLufKeinHaken13aSatSw,
		      NiBegFaehiges13aInlLufVzgdVerfuegSw = niBegFaehiges13aInlLufKeinHaken13aVzgdSw,
		      NiBegFaehiges13aInlLufVmVerfuegSw = niBegFaehiges13aInlLufKeinHaken13aVmSw,

		      NiBeg13aInlLufVerfuegSw = inlLufVerwaltVermAb90SatSw + inlLufVerwaltVermAb90VzgdSw + inlLufVerwaltVermAb90VmSw
		                                + niBeg13aInlLufVerwaltVermBis20SatSw + niBeg13aInlLufVerwaltVermBis20VzgdSw + niBeg13aInlLufVerwaltVermBis20VmSw
		                                + niBeg13aInlLufVerwaltVermGr20BisKleiner90SatSw + niBeg13aInlLufVerwaltVermGr20BisKleiner90VzgdSw + niBeg13aInlLufVerwaltVermGr20BisKleiner90VmSw,

		      NiBeg13aInlLufSatVerfuegSw = inlLufVerwaltVermAb90SatSw + niBeg13aInlLufVerwaltVermBis20SatSw + niBeg13aInlLufVerwaltVermGr20BisKleiner90SatSw,
		      NiBeg13aInlLufVzgdVerfuegSw = inlLufVerwaltVermAb90VzgdSw + niBeg13aInlLufVerwaltVermBis20VzgdSw + niBeg13aInlLufVerwaltVermGr20BisKleiner90VzgdSw,
		      NiBeg13aInlLufVmVerfuegSw = inlLufVerwaltVermAb90VmSw + niBeg13aInlLufVerwaltVermBis20VmSw + niBeg13aInlLufVerwaltVermGr20BisKleiner90VmSw,
	      };

	      // Recording the full object keeps the grand totals and the column splits together, so
	      // both reflect the same inputs.
	      BerechneteWerteErbSt.AddErbStVerfuegbaresVermInlLuf28aVerfuegToHash( inlLuf );
	      return inlLuf;
      }

      /// <summary>
      /// Matches the domestic Luf method, except that three begDBA amounts are added column by
      /// column to the NiBegFaehige side. The begDBA amounts never enter the NiBeg13a totals.
      /// </summary>
      public ErbStVerfuegbaresVermEuewrLuf28aVerfueg BerechnungVerfuegbaresVermEuewrLuf28aVerfueg(
         decimal niBegFaehiges13aEuewrLufKeinHaken13aSatSw,
         decimal niBegFaehiges13aEuewrLufKeinHaken13aVzgdSw,
         decimal niBegFaehiges13aEuewrLufKeinHaken13aVmSw,


	      decimal euewrLufVerwaltVermAb90SatSw,
	      decimal euewrLufVerwaltVermAb90VzgdSw,
	      decimal euewrLufVerwaltVermAb90VmSw,
	      decimal niBeg13aEuewrLufVerwaltVermBis20SatSw,
	      decimal niBeg13aEuewrLufVerwaltVermBis20VzgdSw,
	      decimal niBeg13aEuewrLufVerwaltVermBis20VmSw,
	      decimal niBeg13aEuewrLufVerwaltVermGr20BisKleiner90SatSw,
	      decimal niBeg13aEuewrLufVerwaltVermGr20BisKleiner90VzgdSw,
	      decimal niBeg13aEuewrLufVerwaltVermGr20BisKleiner90VmSw,
	      decimal begDBAEuewrLufSatSw,
	      decimal begDBAEuewrLufVzgdSw,
	      decimal begDBAEuewrLufVmSw) {
	      // For example, KeinHaken13a Sat 8000 plus begDBA Sat 2000 gives
	      // NiBegFaehiges13aEuewrLufSatVerfuegSw = 10000. The NiBegFaehige grand total adds all
	      // six NiBegFaehige inputs, so it still equals the sum of the three column fields.
	      var euewrLuf = new ErbStVerfuegbaresVermEuewrLuf28aVerfueg {
		      NiBegFaehiges13aEuewrLufVerfuegSw = niBegFaehiges13aEuewrLufKeinHaken13aSatSw + niBegFaehiges13aEuewrLufKeinHaken13aVzgdSw + niBegFaehiges13aEuewrLufKeinHaken13aVmSw
		                                          + begDBAEuewrLufSatSw + begDBAEuewrLufVzgdSw + begDBAEuewrLufVmSw,
		      NiBegFaehiges13aEuewrLufSatVerfuegSw = niBegFaehiges13aEuewrLufKeinHaken13aSatSw + begDBAEuewrLufSatSw,
		      NiBegFaehiges13aEuewrLufVzgdVerfuegSw = niBegFaehiges13aEuewrLufKeinHaken13aVzgdSw + begDBAEuewrLufVzgdSw,
		      NiBegFaehiges13aEuewrLufVmVerfuegSw = niBegFaehiges13aEuewrLufKeinHaken13aVmSw + begDBAEuewrLufVmSw,

		      NiBeg13aEuewrLufVerfuegSw = euewrLufVerwaltVermAb90SatSw + euewrLufVerwaltVermAb90VzgdSw + euewrLufVerwaltVermAb90VmSw
		                                  + niBeg13aEuewrLufVerwaltVermBis20SatSw + niBeg13aEuewrLufVerwaltVermBis20VzgdSw + niBeg13aEuewrLufVerwaltVermBis20VmSw
		                                  + niBeg13aEuewrLufVerwaltVermGr20BisKleiner90SatSw + niBeg13aEuewrLufVerwaltVermGr20BisKleiner90VzgdSw + niBeg13aEuewrLufVerwaltVermGr20BisKleiner90VmSw,

		      NiBeg13aEuewrLufSatVerfuegSw = euewrLufVerwaltVermAb90SatSw + niBeg13aEuewrLufVerwaltVermBis20SatSw
		                                     + niBeg13aEuewrLufVerwaltVermGr20BisKleiner90SatSw,
		      NiBeg13aEuewrLufVzgdVerfuegSw = euewrLufVerwaltVermAb90VzgdSw + niBeg13aEuewrLufVerwaltVermBis20VzgdSw + niBeg13aEuewrLufVerwaltVermGr20BisKleiner90VzgdSw,
		      NiBeg13aEuewrLufVmVerfuegSw = euewrLufVerwaltVermAb90VmSw + niBeg13aEuewrLufVerwaltVermBis20VmSw + niBeg13aEuewrLufVerwaltVermGr20BisKleiner90VmSw,
	      };

	      BerechneteWerteErbSt.AddErbStVerfuegbaresVermEuewrLuf28aVerfuegToHash( euewrLuf );
	      return euewrLuf;
      }

      /// <summary>
      /// Foreign Luf has only a NiBegFaehige side. The regular and begDBA amounts are added per
      /// column, for example Vzgd 3000 + 1000 = 4000, and the grand total covers all six inputs. No
      /// foreign Luf value reaches a NiBeg13a field.
      /// </summary>
      public ErbStVerfuegbaresVermAuslLuf28aVerfueg BerechnungVerfuegbaresVermAuslLuf28aVerfueg(
         decimal auslLufSatSw,
         decimal auslLufVzgdSw,
         decimal auslLufVmSw,
         decimal begDBAAuslLufSatSw,
         decimal begDBAAuslLufVzgdSw,
         decimal begDBAAuslLufVmSw) {
	      var auslLuf = new ErbStVerfuegbaresVermAuslLuf28aVerfueg {
		      NiBegFaehiges13aAuslLufVerfuegSw = auslLufSatSw + auslLufVzgdSw + auslLufVmSw + begDBAAuslLufSatSw + begDBAAuslLufVzgdSw + begDBAAuslLufVmSw,
		      NiBegFaehiges13aAuslLufSatVerfuegSw = auslLufSatSw + begDBAAuslLufSatSw,
		      NiBegFaehiges13aAuslLufVzgdVerfuegSw = auslLufVzgdSw + begDBAAuslLufVzgdSw,
		      NiBegFaehiges13aAuslLufVmVerfuegSw = auslLufVmSw + begDBAAuslLufVmSw
	      };

	      BerechneteWerteErbSt.AddErbStVerfuegbaresVermAuslLuf28aVerfuegToHash( auslLuf );
	      return auslLuf;
      }

      /// <summary>
      /// Domestic Grund is NiBegFaehige only. The three column inputs are copied as given, and the
      /// total is their sum, for example 250000 + 0 + 20000 = 270000.
      /// </summary>
      public ErbStVerfuegbaresVermInlGrund28aVerfueg BerechnungVerfuegbaresVermInlGrund28aVerfueg(
         decimal inlGrundSatSw,
         decimal inlGrundVzgdSw,
         decimal inlGrundVmSw) {
	      var inlGrund = new ErbStVerfuegbaresVermInlGrund28aVerfueg {
		      NiBegFaehiges13aInlGrundVerfuegSw = inlGrundSatSw + inlGrundVzgdSw + inlGrundVmSw,
		      NiBegFaehiges13aInlGrundSatVerfuegSw = inlGrundSatSw,
		      NiBegFaehiges13aInlGrundVzgdVerfuegSw = inlGrundVzgdSw,
		      NiBegFaehiges13aInlGrundVmVerfuegSw = inlGrundVmSw,
	      };

	      BerechneteWerteErbSt.AddErbStVerfuegbaresVermInlGrund28aVerfuegToHash( inlGrund );
	      return inlGrund;
      }

      /// <summary>
      /// Treats EU/EEA Grund exactly like domestic Grund: no NiBeg13a side, and the total equals
      /// the three columns added together.
      /// </summary>
      public ErbStVerfuegbaresVermEuewrGrund28aVerfueg BerechnungVerfuegbaresVermEuewrGrund28aVerfueg(
         decimal euewrGrundSatSw,
         decimal euewrGrundVzgdSw,
         decimal euewrGrundVmSw) {
	      var euewrGrund = new ErbStVerfuegbaresVermEuewrGrund28aVerfueg {
		      NiBegFaehiges13aEuewrGrundVerfuegSw = euewrGrundSatSw + euewrGrundVzgdSw + euewrGrundVmSw,
		      NiBegFaehiges13aEuewrGrundSatVerfuegSw = euewrGrundSatSw,
		      NiBegFaehiges13aEuewrGrundVzgdVerfuegSw = euewrGrundVzgdSw,
		      NiBegFaehiges13aEuewrGrundVmVerfuegSw = euewrGrundVmSw,
	      };

	      BerechneteWerteErbSt.AddErbStVerfuegbaresVermEuewrGrund28aVerfuegToHash( euewrGrund );
	      return euewrGrund;
      }

      /// <summary>
      /// Foreign Grund adds the beg amounts to the regular amounts in each column, for example Sat
      /// 50000 + 10000 = 60000, and the total is all six inputs. As with the other Grund methods,
      /// nothing is recorded on a NiBeg13a side.
      /// </summary>
      public ErbStVerfuegbaresVermAuslGrund28aVerfueg BerechnungVerfuegbaresVermAuslGrund28aVerfueg(
         decimal auslGrundSatSw,
         decimal auslGrundVzgdSw,
         decimal auslGrundVmSw,
         decimal begAuslGrundSatSw,
         decimal begAuslGrundVzgdSw,
         decimal begAuslGrundVmSw) {
	      var auslGrund = new ErbStVerfuegbaresVermAuslGrund28aVerfueg {
		      NiBegFaehiges13aAuslGrundVerfuegSw = auslGrundSatSw + auslGrundVzgdSw + auslGrundVmSw + begAuslGrundSatSw + begAuslGrundVzgdSw + begAuslGrundVmSw,
		      NiBegFaehiges13aAuslGrundSatVerfuegSw = auslGrundSatSw + begAuslGrundSatSw,
		      NiBegFaehiges13aAuslGrundVzgdVerfuegSw = auslGrundVzgdSw + begAuslGrundVzgdSw,
		      NiBegFaehiges13aAuslGrundVmVerfuegSw = auslGrundVmSw + begAuslGrundVmSw
	      };

	      BerechneteWerteErbSt.AddErbStVerfuegbaresVermAuslGrund28aVerfuegToHash( auslGrund );
	      return auslGrund;
      }

      /// <summary>
      /// Has the same structure as the domestic Luf method: three NiBegFaehige columns with their
      /// total, and three NiBeg13a bands folded into per-column and grand totals. Each grand total
      /// therefore equals the sum of its column fields.
      /// </summary>
      public ErbStVerfuegbaresVermInlBetrieb28aVerfueg BerechnungVerfuegbaresVermInlBetrieb28aVerfueg(
         decimal niBegFaehiges13aInlBetriebKeinHaken13aSatSw,
         decimal niBegFaehiges13aInlBetriebKeinHaken13aVzgdSw,
         decimal niBegFaehiges13aInlBetriebKeinHaken13aVmSw,


	      decimal inlBetriebVerwaltVermAb90SatSw,
	      decimal inlBetriebVerwaltVermAb90VzgdSw,
	      decimal inlBetriebVerwaltVermAb90VmSw,
	      decimal niBeg13aInlBetriebVerwaltVermBis20SatSw,
	      decimal niBeg13aInlBetriebVerwaltVermBis20VzgdSw,
	      decimal niBeg13aInlBetriebVerwaltVermBis20VmSw,
	      decimal niBeg13aInlBetriebVerwaltVermGr20BisKleiner90SatSw,
	      decimal niBeg13aInlBetriebVerwaltVermGr20BisKleiner90VzgdSw,
	      decimal niBeg13aInlBetriebVerwaltVermGr20BisKleiner90VmSw) {
	      // For example, Ab90 Vzgd 1000, Bis20 Vzgd 2000 and Gr20BisKleiner90 Vzgd 500 give
	      // NiBeg13aInlBetriebVzgdVerfuegSw = 3500, and that value is also one of the nine parts
	      // of NiBeg13aInlBetriebVerfuegSw.
	      var inlBetrieb = new ErbStVerfuegbaresVermInlBetrieb28aVerfueg {
		      NiBegFaehiges13aInlBetriebVerfuegSw = niBegFaehiges13aInlBetriebKeinHaken13aSatSw + niBegFaehiges13aInlBetriebKeinHaken13aVzgdSw + niBegFaehiges13aInlBetriebKeinHaken13aVmSw,
		      NiBegFaehiges13aInlBetriebSatVerfuegSw = niBegFaehiges13aInlBetriebKeinHaken13aSatSw,
		      NiBegFaehiges13aInlBetriebVzgdVerfuegSw = niBegFaehiges13aInlBetriebKeinHaken13aVzgdSw,
		      NiBegFaehiges13aInlBetriebVmVerfuegSw = niBegFaehiges13aInlBetriebKeinHaken13aVmSw,

		      NiBeg13aInlBetriebVerfuegSw = inlBetriebVerwaltVermAb90SatSw + inlBetriebVerwaltVermAb90VzgdSw + inlBetriebVerwaltVermAb90VmSw
		                                    + niBeg13aInlBetriebVerwaltVermBis20SatSw + niBeg13aInlBetriebVerwaltVermBis20VzgdSw + niBeg13aInlBetriebVerwaltVermBis20VmSw
		                                    + niBeg13aInlBetriebVerwaltVermGr20BisKleiner90SatSw + niBeg13aInlBetriebVerwaltVermGr20BisKleiner90VzgdSw + niBeg13aInlBetriebVerwaltVermGr20BisKleiner90VmSw,

		      NiBeg13aInlBetriebSatVerfuegSw = inlBetriebVerwaltVermAb90SatSw + niBeg13aInlBetriebVerwaltVermBis20SatSw + niBeg13aInlBetriebVerwaltVermGr20BisKleiner90SatSw,
		      NiBeg13aInlBetriebVzgdVerfuegSw = inlBetriebVerwaltVermAb90VzgdSw + niBeg13aInlBetriebVerwaltVermBis20VzgdSw + niBeg13aInlBetriebVerwaltVermGr20BisKleiner90VzgdSw,
		      NiBeg13aInlBetriebVmVerfuegSw = inlBetriebVerwaltVermAb90VmSw + niBeg13aInlBetriebVerwaltVermBis20VmSw + niBeg13aInlBetriebVerwaltVermGr20BisKleiner90VmSw,
	      };

	      BerechneteWerteErbSt.AddErbStVerfuegbaresVermInlBetrieb28aVerfuegToHash( inlBetrieb );
	      return inlBetrieb;
      }

      /// <summary>
      /// Builds the EU/EEA Betrieb totals. The NiBegFaehige fields are taken per column from the
      /// begDBA inputs, and their total is those three values added together. The NiBeg13a side
      /// sums the three bands per column exactly as the domestic Betrieb method does.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "niBegFaehiges13aEuewrBetriebKeinHaken13aVzgdSw" )]
      [System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "niBegFaehiges13aEuewrBetriebKeinHaken13aVmSw" )]
      [System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "niBegFaehiges13aEuewrBetriebKeinHaken13aSatSw" )]
      public ErbStVerfuegbaresVermEuewrBetrieb28aVerfueg BerechnungVerfuegbaresVermEuewrBetrieb28aVerfueg(
         decimal niBegFaehiges13aEuewrBetriebKeinHaken13aSatSw, decimal niBegFaehiges13aEuewrBetriebKeinHaken13aVzgdSw,
         decimal niBegFaehiges13aEuewrBetriebKeinHaken13aVmSw,

	      decimal euewrBetriebVerwaltVermAb90SatSw,
	      decimal euewrBetriebVerwaltVermAb90VzgdSw,
	      decimal euewrBetriebVerwaltVermAb90VmSw,
	      decimal niBeg13aEuewrBetriebVerwaltVermBis20SatSw,
	      decimal niBeg13aEuewrBetriebVerwaltVermBis20VzgdSw,
	      decimal niBeg13aEuewrBetriebVerwaltVermBis20VmSw,
	      decimal niBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90SatSw,
	      decimal niBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90VzgdSw,
	      decimal niBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90VmSw,
	      decimal begDBAEuewrBetriebSatSw,
	      decimal begDBAEuewrBetriebVzgdSw,
	      decimal begDBAEuewrBetriebVmSw) {
	      // For example, Vm values of 1000, 0 and 4000 from the Ab90, Bis20 and Gr20BisKleiner90
	      // bands give NiBeg13aEuewrBetriebVmVerfuegSw = 5000.
	      var euewrBetrieb = new ErbStVerfuegbaresVermEuewrBetrieb28aVerfueg {
		      NiBegFaehiges13aEuewrBetriebVerfuegSw = begDBAEuewrBetriebSatSw + begDBAEuewrBetriebVzgdSw + begDBAEuewrBetriebVmSw,
		      NiBegFaehiges13aEuewrBetriebSatVerfuegSw = begDBAEuewrBetriebSatSw,
		      NiBegFaehiges13aEuewrBetriebVzgdVerfuegSw = begDBAEuewrBetriebVzgdSw,
		      NiBegFaehiges13aEuewrBetriebVmVerfuegSw = begDBAEuewrBetriebVmSw,

		      NiBeg13aEuewrBetriebVerfuegSw = euewrBetriebVerwaltVermAb90SatSw + euewrBetriebVerwaltVermAb90VzgdSw + euewrBetriebVerwaltVermAb90VmSw
		                                      + niBeg13aEuewrBetriebVerwaltVermBis20SatSw + niBeg13aEuewrBetriebVerwaltVermBis20VzgdSw + niBeg13aEuewrBetriebVerwaltVermBis20VmSw
		                                      + niBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90SatSw + niBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90VzgdSw + niBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90VmSw,

		      NiBeg13aEuewrBetriebSatVerfuegSw = euewrBetriebVerwaltVermAb90SatSw + niBeg13aEuewrBetriebVerwaltVermBis20SatSw + niBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90SatSw,
		      NiBeg13aEuewrBetriebVzgdVerfuegSw = euewrBetriebVerwaltVermAb90VzgdSw + niBeg13aEuewrBetriebVerwaltVermBis20VzgdSw + niBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90VzgdSw,
		      NiBeg13aEuewrBetriebVmVerfuegSw = euewrBetriebVerwaltVermAb90VmSw + niBeg13aEuewrBetriebVerwaltVermBis20VmSw
		                                        + niBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90VmSw
	      };

	      // The object is recorded before it is returned, as in every other method here, so a
	      // throwing Add call means the caller gets no result.
	      BerechneteWerteErbSt.AddErbStVerfuegbaresVermEuewrBetrieb28aVerfuegToHash( euewrBetrieb );
	      return euewrBetrieb;
      }
   }
}
