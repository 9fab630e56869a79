/*
 * Computes one heir's figures for an inheritance tax case and records each result object in the
 * shared BerechneteWerteErbSt collection before returning it. The two SchuldBeg13d methods scale a
 * debt amount by the heir quota (ErbquoteZaehler over ErbquoteNenner) and copy the Sat, Vzgd and
 * Vm values from PersGgst. Their results feed BerechneBeschrAbziehbSchuldenDesErwerbers13d, whose
 * AusErbfall amount is in turn one of the deductions in
 * BerechneEndgueltigerReinwertanteilDesErwerbers, so callers must keep that order.
 * BerechneSonstigeErwerbeAusVerfuegungen reads PersGgst from the instance's ErbStInput and runs
 * one method per asset category, each copying and summing the three components, then builds totals
 * from those results. No method here clamps negative figures.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
	///<summary>
	///	<para>Description:	Berechnung ErbSt Server teil</para>
	///</summary>
	public sealed partial class BerechnungErbSt : Torderel.DORVAFEN.Srv.Business.IBerechnungErbSt
	{
		///<summary>
		///	<para>Description:	Berechnung 13d Abschlag</para>
		///</summary>
		#region BerechneBeschrAbziehbSchuldenDesErwerbers13d
		///<date>2012/03/29</date>
		[SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "erbStInput")]
		public ErbStBeschrAbziehbSchuldenDesErwerbers13d 
			BerechneBeschrAbziehbSchuldenDesErwerbers13d(
			ErbStInput erbStInput,
			ErbStVerschonungsabschlag13d verschonungsabschlag13d, 
			ErbStSchuldBeg13dInlGrund schuldBeg13dInlGrund, 
			ErbStSchuldBeg13dEuewrGrund schuldBeg13dEuewrGrund)
		{
			// --------------- BESONDERES ---------------
			// Die erbStInput wird im Moment nicht benutzt. 
			// Dieses ist die Vorarbeit, wenn z. B. die Anrechnung des Pauschalfreibetrages 
			// auf das Vermögen des Erben berücksichtigt werden müsste.
			// ------------------------------------------
			
			Guard.ArgumentNotNull(verschonungsabschlag13d, "verschonungsabschlag13d");
			// The inputs are the objects returned by BerechneSchuldBeg13dInlGrund and
			// BerechneSchuldBeg13dEuewrGrund, so both must run first; the properties read below
			// are filled only by those methods.
			Guard.ArgumentNotNull(schuldBeg13dInlGrund, "schuldBeg13dInlGrund");
			Guard.ArgumentNotNull(schuldBeg13dEuewrGrund, "schuldBeg13dEuewrGrund");

			// A fresh result object is created on every call, so repeated calls never share state
			// through it; only the recorded collection sees each one.
			var erbStBeschrAbziehbSchuldenDesErwerbers13d = new ErbStBeschrAbziehbSchuldenDesErwerbers13d();

			// Adds the two Sat+Vzgd+Vm totals. These come straight from PersGgst and were never
			// scaled by the heir quota, unlike the sum built from the quota shares further down.
			erbStBeschrAbziehbSchuldenDesErwerbers13d.PSatVzgdVmSchuldBeg13dSw =
				schuldBeg13dInlGrund.PVzgdSatVmSchuldBeg13dInlGrundSw 
				+ schuldBeg13dEuewrGrund.PVzgdSatVmSchuldBeg13dEuewrGrundSw;

			// Rounds half away from zero to whole units. Example: total 1005 with Faktor13d 0.1
			// gives 100.5, rounded to 101; total 1001 gives 100.1, rounded to 100.
			erbStBeschrAbziehbSchuldenDesErwerbers13d.PAbzugsbetragDerSchulden13dAusVerfuegungenSw =
				Math.Round(erbStBeschrAbziehbSchuldenDesErwerbers13d.PSatVzgdVmSchuldBeg13dSw * verschonungsabschlag13d.Faktor13d, 0, MidpointRounding.AwayFromZero);
		
			// Sums the quota-scaled shares, which each SchuldBeg13d method already rounded up with
			// Ceiling, so this sum is a whole number whenever its inputs came from those methods.
			erbStBeschrAbziehbSchuldenDesErwerbers13d.PSchuldBeg13dSummeRwSw =
				schuldBeg13dInlGrund.PSchuldBeg13dInlGrundOhneVzgdSatVmSw 
				+ schuldBeg13dEuewrGrund.PSchuldBeg13dEuewrGrundOhneVzgdSatVmSw;

			// Uses Floor rather than the midpoint rounding above, so the two amounts can differ
			// for the same product. Example: 1005 × 0.1 = 100.5 floors to 100 here but rounds to
			// 101 above. For negative products Floor moves further from zero: -100.5 becomes -101.
			erbStBeschrAbziehbSchuldenDesErwerbers13d.PAbzugsbetragDerSchulden13dAusErbfallSw =
				Math.Floor(erbStBeschrAbziehbSchuldenDesErwerbers13d.PSchuldBeg13dSummeRwSw * verschonungsabschlag13d.Faktor13d);

			// Records the result in the shared collection; the same instance is also returned, and
			// BerechneEndgueltigerReinwertanteilDesErwerbers expects it as its third argument.
			this.BerechneteWerteErbSt.AddBeschrAbziehbSchuldenDesErwerbers13dToHash(erbStBeschrAbziehbSchuldenDesErwerbers13d);
			return erbStBeschrAbziehbSchuldenDesErwerbers13d;
		}
		#endregion


		///<summary>
		///	<para>Description:	Berechnung SchuldBeg13dInlGrund</para>
		///</summary>
		#region BerechneSchuldBeg13dInlGrund
		///<date>2012/01/09</date>
		public ErbStSchuldBeg13dInlGrund BerechneSchuldBeg13dInlGrund(ErbStInput erbStInput, decimal schuldBeg13dInlGrundOhneVzgdSatVmSw)
		{
			// Only erbStInput itself is checked; erbStInput.PersGgst and its
			// SchuldBeg13dInlGrundSw are dereferenced below without a guard, so both must be set
			// or a NullReferenceException follows.
			Guard.ArgumentNotNull(erbStInput, "erbStInput");

			var erbStSchuldBeg13dInlGrund = new ErbStSchuldBeg13dInlGrund();

			// Keeps the unscaled input in the result next to the heir's share, so the recorded
			// object holds both figures.
			erbStSchuldBeg13dInlGrund.SchuldBeg13dInlGrundOhneVzgdSatVmSw = schuldBeg13dInlGrundOhneVzgdSatVmSw;

			// Multiplies by the numerator before dividing by the denominator, then rounds any
			// fraction up. Example: 1000 with quota 1/3 gives 333.333… and becomes 334; with quota
			// 2/3 the result becomes 667. For negative amounts Ceiling rounds toward zero (-333.3
			// becomes -333). A zero ErbquoteNenner makes the decimal division throw
			// DivideByZeroException.
			erbStSchuldBeg13dInlGrund.PSchuldBeg13dInlGrundOhneVzgdSatVmSw = 
				Math.Ceiling(erbStSchuldBeg13dInlGrund.SchuldBeg13dInlGrundOhneVzgdSatVmSw * erbStInput.ErbquoteZaehler / erbStInput.ErbquoteNenner);

			// The three components are copied as they stand and are not multiplied by the heir
			// quota, unlike the share computed just above.
			erbStSchuldBeg13dInlGrund.PSatSchuldBeg13dInlGrundSw = 
				erbStInput.PersGgst.SchuldBeg13dInlGrundSw.Sat;

			erbStSchuldBeg13dInlGrund.PVmSchuldBeg13dInlGrundSw =
				erbStInput.PersGgst.SchuldBeg13dInlGrundSw.Vm;

			erbStSchuldBeg13dInlGrund.PVzgdSchuldBeg13dInlGrundSw =
				erbStInput.PersGgst.SchuldBeg13dInlGrundSw.Vzgd;

			// Example: Sat 4000, Vzgd 1000 and Vm 500 give 5500. This total is the InlGrund half
			// of the sum that BerechneBeschrAbziehbSchuldenDesErwerbers13d multiplies by
			// Faktor13d.
			erbStSchuldBeg13dInlGrund.PVzgdSatVmSchuldBeg13dInlGrundSw = 
				erbStSchuldBeg13dInlGrund.PSatSchuldBeg13dInlGrundSw 
				+ erbStSchuldBeg13dInlGrund.PVzgdSchuldBeg13dInlGrundSw 
				+ erbStSchuldBeg13dInlGrund.PVmSchuldBeg13dInlGrundSw;

			// Records the object before returning it; the caller then passes the same instance on
			// to the 13d deduction method.
			this.BerechneteWerteErbSt.AddErbStSchuldBeg13dInlGrundToHash(erbStSchuldBeg13dInlGrund);
			return erbStSchuldBeg13dInlGrund;
		}
		#endregion

		///<summary>
		///	<para>Description:	Berechnung SchuldBeg13dEuewrGrund</para>
		///</summary>
		#region BerechneSchuldBeg13dEuewrGrund
		///<date>2012/03/09</date>
		public ErbStSchuldBeg13dEuewrGrund BerechneSchuldBeg13dEuewrGrund(ErbStInput erbStInput, decimal schuldBeg13dEuewrGrundOhneVzgdSatVmSw)
		{
			// Mirrors BerechneSchuldBeg13dInlGrund for the EuewrGrund values. Here too only
			// erbStInput is guarded, while PersGgst and SchuldBeg13dEuewrGrundSw are assumed to be
			// set.
			Guard.ArgumentNotNull(erbStInput, "erbStInput");

			var erbStSchuldBeg13dEuewrGrund = new ErbStSchuldBeg13dEuewrGrund();

			// The raw amount is stored unchanged so the recorded result shows both the input and
			// the quota share derived from it.
			erbStSchuldBeg13dEuewrGrund.SchuldBeg13dEuewrGrundOhneVzgdSatVmSw = schuldBeg13dEuewrGrundOhneVzgdSatVmSw;

			// Same rule as the InlGrund share: multiply by ErbquoteZaehler, divide by
			// ErbquoteNenner, then round up. Example: 250 with quota 1/2 gives exactly 125, which
			// Ceiling leaves unchanged; 251 gives 125.5, which becomes 126.
			erbStSchuldBeg13dEuewrGrund.PSchuldBeg13dEuewrGrundOhneVzgdSatVmSw =
				Math.Ceiling(erbStSchuldBeg13dEuewrGrund.SchuldBeg13dEuewrGrundOhneVzgdSatVmSw * erbStInput.ErbquoteZaehler / erbStInput.ErbquoteNenner);

			// Taken from PersGgst without quota scaling, just like the InlGrund counterpart.
			erbStSchuldBeg13dEuewrGrund.PSatSchuldBeg13dEuewrGrundSw =
				erbStInput.PersGgst.SchuldBeg13dEuewrGrundSw.Sat;

			erbStSchuldBeg13dEuewrGrund.PVmSchuldBeg13dEuewrGrundSw =
				erbStInput.PersGgst.SchuldBeg13dEuewrGrundSw.Vm;

			erbStSchuldBeg13dEuewrGrund.PVzgdSchuldBeg13dEuewrGrundSw =
				erbStInput.PersGgst.SchuldBeg13dEuewrGrundSw.Vzgd;

			// Example: Sat 0, Vzgd 300 and Vm 200 give 500. The 13d method adds this to the
			// InlGrund total before applying Faktor13d.
			erbStSchuldBeg13dEuewrGrund.PVzgdSatVmSchuldBeg13dEuewrGrundSw =
				erbStSchuldBeg13dEuewrGrund.PSatSchuldBeg13dEuewrGrundSw
				+ erbStSchuldBeg13dEuewrGrund.PVzgdSchuldBeg13dEuewrGrundSw
				+ erbStSchuldBeg13dEuewrGrund.PVmSchuldBeg13dEuewrGrundSw;

			// Recorded in the shared collection under its own Add method, separate from the
			// InlGrund result.
			this.BerechneteWerteErbSt.AddErbStSchuldBeg13dEuewrGrundToHash(erbStSchuldBeg13dEuewrGrund);
			return erbStSchuldBeg13dEuewrGrund;
		}
		#endregion

		///<summary>
		///	<para>Description:	Berechnung Endgueltiger Reinwertanteil des Erwerbers</para>
		///</summary>
		#region BerechneEndgueltigerReinwertanteilDesErwerbers
		///<date>2012/01/16</date>
		public ErbStEndgueltigerReinwertanteilDesErwerbers BerechneEndgueltigerReinwertanteilDesErwerbers(
			ErbStUebernommenerAnteilAmReinwert erbStUebernommenerAnteilAmReinwert,
			ErbStBeschrAbziehbSchuldenDesErwerbers13a erbStBeschrAbziehbSchuldenDesErwerbers13a,
			ErbStBeschrAbziehbSchuldenDesErwerbers13d erbStBeschrAbziehbSchuldenDesErwerbers13d)
		{
			// Only the three top-level objects are checked. The nested 13a results read below
			// (SchuldBeg13aVermBisKleiner90Reinwert, SchuldNiBeg13aVermGr20BisKleiner90Reinwert,
			// SchuldBeg13aVermBis20Reinwert) must be populated, or reading them throws.
			Guard.ArgumentNotNull(erbStUebernommenerAnteilAmReinwert, "erbStUebernommenerAnteilAmReinwert");
			Guard.ArgumentNotNull(erbStBeschrAbziehbSchuldenDesErwerbers13a, "erbStBeschrAbziehbSchuldenDesErwerbers13a");
			Guard.ArgumentNotNull(erbStBeschrAbziehbSchuldenDesErwerbers13d, "erbStBeschrAbziehbSchuldenDesErwerbers13d");

			// The result carries a single value, computed below from the three inputs.
			var ergebnis = new ErbStEndgueltigerReinwertanteilDesErwerbers();

			// Starts from the heir's accepted net-value share and subtracts four Abzugsbetrag
			// values and one Rw sum. Example: 100000 − 2000 − 1000 − 500 − 300 − 200 = 96000. Only
			// the AusErbfall amount of the 13d object is deducted, not its AusVerfuegungen amount.
			// Nothing stops the result from going negative when deductions exceed the share.
			ergebnis.PEndgueltigerReinwertanteilSw =
				erbStUebernommenerAnteilAmReinwert.PUebernommenerAnteilAmReinwertSw
				- erbStBeschrAbziehbSchuldenDesErwerbers13a.SchuldBeg13aVermBisKleiner90Reinwert.PAbzugsbetragDerSchulden13aAusErbfallSw
				- erbStBeschrAbziehbSchuldenDesErwerbers13a.SchuldNiBeg13aVermGr20BisKleiner90Reinwert.PAbzugsbetragDerSchulden13aGr20BisKleiner90AusErbfallSw
				- erbStBeschrAbziehbSchuldenDesErwerbers13d.PAbzugsbetragDerSchulden13dAusErbfallSw
				- erbStBeschrAbziehbSchuldenDesErwerbers13a.PSchuldBeg13aVermRwGr20BisKleiner90Sw
				- erbStBeschrAbziehbSchuldenDesErwerbers13a.SchuldBeg13aVermBis20Reinwert.PAbzugsbetragDerSchulden13aBis20AusErbfallSw;

			// Recorded like the other results; this is the last step of the debt chain that begins
			// with the two SchuldBeg13d methods.
			this.BerechneteWerteErbSt.AddErbStEndgueltigerReinwertanteilDesErwerbersToHash(ergebnis);
			return ergebnis;
		}
		#endregion

		///<summary>
		///	<para>Description:	Berechnung Sonstige Erwerbe aus Verfuegungen</para>
		///</summary>
		#region BerechneSonstigeErwerbeAusVerfuegungen
		///<date>2012/01/19</date>
		public ErbStSonstigeErwerbeAusVerfuegungen BerechneSonstigeErwerbeAusVerfuegungen()
		{
			// Takes no parameters and reads PersGgst from this.ErbStInput, so that property must
			// be assigned before the call. If it is null, the first access on the next line throws
			// a NullReferenceException.
			var erbStSonstigeErwerbeAusVerfuegungen = new ErbStSonstigeErwerbeAusVerfuegungen();

			// Each category method checks persGgst with its own guard and records its own result,
			// so a null PersGgst is rejected by the first call, before any later category runs.
			erbStSonstigeErwerbeAusVerfuegungen.InlLufVerfueg = this.BerechneInlLufVerfueg(this.ErbStInput.PersGgst);
			erbStSonstigeErwerbeAusVerfuegungen.EuewrLufVerfueg = this.BerechneEuewrLufVerfueg(this.ErbStInput.PersGgst);
			erbStSonstigeErwerbeAusVerfuegungen.AuslLufVerfueg = this.BerechneAuslLufVerfueg(this.ErbStInput.PersGgst);
			erbStSonstigeErwerbeAusVerfuegungen.InlGrundVerfueg = this.BerechneInlGrundVerfueg(this.ErbStInput.PersGgst);
			erbStSonstigeErwerbeAusVerfuegungen.EuewrGrundVerfueg = this.BerechneEuewrGrundVerfueg(this.ErbStInput.PersGgst);
			erbStSonstigeErwerbeAusVerfuegungen.AuslGrundVerfueg = this.BerechneAuslGrundVerfueg(this.ErbStInput.PersGgst);
			erbStSonstigeErwerbeAusVerfuegungen.InlBetriebVerfueg = this.BerechneInlBetriebVerfueg(this.ErbStInput.PersGgst);
			erbStSonstigeErwerbeAusVerfuegungen.EuewrBetriebVerfueg = this.BerechneEuewrBetriebVerfueg(this.ErbStInput.PersGgst);
			erbStSonstigeErwerbeAusVerfuegungen.AuslBetriebVerfueg = this.BerechneAuslBetriebVerfueg(this.ErbStInput.PersGgst);
			erbStSonstigeErwerbeAusVerfuegungen.AbfindungBetriebVerfueg = this.BerechneAbfindungBetriebVerfueg(this.ErbStInput.PersGgst);
			erbStSonstigeErwerbeAusVerfuegungen.InlNiNoAntVerfueg = this.BerechneInlNiNoAntVerfueg(this.ErbStInput.PersGgst);
			erbStSonstigeErwerbeAusVerfuegungen.EuewrNiNoAntVerfueg = this.BerechneEuewrNiNoAntVerfueg(this.ErbStInput.PersGgst);
			erbStSonstigeErwerbeAusVerfuegungen.AuslNiNoAntVerfueg = this.BerechneAuslNiNoAntVerfueg(this.ErbStInput.PersGgst);
			erbStSonstigeErwerbeAusVerfuegungen.AbfindungNiNoAntVerfueg = this.BerechneAbfindungNiNoAntVerfueg(this.ErbStInput.PersGgst);
			erbStSonstigeErwerbeAusVerfuegungen.InlNoAntVerfueg = this.BerechneInlNoAntVerfueg(this.ErbStInput.PersGgst);
			erbStSonstigeErwerbeAusVerfuegungen.EuewrNoAntVerfueg = this.BerechneEuewrNoAntVerfueg(this.ErbStInput.PersGgst);
			erbStSonstigeErwerbeAusVerfuegungen.AuslNoAntVerfueg = this.BerechneAuslNoAntVerfueg(this.ErbStInput.PersGgst);
			// Unlike most categories, the Wertpapi result combines two PersGgst values
			// (InlWertpapiSw and AuslWertpapiSw) into one set of figures.
			erbStSonstigeErwerbeAusVerfuegungen.WertpapiVerfueg = this.BerechneWertpapiVerfueg(this.ErbStInput.PersGgst);
			erbStSonstigeErwerbeAusVerfuegungen.KapforderVerfueg = this.BerechneKapforderVerfueg(this.ErbStInput.PersGgst);
			erbStSonstigeErwerbeAusVerfuegungen.VersicherVerfueg = this.BerechneVersicherVerfueg(this.ErbStInput.PersGgst);
			erbStSonstigeErwerbeAusVerfuegungen.RentenVerfueg = this.BerechneRentenVerfueg(this.ErbStInput.PersGgst);
			erbStSonstigeErwerbeAusVerfuegungen.ZahlmitVerfueg = this.BerechneZahlmitVerfueg(this.ErbStInput.PersGgst);
			erbStSonstigeErwerbeAusVerfuegungen.EdelmetVerfueg = this.BerechneEdelmetVerfueg(this.ErbStInput.PersGgst);
			erbStSonstigeErwerbeAusVerfuegungen.HausratVerfueg = this.BerechneHausratVerfueg(this.ErbStInput.PersGgst);
			erbStSonstigeErwerbeAusVerfuegungen.AndBeweglKoerperlGgstVerfueg = this.BerechneAndBeweglKoerperlGgstVerfueg(this.ErbStInput.PersGgst);
			erbStSonstigeErwerbeAusVerfuegungen.AndGgst1312Verfueg = this.BerechneAndGgst1312Verfueg(this.ErbStInput.PersGgst);
			erbStSonstigeErwerbeAusVerfuegungen.RechteVerfueg = this.BerechneRechteVerfueg(this.ErbStInput.PersGgst);

			// The three total calls read the category properties assigned above, so those
			// assignments must come first. All three take the same 27 results in the same order,
			// keeping the totals aligned category by category.
			erbStSonstigeErwerbeAusVerfuegungen.GesamtwertVerfuegVzgdWerte = 
					BerechneGesamtVerfuegVzgdWerte(
							erbStSonstigeErwerbeAusVerfuegungen.InlLufVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.EuewrLufVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.AuslLufVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.InlGrundVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.EuewrGrundVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.AuslGrundVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.InlBetriebVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.EuewrBetriebVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.AuslBetriebVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.AbfindungBetriebVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.InlNiNoAntVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.EuewrNiNoAntVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.AuslNiNoAntVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.AbfindungNiNoAntVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.InlNoAntVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.EuewrNoAntVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.AuslNoAntVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.WertpapiVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.KapforderVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.VersicherVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.RentenVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.ZahlmitVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.EdelmetVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.HausratVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.AndBeweglKoerperlGgstVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.AndGgst1312Verfueg,
							erbStSonstigeErwerbeAusVerfuegungen.RechteVerfueg
							);

			// Built from the same 27 category results as the Vzgd total, in the same argument
			// order.
			erbStSonstigeErwerbeAusVerfuegungen.GesamtwertVerfuegSatWerte = 
				BerechneGesamtVerfuegSatWerte(
							erbStSonstigeErwerbeAusVerfuegungen.InlLufVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.EuewrLufVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.AuslLufVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.InlGrundVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.EuewrGrundVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.AuslGrundVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.InlBetriebVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.EuewrBetriebVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.AuslBetriebVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.AbfindungBetriebVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.InlNiNoAntVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.EuewrNiNoAntVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.AuslNiNoAntVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.AbfindungNiNoAntVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.InlNoAntVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.EuewrNoAntVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.AuslNoAntVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.WertpapiVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.KapforderVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.VersicherVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.RentenVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.ZahlmitVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.EdelmetVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.HausratVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.AndBeweglKoerperlGgstVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.AndGgst1312Verfueg,
							erbStSonstigeErwerbeAusVerfuegungen.RechteVerfueg
							);

			// The third total, again over the same category results; together with the two above
			// it feeds the combined total.
			erbStSonstigeErwerbeAusVerfuegungen.GesamtwertVerfuegVmWerte = 
				BerechneGesamtVerfuegVmWerte(
							erbStSonstigeErwerbeAusVerfuegungen.InlLufVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.EuewrLufVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.AuslLufVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.InlGrundVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.EuewrGrundVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.AuslGrundVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.InlBetriebVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.EuewrBetriebVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.AuslBetriebVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.AbfindungBetriebVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.InlNiNoAntVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.EuewrNiNoAntVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.AuslNiNoAntVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.AbfindungNiNoAntVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.InlNoAntVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.EuewrNoAntVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.AuslNoAntVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.WertpapiVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.KapforderVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.VersicherVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.RentenVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.ZahlmitVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.EdelmetVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.HausratVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.AndBeweglKoerperlGgstVerfueg,
							erbStSonstigeErwerbeAusVerfuegungen.AndGgst1312Verfueg,
							erbStSonstigeErwerbeAusVerfuegungen.RechteVerfueg
							);


			// Derived only from the three totals just computed, so it must run after them. Moving
			// it earlier would read unset totals.
			erbStSonstigeErwerbeAusVerfuegungen.GesamtwertVerfuegVzgdSatVmWerte = 
				BerechneGesamtwertVerfuegVzgdSatVmWerte(
					erbStSonstigeErwerbeAusVerfuegungen.GesamtwertVerfuegVzgdWerte,
					erbStSonstigeErwerbeAusVerfuegungen.GesamtwertVerfuegSatWerte,
					erbStSonstigeErwerbeAusVerfuegungen.GesamtwertVerfuegVmWerte);


			// Unlike the single-category methods, this method does not add the aggregate object to
			// BerechneteWerteErbSt; only the category results are recorded, each by its own
			// method.
			return erbStSonstigeErwerbeAusVerfuegungen;
		}

		#endregion

		#region BerechneInlLufVerfueg
		///<summary>
		///	<para>Description:	Berechnung Inl Luf Verfueg</para>
		///</summary>
		///<date>2012/01/19</date>
		public ErbStInlLufVerfueg BerechneInlLufVerfueg(PersGgst persGgst)
		{
			// Every category method follows this pattern: validate persGgst, copy Sat, Vzgd and Vm
			// of one PersGgst value, sum them, record, return.
			Guard.ArgumentNotNull(persGgst, "persGgst");

			var erbStInlLufVerfueg = new ErbStInlLufVerfueg();

			// Copied as given, with no heir-quota scaling and no rounding, in contrast to the
			// SchuldBeg13d shares.
			erbStInlLufVerfueg.PSatInlLufSw = persGgst.InlLufSw.Sat;
			erbStInlLufVerfueg.PVzgdInlLufSw = persGgst.InlLufSw.Vzgd;
			erbStInlLufVerfueg.PVmInlLufSw = persGgst.InlLufSw.Vm;
			// Example: Sat 100, Vzgd 50 and Vm 25 give 175. The sum is plain decimal addition of
			// the three copied values.
			erbStInlLufVerfueg.PVzgdSatVmInlLufSw =
				erbStInlLufVerfueg.PSatInlLufSw +
				erbStInlLufVerfueg.PVzgdInlLufSw +
				erbStInlLufVerfueg.PVmInlLufSw;

			// Each call adds a new object to the shared collection; calling
			// BerechneSonstigeErwerbeAusVerfuegungen again runs this method again.
			this.BerechneteWerteErbSt.AddErbStInlLufVerfuegToHash(erbStInlLufVerfueg);	
			return erbStInlLufVerfueg;
		}
		#endregion

		#region BerechneEuewrLufVerfueg
		/// <summary>
		/// Berechne Euewr Luf Verfuegen
		/// </summary>
		public ErbStEuewrLufVerfueg BerechneEuewrLufVerfueg(PersGgst persGgst)
		{
			// Same guard as the other category methods; a null persGgst is rejected before any
			// property is read.
			Guard.ArgumentNotNull(persGgst, "persGgst");

			var erbStEuewrLufVerfueg = new ErbStEuewrLufVerfueg();

			erbStEuewrLufVerfueg.PSatEuewrLufSw = persGgst.EuewrLufSw.Sat;
			erbStEuewrLufVerfueg.PVzgdEuewrLufSw = persGgst.EuewrLufSw.Vzgd;
			erbStEuewrLufVerfueg.PVmEuewrLufSw = persGgst.EuewrLufSw.Vm;
			// Sum of the three EuewrLufSw components as copied, with no rounding or scaling
			// applied.
			erbStEuewrLufVerfueg.PVzgdSatVmEuewrLufSw =
				erbStEuewrLufVerfueg.PSatEuewrLufSw	+
				erbStEuewrLufVerfueg.PVzgdEuewrLufSw +
				erbStEuewrLufVerfueg.PVmEuewrLufSw;

			// Recorded through its own Add method, so each category stays distinguishable in the
			// collection.
			this.BerechneteWerteErbSt.AddErbStEuewrLufVerfuegToHash(erbStEuewrLufVerfueg);	
			return erbStEuewrLufVerfueg;
		}
		#endregion

		#region BerechneAuslLufVerfueg
		/// <summary>
		/// Berechne Ausl Luf Verfuegen
		/// </summary>
		public ErbStAuslLufVerfueg BerechneAuslLufVerfueg(PersGgst persGgst)
		{
			Guard.ArgumentNotNull(persGgst, "persGgst");

			var erbStAuslLufVerfueg = new ErbStAuslLufVerfueg();

			erbStAuslLufVerfueg.PSatAuslLufSw = persGgst.AuslLufSw.Sat;
			erbStAuslLufVerfueg.PVzgdAuslLufSw = persGgst.AuslLufSw.Vzgd;
			erbStAuslLufVerfueg.PVmAuslLufSw = persGgst.AuslLufSw.Vm;
			// Total of the three AuslLufSw components. Negative components are kept and simply
			// lower the total.
			erbStAuslLufVerfueg.PVzgdSatVmAuslLufSw =
				erbStAuslLufVerfueg.PSatAuslLufSw + 
				erbStAuslLufVerfueg.PVzgdAuslLufSw +
				erbStAuslLufVerfueg.PVmAuslLufSw;

			// Recorded before return, like every category result.
			this.BerechneteWerteErbSt.AddErbStAuslLufVerfuegToHash(erbStAuslLufVerfueg);	
			return erbStAuslLufVerfueg;
		}
		#endregion

		#region BerechneInlGrundVerfueg
		/// <summary>
		/// Berechne Inl Grund Verfuegen
		/// </summary>
		public ErbStInlGrundVerfueg BerechneInlGrundVerfueg(PersGgst persGgst)
		{
			Guard.ArgumentNotNull(persGgst, "persGgst");
			
			var erbStInlGrundVerfueg = new ErbStInlGrundVerfueg();

			erbStInlGrundVerfueg.PSatInlGrundSw = persGgst.InlGrundSw.Sat;
			erbStInlGrundVerfueg.PVzgdInlGrundSw = persGgst.InlGrundSw.Vzgd;
			erbStInlGrundVerfueg.PVmInlGrundSw = persGgst.InlGrundSw.Vm;
			// Example: Sat 200000, Vzgd 0 and Vm 0 give 200000; any zero component leaves the
			// total equal to the other two.
			erbStInlGrundVerfueg.PVzgdSatVmInlGrundSw =
				erbStInlGrundVerfueg.PSatInlGrundSw		+
				erbStInlGrundVerfueg.PVzgdInlGrundSw	+
				erbStInlGrundVerfueg.PVmInlGrundSw	;

			// Recorded via the InlGrund-specific Add method.
			this.BerechneteWerteErbSt.AddErbStInlGrundVerfuegToHash(erbStInlGrundVerfueg);	
			return erbStInlGrundVerfueg;
		}
		#endregion

		#region BerechneEuewrGrundVerfueg
		/// <summary>
		/// Berechne Euewr Grund Verfuegen
		/// </summary>
		public ErbStEuewrGrundVerfueg BerechneEuewrGrundVerfueg(PersGgst persGgst)
		{
			Guard.ArgumentNotNull(persGgst, "persGgst");
			
			var erbStEuewrGrundVerfueg = new ErbStEuewrGrundVerfueg();

			erbStEuewrGrundVerfueg.PSatEuewrGrundSw = persGgst.EuewrGrundSw.Sat;
			erbStEuewrGrundVerfueg.PVzgdEuewrGrundSw = persGgst.EuewrGrundSw.Vzgd;
			erbStEuewrGrundVerfueg.PVmEuewrGrundSw = persGgst.EuewrGrundSw.Vm;
			// Total of the EuewrGrundSw components as copied from PersGgst.
			erbStEuewrGrundVerfueg.PVzgdSatVmEuewrGrundSw =
				erbStEuewrGrundVerfueg.PSatEuewrGrundSw +
				erbStEuewrGrundVerfueg.PVzgdEuewrGrundSw +
				erbStEuewrGrundVerfueg.PVmEuewrGrundSw;

			// Recorded for the EuewrGrund category only; it is separate from the EuewrGrund debt
			// result of BerechneSchuldBeg13dEuewrGrund.
			this.BerechneteWerteErbSt.AddErbStEuewrGrundVerfuegToHash(erbStEuewrGrundVerfueg);	
			return erbStEuewrGrundVerfueg;
		}
		#endregion

		#region BerechneAuslGrundVerfueg
		/// <summary>
		/// Berechne Ausl Grund Verfuegen
		/// </summary>
		public ErbStAuslGrundVerfueg BerechneAuslGrundVerfueg(PersGgst persGgst)
		{
			Guard.ArgumentNotNull(persGgst, "persGgst");
			
			var erbStAuslGrundVerfueg = new ErbStAuslGrundVerfueg();

			erbStAuslGrundVerfueg.PSatAuslGrundSw = persGgst.AuslGrundSw.Sat;
			erbStAuslGrundVerfueg.PVzgdAuslGrundSw = persGgst.AuslGrundSw.Vzgd;
			erbStAuslGrundVerfueg.PVmAuslGrundSw = persGgst.AuslGrundSw.Vm;
			// Total of the AuslGrundSw components; no quota or rounding is applied.
			erbStAuslGrundVerfueg.PVzgdSatVmAuslGrundSw =
				erbStAuslGrundVerfueg.PSatAuslGrundSw		+
				erbStAuslGrundVerfueg.PVzgdAuslGrundSw		+
				erbStAuslGrundVerfueg.PVmAuslGrundSw;

			// Recorded before return.
			this.BerechneteWerteErbSt.AddErbStAuslGrundVerfuegToHash(erbStAuslGrundVerfueg);	
			return erbStAuslGrundVerfueg;
		}
		#endregion

		#region BerechneInlBetriebVerfueg
		/// <summary>
		/// Berechne Inl Betrieb Verfuegen
		/// </summary>
		public ErbStInlBetriebVerfueg BerechneInlBetriebVerfueg(PersGgst persGgst)
		{
			Guard.ArgumentNotNull(persGgst, "persGgst");
			
			var erbStInlBetriebVerfueg = new ErbStInlBetriebVerfueg();

			erbStInlBetriebVerfueg.PSatInlBetriebSw = persGgst.InlBetriebSw.Sat;
			erbStInlBetriebVerfueg.PVzgdInlBetriebSw = persGgst.InlBetriebSw.Vzgd;
			erbStInlBetriebVerfueg.PVmInlBetriebSw = persGgst.InlBetriebSw.Vm;
			// Total of the three InlBetriebSw components, summed in the same order as every other
			// category.
			erbStInlBetriebVerfueg.PVzgdSatVmInlBetriebSw =
				erbStInlBetriebVerfueg.PSatInlBetriebSw +
				erbStInlBetriebVerfueg.PVzgdInlBetriebSw +
				erbStInlBetriebVerfueg.PVmInlBetriebSw;

			// Recorded under the InlBetrieb Add method.
			this.BerechneteWerteErbSt.AddErbStInlBetriebVerfuegToHash(erbStInlBetriebVerfueg);	
			return erbStInlBetriebVerfueg;
		}
		#endregion

		#region BerechneEuewrBetriebVerfueg
		/// <summary>
		/// Berechne Euewr Betrieb Verfuegen
		/// </summary>
		public ErbStEuewrBetriebVerfueg BerechneEuewrBetriebVerfueg(PersGgst persGgst)
		{
			Guard.ArgumentNotNull(persGgst, "persGgst");
			
			var erbStEuewrBetriebVerfueg = new ErbStEuewrBetriebVerfueg();

			erbStEuewrBetriebVerfueg.PSatEuewrBetriebSw = persGgst.EuewrBetriebSw.Sat;
			erbStEuewrBetriebVerfueg.PVzgdEuewrBetriebSw = persGgst.EuewrBetriebSw.Vzgd;
			erbStEuewrBetriebVerfueg.PVmEuewrBetriebSw = persGgst.EuewrBetriebSw.Vm;
			// Total of the EuewrBetriebSw components as copied.
			erbStEuewrBetriebVerfueg.PVzgdSatVmEuewrBetriebSw =
				erbStEuewrBetriebVerfueg.PSatEuewrBetriebSw +
				erbStEuewrBetriebVerfueg.PVzgdEuewrBetriebSw +
				erbStEuewrBetriebVerfueg.PVmEuewrBetriebSw;

			// Recorded before return.
			this.BerechneteWerteErbSt.AddErbStEuewrBetriebVerfuegToHash(erbStEuewrBetriebVerfueg);	
			return erbStEuewrBetriebVerfueg;
		}
		#endregion

		#region BerechneAuslBetriebVerfueg
		/// <summary>
		/// Berechne Ausl Betrieb Verfuegen
		/// </summary>
		public ErbStAuslBetriebVerfueg BerechneAuslBetriebVerfueg(PersGgst persGgst)
		{
			Guard.ArgumentNotNull(persGgst, "persGgst");
			
			var erbStAuslBetriebVerfueg = new ErbStAuslBetriebVerfueg();

			erbStAuslBetriebVerfueg.PSatAuslBetriebSw = persGgst.AuslBetriebSw.Sat;
			erbStAuslBetriebVerfueg.PVzgdAuslBetriebSw = persGgst.AuslBetriebSw.Vzgd;
			erbStAuslBetriebVerfueg.PVmAuslBetriebSw = persGgst.AuslBetriebSw.Vm;
			// Total of the AuslBetriebSw components.
			erbStAuslBetriebVerfueg.PVzgdSatVmAuslBetriebSw =
				erbStAuslBetriebVerfueg.PSatAuslBetriebSw +
				erbStAuslBetriebVerfueg.PVzgdAuslBetriebSw +
				erbStAuslBetriebVerfueg.PVmAuslBetriebSw;

			// Recorded under the AuslBetrieb Add method.
			this.BerechneteWerteErbSt.AddErbStAuslBetriebVerfuegToHash(erbStAuslBetriebVerfueg);	
			return erbStAuslBetriebVerfueg;
		}
		#endregion

		#region BerechneAbfindungBetriebVerfueg
		/// <summary>
		/// Berechne Abfindung Betrieb Verfuegen
		/// </summary>
		public ErbStAbfindungBetriebVerfueg BerechneAbfindungBetriebVerfueg(PersGgst persGgst)
		{
			Guard.ArgumentNotNull(persGgst, "persGgst");
			
			var erbStAbfindungBetriebVerfueg = new ErbStAbfindungBetriebVerfueg();

			erbStAbfindungBetriebVerfueg.PSatAbfindungBetriebSw = persGgst.AbfindungBetriebSw.Sat;
			erbStAbfindungBetriebVerfueg.PVzgdAbfindungBetriebSw = persGgst.AbfindungBetriebSw.Vzgd;
			erbStAbfindungBetriebVerfueg.PVmAbfindungBetriebSw = persGgst.AbfindungBetriebSw.Vm;
			// Total for AbfindungBetriebSw, which has its own PersGgst value and result type apart
			// from the three Betrieb categories above.
			erbStAbfindungBetriebVerfueg.PVzgdSatVmAbfindungBetriebSw =
				erbStAbfindungBetriebVerfueg.PSatAbfindungBetriebSw +
				erbStAbfindungBetriebVerfueg.PVzgdAbfindungBetriebSw +
				erbStAbfindungBetriebVerfueg.PVmAbfindungBetriebSw;

			// Recorded before return.
			this.BerechneteWerteErbSt.AddErbStAbfindungBetriebVerfuegToHash(erbStAbfindungBetriebVerfueg);	
			return erbStAbfindungBetriebVerfueg;
		}
		#endregion

		#region BerechneInlNiNoAntVerfueg
		/// <summary>
		/// Berechne Inl Ni No Ant Verfuegen
		/// </summary>
		public ErbStInlNiNoAntVerfueg BerechneInlNiNoAntVerfueg(PersGgst persGgst)
		{
			Guard.ArgumentNotNull(persGgst, "persGgst");
			
			var erbStInlNiNoAntVerfueg = new ErbStInlNiNoAntVerfueg();

			erbStInlNiNoAntVerfueg.PSatInlNiNoAntSw = persGgst.InlNiNoAntSw.Sat;
			erbStInlNiNoAntVerfueg.PVzgdInlNiNoAntSw = persGgst.InlNiNoAntSw.Vzgd;
			erbStInlNiNoAntVerfueg.PVmInlNiNoAntSw = persGgst.InlNiNoAntSw.Vm;
			// Total of the InlNiNoAntSw components.
			erbStInlNiNoAntVerfueg.PVzgdSatVmInlNiNoAntSw =
				erbStInlNiNoAntVerfueg.PSatInlNiNoAntSw +
				erbStInlNiNoAntVerfueg.PVzgdInlNiNoAntSw +
				erbStInlNiNoAntVerfueg.PVmInlNiNoAntSw;

			// Recorded under the InlNiNoAnt Add method.
			this.BerechneteWerteErbSt.AddErbStInlNiNoAntVerfuegToHash(erbStInlNiNoAntVerfueg);	
			return erbStInlNiNoAntVerfueg;
		}
		#endregion

		#region BerechneEuewrNiNoAntVerfueg
		/// <summary>
		/// Berechne Euewr Ni No Ant Verfuegen
		/// </summary>
		public ErbStEuewrNiNoAntVerfueg BerechneEuewrNiNoAntVerfueg(PersGgst persGgst)
		{
			Guard.ArgumentNotNull(persGgst, "persGgst");
			
			var erbStEuewrNiNoAntVerfueg = new ErbStEuewrNiNoAntVerfueg();

			erbStEuewrNiNoAntVerfueg.PSatEuewrNiNoAntSw = persGgst.EuewrNiNoAntSw.Sat;
			erbStEuewrNiNoAntVerfueg.PVzgdEuewrNiNoAntSw = persGgst.EuewrNiNoAntSw.Vzgd;
			erbStEuewrNiNoAntVerfueg.PVmEuewrNiNoAntSw = persGgst.EuewrNiNoAntSw.Vm;
			// Total of the EuewrNiNoAntSw components.
			erbStEuewrNiNoAntVerfueg.PVzgdSatVmEuewrNiNoAntSw =
				erbStEuewrNiNoAntVerfueg.PSatEuewrNiNoAntSw +
				erbStEuewrNiNoAntVerfueg.PVzgdEuewrNiNoAntSw +
				erbStEuewrNiNoAntVerfueg.PVmEuewrNiNoAntSw;

			// Recorded before return.
			this.BerechneteWerteErbSt.AddErbStEuewrNiNoAntVerfuegToHash(erbStEuewrNiNoAntVerfueg);	
			return erbStEuewrNiNoAntVerfueg;
		}
		#endregion

		#region BerechneAuslNiNoAntVerfueg
		/// <summary>
		/// Berechne Ausl Ni No Ant Verfuegen
		/// </summary>
		public ErbStAuslNiNoAntVerfueg BerechneAuslNiNoAntVerfueg(PersGgst persGgst)
		{
			Guard.ArgumentNotNull(persGgst, "persGgst");
			
			var erbStAuslNiNoAntVerfueg = new ErbStAuslNiNoAntVerfueg();

			erbStAuslNiNoAntVerfueg.PSatAuslNiNoAntSw = persGgst.AuslNiNoAntSw.Sat;
			erbStAuslNiNoAntVerfueg.PVzgdAuslNiNoAntSw = persGgst.AuslNiNoAntSw.Vzgd;
			erbStAuslNiNoAntVerfueg.PVmAuslNiNoAntSw = persGgst.AuslNiNoAntSw.Vm;
			// Total of the AuslNiNoAntSw components.
			erbStAuslNiNoAntVerfueg.PVzgdSatVmAuslNiNoAntSw =
				erbStAuslNiNoAntVerfueg.PSatAuslNiNoAntSw +
				erbStAuslNiNoAntVerfueg.PVzgdAuslNiNoAntSw +
				erbStAuslNiNoAntVerfueg.PVmAuslNiNoAntSw;

			// Recorded under the AuslNiNoAnt Add method.
			this.BerechneteWerteErbSt.AddErbStAuslNiNoAntVerfuegToHash(erbStAuslNiNoAntVerfueg);	
			return erbStAuslNiNoAntVerfueg;
		}
		#endregion

		#region BerechneAbfindungNiNoAntVerfueg
		/// <summary>
		/// Berechne Abfindung Ni No Ant Verfuegen
		/// </summary>
		public ErbStAbfindungNiNoAntVerfueg BerechneAbfindungNiNoAntVerfueg(PersGgst persGgst)
		{
			Guard.ArgumentNotNull(persGgst, "persGgst");
			
			var erbStAbfindungNiNoAntVerfueg = new ErbStAbfindungNiNoAntVerfueg();

			erbStAbfindungNiNoAntVerfueg.PSatAbfindungNiNoAntSw = persGgst.AbfindungNiNoAntSw.Sat;
			erbStAbfindungNiNoAntVerfueg.PVzgdAbfindungNiNoAntSw = persGgst.AbfindungNiNoAntSw.Vzgd;
			erbStAbfindungNiNoAntVerfueg.PVmAbfindungNiNoAntSw = persGgst.AbfindungNiNoAntSw.Vm;
			// Total for AbfindungNiNoAntSw, kept apart from the three NiNoAnt categories in the
			// same way AbfindungBetrieb is kept apart from Betrieb.
			erbStAbfindungNiNoAntVerfueg.PVzgdSatVmAbfindungNiNoAntSw =
				erbStAbfindungNiNoAntVerfueg.PSatAbfindungNiNoAntSw +
				erbStAbfindungNiNoAntVerfueg.PVzgdAbfindungNiNoAntSw +
				erbStAbfindungNiNoAntVerfueg.PVmAbfindungNiNoAntSw;

			// Recorded before return.
			this.BerechneteWerteErbSt.AddErbStAbfindungNiNoAntVerfuegToHash(erbStAbfindungNiNoAntVerfueg);	
			return erbStAbfindungNiNoAntVerfueg;
		}
		#endregion

		#region BerechneInlNoAntVerfueg
		/// <summary>
		/// Berechne Inl No Ant Verfuegen
		/// </summary>
		public ErbStInlNoAntVerfueg BerechneInlNoAntVerfueg(PersGgst persGgst)
		{
			Guard.ArgumentNotNull(persGgst, "persGgst");
			
			var erbStInlNoAntVerfueg = new ErbStInlNoAntVerfueg();

			erbStInlNoAntVerfueg.PSatInlNoAntSw = persGgst.InlNoAntSw.Sat;
			erbStInlNoAntVerfueg.PVzgdInlNoAntSw = persGgst.InlNoAntSw.Vzgd;
			erbStInlNoAntVerfueg.PVmInlNoAntSw = persGgst.InlNoAntSw.Vm;
			// Total of the InlNoAntSw components; the NoAnt categories form their own group,
			// separate from the NiNoAnt ones.
			erbStInlNoAntVerfueg.PVzgdSatVmInlNoAntSw =
				erbStInlNoAntVerfueg.PSatInlNoAntSw +
				erbStInlNoAntVerfueg.PVzgdInlNoAntSw +
				erbStInlNoAntVerfueg.PVmInlNoAntSw;

			// Recorded under the InlNoAnt Add method.
			this.BerechneteWerteErbSt.AddErbStInlNoAntVerfuegToHash(erbStInlNoAntVerfueg);	
			return erbStInlNoAntVerfueg;
		}
		#endregion

		#region BerechneEuewrNoAntVerfueg
		/// <summary>
		/// Berechne Euewr No Ant Verfuegen
		/// </summary>
		public ErbStEuewrNoAntVerfueg BerechneEuewrNoAntVerfueg(PersGgst persGgst)
		{
			Guard.ArgumentNotNull(persGgst, "persGgst");
			
			var erbStEuewrNoAntVerfueg = new ErbStEuewrNoAntVerfueg();

			erbStEuewrNoAntVerfueg.PSatEuewrNoAntSw = persGgst.EuewrNoAntSw.Sat;
			erbStEuewrNoAntVerfueg.PVzgdEuewrNoAntSw = persGgst.EuewrNoAntSw.Vzgd;
			erbStEuewrNoAntVerfueg.PVmEuewrNoAntSw = persGgst.EuewrNoAntSw.Vm;
			// Total of the EuewrNoAntSw components.
			erbStEuewrNoAntVerfueg.PVzgdSatVmEuewrNoAntSw =
				erbStEuewrNoAntVerfueg.PSatEuewrNoAntSw +
				erbStEuewrNoAntVerfueg.PVzgdEuewrNoAntSw +
				erbStEuewrNoAntVerfueg.PVmEuewrNoAntSw;

			// Recorded before return.
			this.BerechneteWerteErbSt.AddErbStEuewrNoAntVerfuegToHash(erbStEuewrNoAntVerfueg);	
			return erbStEuewrNoAntVerfueg;
		}
		#endregion

		#region BerechneAuslNoAntVerfueg
		/// <summary>
		/// Berechne Ausl No Ant Verfuegen
		/// </summary>
		public ErbStAuslNoAntVerfueg BerechneAuslNoAntVerfueg(PersGgst persGgst)
		{
			Guard.ArgumentNotNull(persGgst, "persGgst");
			
			var erbStAuslNoAntVerfueg = new ErbStAuslNoAntVerfueg();

			erbStAuslNoAntVerfueg.PSatAuslNoAntSw = persGgst.AuslNoAntSw.Sat;
			erbStAuslNoAntVerfueg.PVzgdAuslNoAntSw = persGgst.AuslNoAntSw.Vzgd;
			erbStAuslNoAntVerfueg.PVmAuslNoAntSw = persGgst.AuslNoAntSw.Vm;
			// Total of the AuslNoAntSw components.
			erbStAuslNoAntVerfueg.PVzgdSatVmAuslNoAntSw =
				erbStAuslNoAntVerfueg.PSatAuslNoAntSw +
				erbStAuslNoAntVerfueg.PVzgdAuslNoAntSw +
				erbStAuslNoAntVerfueg.PVmAuslNoAntSw;

			// Recorded under the AuslNoAnt Add method.
			this.BerechneteWerteErbSt.AddErbStAuslNoAntVerfuegToHash(erbStAuslNoAntVerfueg);	
			return erbStAuslNoAntVerfueg;
		}
		#endregion

		#region BerechneWertpapiVerfueg
		/// <summary>
		/// Berechne Wertpapi Verfuegen
		/// </summary>
		public ErbStWertpapiVerfueg BerechneWertpapiVerfueg(PersGgst persGgst)
		{
			Guard.ArgumentNotNull(persGgst, "persGgst");
			
			var erbStWertpapiVerfueg = new ErbStWertpapiVerfueg();

			// Each component is the sum of the InlWertpapiSw and AuslWertpapiSw values. Example:
			// Inl Sat 10 and Ausl Sat 5 give 15.
			erbStWertpapiVerfueg.PSatWertpapiSw =
				persGgst.InlWertpapiSw.Sat +
				persGgst.AuslWertpapiSw.Sat;
			erbStWertpapiVerfueg.PVzgdWertpapiSw =
				persGgst.InlWertpapiSw.Vzgd +
				persGgst.AuslWertpapiSw.Vzgd;
			erbStWertpapiVerfueg.PVmWertpapiSw =
				persGgst.InlWertpapiSw.Vm +
				persGgst.AuslWertpapiSw.Vm;
			// Example: combined Sat 15, Vzgd 4 and Vm 1 give 20, the same as adding all six source
			// values directly.
			erbStWertpapiVerfueg.PVzgdSatVmWertpapiSw =
				erbStWertpapiVerfueg.PSatWertpapiSw 
				+erbStWertpapiVerfueg.PVzgdWertpapiSw 
				+ erbStWertpapiVerfueg.PVmWertpapiSw;

			// Only the combined object is recorded; the two source values get no separate entries
			// here.
			this.BerechneteWerteErbSt.AddErbStWertpapiVerfuegToHash(erbStWertpapiVerfueg);
			return erbStWertpapiVerfueg;
		}
		#endregion

		#region BerechneKapforderVerfueg
		/// <summary>
		/// Berechne Kapforder Verfuegen
		/// </summary>
		public ErbStKapforderVerfueg BerechneKapforderVerfueg(PersGgst persGgst)
		{
			Guard.ArgumentNotNull(persGgst, "persGgst");
			
			var erbStKapforderVerfueg = new ErbStKapforderVerfueg();
			
			// Back to the single-source pattern: the KapforderSw components are copied unchanged.
			erbStKapforderVerfueg.PSatKapforderSw = persGgst.KapforderSw.Sat;
			erbStKapforderVerfueg.PVzgdKapforderSw = persGgst.KapforderSw.Vzgd;
			erbStKapforderVerfueg.PVmKapforderSw = persGgst.KapforderSw.Vm;
			// Example: Sat 0, Vzgd 0 and Vm 0 give 0, so an empty category still produces and
			// records a result with a zero total.
			erbStKapforderVerfueg.PVzgdSatVmKapforderSw =
				erbStKapforderVerfueg.PSatKapforderSw +
				erbStKapforderVerfueg.PVzgdKapforderSw +
				erbStKapforderVerfueg.PVmKapforderSw;

			// Recorded before return, like the other category results that
			// BerechneSonstigeErwerbeAusVerfuegungen collects.
			this.BerechneteWerteErbSt.AddErbStKapforderVerfuegToHash(erbStKapforderVerfueg);	
			return erbStKapforderVerfueg;
		}
		#endregion

	}
}
