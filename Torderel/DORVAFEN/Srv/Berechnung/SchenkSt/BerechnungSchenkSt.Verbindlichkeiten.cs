/*
 * Splits a gift's liabilities into two kinds: amounts that are deductible without limit, and
 * amounts tied to relieved business assets or relieved real property, which the relief ratios cut
 * down. BerechnungVerbindlichkeiten reads asset and debt totals from SchenkStGegenstaende and
 * ratios and flags already stored in BerechneteWerte. It fills a new SchenkStVerbindlichkeiten and
 * records each intermediate and final amount through the ToHash and AddToHash methods of
 * BerechneteWerte. Because it reads the 13a, 13c and 13d values from BerechneteWerte, those must
 * be computed before it runs. It also writes the net gift value back into
 * BerechneteWerte.Zuwendung, so later steps that read that value depend on this call.
 */
#pragma warning disable VSTHRD200
using System;

using System.Diagnostics.CodeAnalysis;

using Torderel.DORVAFEN.Srv.Data;

namespace Torderel.DORVAFEN.Srv.Berechnung.SchenkSt
{
	public sealed partial class BerechnungSchenkSt : IBerechnungSchenkSt
	{
		/// <summary>
		/// The work runs in a fixed order. First one of three branches, chosen by the two flags,
		/// builds the unrestricted sums: no 100 % option; option without D-Klausel; option with
		/// D-Klausel. Then come the 13a block, the 13d block, the allocation of
		/// counter-performances and other debts, and the per-category records. Each block reads
		/// fields set by the blocks before it, so reordering them changes the results.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode")]
		public SchenkStVerbindlichkeiten BerechnungVerbindlichkeiten(bool isDKlausel, bool isOptionsantrag13A100Prozent)
		{
			// Any field a branch does not assign keeps the value the new object starts with. For
			// example, the option-with-D-Klausel branch never sets the two Grund sums, yet the
			// unrestricted total below still adds them.
			var erg = new SchenkStVerbindlichkeiten();
			// Without the 100 % option, the relieved debts are subtracted from the real-property
			// totals and the non-relieved debt groups are added as given. No pro-rata split
			// happens in this branch.
			if (!isOptionsantrag13A100Prozent)
			{
				// Full real-property debt minus the parts tied to 13a- and 13d-relieved property.
				// For example, 500,000 − 200,000 − 100,000 = 200,000 stays fully deductible.
				erg.SummeSchuldNiBegInlGrundSw = SchenkStGegenstaende.SchuldInlGrundSw.Gesamtwert - SchenkStGegenstaende.SchuldBeg13aInlGrundSw.Gesamtwert - SchenkStGegenstaende.SchuldBeg13dInlGrundSw.Gesamtwert; // auf diese Werte wird gekuerzt
				erg.SummeSchuldNiBegEuewrGrundSw = SchenkStGegenstaende.SchuldEuewrGrundSw.Gesamtwert - SchenkStGegenstaende.SchuldBeg13aEuewrGrundSw.Gesamtwert - SchenkStGegenstaende.SchuldBeg13dEuewrGrundSw.Gesamtwert;
				// Each of the four NoAnt sums adds the same three pieces for its group: the plain
				// NiBeg13a debt, the VerwaltVermAb90 debt and the NettoVerm debt.
				erg.SummeSchuldNiBegEuewrNiNoAntSW = SchenkStGegenstaende.SchuldNiBeg13aEuewrNiNoAntSw.Gesamtwert + SchenkStGegenstaende.SchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw.Gesamtwert + SchenkStGegenstaende.SchuldNiBeg13aEuewrNiNoAntNettoVermSw.Gesamtwert;
				erg.SummeSchuldNiBegInlNiNoAntSW = SchenkStGegenstaende.SchuldNiBeg13aInlNiNoAntSw.Gesamtwert + SchenkStGegenstaende.SchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw.Gesamtwert + SchenkStGegenstaende.SchuldNiBeg13aInlNiNoAntNettoVermSw.Gesamtwert;
				erg.SummeSchuldNiBegEuewrNoAntSw = SchenkStGegenstaende.SchuldNiBeg13aEuewrNoAntSw.Gesamtwert + SchenkStGegenstaende.SchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw.Gesamtwert + SchenkStGegenstaende.SchuldNiBeg13aEuewrNoAntNettoVermSw.Gesamtwert;
				erg.SummeSchuldNiBegInlNoAntSw = SchenkStGegenstaende.SchuldNiBeg13aInlNoAntSw.Gesamtwert + SchenkStGegenstaende.SchuldNiBeg13aInlNoAntVerwaltVermAb90Sw.Gesamtwert + SchenkStGegenstaende.SchuldNiBeg13aInlNoAntNettoVermSw.Gesamtwert;
			}
			else if (!isDKlausel)
			{
				// With the option but no D-Klausel, the real-property rows take only the
				// 13d-relieved debt as it stands. This replaces the subtraction used in the first
				// branch.
				erg.SummeSchuldNiBegInlGrundSw = SchenkStGegenstaende.SchuldBeg13dInlGrundSw.Gesamtwert;
				erg.SummeSchuldNiBegEuewrGrundSw = SchenkStGegenstaende.SchuldBeg13dEuewrGrundSw.Gesamtwert;
				// Temporaries for the pro-rata split of four groups: EU/EEA and domestic, each as
				// NiNoAnt and NoAnt. TEIL is the relieved share of debt on the part with net
				// administrative assets, TEIL_2 is the relieved share of the remaining debt, and
				// VERHAELTNIS is their sum. The TEIL values start at zero, so a skipped division
				// adds nothing to VERHAELTNIS.
				decimal tmpVERBINDLICHKEITEN_13A_EUEWR_NI_NOANT_TEIL = 0;
				decimal tmpVERBINDLICHKEITEN_13A_EUEWR_NI_NOANTVERHAELTNIS;
				decimal tmpVERBINDLICHKEITEN_13A_EUEWR_NI_NOANT_TEIL_2 = 0;
				decimal tmp_END_SCHULDNIBEG_EWREU_NIETNOANT_NO;
				decimal tmpVERBINDLICHKEITEN_13A_EUEWR_NOANT_TEIL = 0;
				decimal tmpVERBINDLICHKEITEN_13A_EUEWR_NOANTVERHAELTNIS = 0;
				decimal tmpVERBINDLICHKEITEN_13A_EUEWR_NOANT_TEIL_2 = 0;
				decimal tmp1_END_SCHULDNIBEG_EWREU_NOANT_NO;
				decimal tmpVERBINDLICHKEITEN_13A_INL_NI_NOANT_TEIL = 0;
				decimal tmpVERBINDLICHKEITEN_13A_INL_NI_NOANTVERHAELTNIS = 0;
				decimal tmpVERBINDLICHKEITEN_13A_INL_NI_NOANT_TEIL_2 = 0;
				decimal tmp3_END_SCHULDNIBEG_INL_NIETNOANT_NO;
				decimal tmpVERBINDLICHKEITEN_13A_INL_NOANT_TEIL = 0;
				decimal tmpVERBINDLICHKEITEN_13A_INL_NOANTVERHAELTNIS = 0;
				decimal tmpVERBINDLICHKEITEN_13A_INL_NOANT_TEIL_2 = 0;
				decimal tmp1_END_SCHULDNIBEG_INL_NOANT_NO;


				// *****************************************************************
				// * Begünstigungen nach 13 a wegen Nichteinhalten der Behaltensfrist
				// *****************************************************************
				if (SchenkStGegenstaende.EuewrNiNoAntBis20Sw.Gesamtwert > 0)
				{
					// TEIL is the relieved value divided by the group's value on its part with net
					// administrative assets, applied to that part's debt. When that value is not
					// positive, the check skips the division and TEIL stays zero.
					if (SchenkStGegenstaende.EuewrNiNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert > 0) // division by zero check
					{
						// In decimal the division happens before the multiplication. Example:
						// 600,000 / 1,000,000 = 0.6, and 0.6 × a debt of 250,000 gives 150,000.
						tmpVERBINDLICHKEITEN_13A_EUEWR_NI_NOANT_TEIL = SchenkStGegenstaende.Beg13aEuewrNiNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert / SchenkStGegenstaende.EuewrNiNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert * SchenkStGegenstaende.SchuldEuewrNiNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert;
						// Rounded to whole units with halves away from zero, so 1,234.5 becomes
						// 1,235 and −1,234.5 becomes −1,235.
						tmpVERBINDLICHKEITEN_13A_EUEWR_NI_NOANT_TEIL = Math.Round(tmpVERBINDLICHKEITEN_13A_EUEWR_NI_NOANT_TEIL, 0, MidpointRounding.AwayFromZero);
					}

					// The rest of the group (total value minus the part with net administrative
					// assets) gets its own quotient. If nothing positive remains, TEIL_2 stays
					// zero and no division by zero can occur.
					if (SchenkStGegenstaende.EuewrNiNoAntBis20Sw.Gesamtwert - SchenkStGegenstaende.EuewrNiNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert > 0) // division by zero check
					{
						// Remaining relieved value over remaining total value, applied to the
						// remaining debt. Example: total value 1,600,000 with 1,000,000 in the
						// first part leaves 600,000. Relieved 960,000 − 600,000 = 360,000 gives a
						// quotient of 0.6. Debts 400,000 − 250,000 = 150,000, times 0.6, give
						// 90,000.
						tmpVERBINDLICHKEITEN_13A_EUEWR_NI_NOANT_TEIL_2 = (SchenkStGegenstaende.Beg13aEuewrNiNoAntVerwaltVermBis20Sw.Gesamtwert - SchenkStGegenstaende.Beg13aEuewrNiNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert) / (SchenkStGegenstaende.EuewrNiNoAntBis20Sw.Gesamtwert - SchenkStGegenstaende.EuewrNiNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert) * (SchenkStGegenstaende.SchuldEuewrNiNoAntBis20Sw.Gesamtwert - SchenkStGegenstaende.SchuldEuewrNiNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert);
						// Rounded independently of TEIL, so the two roundings can together differ
						// by up to one unit from rounding the combined value.
						tmpVERBINDLICHKEITEN_13A_EUEWR_NI_NOANT_TEIL_2 = Math.Round(tmpVERBINDLICHKEITEN_13A_EUEWR_NI_NOANT_TEIL_2, 0, MidpointRounding.AwayFromZero);
					}

					// Continuing the example, 90,000 + 150,000 = 240,000 of the group's debt
					// belongs to relieved assets.
					tmpVERBINDLICHKEITEN_13A_EUEWR_NI_NOANTVERHAELTNIS = tmpVERBINDLICHKEITEN_13A_EUEWR_NI_NOANT_TEIL_2 + tmpVERBINDLICHKEITEN_13A_EUEWR_NI_NOANT_TEIL; // Kuerzung auf diese Werte gem. 13a
					// The group's debt not tied to the relief: 400,000 − 240,000 = 160,000. It is
					// stored for the group sum and the detail record below.
					tmp_END_SCHULDNIBEG_EWREU_NIETNOANT_NO = (SchenkStGegenstaende.SchuldEuewrNiNoAntBis20Sw.Gesamtwert - tmpVERBINDLICHKEITEN_13A_EUEWR_NI_NOANTVERHAELTNIS); // Abzugsfähige Verbindlichkeiten gem. 13a nach der Prozentklausel;
					// This is written only when the group's total value is positive. Otherwise the
					// field keeps its initial value, and the group sum below adds that value
					// instead.
					erg.SchuldNiBegEuewrNiNoAntNettoVermSw = tmp_END_SCHULDNIBEG_EWREU_NIETNOANT_NO;
				}

				// The same two-part split for the EU/EEA NoAnt group. It uses its own temporaries
				// so that the groups' figures never mix.
				if (SchenkStGegenstaende.EuewrNoAntBis20Sw.Gesamtwert > 0)
				{
					// Skips the first quotient when the part with net administrative assets has no
					// positive value.
					if (SchenkStGegenstaende.EuewrNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert > 0) // division by zero check
					{
						// The relieved share of this part's value, applied to this part's debt,
						// then rounded below.
						tmpVERBINDLICHKEITEN_13A_EUEWR_NOANT_TEIL = SchenkStGegenstaende.Beg13aEuewrNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert / SchenkStGegenstaende.EuewrNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert * SchenkStGegenstaende.SchuldEuewrNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert;
						tmpVERBINDLICHKEITEN_13A_EUEWR_NOANT_TEIL = Math.Round(tmpVERBINDLICHKEITEN_13A_EUEWR_NOANT_TEIL, 0, MidpointRounding.AwayFromZero);
					}

					// Guards the remainder quotient against a zero or negative denominator.
					if (SchenkStGegenstaende.EuewrNoAntBis20Sw.Gesamtwert - SchenkStGegenstaende.EuewrNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert > 0) // division by zero check
					{
						// Remaining relieved value over remaining value, applied to the remaining
						// debt of the EU/EEA NoAnt group.
						tmpVERBINDLICHKEITEN_13A_EUEWR_NOANT_TEIL_2 = (SchenkStGegenstaende.Beg13aEuewrNoAntVerwaltVermBis20Sw.Gesamtwert - SchenkStGegenstaende.Beg13aEuewrNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert) / (SchenkStGegenstaende.EuewrNoAntBis20Sw.Gesamtwert - SchenkStGegenstaende.EuewrNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert) * (SchenkStGegenstaende.SchuldEuewrNoAntBis20Sw.Gesamtwert - SchenkStGegenstaende.SchuldEuewrNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert);
						tmpVERBINDLICHKEITEN_13A_EUEWR_NOANT_TEIL_2 = Math.Round(tmpVERBINDLICHKEITEN_13A_EUEWR_NOANT_TEIL_2, 0, MidpointRounding.AwayFromZero);
					}

					// The relieved share of the whole group's debt, which is subtracted next.
					tmpVERBINDLICHKEITEN_13A_EUEWR_NOANTVERHAELTNIS = tmpVERBINDLICHKEITEN_13A_EUEWR_NOANT_TEIL_2 + tmpVERBINDLICHKEITEN_13A_EUEWR_NOANT_TEIL; // Kuerzung auf diese Werte gem. 13a
					tmp1_END_SCHULDNIBEG_EWREU_NOANT_NO = (SchenkStGegenstaende.SchuldEuewrNoAntBis20Sw.Gesamtwert - tmpVERBINDLICHKEITEN_13A_EUEWR_NOANTVERHAELTNIS); // Abzugsfähige Verbindlichkeiten gem. 13a nach der Prozentklausel;
					// Feeds SummeSchuldNiBegEuewrNoAntSw and DetailsEuewrNoAntToHash.
					erg.SchuldNiBegEuewrNoAntNettoVermSw = tmp1_END_SCHULDNIBEG_EWREU_NOANT_NO;
				}

				// The domestic NiNoAnt group goes through the same steps as the EU/EEA groups.
				if (SchenkStGegenstaende.InlNiNoAntBis20Sw.Gesamtwert > 0)
				{
					// Inländische Gegenstände mit Nutzungen mit Nettoverwaltungsvermögen kleiner/gleich 20 % des BegVermögens
					if (SchenkStGegenstaende.InlNiNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert > 0) // division by zero check
					{
						// First quotient for the domestic NiNoAnt group, guarded against a zero
						// value above.
						tmpVERBINDLICHKEITEN_13A_INL_NI_NOANT_TEIL = SchenkStGegenstaende.Beg13aInlNiNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert / SchenkStGegenstaende.InlNiNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert * SchenkStGegenstaende.SchuldInlNiNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert;
						tmpVERBINDLICHKEITEN_13A_INL_NI_NOANT_TEIL = Math.Round(tmpVERBINDLICHKEITEN_13A_INL_NI_NOANT_TEIL, 0, MidpointRounding.AwayFromZero);
					}

					if (SchenkStGegenstaende.InlNiNoAntBis20Sw.Gesamtwert - SchenkStGegenstaende.InlNiNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert > 0) // division by zero check
					{
						// Remainder quotient for the domestic NiNoAnt group, applied to the debt
						// left after the first part.
						tmpVERBINDLICHKEITEN_13A_INL_NI_NOANT_TEIL_2 = (SchenkStGegenstaende.Beg13aInlNiNoAntVerwaltVermBis20Sw.Gesamtwert - SchenkStGegenstaende.Beg13aInlNiNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert) / (SchenkStGegenstaende.InlNiNoAntBis20Sw.Gesamtwert - SchenkStGegenstaende.InlNiNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert) * (SchenkStGegenstaende.SchuldInlNiNoAntBis20Sw.Gesamtwert - SchenkStGegenstaende.SchuldInlNiNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert);
						tmpVERBINDLICHKEITEN_13A_INL_NI_NOANT_TEIL_2 = Math.Round(tmpVERBINDLICHKEITEN_13A_INL_NI_NOANT_TEIL_2, 0, MidpointRounding.AwayFromZero);
					}

					tmpVERBINDLICHKEITEN_13A_INL_NI_NOANTVERHAELTNIS = tmpVERBINDLICHKEITEN_13A_INL_NI_NOANT_TEIL_2 + tmpVERBINDLICHKEITEN_13A_INL_NI_NOANT_TEIL; // Kuerzung auf diese Werte gem. 13a
					// The debt of this group not tied to the relief; it feeds
					// SummeSchuldNiBegInlNiNoAntSW.
					tmp3_END_SCHULDNIBEG_INL_NIETNOANT_NO = SchenkStGegenstaende.SchuldInlNiNoAntBis20Sw.Gesamtwert - tmpVERBINDLICHKEITEN_13A_INL_NI_NOANTVERHAELTNIS; // Abzugsfähige Verbindlichkeiten gem. 13a nach der Prozentklausel;
					erg.SchuldNiBegInlNiNoAntNettoVermSw = tmp3_END_SCHULDNIBEG_INL_NIETNOANT_NO;
				}

				// The domestic NoAnt group goes through the same steps.
				if (SchenkStGegenstaende.InlNoAntBis20Sw.Gesamtwert > 0)
				{
					// Inländische Gegenstände mit Nutzungen mit Nettoverwaltungsvermögen kleiner/gleich 20 % des BegVermögens
					if (SchenkStGegenstaende.InlNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert > 0) // division by zero check
					{
						// First quotient for the domestic NoAnt group.
						tmpVERBINDLICHKEITEN_13A_INL_NOANT_TEIL = SchenkStGegenstaende.Beg13aInlNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert / SchenkStGegenstaende.InlNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert * SchenkStGegenstaende.SchuldInlNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert;
						tmpVERBINDLICHKEITEN_13A_INL_NOANT_TEIL = Math.Round(tmpVERBINDLICHKEITEN_13A_INL_NOANT_TEIL, 0, MidpointRounding.AwayFromZero);
					}

					if (SchenkStGegenstaende.InlNoAntBis20Sw.Gesamtwert - SchenkStGegenstaende.InlNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert > 0) // division by zero check
					{
						// Remainder quotient for the domestic NoAnt group.
						tmpVERBINDLICHKEITEN_13A_INL_NOANT_TEIL_2 = (SchenkStGegenstaende.Beg13aInlNoAntVerwaltVermBis20Sw.Gesamtwert - SchenkStGegenstaende.Beg13aInlNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert) / (SchenkStGegenstaende.InlNoAntBis20Sw.Gesamtwert - SchenkStGegenstaende.InlNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert) * (SchenkStGegenstaende.SchuldInlNoAntBis20Sw.Gesamtwert - SchenkStGegenstaende.SchuldInlNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert);
						tmpVERBINDLICHKEITEN_13A_INL_NOANT_TEIL_2 = Math.Round(tmpVERBINDLICHKEITEN_13A_INL_NOANT_TEIL_2, 0, MidpointRounding.AwayFromZero);
					}

					tmpVERBINDLICHKEITEN_13A_INL_NOANTVERHAELTNIS = tmpVERBINDLICHKEITEN_13A_INL_NOANT_TEIL_2 + tmpVERBINDLICHKEITEN_13A_INL_NOANT_TEIL; // Kuerzung auf diese Werte gem. 13a
					// Debt of the domestic NoAnt group left after removing its relieved share.
					tmp1_END_SCHULDNIBEG_INL_NOANT_NO = SchenkStGegenstaende.SchuldInlNoAntBis20Sw.Gesamtwert - tmpVERBINDLICHKEITEN_13A_INL_NOANTVERHAELTNIS;
					erg.SchuldNiBegInlNoAntNettoVermSw = tmp1_END_SCHULDNIBEG_INL_NOANT_NO;
				}

				// Each group sum adds the debt on the Gr20BisKleiner90 part, the debt on the Ab90
				// part, the remainder computed above and the plain NiBeg13a debt. Unlike the other
				// two branches, the NiBeg13a VerwaltVermAb90 and NettoVerm fields are not used
				// here.
				erg.SummeSchuldNiBegEuewrNiNoAntSW = SchenkStGegenstaende.SchuldEuewrNiNoAntGr20BisKleiner90Sw.Gesamtwert + SchenkStGegenstaende.SchuldEuewrNiNoAntAb90Sw.Gesamtwert + erg.SchuldNiBegEuewrNiNoAntNettoVermSw + SchenkStGegenstaende.SchuldNiBeg13aEuewrNiNoAntSw.Gesamtwert;
				erg.SummeSchuldNiBegEuewrNoAntSw = SchenkStGegenstaende.SchuldEuewrNoAntGr20BisKleiner90Sw.Gesamtwert + SchenkStGegenstaende.SchuldEuewrNoAntAb90Sw.Gesamtwert + erg.SchuldNiBegEuewrNoAntNettoVermSw + SchenkStGegenstaende.SchuldNiBeg13aEuewrNoAntSw.Gesamtwert;
				erg.SummeSchuldNiBegInlNiNoAntSW = SchenkStGegenstaende.SchuldInlNiNoAntGr20BisKleiner90Sw.Gesamtwert + SchenkStGegenstaende.SchuldInlNiNoAntAb90Sw.Gesamtwert + erg.SchuldNiBegInlNiNoAntNettoVermSw + SchenkStGegenstaende.SchuldNiBeg13aInlNiNoAntSw.Gesamtwert;
				erg.SummeSchuldNiBegInlNoAntSw = SchenkStGegenstaende.SchuldInlNoAntGr20BisKleiner90Sw.Gesamtwert + SchenkStGegenstaende.SchuldInlNoAntAb90Sw.Gesamtwert + erg.SchuldNiBegInlNoAntNettoVermSw + SchenkStGegenstaende.SchuldNiBeg13aInlNoAntSw.Gesamtwert;

				// In this branch the relieved debt reported for each of the four groups comes only
				// from the Bis20 fields, matching the split above.
				erg.SchuldBeg13AInlNiNoAntSw = SchenkStGegenstaende.SchuldBeg13aInlNiNoAntBis20Sw.Gesamtwert;
				erg.SchuldBeg13AEuewrNiNoAntSw = SchenkStGegenstaende.SchuldBeg13aEuewrNiNoAntBis20Sw.Gesamtwert;
				erg.SchuldBeg13aInlNoAntSw = SchenkStGegenstaende.SchuldBeg13aInlNoAntBis20Sw.Gesamtwert;
				erg.SchuldBeg13aEuewrNoAntSw = SchenkStGegenstaende.SchuldBeg13aEuewrNoAntBis20Sw.Gesamtwert;
			}
			else
			{
				// With the option and the D-Klausel, relieved debts are taken in full from the
				// unsplit fields. The non-relieved sums use the same three pieces as the first
				// branch.
				erg.SchuldBeg13AInlNiNoAntSw = SchenkStGegenstaende.SchuldBeg13aInlNiNoAntSw.Gesamtwert;
				erg.SchuldBeg13AEuewrNiNoAntSw = SchenkStGegenstaende.SchuldBeg13aEuewrNiNoAntSw.Gesamtwert;
				// Domestic NiNoAnt sum: VerwaltVermAb90 debt, NettoVerm debt and plain NiBeg13a
				// debt.
				erg.SummeSchuldNiBegInlNiNoAntSW = SchenkStGegenstaende.SchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw.Gesamtwert + SchenkStGegenstaende.SchuldNiBeg13aInlNiNoAntNettoVermSw.Gesamtwert + SchenkStGegenstaende.SchuldNiBeg13aInlNiNoAntSw.Gesamtwert;
				erg.SummeSchuldNiBegEuewrNiNoAntSW = SchenkStGegenstaende.SchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw.Gesamtwert + SchenkStGegenstaende.SchuldNiBeg13aEuewrNiNoAntNettoVermSw.Gesamtwert + SchenkStGegenstaende.SchuldNiBeg13aEuewrNiNoAntSw.Gesamtwert;
				erg.SchuldBeg13aInlNoAntSw = SchenkStGegenstaende.SchuldBeg13aInlNoAntSw.Gesamtwert;
				erg.SchuldBeg13aEuewrNoAntSw = SchenkStGegenstaende.SchuldBeg13aEuewrNoAntSw.Gesamtwert;
				erg.SummeSchuldNiBegInlNoAntSw = SchenkStGegenstaende.SchuldNiBeg13aInlNoAntVerwaltVermAb90Sw.Gesamtwert + SchenkStGegenstaende.SchuldNiBeg13aInlNoAntNettoVermSw.Gesamtwert + SchenkStGegenstaende.SchuldNiBeg13aInlNoAntSw.Gesamtwert;
				erg.SummeSchuldNiBegEuewrNoAntSw = SchenkStGegenstaende.SchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw.Gesamtwert + SchenkStGegenstaende.SchuldNiBeg13aEuewrNoAntNettoVermSw.Gesamtwert + SchenkStGegenstaende.SchuldNiBeg13aEuewrNoAntSw.Gesamtwert;
			}

			// Total of all debts and burdens deductible without limit: the branch results plus
			// foreign real-property debt, SchuldAndBeweglKoerperlGgstSw, SchuldAndGgst1312Sw,
			// usufruct on non-relieved assets, and the foreign NoAnt and NiNoAnt debts. The
			// allocation call further down receives this total, so it must be complete before that
			// call.
			erg.SummeUnbeschrAbziehbVerbindlichkeitenNutzungsUndDuldungsauflagenSw = erg.SummeSchuldNiBegInlGrundSw + erg.SummeSchuldNiBegEuewrGrundSw + SchenkStGegenstaende.SchuldAuslGrundSw.Gesamtwert + SchenkStGegenstaende.SchuldAndBeweglKoerperlGgstSw.Gesamtwert + SchenkStGegenstaende.SchuldAndGgst1312Sw.Gesamtwert + SchenkStGegenstaende.NiessbrauchVermGesamtOhneBeguenstigung + SchenkStGegenstaende.SchuldAuslNoAntSw.Gesamtwert + erg.SummeSchuldNiBegEuewrNoAntSw + erg.SummeSchuldNiBegInlNoAntSw + SchenkStGegenstaende.SchuldAuslNiNoAntSw.Gesamtwert + erg.SummeSchuldNiBegEuewrNiNoAntSW + erg.SummeSchuldNiBegInlNiNoAntSW;

			// The records run only after the branch work, so they always see the final values of
			// the chosen branch.
			BerechneteWerte.SummeSchuldNiBegInlGrundSwToHash(erg.SummeSchuldNiBegInlGrundSw);
			BerechneteWerte.SummeSchuldNiBegEuewrGrundSwToHash(erg.SummeSchuldNiBegEuewrGrundSw);
			BerechneteWerte.SchuldNiBegAuslGrundSwToHash(SchenkStGegenstaende.SchuldAuslGrundSw.Gesamtwert);
			BerechneteWerte.SchuldSonstigeGegenst1311SwToHash(SchenkStGegenstaende.SchuldAndBeweglKoerperlGgstSw.Gesamtwert);
			BerechneteWerte.SchuldSonstigeGegenst1312SwToHash(SchenkStGegenstaende.SchuldAndGgst1312Sw.Gesamtwert);
			BerechneteWerte.SchuldNiBegNutzungsUndDuldungsauflagenSwToHash(SchenkStGegenstaende.NiessbrauchVermGesamtOhneBeguenstigung);
			// Records the unrestricted total built above.
			BerechneteWerte.SummeUnbeschrAbziehbVerbindlichkeitenNutzungsUndDuldungsauflagenSwToHash(erg.SummeUnbeschrAbziehbVerbindlichkeitenNutzungsUndDuldungsauflagenSw);

			BerechneteWerte.SchuldNiBegAuslNoAntSWToHash(SchenkStGegenstaende.SchuldAuslNoAntSw.Gesamtwert);
			BerechneteWerte.SummeSchuldNiBegEWREUNoAntSWToHash(erg.SummeSchuldNiBegEuewrNoAntSw);
			BerechneteWerte.SummeSchuldNiBegInlNoAntSWToHash(erg.SummeSchuldNiBegInlNoAntSw);
			BerechneteWerte.SchuldNiBegAuslNiNoAntSWToHash(SchenkStGegenstaende.SchuldAuslNiNoAntSw.Gesamtwert);
			BerechneteWerte.SummeSchuldNiBegEWREUNiNoAntSWToHash(erg.SummeSchuldNiBegEuewrNiNoAntSW);
			BerechneteWerte.SummeSchuldNiBegInlNiNoAntSWToHash(erg.SummeSchuldNiBegInlNiNoAntSW);
			// The title record receives the four group sums in a fixed argument order: domestic
			// NiNoAnt, EU/EEA NiNoAnt, domestic NoAnt, EU/EEA NoAnt.
			BerechneteWerte.TitelDetailsErmittlungUnbeschrAbziehbarerVerbindlichkeitenToHash(erg.SummeSchuldNiBegInlNiNoAntSW, erg.SummeSchuldNiBegEuewrNiNoAntSW, erg.SummeSchuldNiBegInlNoAntSw, erg.SummeSchuldNiBegEuewrNoAntSw);
			// Each Details record receives the group sum, both flags, the raw pieces from
			// SchenkStGegenstaende and the remainder computed by the pro-rata split.
			BerechneteWerte.DetailsEuewrNiNoAntToHash(erg.SummeSchuldNiBegEuewrNiNoAntSW, isOptionsantrag13A100Prozent, isDKlausel, SchenkStGegenstaende.SchuldEuewrNiNoAntGr20BisKleiner90Sw.Gesamtwert, SchenkStGegenstaende.SchuldNiBeg13aEuewrNiNoAntSw.Gesamtwert, SchenkStGegenstaende.SchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw.Gesamtwert, SchenkStGegenstaende.SchuldNiBeg13aEuewrNiNoAntNettoVermSw.Gesamtwert, erg.SchuldNiBegEuewrNiNoAntNettoVermSw);
			BerechneteWerte.DetailsInlNiNoAntToHash(erg.SummeSchuldNiBegInlNiNoAntSW, isOptionsantrag13A100Prozent, isDKlausel, SchenkStGegenstaende.SchuldInlNiNoAntGr20BisKleiner90Sw.Gesamtwert, SchenkStGegenstaende.SchuldNiBeg13aInlNiNoAntSw.Gesamtwert, SchenkStGegenstaende.SchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw.Gesamtwert, SchenkStGegenstaende.SchuldNiBeg13aInlNiNoAntNettoVermSw.Gesamtwert, erg.SchuldNiBegInlNiNoAntNettoVermSw);
			BerechneteWerte.DetailsEuewrNoAntToHash(erg.SummeSchuldNiBegEuewrNoAntSw, isOptionsantrag13A100Prozent, isDKlausel, SchenkStGegenstaende.SchuldEuewrNoAntGr20BisKleiner90Sw.Gesamtwert, SchenkStGegenstaende.SchuldNiBeg13aEuewrNoAntSw.Gesamtwert, SchenkStGegenstaende.SchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw.Gesamtwert, SchenkStGegenstaende.SchuldNiBeg13aEuewrNoAntNettoVermSw.Gesamtwert, erg.SchuldNiBegEuewrNoAntNettoVermSw);
			BerechneteWerte.DetailsInlNoAntToHash(erg.SummeSchuldNiBegInlNoAntSw, isOptionsantrag13A100Prozent, isDKlausel, SchenkStGegenstaende.SchuldInlNoAntGr20BisKleiner90Sw.Gesamtwert, SchenkStGegenstaende.SchuldNiBeg13aInlNoAntSw.Gesamtwert, SchenkStGegenstaende.SchuldNiBeg13aInlNoAntVerwaltVermAb90Sw.Gesamtwert, SchenkStGegenstaende.SchuldNiBeg13aInlNoAntNettoVermSw.Gesamtwert, erg.SchuldNiBegInlNoAntNettoVermSw);

			// *****************************************************************
			// * 13a
			// *****************************************************************
			erg.SummeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4Sw = SummeAbzugsfVerbindlichkUndNiessbrauchNachPara10Abs6S4Sw(SchenkStGegenstaende.SchuldBeg13aInlGrundSw.Gesamtwert, SchenkStGegenstaende.SchuldBeg13aEuewrGrundSw.Gesamtwert, erg.SchuldBeg13AInlNiNoAntSw, erg.SchuldBeg13AEuewrNiNoAntSw, erg.SchuldBeg13aInlNoAntSw, erg.SchuldBeg13aEuewrNoAntSw,
				SchenkStGegenstaende.SchuldBeg13aInlNiNoAntSw.Gesamtwert, SchenkStGegenstaende.SchuldBeg13aEuewrNiNoAntSw.Gesamtwert, SchenkStGegenstaende.SchuldBeg13aInlNoAntSw.Gesamtwert, SchenkStGegenstaende.SchuldBeg13aEuewrNoAntSw.Gesamtwert, SchenkStGegenstaende.Niessbrauch13aVermGesamt, SchenkStGegenstaende.IsOptionsantrag13a100Prozent);

			// The 13a cut applies to the limited-deduction sum computed just above. That sum comes
			// from the 13a-relieved real-property debt, the four relieved group debts chosen by
			// the branch, their unsplit counterparts, the 13a usufruct and the option flag. This
			// test reads the option flag stored on SchenkStGegenstaende, not the method parameter.
			if (!SchenkStGegenstaende.IsOptionsantrag13a100Prozent || isDKlausel)
			{
				// In this branch the 13a ratio is used when the relief is to be applied, or when
				// AntBegVermoegenAmSW reaches the fixed amount in the condition. The option-only
				// branch below tests just the flag.
				if (BerechneteWerte.SchenkStFbHausrat.IsVerschonungsabschlag13aAnzusetzen || BerechneteWerte.SchenkStFbHausrat.AntBegVermoegenAmSW >= 26000000)
				{
					// Turns the ratio into the non-deductible percentage: a ratio of 0.85 gives (1
					// − 0.85) × 100 = 15.
					erg.EinsMinusVerhaeltnisVorUndNach13A = (1 - BerechneteWerte.SchenkStFbHausrat.VerhaeltnisVorUndNach13a) * 100;
					// The text field holds the same percentage, 15 in the example, not the ratio.
					erg.VerhaeltnisVorUndNach13AText = erg.EinsMinusVerhaeltnisVorUndNach13A;
					// Floor rounds the non-deductible part down. For example, 100,001 × 0.15 =
					// 15,000.15 becomes 15,000, so the deductible part becomes 85,001.
					erg.NichtAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4NichtAbzugsfaehigSw = Math.Floor(erg.SummeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4Sw * (1 - BerechneteWerte.SchenkStFbHausrat.VerhaeltnisVorUndNach13a));
				}

				// This test comes after the 13a block. When both reliefs apply, the 13c quotient
				// overwrites the percentage and the non-deductible amount set above.
				if (BerechneteWerte.Verschonungsabschlag13c.IsVerschonungsabschlag13cAnzusetzen)
				{
					erg.EinsMinusVerhaeltnisVorUndNach13A = (1 - BerechneteWerte.Verschonungsabschlag13c.QuotientFuerDenSchuldenabzug13cSw) * 100;
					erg.VerhaeltnisVorUndNach13AText = erg.EinsMinusVerhaeltnisVorUndNach13A;
					// The same floor rule as for 13a, using QuotientFuerDenSchuldenabzug13cSw in
					// place of the 13a ratio.
					erg.NichtAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4NichtAbzugsfaehigSw = Math.Floor(erg.SummeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4Sw * (1 - BerechneteWerte.Verschonungsabschlag13c.QuotientFuerDenSchuldenabzug13cSw));
				}
			}
			else
			{
				// Under the option without the D-Klausel, only the 13a flag decides; no value
				// threshold is tested.
				if (BerechneteWerte.SchenkStFbHausrat.IsVerschonungsabschlag13aAnzusetzen)
				{
					erg.EinsMinusVerhaeltnisVorUndNach13A = (1 - BerechneteWerte.SchenkStFbHausrat.VerhaeltnisVorUndNach13a) * 100;
					erg.VerhaeltnisVorUndNach13AText = erg.EinsMinusVerhaeltnisVorUndNach13A;
					erg.NichtAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4NichtAbzugsfaehigSw = Math.Floor(erg.SummeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4Sw * (1 - BerechneteWerte.SchenkStFbHausrat.VerhaeltnisVorUndNach13a));
				}

				erg.AbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4AbzugsfaehigSw = erg.SummeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4Sw - erg.NichtAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4NichtAbzugsfaehigSw;

				// As in the other branch, the 13c quotient takes precedence over the 13a ratio
				// because it is assigned last.
				if (BerechneteWerte.Verschonungsabschlag13c.IsVerschonungsabschlag13cAnzusetzen)
				{
					erg.EinsMinusVerhaeltnisVorUndNach13A = (1 - BerechneteWerte.Verschonungsabschlag13c.QuotientFuerDenSchuldenabzug13cSw) * 100;
					erg.VerhaeltnisVorUndNach13AText = erg.EinsMinusVerhaeltnisVorUndNach13A;
					erg.NichtAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4NichtAbzugsfaehigSw = Math.Floor(erg.SummeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4Sw * (1 - BerechneteWerte.Verschonungsabschlag13c.QuotientFuerDenSchuldenabzug13cSw));
				}
			}

			// Deductible part equals the sum minus the non-deductible part. When neither relief
			// applies, the non-deductible field keeps its initial value.
			erg.AbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4AbzugsfaehigSw = erg.SummeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4Sw - erg.NichtAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4NichtAbzugsfaehigSw;

			BerechneteWerte.BeschrAbziehbareVerbindlichkNutzungsUndDuldungsauflagenEtc13AToHash(erg.SummeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4Sw);
			BerechneteWerte.SchuldBeg13AInlGrundSwToHash(SchenkStGegenstaende.SchuldBeg13aInlGrundSw.Gesamtwert);
			BerechneteWerte.SchuldBeg13AEuewrGrundSwToHash(SchenkStGegenstaende.SchuldBeg13aEuewrGrundSw.Gesamtwert);
			BerechneteWerte.SchuldBeg13ANutzungsUndDuldungsauflagenSwToHash(SchenkStGegenstaende.Niessbrauch13aVermGesamt, SchenkStGegenstaende.NiessbrauchLuFSW, SchenkStGegenstaende.NiessbrauchBVSW, SchenkStGegenstaende.NiessbrauchAntSW);
			// Records the sum together with its non-deductible and deductible parts, which must
			// add back up to the sum.
			BerechneteWerte.SummeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4SwToHash(erg.SummeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4Sw, erg.NichtAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4NichtAbzugsfaehigSw, erg.AbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4AbzugsfaehigSw);
			// The value stored under this key is the percentage text, for example 15, not the
			// ratio 0.85.
			BerechneteWerte.AddToHash("SVERHAELTNISVORUNDNACH13A", erg.VerhaeltnisVorUndNach13AText);
			// Hinweis1 receives whether UebertragDritte has a value, the limited sum and the 13a
			// ratio.
			BerechneteWerte.Hinweis1ToHash(SchenkStGegenstaende.UebertragDritte.HasValue, erg.SummeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4Sw, BerechneteWerte.SchenkStFbHausrat.VerhaeltnisVorUndNach13a);

			// *****************************************************************
			// * 13d
			// *****************************************************************
			erg.SummeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S5Sw = SchenkStGegenstaende.SchuldBeg13dInlGrundSw.Gesamtwert + SchenkStGegenstaende.SchuldBeg13dEuewrGrundSw.Gesamtwert + SchenkStGegenstaende.Niessbrauch13dVermGesamt;
			// The 13d block always runs, whatever the flags. The sum of 13d-relieved real-property
			// debts and 13d usufruct is cut by Faktor13d. Example: a factor of 0.9 gives 10;
			// 50,005 × 0.1 = 5,000.5 floors to 5,000, leaving 45,005 deductible.
			erg.EinsMinusVerhaeltnisVorUndNach13D = (1 - BerechneteWerte.Zuwendung.Verschonungsabschlag13d.Faktor13d) * 100;
			// Like the 13a text, VerhaeltnisVorUndNach13D holds the percentage, not the factor.
			erg.VerhaeltnisVorUndNach13D = erg.EinsMinusVerhaeltnisVorUndNach13D;
			// Takes Faktor13d directly, so whatever value the factor holds sets the split between
			// the two fields.
			erg.NichtAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S510ProzSw = Math.Floor(erg.SummeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S5Sw * (1 - BerechneteWerte.Zuwendung.Verschonungsabschlag13d.Faktor13d));
			// Deductible 13d part; this is the value passed to the allocation call below.
			erg.AbzugsfVerbindlichkUndAuflagenNachPara10Abs6S590ProzSw = erg.SummeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S5Sw - erg.NichtAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S510ProzSw;
			BerechneteWerte.TitelBeschrAbziehbareVerbindlichkNutzungsUndDuldungsauflagenEtc13DToHash(erg.AbzugsfVerbindlichkUndAuflagenNachPara10Abs6S590ProzSw);
			BerechneteWerte.SchuldBeg13DInlGrundSwToHash(SchenkStGegenstaende.SchuldBeg13dInlGrundSw.Gesamtwert);
			BerechneteWerte.SchuldBeg13DEuewrGrundSwToHash(SchenkStGegenstaende.SchuldBeg13dEuewrGrundSw.Gesamtwert);
			BerechneteWerte.SchuldBeg13DNutzungsUndDuldungsauflagenSwToHash(SchenkStGegenstaende.Niessbrauch13dVermGesamt);
			// Records the deductible part, the sum, the percentage and the non-deductible part
			// together.
			BerechneteWerte.SchuldAbzugsfaehigeVerbindlichkeitenUndAuflagenNachPara10Abs6S5ToHash(erg.AbzugsfVerbindlichkUndAuflagenNachPara10Abs6S590ProzSw, erg.SummeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S5Sw, erg.VerhaeltnisVorUndNach13D, erg.NichtAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S510ProzSw);
			// Hinweis2 receives whether UebertragDritte13D has a value, the 13d sum and the
			// factor.
			BerechneteWerte.Hinweis2ToHash(SchenkStGegenstaende.UebertragDritte13D.HasValue, erg.SummeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S5Sw, BerechneteWerte.Zuwendung.Verschonungsabschlag13d.Faktor13d);

			// *****************************************************************
			// * Unbeschränkt und beschränkt abziehbare Gegenleistungen ohne Zuordnung
			// *****************************************************************

			erg.BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung = BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung(BerechneteWerte.Zuwendung.Zuwendung, SchenkStGegenstaende.GegenleistungenVerbindlichkeitenSw,
					BerechneteWerte.BegVermRw.BegVermRWNachAbzugUebertragDritte, BerechneteWerte.Zuwendung.VermietetesGrundvermoegenInlUndEuewrNachAbzugUebertragDritte,
					BerechneteWerte.SchenkStFbHausrat.VerhaeltnisVorUndNach13a, SchenkStGegenstaende.VerpflichtungSw,
					SchenkStGegenstaende.SonstigeSchuldenSw.Gesamtwert, SchenkStGegenstaende.LastenSw.Gesamtwert,
					erg.SummeUnbeschrAbziehbVerbindlichkeitenNutzungsUndDuldungsauflagenSw, erg.AbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4AbzugsfaehigSw, erg.AbzugsfVerbindlichkUndAuflagenNachPara10Abs6S590ProzSw);
			// The allocation call above receives the gift value, counter-performances, the
			// relieved business and rented-property values after third-party transfers, the 13a
			// ratio, obligations, other debts and burdens, and the three totals from this method.
			// It must therefore follow the 13a and 13d blocks. Its combined sum is recorded here.
			BerechneteWerte.SummeAbzugsfVerbindlichkGegenleistungenUndAuflagenSwToHash(erg.BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung.SummeAbzugsfVerbindlichkGegenleistungenUndAuflagenSw);

			// Writes into shared state on BerechneteWerte.Zuwendung a value computed from the gift
			// value and the deductible total from the allocation result.
			BerechneteWerte.Zuwendung.WertDerZugewendetenVermoegensgegenstaendeAbzueglVerbindlichkeitenEtcSw = BerechnungWertDerZugewendetenVermoegensgegenstaendeAbzueglVerbindlichkeitenEtc(BerechneteWerte.Zuwendung.Zuwendung, erg.BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung.WertderNachPara10Abs6AbzugsfaehigenVerbindlichkeitenGegenleistungenAuflagenSw);

			// Each of these four records receives the total for one kind, split into its 13a, 13d
			// and non-relieved parts. The kinds are counter-performances and debts, recurring
			// payments, other debts, and other burdens.
			BerechneteWerte.AbzugsfWertDerGegenleistungenUndVerbindlichkeitenSwToHash(erg.BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung.AbzugsfWertDerGegenleistungenUndVerbindlichkeitenSw, erg.BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung.AbzugsfWertDerGegenleistungenVerbindlichkeitenAnteil13ASw, erg.BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung.AbzugsfWertDerGegenleistungenVerbindlichkeitenAnteil13DSw, erg.BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung.AbzugsfWertDerGegenleistungenVerbindlichkeitenNiBegVermSw);
			BerechneteWerte.AbzugsfWertDerWiederkehrendenLeistungenSwToHash(erg.BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung.AbzugsfWertDerWiederkehrendenLeistungenSw, erg.BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung.AbzugsfWertDerWiederkehrendenLeistungenAnteil13ASw, erg.BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung.AbzugsfWertDerWiederkehrendenLeistungenAnteil13DSw, erg.BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung.AbzugsfWertDerWiederkehrendenLeistungenNiBegVermSw);
			BerechneteWerte.AbzugsfWertDerSonstigenSchuldenSwToHash(erg.BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung.AbzugsfWertDerSonstigenSchuldenSw, erg.BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung.AbzugsfWertDerSonstigenSchuldenAnteil13ASw, erg.BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung.AbzugsfWertDerSonstigenSchuldenAnteil13DSw, erg.BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung.AbzugsfWertDerSonstigenSchuldenNiBegVermSw);
			BerechneteWerte.AbzugsfWertDerSonstigenLastenSwToHash(erg.BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung.AbzugsfWertDerSonstigenLastenSw, erg.BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung.AbzugsfWertDerSonstigenLastenAnteil13ASw, erg.BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung.AbzugsfWertDerSonstigenLastenAnteil13DSw, erg.BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung.AbzugsfWertDerSonstigenLastenNiBegVermSw);
			BerechneteWerte.WertDerNachPara10Abs6AbzugsfVerbindlichkeitenGegenlEtcToHash();
			// Hinweis5 receives both third-party flags, the combined sum and both relief factors.
			BerechneteWerte.Hinweis5ToHash(SchenkStGegenstaende.UebertragDritte.HasValue, erg.BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung.SummeAbzugsfVerbindlichkGegenleistungenUndAuflagenSw,
					BerechneteWerte.SchenkStFbHausrat.VerhaeltnisVorUndNach13a, SchenkStGegenstaende.UebertragDritte13D.HasValue, BerechneteWerte.Zuwendung.Verschonungsabschlag13d.Faktor13d);
			// Hinweis3 and Hinweis4 repeat the pairing of each limited sum with its own relief
			// factor.
			BerechneteWerte.Hinweis3ToHash(erg.SummeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4Sw, BerechneteWerte.SchenkStFbHausrat.VerhaeltnisVorUndNach13a);
			BerechneteWerte.Hinweis4ToHash(erg.SummeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S5Sw, BerechneteWerte.Zuwendung.Verschonungsabschlag13d.Faktor13d); // ' gegebenenfalls 25% 13a Vermögen
			// Stores the deductible total and the net value under keys equal to their property
			// names.
			BerechneteWerte.AddToHash("WertderNachPara10Abs6AbzugsfaehigenVerbindlichkeitenGegenleistungenAuflagenSw", erg.BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung.WertderNachPara10Abs6AbzugsfaehigenVerbindlichkeitenGegenleistungenAuflagenSw);
			BerechneteWerte.AddToHash("WertDerZugewendetenVermoegensgegenstaendeAbzueglVerbindlichkeitenEtcSw", BerechneteWerte.Zuwendung.WertDerZugewendetenVermoegensgegenstaendeAbzueglVerbindlichkeitenEtcSw);

			// Final records: the unrestricted sum, then for each relieved group the unsplit source
			// value next to the value the branch chose, plus the stored option flag.
			BerechneteWerte.AddSchStUnbeschrAbziehbareVerbindlichkUndNutzungenSoweitSieDemVermoegenUnmittelbarZugeordnetWurdenToHash(erg.SummeUnbeschrAbziehbVerbindlichkeitenNutzungsUndDuldungsauflagenSw);
			BerechneteWerte.SchuldBeg13aInlNiNoAntSWToHash(SchenkStGegenstaende.SchuldBeg13aInlNiNoAntSw.Gesamtwert, erg.SchuldBeg13AInlNiNoAntSw, SchenkStGegenstaende.IsOptionsantrag13a100Prozent);
			BerechneteWerte.SchuldBeg13aEWREUNiNoAntSWToHash(SchenkStGegenstaende.SchuldBeg13aEuewrNiNoAntSw.Gesamtwert, erg.SchuldBeg13AEuewrNiNoAntSw, SchenkStGegenstaende.IsOptionsantrag13a100Prozent);
			BerechneteWerte.SchuldBeg13aInlNoAntSwToHash(SchenkStGegenstaende.SchuldBeg13aInlNoAntSw.Gesamtwert, erg.SchuldBeg13aInlNoAntSw, SchenkStGegenstaende.IsOptionsantrag13a100Prozent);
			BerechneteWerte.SchuldBeg13aEuewrNoAntSwToHash(SchenkStGegenstaende.SchuldBeg13aEuewrNoAntSw.Gesamtwert, erg.SchuldBeg13aEuewrNoAntSw, SchenkStGegenstaende.IsOptionsantrag13a100Prozent);
			// The returned object holds the branch results and the allocation result. The net gift
			// value is not in it; it lives on BerechneteWerte.Zuwendung.
			return erg;
		}
	}
}
