/*
 * Computes the stages of a gift-tax assessment as helpers that fill and return result objects. The
 * favoured-asset step takes the favoured share of the gift and reduces it by a relief discount of
 * 100 or 85 percent and by a deduction that tapers down from 150000. The allowance helpers cap and
 * add household and other items. BerErwerbInsgesamt adds earlier gifts, corrected for allowances
 * already used. BerErwerbStpfl subtracts all reliefs and rounds down to full hundreds.
 * BerAufteilung and BerSteuerNormal derive allocation keys and the tariff-limitation deduction,
 * and BerSteuerNormal also reads and writes the instance state BerechneteWerte and
 * SchenkStGegenstaende.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.SchenkSt
{
using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFVorerwerbe;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;

using Berechnung = Torderel.DORVAFEN.Srv.Berechnung;

//----------------------------------------------------------------------------------------------------------------------

public sealed partial class BerechnungSchenkSt : IBerechnungSchenkSt
{

#region Schenkungsteuer

/// <summary>
/// Fills the 13a fields of the passed object and returns that same instance. Example with no
/// pre-deductions: a favoured share of 1,000,000 at 85 percent gives a discount of 850,000 and a
/// base of 150,000, which is within the 150,000 limit, so the deduction is 150,000 and nothing
/// favoured remains.
/// </summary>
private static SchenkStFBHausrat BegVermoegenNachBeruecksichtigung13AErmitteln(SchenkStFBHausrat schenkStFbHausrat, bool isOptionsantrag13A100Prozent, decimal begVermRW, bool anspruchFreibetrag, decimal swFreigebigeZuw, bool isDKlausel, decimal summeDerVorwegabschlaege, bool isAntrag28A)
{
	// -------------------------------------------------------------------------------------------
	// 13a
	// Ggf. Betrag nach § 13a ErbStG ermitteln
	schenkStFbHausrat.AntBegVermoegenAmSwVorAbzugVorwegabschlag = swFreigebigeZuw * schenkStFbHausrat.QuoteBegVermoegen;
	// The product is rounded to zero decimals with CommercialRound before the pre-deductions are
	// taken off; the unrounded product is not kept.
	schenkStFbHausrat.AntBegVermoegenAmSwVorAbzugVorwegabschlag = schenkStFbHausrat.AntBegVermoegenAmSwVorAbzugVorwegabschlag.CommercialRound(0);
	// Nothing clamps this value, so pre-deductions larger than the favoured share make it
	// negative.
	schenkStFbHausrat.AntBegVermoegenAmSW = schenkStFbHausrat.AntBegVermoegenAmSwVorAbzugVorwegabschlag - summeDerVorwegabschlaege;

	// Wenn kein begünstigtes Vermögen mehr vorhanden ist muss die 13a (Listenfeld Nr. 59) als Option nicht mehr gesetzt werden.
	if (schenkStFbHausrat.AntBegVermoegenAmSW == decimal.Zero | (isAntrag28A == true))
	{
		// On this path Verschonungsabschlag13a and SWAHLRECHTPROZSATZ are not assigned, so they
		// keep whatever the passed object already held.
		schenkStFbHausrat.BegVermoegenNachVerschonungsabschlagUndAbzugsbetrag13a = 0;
		schenkStFbHausrat.BemessungsgrundlageFuerAbzugsbetrag13a = 0;
	}
	else
	{
		//
		// Verschonungsabschlag                      (Bemessung) BBSBV-215
		if (isOptionsantrag13A100Prozent && !isDKlausel)
		{
			// The whole share is discounted, so the base for the tapering deduction below is
			// always 0 here.
			schenkStFbHausrat.SWAHLRECHTPROZSATZ = "100";
			schenkStFbHausrat.Verschonungsabschlag13a = schenkStFbHausrat.AntBegVermoegenAmSW.CommercialRound(0);
		}
		else
		{
			// Example: a share of 400,000 gives a discount of 340,000 and leaves a base of 60,000
			// for the deduction.
			schenkStFbHausrat.SWAHLRECHTPROZSATZ = "85";
			schenkStFbHausrat.Verschonungsabschlag13a = schenkStFbHausrat.AntBegVermoegenAmSW * 0.85m;
			schenkStFbHausrat.Verschonungsabschlag13a = schenkStFbHausrat.Verschonungsabschlag13a.CommercialRound(0);
		}

		// Begünstigtes Vermögen nach Verschonungsabschlag
		schenkStFbHausrat.BemessungsgrundlageFuerAbzugsbetrag13a = schenkStFbHausrat.AntBegVermoegenAmSW - schenkStFbHausrat.Verschonungsabschlag13a;
	}

	// Mindestansatz
	schenkStFbHausrat.VerschonungsabschlagFuerMindestansatzVorerwerb = schenkStFbHausrat.VerschonungsabschlagFuerMindestansatzVorerwerb = Math.Ceiling(schenkStFbHausrat.AntBegVermoegenAmSW * 0.85m);

	// Abschmelzungsmodell

	// Betragsermittlung nach Abschmelzungsmodell 150000,00 € bis 85% Freibetrag
	// Zeile BVVV120

	// Standardfall 85% Freibetrag
	if (anspruchFreibetrag == true)
	{
		// With a zero limit, any positive base goes to the tapering branch, yields a negative
		// amount and is clamped to 0, so no deduction is granted.
		schenkStFbHausrat.Abzugsbetrag13aLtGesetz = decimal.Zero;
	}
	else
	{
		schenkStFbHausrat.Abzugsbetrag13aLtGesetz = 150000m;
	}

	// A base within the limit is deducted in full, e.g. a base of 120,000 gives a deduction of
	// 120,000.
	if (schenkStFbHausrat.BemessungsgrundlageFuerAbzugsbetrag13a <= schenkStFbHausrat.Abzugsbetrag13aLtGesetz)
	{
		schenkStFbHausrat.Abzugsbetrag13a = schenkStFbHausrat.BemessungsgrundlageFuerAbzugsbetrag13a;
	}
	else
	{
		// Tapering example: a base of 200,000 exceeds 150,000 by 50,000, and half of that (25,000)
		// is taken off, leaving a deduction of 125,000. For an odd difference the half is rounded
		// up, e.g. 50,001 gives 25,001. At a base of 450,000 or more the result reaches 0 or goes
		// below it, and is then clamped.
		schenkStFbHausrat.DifferenzBetriebsvermoegen = schenkStFbHausrat.BemessungsgrundlageFuerAbzugsbetrag13a - schenkStFbHausrat.Abzugsbetrag13aLtGesetz;
		schenkStFbHausrat.HalbeDifferenzBetriebsvermoegen = Math.Ceiling(schenkStFbHausrat.DifferenzBetriebsvermoegen / 2m);
		schenkStFbHausrat.Abzugsbetrag13a = schenkStFbHausrat.Abzugsbetrag13aLtGesetz - schenkStFbHausrat.HalbeDifferenzBetriebsvermoegen;
		if (schenkStFbHausrat.Abzugsbetrag13a < 0)
		{
			schenkStFbHausrat.Abzugsbetrag13a = 0;
		}
	}

	// -------------------------------------------------------------------------------------------
	// Ende 13 a
	if (schenkStFbHausrat.AntBegVermoegenAmSW < 26000000m)
	{
		// Below 26,000,000 the discount is taken off the favoured value. At or above it the value
		// stays undiscounted, although Verschonungsabschlag13a stays set and still counts in
		// Beguenstigung13aGesamt.
		schenkStFbHausrat.BegVermoegenNachVerschonungsabschlag = schenkStFbHausrat.AntBegVermoegenAmSW - schenkStFbHausrat.Verschonungsabschlag13a;
	}
	else
	{
		schenkStFbHausrat.BegVermoegenNachVerschonungsabschlag = schenkStFbHausrat.AntBegVermoegenAmSW;
	}

	schenkStFbHausrat.BegVermoegenNachVerschonungsabschlagUndAbzugsbetrag13a = schenkStFbHausrat.BegVermoegenNachVerschonungsabschlag - schenkStFbHausrat.Abzugsbetrag13a;

	// 13a Gesamt = 59
	schenkStFbHausrat.Beguenstigung13aGesamt = schenkStFbHausrat.Verschonungsabschlag13a + schenkStFbHausrat.Abzugsbetrag13a;

	// Runs after the totals above, so it only clears the tapering intermediates. For a
	// non-negative base Abzugsbetrag13a is already 0 here, because the limit was 0.
	if (anspruchFreibetrag == true)
	{
		schenkStFbHausrat.DifferenzBetriebsvermoegen = 0;
		schenkStFbHausrat.HalbeDifferenzBetriebsvermoegen = 0;
		schenkStFbHausrat.Abzugsbetrag13a = 0;
	}

	// The ratio is the remaining favoured value divided by the share before pre-deductions,
	// rounded to four decimals. Example: 87,500 remaining of 1,000,000 gives 0.0875. If the
	// pre-deductions are not negative, the positive AntBegVermoegenAmSW guarantees a positive
	// divisor.
	if (begVermRW > 0m)
	{
		if (schenkStFbHausrat.AntBegVermoegenAmSW > decimal.Zero)
		{
			// Alter Wert: BegVermoegenNachVerschonungsabschlagUndAbzugsbetrag13a / BegVermoegenNachVerschonungsabschlag
			// -> BegVermoegenNachVerschonungsabschlagUndAbzugsbetrag13a ist immer >= 0
			// -> BegVermoegenNachVerschonungsabschlag ist immer >= 0
			// -> Für BegVermoegenNachVerschonungsabschlag = 0 liegt Division/0
			// -> Kann zum crash der gesamten Berechnung führen.
			// -> abweichende Parameterübergabe für die Berechnung
			schenkStFbHausrat.VerhaeltnisVorUndNach13a = Math.Round(schenkStFbHausrat.BegVermoegenNachVerschonungsabschlagUndAbzugsbetrag13a / schenkStFbHausrat.AntBegVermoegenAmSwVorAbzugVorwegabschlag, 4, MidpointRounding.AwayFromZero);
		}
		else
		{
			// A ratio of 1 is neutral downstream: BerAufteilung turns 1 minus this ratio into a
			// liability factor of 0.
			schenkStFbHausrat.VerhaeltnisVorUndNach13a = 1;
		}
	}
	else
	{
		schenkStFbHausrat.VerhaeltnisVorUndNach13a = 1;
	}

	// The flag is only ever set to true here, never reset, so a reused object keeps an earlier
	// true.
	if (schenkStFbHausrat.Verschonungsabschlag13a > decimal.Zero)
	{
		schenkStFbHausrat.IsVerschonungsabschlag13aAnzusetzen = true;
	}

	return schenkStFbHausrat;
}

/// <summary>
/// Returns the favoured value, less what is passed on to third parties, as a fraction of the gift.
/// It is not rounded. Example: (300,000 − 60,000) / 1,200,000 = 0.2. The result is 0 when the gift
/// is not positive or the transfers exceed the favoured value, which also rules out a division by
/// zero.
/// </summary>
private static decimal VerhaeltnisDerBereicherungFeststellen(decimal zuwendung, decimal begVermRw, decimal uebertragDritte)
{
	decimal aufsplitten;
	if (zuwendung > 0m && begVermRw >= uebertragDritte)
	{
		// Hier ist sicher gestellt, dass zuwendung > 0 ist -> Kein Crash durch Division/0
		aufsplitten = (begVermRw - uebertragDritte) / zuwendung;
	}
	else
	{
		aufsplitten = decimal.Zero;
	}

	return aufsplitten;
}

// § 13 Absatz 1 Nr. 11 Satz 7
public static decimal GetFbHausratUndAndGegenst(decimal hausratUndAndGegenSt)
{
	decimal fbHausratUndAndGegenst;
	// Caps the combined value at 12,000: 15,000 becomes 12,000, while 8,000 and any negative input
	// pass through unchanged.
	if (hausratUndAndGegenSt > 12000m)
	{
		fbHausratUndAndGegenst = 12000m;
	}
	else
	{
		fbHausratUndAndGegenst = hausratUndAndGegenSt;
	}

	return fbHausratUndAndGegenst;
}

/// <summary>
/// These helpers are plain sums with no clamping. The two ending in NachVerbrauch that take an
/// earlier-gift argument add the allowance used by earlier gifts to the current value.
/// </summary>
public static decimal GetHausratUndAndGegenSt(decimal hausratNachVerbrauch, decimal andGegenStNachVerbrauch)
{
	return hausratNachVerbrauch + andGegenStNachVerbrauch;
}

public static decimal GetHausratAndGegenSt(decimal fbHausratNachVerbrauch, decimal fBAndGegenStNachVerbrauch)
{
	return fbHausratNachVerbrauch + fBAndGegenStNachVerbrauch;
}

public static decimal GetAndGegenStNachVerbrauch(decimal sonstigeGegenst1311Sw, decimal fB131BVorerwerb)
{
	return sonstigeGegenst1311Sw + fB131BVorerwerb;
}

public static decimal GetHausratNachVerbrauch(decimal hausratSw, decimal fB131AcVorerwerb)
{
	return hausratSw + fB131AcVorerwerb;
}

/// <summary>
/// Returns its argument unchanged, unlike GetAndGegenStNachVerbrauch, which also adds the
/// earlier-gift allowance.
/// </summary>
private static decimal GetFbAndGegenStNachVerbrauch(decimal sonstigeGegenst1311Sw)
{
	return sonstigeGegenst1311Sw;
}

private static decimal GetFbHausratNachVerbrauch(decimal sonstVermHausrat)
{
	return sonstVermHausrat;
}

[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
public static decimal BerechnungWertDerZugewendetenVermoegensgegenstaendeAbzueglVerbindlichkeitenEtc(decimal zuwendung, decimal wertderNachPara10Abs6AbzugsfaehigenVerbindlichkeitenGegenleistungenAuflagenSw)
{
	// The difference is not clamped and can be negative if the deductible liabilities exceed the
	// gift.
	return zuwendung - wertderNachPara10Abs6AbzugsfaehigenVerbindlichkeitenGegenleistungenAuflagenSw;
}

/// <summary>
/// Builds the acquisition left after all reliefs and allowances, and its favoured numerator. It
/// derives two keys, one for tariff limitation and one for 28a, as fractions rounded up to four
/// decimals and capped at 1. Example: 123,457 / 500,000 = 0.246914; times 10000 and rounded up this
/// is 2470, giving 0.247.
/// </summary>
[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
public static SchenkStAufteilung BerAufteilung(decimal zuwendung, decimal begVermRw, decimal sWFreigebigeZuw, decimal uebernommeneSchSt, decimal kostenSchenker, decimal stBKostenSchenker, decimal verschonungsabschlag13A, decimal abzugsbetrag13A, decimal verschonungsabschlag13c, decimal summeDerVorwegabschlaege, decimal verschonungsabschlag13DNetto, decimal fBHausrat, decimal fBAndGegenst, decimal wertderNachPara10Abs6AbzugsfaehigenVerbindlichkeitenGegenleistungenAuflagenSw, decimal fB13, decimal antBegVermoegenAmSw, decimal abzugsfVerbindlichkUndAuflagenNachPara10Abs6S4AbzugsfaehigSw, decimal abzugsfWertDerGegenleistungenVerbindlichkeitenAnteil13ASw, decimal abzugsfWertDerWiederkehrendenLeistungenAnteil13ASw, decimal abzugsfWertDerSonstigenSchuldenAnteil13ASw, decimal abzugsfWertDerSonstigenLastenAnteil13ASw, decimal verhaeltnisVorUndNach13a)
{
	SchenkStAufteilung schenkStAufteilung = new SchenkStAufteilung();

	// siehe H 10.1, VermRestwert
	schenkStAufteilung.FaktorFuerVerbindlichkeiten = decimal.One - verhaeltnisVorUndNach13a;

	// A ratio above 1 would make the factor negative, so it is floored at 0. Example: a ratio of
	// 0.0875 gives a factor of 0.9125.
	if (schenkStAufteilung.FaktorFuerVerbindlichkeiten < 0)
	{
		schenkStAufteilung.FaktorFuerVerbindlichkeiten = 0;
	}

	// ZwischenwertAnt is the gift rounded away from zero, e.g. 1,234.5 becomes 1,235. Zwischenwert
	// is the gift minus the favoured value.
	if (zuwendung <= 0m)
	{
		schenkStAufteilung.GesWertVermoegensAnt = 0;
		schenkStAufteilung.ZwischenwertAnt = 0;
		schenkStAufteilung.Zwischenwert = 0;
	}
	else
	{
		schenkStAufteilung.GesWertVermoegensAnt = zuwendung;
		schenkStAufteilung.ZwischenwertAnt = Math.Round(schenkStAufteilung.GesWertVermoegensAnt, 0, MidpointRounding.AwayFromZero);
		schenkStAufteilung.Zwischenwert = schenkStAufteilung.GesWertVermoegensAnt - begVermRw;
	}

	schenkStAufteilung.Vermoegensanfall = sWFreigebigeZuw + uebernommeneSchSt + kostenSchenker + stBKostenSchenker - verschonungsabschlag13A - abzugsbetrag13A - verschonungsabschlag13c - verschonungsabschlag13DNetto - summeDerVorwegabschlaege - fBHausrat - fBAndGegenst - wertderNachPara10Abs6AbzugsfaehigenVerbindlichkeitenGegenleistungenAuflagenSw - fB13;

	// On this path the 28a numerator, liabilities and key are not assigned, so they keep the state
	// of the freshly created object.
	if (schenkStAufteilung.Vermoegensanfall <= decimal.Zero)
	{
		schenkStAufteilung.Vermoegensanfall = decimal.Zero;
		schenkStAufteilung.VerbindlichkGegenlAuflFuerTarifbegrenzungSw = decimal.Zero;
		schenkStAufteilung.Zaehler = decimal.Zero;
		schenkStAufteilung.Aufteilungsschluessel = decimal.Zero;
	}
	else
	{
		// Tariff limitation counts every liability share in full. The 28a sum scales only the
		// counter-performance and recurring-payment shares by the factor, using Math.Round, which
		// rounds midpoints to even. Example: 10,000 × 0.9125 = 9,125.
		schenkStAufteilung.VerbindlichkGegenlAuflFuerTarifbegrenzungSw = abzugsfVerbindlichkUndAuflagenNachPara10Abs6S4AbzugsfaehigSw + abzugsfWertDerGegenleistungenVerbindlichkeitenAnteil13ASw + abzugsfWertDerWiederkehrendenLeistungenAnteil13ASw + abzugsfWertDerSonstigenSchuldenAnteil13ASw + abzugsfWertDerSonstigenLastenAnteil13ASw;
		schenkStAufteilung.VerbindlichkGegenlAuflFuer28aSw = abzugsfVerbindlichkUndAuflagenNachPara10Abs6S4AbzugsfaehigSw + Math.Round(abzugsfWertDerGegenleistungenVerbindlichkeitenAnteil13ASw * schenkStAufteilung.FaktorFuerVerbindlichkeiten) + Math.Round(abzugsfWertDerWiederkehrendenLeistungenAnteil13ASw * schenkStAufteilung.FaktorFuerVerbindlichkeiten);
		schenkStAufteilung.Zaehler = antBegVermoegenAmSw - verschonungsabschlag13A - abzugsbetrag13A - verschonungsabschlag13c - schenkStAufteilung.VerbindlichkGegenlAuflFuerTarifbegrenzungSw;
		schenkStAufteilung.ZaehlerFuer28a = antBegVermoegenAmSw - verschonungsabschlag13A - abzugsbetrag13A - verschonungsabschlag13c - schenkStAufteilung.VerbindlichkGegenlAuflFuer28aSw;
		// The divisor is positive on this branch. Only the upper bound is capped, so a negative
		// numerator gives a negative key.
		schenkStAufteilung.Aufteilungsschluessel = Math.Ceiling(schenkStAufteilung.Zaehler / schenkStAufteilung.Vermoegensanfall * 10000); // BEG_3
		schenkStAufteilung.Aufteilungsschluessel = schenkStAufteilung.Aufteilungsschluessel / 10000;                        // BEG_4
		schenkStAufteilung.Aufteilungsschluessel28a = Math.Ceiling(schenkStAufteilung.ZaehlerFuer28a / schenkStAufteilung.Vermoegensanfall * 10000);
		schenkStAufteilung.Aufteilungsschluessel28a = schenkStAufteilung.Aufteilungsschluessel28a / 10000;

		if (schenkStAufteilung.Aufteilungsschluessel > decimal.One)
		{
			schenkStAufteilung.Aufteilungsschluessel = 1;
		}

		if (schenkStAufteilung.Aufteilungsschluessel28a > decimal.One)
		{
			schenkStAufteilung.Aufteilungsschluessel28a = 1;
		}
	}

	// 4.2012: Erst am Schluss multiplizieren!
	schenkStAufteilung.AufteilungsschluesselInProzent = schenkStAufteilung.Aufteilungsschluessel * 100;
	return schenkStAufteilung;
}

/// <summary>
/// Subtracts all reliefs and the personal allowance. A negative result is turned into a hint about
/// unused allowances and then clamped to 0. The taxable amount is rounded down to full hundreds,
/// e.g. 523,456.78 becomes 523,400.
/// </summary>
public static SchenkStErwerbStpfl BerErwerbStpfl(decimal erwerbInsg, decimal fBHausrat, decimal fBAndGegenst, decimal fB13, decimal abzugsbetrag13A, decimal persoenlFreibetrag, decimal verschonungsabschlag13A, decimal verschonungsabschlag13c, decimal verschonungsabschlag13DNetto, decimal steuerwertVorerwerb, decimal summeDerVorwegabschlaege)
{
	SchenkStErwerbStpfl schenkStErwerbStpfl = new SchenkStErwerbStpfl();

	schenkStErwerbStpfl.ErwerbStPfl = erwerbInsg - fBHausrat - fBAndGegenst - fB13 - abzugsbetrag13A - persoenlFreibetrag - verschonungsabschlag13A - verschonungsabschlag13c - verschonungsabschlag13DNetto - summeDerVorwegabschlaege; // H_21

	// 4.2012: Nicht verbrauchte Steuerfreibeträge ermitteln
	if (schenkStErwerbStpfl.ErwerbStPfl < decimal.Zero)
	{
		// Example: −20,000 gives an unused allowance of 20,000.
		schenkStErwerbStpfl.NichtVerbrFB = schenkStErwerbStpfl.ErwerbStPfl * decimal.MinusOne;
	}

	// NichtVerbrFB is only assigned when the result was negative; otherwise it keeps the new
	// object's initial value. The amount is formatted with the current culture, so separators
	// follow the thread's culture.
	if (schenkStErwerbStpfl.NichtVerbrFB > decimal.Zero)
	{
		string nichtVerbrFbAlsString = schenkStErwerbStpfl.NichtVerbrFB.ToString(CultureInfo.CurrentCulture);
		schenkStErwerbStpfl.SHINWEISPERSFREIBETRAG = "Hinweis: Möglicherweise können persönliche Steuerfreibeträge des Erwerbers durch weitere Zuwendungen in Höhe von " + nichtVerbrFbAlsString + " ausgenutzt werden.";
	}
	else
	{
		schenkStErwerbStpfl.SHINWEISPERSFREIBETRAG = "";
	}

	// Clamping comes after the hint so that the hint can still read the negative amount.
	if (schenkStErwerbStpfl.ErwerbStPfl < decimal.Zero)
	{
		schenkStErwerbStpfl.ErwerbStPfl = decimal.Zero;
	}

	schenkStErwerbStpfl.ErwerbStPflGerundet = Math.Floor(schenkStErwerbStpfl.ErwerbStPfl / 100) * 100; // H_22
	schenkStErwerbStpfl.ErwerbStPflGerundet1 = schenkStErwerbStpfl.ErwerbStPflGerundet;

	// Since ErwerbStPfl is already at least 0, the else branch can only assign a value that is
	// already 0.
	if (schenkStErwerbStpfl.ErwerbStPflGerundet > decimal.Zero)
	{
		schenkStErwerbStpfl.MassgeblErwerb = schenkStErwerbStpfl.ErwerbStPflGerundet;
	}
	else
	{
		schenkStErwerbStpfl.MassgeblErwerb = 0m;
	}

	// Uses the clamped amount, subtracts the earlier-gift value and adds back the personal
	// allowance.
	schenkStErwerbStpfl.ErwerbFuerMindestansatz = schenkStErwerbStpfl.ErwerbStPfl - steuerwertVorerwerb + persoenlFreibetrag;

	return schenkStErwerbStpfl;
}

public static SchenkStErwerbInsgesamt BerErwerbInsgesamt(decimal steuerwertVorerwerb, Steuerklasse stKl, decimal hausratSw, decimal fB131AcVorerwerb, decimal fB131BVorerwerb, decimal sonstigeGegenst1311Sw, decimal wertErwerb, decimal uebernommeneSchSt, decimal fBHausrat, decimal fBAndGegenst)
{
	SchenkStErwerbInsgesamt schenkStErwerbInsgesamt = new SchenkStErwerbInsgesamt();

	schenkStErwerbInsgesamt.AbschlagZuschlagFuerVorerwerbe131Ac = decimal.Zero;
	schenkStErwerbInsgesamt.AbschlagZuschlagFuerVorerwerbe131B = decimal.Zero;

	schenkStErwerbInsgesamt.AnsatzSteuerwertVorerwerb = steuerwertVorerwerb;

	// Any class other than I, II or III leaves both corrections at 0.
	if (steuerwertVorerwerb > decimal.Zero)
	{
		if (stKl == Steuerklasse.I)
		{
			schenkStErwerbInsgesamt.AbschlagZuschlagFuerVorerwerbe131Ac = GetAbschlagZuschlagFuerVorerwerbe131AcFuerStKl1(hausratSw, fB131AcVorerwerb);
			schenkStErwerbInsgesamt.AbschlagZuschlagFuerVorerwerbe131B = GetAbschlagZuschlagFuerVorerwerbe131BFuerStKl1(fB131BVorerwerb, sonstigeGegenst1311Sw);
		}

		if (stKl == Steuerklasse.II || stKl == Steuerklasse.III)
		{
			schenkStErwerbInsgesamt.AbschlagZuschlagFuerVorerwerbe131Ac = GetAbschlagZuschlagFuerVorerwerbeFuerStkl2Und3(hausratSw, fB131AcVorerwerb, sonstigeGegenst1311Sw);
		}
	}

	decimal hn05;
	decimal h_N06 = 0;

	if (stKl == Steuerklasse.I)
	{
		// The correction may not go below minus the unused part of the limit. Example in class I:
		// a correction of −41,000 with fBHausrat of 30,000 is floored at −11,000, while −5,000
		// stays as it is.
		if (schenkStErwerbInsgesamt.AbschlagZuschlagFuerVorerwerbe131Ac < -(41000m - fBHausrat))
		{
			hn05 = -(41000m - fBHausrat);
		}
		else
		{
			hn05 = schenkStErwerbInsgesamt.AbschlagZuschlagFuerVorerwerbe131Ac;
		}

		if (schenkStErwerbInsgesamt.AbschlagZuschlagFuerVorerwerbe131B < -(12000m - fBAndGegenst))
		{
			h_N06 = -(12000m - fBAndGegenst);
		}
		else
		{
			h_N06 = schenkStErwerbInsgesamt.AbschlagZuschlagFuerVorerwerbe131B;
		}
	}
	else
	{
		if (schenkStErwerbInsgesamt.AbschlagZuschlagFuerVorerwerbe131Ac < -(12000m - (fBAndGegenst + fBHausrat)))
		{
			hn05 = -(12000m - (fBAndGegenst + fBHausrat));
		}
		else
		{
			hn05 = schenkStErwerbInsgesamt.AbschlagZuschlagFuerVorerwerbe131Ac;
		}
	}

	schenkStErwerbInsgesamt.AnsatzSteuerwertVorerwerb = steuerwertVorerwerb + hn05 + h_N06;

	// 4.2012: Tatsächlich zu berücksichtigende Erwerbe
	schenkStErwerbInsgesamt.ErwerbInsg = wertErwerb + schenkStErwerbInsgesamt.AnsatzSteuerwertVorerwerb + uebernommeneSchSt;
	return schenkStErwerbInsgesamt;
}

/// <summary>
/// The four conditions are mutually exclusive and cover every case, so exactly one sets the result.
/// Example: current items of 5,000 with an earlier allowance of 12,000 give −7,000. With an earlier
/// allowance of 8,000 they give −8,000. Current items of 12,000 or more always give 0.
/// </summary>
private static decimal GetAbschlagZuschlagFuerVorerwerbeFuerStkl2Und3(decimal hausratSw, decimal fB131AcVorerwerb, decimal sonstigeGegenst1311Sw)
{
	decimal h_N05;
	// 4.2012: leicht angepaßt

	h_N05 = 0;

	if (((hausratSw + sonstigeGegenst1311Sw) >= 12000m) && fB131AcVorerwerb >= 12000m)
	{
		h_N05 = 0;
	}

	if (((hausratSw + sonstigeGegenst1311Sw) < 12000m) && fB131AcVorerwerb >= 12000m)
	{
		h_N05 = -12000m + hausratSw + sonstigeGegenst1311Sw;
	}

	if (((hausratSw + sonstigeGegenst1311Sw) < 12000m) && fB131AcVorerwerb < 12000m)
	{
		h_N05 = -fB131AcVorerwerb;
	}

	if (((hausratSw + sonstigeGegenst1311Sw) >= 12000m) && fB131AcVorerwerb < 12000m)
	{
		h_N05 = 0;
	}

	return h_N05;
}

/// <summary>
/// Same scheme against 41,000. Example: household goods of 30,000 with an earlier allowance of
/// 50,000 give −11,000; with an earlier allowance of 20,000 they give −20,000.
/// </summary>
private static decimal GetAbschlagZuschlagFuerVorerwerbe131AcFuerStKl1(decimal hausratSw, decimal fB131AcVorerwerb)
{
	// boeH_N05Stkl1
	decimal h_N05;
	h_N05 = 0;

	if (hausratSw >= 41000m && fB131AcVorerwerb >= 41000m)
	{
		h_N05 = 0;
	}

	if (hausratSw < 41000m && fB131AcVorerwerb >= 41000m)
	{
		h_N05 = -41000m + hausratSw;
	}

	if (hausratSw < 41000m && fB131AcVorerwerb < 41000m)
	{
		h_N05 = -fB131AcVorerwerb;
	}

	if (hausratSw >= 41000m && fB131AcVorerwerb < 41000m)
	{
		h_N05 = 0;
	}

	return h_N05;
}

/// <summary>
/// Only two cases are tested; current items of 12,000 or more leave 0. Example: 4,000 with an
/// earlier allowance of 15,000 gives −8,000; with 9,000 it gives −9,000.
/// </summary>
private static decimal GetAbschlagZuschlagFuerVorerwerbe131BFuerStKl1(decimal fB131BVorerwerb, decimal sonstigeGegenst1311Sw)
{
	decimal h_N06;

	h_N06 = 0;

	if (sonstigeGegenst1311Sw < 12000m && fB131BVorerwerb >= 12000m)
	{
		h_N06 = h_N06 - 12000m + sonstigeGegenst1311Sw;
	}

	if (sonstigeGegenst1311Sw < 12000m && fB131BVorerwerb < 12000m)
	{
		h_N06 -= fB131BVorerwerb;
	}

	return h_N06;
}

[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
public SchenkStBerSteuerNormal BerSteuerNormal(decimal begVermRw, decimal vermoegensanfall, decimal uebernommeneSchSt, decimal zaehler, Steuerklasse stKl, SchenkStBerSteuerNormal berSteuerNormalAlt, decimal persoenlFreibetrag, decimal massgeblErwerb, decimal steuerNachHaerteVorTarifAusw, decimal wertErwerb, decimal fb13, decimal verschonungsabschlag13A, decimal abzugsbetrag13A, decimal verschonungsabschlag13c, decimal summeDerVorwegabschlaege, decimal verschonungsabschlag13DNetto, DateTime vorgangStichtag, BerechneteWerteVorerwerbsSummen vorerwerbsSummen, Collection<EFVorerwerbeDaten> vorerwerbeListe)
{
	// vorerwerbsSummen is dereferenced in both earlier-gift conditions below, so it is checked
	// first.
	Guard.ArgumentNotNull(vorerwerbsSummen, "vorerwerbsSummen");

	SchenkStBerSteuerNormal schenkStBerSteuerNormal = new SchenkStBerSteuerNormal();
	// A passed previous result is modified in place. Its fields persist unless overwritten; for
	// example, AbzugsbetragAnzNeu is read by BerVorerwerbe before it is recomputed below.
	if (berSteuerNormalAlt != null)
	{
		schenkStBerSteuerNormal = berSteuerNormalAlt;
	}

	schenkStBerSteuerNormal.BerErbSt = BerErbSt(massgeblErwerb, stKl);

	if (begVermRw > decimal.Zero && vorerwerbsSummen.SummeSteuerwertVorerwerb > decimal.Zero)
	{
		BerechneteWerteVorerwerb berechneteWerteVorerwerb = new BerechneteWerteVorerwerb();
		// The fresh instance is passed in and then replaced by the return value, which is stored
		// in the shared BerechneteWerte.
		berechneteWerteVorerwerb = Berechnung.Vorerwerbe.BerechnungVorerwerbe.BerVorerwerbe(persoenlFreibetrag, steuerNachHaerteVorTarifAusw, schenkStBerSteuerNormal.AbzugsbetragAnzNeu, wertErwerb, fb13, verschonungsabschlag13A, abzugsbetrag13A, verschonungsabschlag13c, summeDerVorwegabschlaege, verschonungsabschlag13DNetto, uebernommeneSchSt, berechneteWerteVorerwerb, vorerwerbeListe, vorgangStichtag, vorerwerbsSummen, stKl);
		BerechneteWerte.Vorerwerb = berechneteWerteVorerwerb;
		schenkStBerSteuerNormal.SteuerVorerwerbTats = BerechneteWerte.Vorerwerb.AbzugsbetragFuerVorerwerb;
		schenkStBerSteuerNormal.WertVorerwerbFuerNaechstenErwerb = BerechneteWerte.Vorerwerb.WertVorerwerbFuerNaechstenErwerb;

		// The earlier-gift value less the allowances it used is clamped at 0 and rounded down to
		// hundreds, e.g. 87,654 becomes 87,600.
		schenkStBerSteuerNormal.VorerwerbNachFb = vorerwerbsSummen.SummeSteuerwertVorerwerb - vorerwerbsSummen.SummeVerbrFb131Ac - BerechneteWerte.Vorerwerb.VerbrauchterFreibetragFuerFiktiveSteuer;

		if (schenkStBerSteuerNormal.VorerwerbNachFb < decimal.Zero)
		{
			schenkStBerSteuerNormal.VorerwerbNachFb = decimal.Zero;
		}

		schenkStBerSteuerNormal.VorerwerbNachFb = schenkStBerSteuerNormal.VorerwerbNachFb / 100;
		schenkStBerSteuerNormal.VorerwerbNachFb = Math.Floor(schenkStBerSteuerNormal.VorerwerbNachFb);
		schenkStBerSteuerNormal.VorerwerbNachFb = schenkStBerSteuerNormal.VorerwerbNachFb * 100;

		schenkStBerSteuerNormal.BerErbSt.BerStEchteStKl.UntereWertgrenze = Berechnung.Vorerwerbe.BerechnungVorerwerbe.UntereWertegrenze(schenkStBerSteuerNormal.VorerwerbNachFb);

		schenkStBerSteuerNormal.BerErbSt.BerStEchteStKl.StSatzUwg = Berechnung.Vorerwerbe.BerechnungVorerwerbe.StSatzUwg(schenkStBerSteuerNormal.BerErbSt.BerStEchteStKl.UntereWertgrenze, Steuerklasse.I);
		schenkStBerSteuerNormal.StSatzVorerwerbStKl1 = Berechnung.Vorerwerbe.BerechnungVorerwerbe.StSatz(BerechneteWerte.Vorerwerb.SteuerpflichtigerWertVorerwerbGerundet, Steuerklasse.I);

		schenkStBerSteuerNormal.SteuerVorerwerbStKl1 = BerechneteWerte.Vorerwerb.SteuerpflichtigerWertVorerwerbGerundet * schenkStBerSteuerNormal.StSatzVorerwerbStKl1 / 100;
		schenkStBerSteuerNormal.BerErbSt.BerStEchteStKl.Steuer = schenkStBerSteuerNormal.SteuerVorerwerbStKl1;

		// This overwrites the result's MassgeblErwerb with the rounded earlier-gift value; the
		// massgeblErwerb parameter only fed BerErbSt.
		schenkStBerSteuerNormal.MassgeblErwerb = schenkStBerSteuerNormal.VorerwerbNachFb;

		schenkStBerSteuerNormal.BerErbSt.BerStEchteStKl.BerHaerte = BerHaerte(schenkStBerSteuerNormal.BerErbSt.BerStEchteStKl.StSatzUwg, schenkStBerSteuerNormal.BerErbSt.BerStEchteStKl.UntereWertgrenze, schenkStBerSteuerNormal.BerErbSt.BerStEchteStKl.Steuer, schenkStBerSteuerNormal.MassgeblErwerb, schenkStBerSteuerNormal.StSatzVorerwerbStKl1);

		schenkStBerSteuerNormal.SteuerVorerwerbStKl1 = schenkStBerSteuerNormal.BerErbSt.BerStEchteStKl.BerHaerte.ErbStErwerbNachHaerte;

		schenkStBerSteuerNormal.SteuerNachHaerteVorTarifAusw = schenkStBerSteuerNormal.BerErbSt.BerStEchteStKl.SteuerNachHaerteVorTarif;
		schenkStBerSteuerNormal.SteuerNachHaerteNachTarifAusw = schenkStBerSteuerNormal.BerErbSt.SteuerNachHaerteNachTarif;
	}
	else
	{
		schenkStBerSteuerNormal.SteuerNachHaerteVorTarifAusw = schenkStBerSteuerNormal.BerErbSt.BerStEchteStKl.SteuerNachHaerteVorTarif;
		schenkStBerSteuerNormal.SteuerNachHaerteNachTarifAusw = schenkStBerSteuerNormal.BerErbSt.SteuerNachHaerteNachTarif;
		schenkStBerSteuerNormal.SteuerVorerwerbStKl1 = 0;
	}

	// VERTEILUNG:
	if (vermoegensanfall > 0)
	{
		// Rounds the key up to four decimals and caps it at 1, as BerAufteilung does.
		schenkStBerSteuerNormal.Aufteilungsschluessel = Math.Ceiling(zaehler / vermoegensanfall * 10000);
		schenkStBerSteuerNormal.Aufteilungsschluessel = schenkStBerSteuerNormal.Aufteilungsschluessel / 10000;

		if (schenkStBerSteuerNormal.Aufteilungsschluessel > decimal.One)
		{
			schenkStBerSteuerNormal.Aufteilungsschluessel = 1;
		}

		// 4.2012: Erst am Schluss um 2 Runden multiplizieren, s. u.
		schenkStBerSteuerNormal.AufteilungsschluesselInProzent = schenkStBerSteuerNormal.Aufteilungsschluessel * 100;
	}
	else
	{
		// AufteilungsschluesselInProzent is not assigned on this path, so a reused object keeps
		// its previous percentage.
		schenkStBerSteuerNormal.Aufteilungsschluessel = 0;
	}

	if (begVermRw > 0 && vorerwerbsSummen.SummeSteuerwertVorerwerb > 0)
	{
		// SteuerNachHaerteVorTarif is held in Zwischenspeicher2 and written back after the second
		// pass, so it leaves the pass unchanged.
		schenkStBerSteuerNormal.Zwischenspeicher2 = schenkStBerSteuerNormal.BerErbSt.BerStEchteStKl.SteuerNachHaerteVorTarif;

		BerechneteWerteVorerwerb berechneteWerteVorerwerb2 = new BerechneteWerteVorerwerb();
		// The second pass uses the tax set above. Its other inputs come from BerechneteWerte and
		// SchenkStGegenstaende rather than from the parameters.
		berechneteWerteVorerwerb2 = Berechnung.Vorerwerbe.BerechnungVorerwerbe.BerVorerwerbe(persoenlFreibetrag, schenkStBerSteuerNormal.SteuerNachHaerteVorTarifAusw, schenkStBerSteuerNormal.AbzugsbetragAnzNeu, BerechneteWerte.Zuwendung.WertErwerb, SchenkStGegenstaende.Fb13, BerechneteWerte.SchenkStFbHausrat.Verschonungsabschlag13a, BerechneteWerte.SchenkStFbHausrat.Abzugsbetrag13a, BerechneteWerte.Verschonungsabschlag13c.Verschonungsabschlag13cSw, BerechneteWerte.SummeDerVorwegabschlaege, BerechneteWerte.Zuwendung.Verschonungsabschlag13d.PVerschonungsabschlag13dSw, uebernommeneSchSt, berechneteWerteVorerwerb2, SchenkStGegenstaende.VorerwerbeListe, SchenkStGegenstaende.VorgangStichtag, vorerwerbsSummen, stKl);
		BerechneteWerte.Vorerwerb = berechneteWerteVorerwerb2;
		schenkStBerSteuerNormal.SteuerVorerwerbTats = BerechneteWerte.Vorerwerb.AbzugsbetragFuerVorerwerb;
		schenkStBerSteuerNormal.WertVorerwerbFuerNaechstenErwerb = BerechneteWerte.Vorerwerb.WertVorerwerbFuerNaechstenErwerb;
		schenkStBerSteuerNormal.BerErbSt.BerStEchteStKl.SteuerNachHaerteVorTarif = schenkStBerSteuerNormal.Zwischenspeicher2;
	}

	// 4.2012: Annpassung an 1306A_8
	schenkStBerSteuerNormal.SteuerBegVerm = Math.Ceiling((schenkStBerSteuerNormal.BerErbSt.BerStEchteStKl.SteuerNachHaerteVorTarif - schenkStBerSteuerNormal.SteuerVorerwerbTats) * schenkStBerSteuerNormal.Aufteilungsschluessel);
	schenkStBerSteuerNormal.SteuerBegVermStKl1 = Math.Floor((schenkStBerSteuerNormal.SteuerNachHaerteNachTarifAusw - schenkStBerSteuerNormal.SteuerVorerwerbStKl1) * schenkStBerSteuerNormal.Aufteilungsschluessel); // ROUNDDOWN

	// A negative difference means no deduction, so it is clamped to 0.
	schenkStBerSteuerNormal.AbzugsbetragAnz = Math.Floor(schenkStBerSteuerNormal.SteuerBegVerm - schenkStBerSteuerNormal.SteuerBegVermStKl1);

	if (schenkStBerSteuerNormal.AbzugsbetragAnz < 0)
	{
		schenkStBerSteuerNormal.AbzugsbetragAnz = 0;
	}

	// Abzugsbetrag abzüglich Steuerfreibetrag nach Vorerwerbe
	schenkStBerSteuerNormal.AbzugsbetragAnzNeu = Math.Floor(schenkStBerSteuerNormal.SteuerBegVerm - schenkStBerSteuerNormal.SteuerBegVermStKl1);

	if (schenkStBerSteuerNormal.AbzugsbetragAnzNeu < 0)
	{
		schenkStBerSteuerNormal.AbzugsbetragAnzNeu = 0;
	}

	// 02.11.2015: Abzugsbetrag für StKl1 ist immer = 0 -> BugId = 11190
	if (stKl == Steuerklasse.I)
	{
		schenkStBerSteuerNormal.AbzugsbetragAnzNeu = 0;
	}

	// Reads BerechneteWerte.Vorerwerb even when no earlier-gift pass ran in this call, so it uses
	// whatever that instance state holds.
	schenkStBerSteuerNormal.SteuerNachTarifbegrenzung = schenkStBerSteuerNormal.BerErbSt.BerStEchteStKl.SteuerNachHaerteVorTarif - schenkStBerSteuerNormal.AbzugsbetragAnzNeu - BerechneteWerte.Vorerwerb.AbzugsbetragFuerVorerwerb;

	schenkStBerSteuerNormal.HaerteEndguelt = schenkStBerSteuerNormal.BerErbSt.BerStEchteStKl.HaerteausgleichVorTarif;

	return schenkStBerSteuerNormal;
}
#endregion

}

//----------------------------------------------------------------------------------------------------------------------
}
