/*
 * Computes three stages of the inheritance tax: the minimum-amount tax on the acquisition without
 * prior acquisitions, the cap at half of the acquisition plus personal allowance, and, for
 * annuities, the capital value, the tax per euro of acquisition and the tax on that capital value.
 * The minimum and cap results carry flags (IsMindestbetragAnzusetzen,
 * IstDerHoechstbetragAnzusetzen) that the annuity step reads to pick its base, its share formula
 * and the full immediate tax, so both must be computed before BerechneErbStNachRenten. All stages
 * share ErbStInput and BerechneteWerteErbSt; each public stage writes its result into
 * BerechneteWerteErbSt for later output.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
	/// <summary>
	/// Klasse zur Berechnung der ErbSt
	/// </summary>
#pragma warning disable 618 //Torderel-Hinweis: Torderel-Klassen muessen [ClassInterface(ClassInterfaceType.None)] definieren! Warnung soll NICHT unterdrueckt werden
#pragma warning disable 612 //Torderel-Hinweis: Torderel-Klassen muessen [ClassInterface(ClassInterfaceType.None)] definieren! Warnung soll NICHT unterdrueckt werden
	public sealed partial class BerechnungErbSt : IBerechnungErbSt
	{
#pragma warning restore 618
#pragma warning restore 612

		#region ErbStMindestbetrag15 - ErbStNachMindestbetrag19a

		/// <summary>
		/// Berechnung der ErbSt nach Mindestbetrag und Mindestansatz
		/// </summary>
		/// <param name="erbStSteuerwertVorerwerb">IN: Steuerwert der schädlichen Vorerwerbe</param>
		/// <param name="steuerpflichtigerErwerb">IN: Steuerpflichtiger Erwerb (normal)</param>
		/// <param name="erbStInput">IN: Eingabeparameter für die Berechnung der ErbSt</param>
		/// <param name="aufteilungsschluessel19a">IN: Aufteilungsschlüssel für den Erwerb ohne Verschonung nach §19a</param>
		/// <param name="steuerZuZahlen">IN: Festzusetzende Erbschaftsteuer vor Mindestansatz</param>
		/// <param name="steuerMehrfacherwerb">Festzusetzende Erbschaftsteuer beim Mehrfacherwerb</param>
		/// <param name="steuerAufDenKapitalwertSw">IN: Die auf den Kapitalwert der Rente oder den Vervielfältiger für wiederkehrende Nutzungen oder Leistungen entfallende Erbschaftsteuer</param>
		/// <param name="pAnrechenbAuslSteuerSw">IN: Anrechenbare ausländische Erbschaftsteuer</param>
		/// <param name="gesamtErwerb27">IN: Gesamterwerb im Sinne  von § 27 Abs. 3 ErbStG: die Summe der befreiten und steuerpflichtigen Vermögensanfälle, bei Renten: unterer oder oberer Grenzwert des Kapitalwertes.</param>
		/// <returns>Array fuer ErbSt nach Mindestbetrag</returns>
		[SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "steuerMehrfacherwerb")]
		public ErbStErbStNachMindestbetrag BerechneErbStNachMindestbetrag(decimal erbStSteuerwertVorerwerb, decimal steuerpflichtigerErwerb, ErbStInput erbStInput,
																		 decimal aufteilungsschluessel19a, decimal steuerZuZahlen, decimal steuerMehrfacherwerb,
																		 decimal steuerAufDenKapitalwertSw, decimal pAnrechenbAuslSteuerSw,
																		 decimal gesamtErwerb27)
		{
			// Only the input object is checked here; every other argument is a decimal value type
			// and needs no null check.
			Guard.ArgumentNotNull(erbStInput, nameof(erbStInput));

			// A fresh result object is filled step by step and returned. Later steps read fields
			// set by earlier ones, so the order of the assignments below matters.
			var erbStErbStNachMindestbetrag = new ErbStErbStNachMindestbetrag();

			//Entwurf ErbSt-Richtlinien 2016,Rn. 91: Im Rahmen des Mindestbetrags sind die teilweise freigestellten Rückfallerwerbe nach § 13a Absatz 9 ErbStG sowie Fälle des § 25 ErbStG ohne Vorerwerbszusammenrechnung anzusetzen: MB18
			//Für die Berechnung des Mindeststeuerwertes werden im § 16 Abs. 3 ErbStG die vom Erwerber früher von derselben Person anfallenden Erwerbe bzw. im § 17 Abs. 3 ErbStG die von denselben Personen anfallenden Erwerbe hinzugezählt. Diese Regelung gilt sinngemäß auch für den Freibetrag nach § 13 Abs. 1 Nr. 17. Nach § 19 Abs. 4 ErbStG sind dabei nicht berücksichtigungsfähige Erwerbe auszuscheiden.
			//für den Mindestbetrag ist der voraussichtliche PersFB inkl. Hinzurechnung abzuziehen
			erbStErbStNachMindestbetrag.ErwerbFuerMindestansatzNachPersoenlichemFB16 = steuerpflichtigerErwerb - erbStSteuerwertVorerwerb;

			// The prior acquisitions are subtracted first. The difference is then clamped at zero,
			// because a value below zero must not reach the tariff lookup. It is then cut down to
			// whole hundreds. Example: 257,389.40 - 0 gives 257,389.40, then 2573.894, truncated
			// to 2573, times 100 gives 257,300. Truncate acts as floor only because the value is
			// never negative at that point.
			erbStErbStNachMindestbetrag.ErwerbFuerMindestansatzNachPersoenlichemFB16 = erbStErbStNachMindestbetrag.ErwerbFuerMindestansatzNachPersoenlichemFB16.AsZeroIfNegative();

			//abrunden auf 100E - §19 Abs.4
			erbStErbStNachMindestbetrag.ErwerbFuerMindestansatzNachPersoenlichemFB16 =
				Math.Truncate(erbStErbStNachMindestbetrag.ErwerbFuerMindestansatzNachPersoenlichemFB16 / 100) * 100;

			//ermittle Steuersatz anhand Erwerb nach Ersatzbemessungsgrundlage (EBG)
			var erbStSteuersatzNachTabelle = ErmittleSteuersatzNachTabelle(erbStErbStNachMindestbetrag.ErwerbFuerMindestansatzNachPersoenlichemFB16, erbStInput.StKl);

			// The tax before hardship relief is worked out from the rounded amount and the tariff
			// entry found for the acquirer's tax class. The result feeds the hardship step next,
			// so this step must run first.
			erbStErbStNachMindestbetrag.erbStVorHaerteausgleich = BerechneErbStVorHaerteausgleich(erbStErbStNachMindestbetrag.ErwerbFuerMindestansatzNachPersoenlichemFB16, erbStSteuersatzNachTabelle);

			// Hardship relief gets the lower bound of the tariff bracket, the rate at that bound,
			// the unrelieved tax, the whole tariff entry and the rounded amount. Its
			// PErbStNachHaerteausgleichSw becomes the minimum-amount tax before the §19a limit on
			// the rate.
			erbStErbStNachMindestbetrag.erbStNachHaerteausgleich = BerechneErbStNachHaerteausgleich(erbStSteuersatzNachTabelle.UntereWertgrenze,
																																				  erbStSteuersatzNachTabelle
																																					  .SteuersatzFuerUntereWertgrenze,
																																				  erbStErbStNachMindestbetrag
																																					  .erbStVorHaerteausgleich,
																																				  erbStSteuersatzNachTabelle,
																																				  erbStErbStNachMindestbetrag.ErwerbFuerMindestansatzNachPersoenlichemFB16);


			// This value is the starting point for everything below. The §19a split, the §27
			// reduction and the final subtraction all take it as their base.
			erbStErbStNachMindestbetrag.SteuerMindestansatzVorTarifbegrenzung19a =
				erbStErbStNachMindestbetrag.erbStNachHaerteausgleich.PErbStNachHaerteausgleichSw; //§ 19a
			if (erbStInput.StKl != Steuerklasse.I)
			{
				//§ 19a Steuersatz ist anzuwenden & Steuerermaessigung abziehen
				erbStErbStNachMindestbetrag.SteuerSteuerklasseIIOderIIIMindestansatz =
					Math.Ceiling(erbStErbStNachMindestbetrag.SteuerMindestansatzVorTarifbegrenzung19a * aufteilungsschluessel19a);

				//§ 19a Steuersatz ist nicht anzuwenden & Steuerermaessigung abziehen
				//Dient lediglich zum Anpassen an den STKl1-Tarif (nur für Mindestansatz relevant)
				var erbStSteuersatzNachTabelle2 = ErmittleSteuersatzNachTabelle(
					erbStErbStNachMindestbetrag.ErwerbFuerMindestansatzNachPersoenlichemFB16,
					Steuerklasse.I); 

				erbStErbStNachMindestbetrag.SteuerStklasseIMindestansatz = Math.Floor(erbStSteuersatzNachTabelle2.SteuersatzFuerErwerb * erbStErbStNachMindestbetrag.ErwerbFuerMindestansatzNachPersoenlichemFB16 / 100 * aufteilungsschluessel19a);

				//aufgrund der Differenz koennen die Beträge der beiden Steuerklassen erheblich voneinander abweichen, 
				//um dies zu verhindern werden die einmal abgezogenen Beträge später wieder hinzugerechnet.
				erbStErbStNachMindestbetrag.AbzugsbetragMindestansatz = erbStErbStNachMindestbetrag.SteuerSteuerklasseIIOderIIIMindestansatz - erbStErbStNachMindestbetrag.SteuerStklasseIMindestansatz;
			}
			else
			{
				erbStErbStNachMindestbetrag.AbzugsbetragMindestansatz = 0;
			}


			// The flag is always false on this path. The §27 reduction for the minimum amount is
			// therefore never computed as if the acquisition came from an earlier person.
			var steuerpflichtigerErwerbFrueherePerson = false;
			//Steuerermäßigung nach 27 Abs. 3 auf MB-ESt
			erbStErbStNachMindestbetrag.steuerermaessigung27FuerMindesterwerb =
				this.BerechneSteuerermaessigung27(erbStErbStNachMindestbetrag.SteuerMindestansatzVorTarifbegrenzung19a,
												          gesamtErwerb27,
																			steuerpflichtigerErwerbFrueherePerson);

			// The minimum-amount tax is reduced by the class deduction, the creditable foreign tax
			// and the §27 reduction. No lower bound is applied, so the result can be below zero.
			// In that case the comparison below keeps the regular tax.
			erbStErbStNachMindestbetrag.SteuerAufMindestansatz = erbStErbStNachMindestbetrag.SteuerMindestansatzVorTarifbegrenzung19a
																	- erbStErbStNachMindestbetrag.AbzugsbetragMindestansatz 
																	- pAnrechenbAuslSteuerSw
																	- erbStErbStNachMindestbetrag.steuerermaessigung27FuerMindesterwerb.PAnzusetzendeSteuerermaessigung27Sw;

			// The comparison is strict. On equal amounts the regular tax stays and the flag is
			// false. Example: a minimum of 12,000 against a regular tax of 11,500 sets 12,000 and
			// the flag to true. A minimum of 11,500 against a regular tax of 11,500 keeps 11,500
			// and leaves the flag false.
			if (erbStErbStNachMindestbetrag.SteuerAufMindestansatz > steuerZuZahlen)
			{
				// The flag set here later makes the annuity steps use this amount as the full
				// immediate tax. They also skip the reduced base formulas for prior acquisitions.
				erbStErbStNachMindestbetrag.PFestzusetzendeErbStNachMindestansatzSw = erbStErbStNachMindestbetrag.SteuerAufMindestansatz;
				erbStErbStNachMindestbetrag.IsMindestbetragAnzusetzen = true;
			}
			else
			{
				// The regular tax passes through unchanged, so callers can always read the amount
				// to assess from this result.
				erbStErbStNachMindestbetrag.PFestzusetzendeErbStNachMindestansatzSw = steuerZuZahlen;
				erbStErbStNachMindestbetrag.IsMindestbetragAnzusetzen = false;
			}

			//Hash füllen
			this.BerechneteWerteErbSt.AddErbStNachMindestbetragToHash(erbStErbStNachMindestbetrag, erbStSteuerwertVorerwerb,
				                                                         steuerAufDenKapitalwertSw);

			// The returned object is the same instance just recorded in BerechneteWerteErbSt.
			// Changing it afterwards also changes the recorded values.
			return erbStErbStNachMindestbetrag;
		}

		#endregion

		#region ErbStNachHoechstbetrag20

		/// <summary>
		/// Berechnung der ErbSt nach Höchstbetrag
		/// </summary>
		/// <param name="erbStSteuerwertVorerwerb">IN: Steuerwert der schädlichen Vorerwerbe</param>
		/// <param name="erbStNachAuslErbSt">IN: Festzusetzende Erbschaftsteuer (gesamt)</param>
		/// <param name="steuerpflichtigerErwerb">IN: Steuerpflichtiger Erwerb (normal)</param>
		/// <param name="persoenlicherFreibetrag16">IN: Persönlicher Freibetrag</param>
		/// <returns>Array für Erbst nach Höchstbetrag</returns>
		/// <remarks>mit FB13uU-Ausschluss - Art. 3 - Rn. 36 HöchstbetragVO-E-Entwurf-2015</remarks>
		public ErbStErbStNachHoechstbetrag BerechneErbStNachHoechstbetrag(ErbStSteuerwertVorerwerb erbStSteuerwertVorerwerb,
																				 decimal erbStNachAuslErbSt,
																				 decimal steuerpflichtigerErwerb,
																				 decimal persoenlicherFreibetrag16)
		{
			// Only the prior acquisition object is a reference. The other three arguments are
			// decimals.
			Guard.ArgumentNotNull(erbStSteuerwertVorerwerb, nameof(erbStSteuerwertVorerwerb));

			// The cap is half of the taxable acquisition, less the counted prior acquisitions,
			// with the personal allowance added back. Example: (200,000 - 50,000 + 20,000) / 2 =
			// 85,000. It is not rounded, so an odd sum gives a half euro, for instance 170,001 / 2
			// = 85,000.5.
			var erbStErbStNachHoechstbetrag = new ErbStErbStNachHoechstbetrag();
			//auszuschließende Freibeträge sind temporär für folgende Berechnung bereits abgezogen
			var erbStHoechstbetrag = (steuerpflichtigerErwerb - erbStSteuerwertVorerwerb.PAnzusetzenderSteuerwertVorerwerbSw
						+ persoenlicherFreibetrag16) / 2.0m;

			// A tax of zero never triggers the cap, whatever the cap's value. The flag stays
			// false.
			if (erbStNachAuslErbSt == 0)
			{
				erbStErbStNachHoechstbetrag.PFestzusetzendeErbStNachHoechstbetragSw = erbStNachAuslErbSt;
				erbStErbStNachHoechstbetrag.IstDerHoechstbetragAnzusetzen = false;
			}
			else if (erbStNachAuslErbSt <= erbStHoechstbetrag)
			{
				// At or below the cap the tax is kept. A tax exactly equal to the cap does not
				// count as capped.
				erbStErbStNachHoechstbetrag.PFestzusetzendeErbStNachHoechstbetragSw = erbStNachAuslErbSt;
				erbStErbStNachHoechstbetrag.IstDerHoechstbetragAnzusetzen = false;
			}
			else
			{
				// Above the cap the cap itself becomes the tax. Example: a tax of 90,000 against a
				// cap of 85,000 gives 85,000 with the flag true. The annuity steps then switch to
				// the capped tax and to a base without personal allowances.
				erbStErbStNachHoechstbetrag.PFestzusetzendeErbStNachHoechstbetragSw = erbStHoechstbetrag;
				erbStErbStNachHoechstbetrag.IstDerHoechstbetragAnzusetzen = true;
			}

			//Hash füllen
			this.BerechneteWerteErbSt.AddErbStNachHoechstbetragToHash(erbStErbStNachHoechstbetrag, erbStSteuerwertVorerwerb);

			// The result is recorded together with the prior acquisition object before it is
			// returned, as in the minimum step.
			return erbStErbStNachHoechstbetrag;
		}

		#endregion

		#region ErbstNachRenten 21 - 24
		/// <summary>
		/// Methode zur Durchführung der Berechnung der Erbschaftsteuer nach Renten 21 bis 24
		/// </summary>
		/// <param name="erbStSteuerpflichtigerErwerb"></param>
		/// <param name="erbStSteuerwertVorerwerb"></param>
		/// <param name="erbStErbStNachMindestbetrag"></param>
		/// <param name="erbStErbStNachHoechstbetrag"></param>
		/// <param name="erbStAufVorerwerbeEntfallendeSteuer"></param>
		/// <param name="erbStFreibetrag16"></param>
		/// <param name="erbStFreibetrag17"></param>
		/// <param name="erbStErwerbInsgesamt"></param>
		/// <param name="erbStFreibetrag13Abs1Nr1a"></param>
		/// <param name="erbStFreibetrag13Abs1Nr1b"></param>
		/// <param name="erbStFreibetrag13Abs1Nr1c"></param>
		/// <param name="erbStSonstigeFreibetraege13Abs1Nr2"></param>
		/// <param name="erbStVerschonungsabschlag13a"></param>
		/// <param name="erbStAbzugsbetrag13a"></param>
		/// <param name="erbStVerschonungsabschlag13c"></param>
		/// <param name="summeVorwegabschlaegeRwUndVerfueg"></param>
		/// <param name="erbStVerschonungsabschlag13d"></param>
		/// <param name="erbStErbStNachHaerteausgleich"></param>
		/// <param name="erbStErbStNachAuslErbSt"></param>
		/// <param name="verbrauchterFreibetragfuerFiktiveSteuerSw"></param>
		internal ErbStErbStNachRenten BerechneErbStNachRenten(ErbStSteuerpflichtigerErwerb erbStSteuerpflichtigerErwerb,
																					  ErbStSteuerwertVorerwerb erbStSteuerwertVorerwerb,
																					  ErbStErbStNachMindestbetrag erbStErbStNachMindestbetrag,
																					  ErbStErbStNachHoechstbetrag erbStErbStNachHoechstbetrag,
																					  ErbStAufVorerwerbeEntfallendeSteuer erbStAufVorerwerbeEntfallendeSteuer,
																					  ErbStFreibetrag16 erbStFreibetrag16,
																					  ErbStFreibetrag17 erbStFreibetrag17,
																					  ErbStErwerbInsgesamt erbStErwerbInsgesamt,
																					  ErbStFreibetrag13Abs1Nr1a erbStFreibetrag13Abs1Nr1a,
																					  ErbStFreibetrag13Abs1Nr1b erbStFreibetrag13Abs1Nr1b,
																					  ErbStFreibetrag13Abs1Nr1c erbStFreibetrag13Abs1Nr1c,
																					  ErbStSonstigeFreibetraege13Abs1Nr2 erbStSonstigeFreibetraege13Abs1Nr2,
																					  ErbStVerschonungsabschlag13a erbStVerschonungsabschlag13a,
																					  ErbStAbzugsbetrag13a erbStAbzugsbetrag13a,
																					  ErbStVerschonungsabschlag13cGrosserwerb erbStVerschonungsabschlag13c,
																					  decimal summeVorwegabschlaegeRwUndVerfueg,
																					  ErbStVerschonungsabschlag13d erbStVerschonungsabschlag13d,
																					  ErbStErbStNachHaerteausgleich erbStErbStNachHaerteausgleich,
																					  ErbStErbStNachAuslErbSt erbStErbStNachAuslErbSt,
																					  decimal verbrauchterFreibetragfuerFiktiveSteuerSw)
		{
			// The result collects the four sub-results, which are computed in a fixed order. Each
			// later step needs values from the earlier ones.
			var erbStErbStNachRenten = new ErbStErbStNachRenten();
			// The capital value comes from the instance's ErbStInput, not from an argument. That
			// input must therefore be set before this method is called.
			erbStErbStNachRenten.Kapitalwert = BerechneKapitalwert(this.ErbStInput);

			// The share of tax per euro of acquisition needs the capital value just computed. When
			// the value is zero or below, the share comes out as zero.
			erbStErbStNachRenten.AnteilErbStAmErwerb = BerechneAnteilErbStAmErwerb(erbStSteuerpflichtigerErwerb,
																					  erbStSteuerwertVorerwerb,
																					  erbStErbStNachMindestbetrag,
																					  erbStErbStNachHoechstbetrag,
																					  erbStAufVorerwerbeEntfallendeSteuer,
																					  erbStFreibetrag16,
																					  erbStFreibetrag17,
																					  erbStErwerbInsgesamt,
																					  erbStFreibetrag13Abs1Nr1a,
																					  erbStFreibetrag13Abs1Nr1b,
																					  erbStFreibetrag13Abs1Nr1c,
																					  erbStSonstigeFreibetraege13Abs1Nr2,
																					  erbStVerschonungsabschlag13a,
																					  erbStAbzugsbetrag13a,
																					  erbStVerschonungsabschlag13c,
																					  summeVorwegabschlaegeRwUndVerfueg,
																					  erbStVerschonungsabschlag13d,
																					  erbStErbStNachHaerteausgleich,
																					  erbStErbStNachRenten.Kapitalwert, verbrauchterFreibetragfuerFiktiveSteuerSw);

			// The consumed allowance passed here comes from the recorded prior acquisition results
			// in BerechneteWerteErbSt. The verbrauchterFreibetragfuerFiktiveSteuerSw argument is
			// used only by the share calculation above.
			erbStErbStNachRenten.ErbStNachKapitalwert = BerechneErbStNachKapitalwert(erbStErbStNachAuslErbSt,
																						   erbStErbStNachMindestbetrag,
																						   erbStErbStNachHoechstbetrag,
																						   erbStErbStNachRenten.Kapitalwert,
																						   erbStErbStNachRenten.AnteilErbStAmErwerb,
																						   erbStErwerbInsgesamt,
																						   erbStFreibetrag16,
																						   erbStSteuerwertVorerwerb,
																						   this.BerechneteWerteErbSt.Vorerwerb.VerbrauchterFreibetragFuerFiktiveSteuer,
																						   erbStFreibetrag17,
																						   erbStFreibetrag13Abs1Nr1a,
																						   erbStFreibetrag13Abs1Nr1b,
																						   erbStFreibetrag13Abs1Nr1c,
																						   erbStSonstigeFreibetraege13Abs1Nr2,
																						   erbStVerschonungsabschlag13a,
																						   erbStAbzugsbetrag13a,
																						   erbStVerschonungsabschlag13c,
																						   summeVorwegabschlaegeRwUndVerfueg,
																						   erbStVerschonungsabschlag13d);

			// The instalment breakdown is built from the capital value, the tax on it and the
			// share. It must run after the tax on the capital value is known.
			erbStErbStNachRenten.RatenberechnungRenten = BerechneErbStRatenberechnungRenten(erbStErbStNachRenten.Kapitalwert,
																					  erbStErbStNachRenten.ErbStNachKapitalwert,
																					  erbStErbStNachRenten.AnteilErbStAmErwerb);

			// The §23 result combines the full tax after foreign credit with the capital value
			// tax. It also uses the minimum and cap outcomes.
			erbStErbStNachRenten.ErbStNachSteuer23 = BerechneErbStNachSteuer23(erbStErbStNachAuslErbSt, erbStErbStNachRenten.ErbStNachKapitalwert,
																						erbStErbStNachMindestbetrag,
																						erbStErbStNachHoechstbetrag);

			// Hash
			this.BerechneteWerteErbSt.AddErbStNachRentenToHash(erbStErbStNachRenten, 
				                                                 erbStErbStNachRenten.RatenberechnungRenten,
																																 erbStErbStNachRenten.ErbStNachKapitalwert,
																																 erbStErbStNachRenten.ErbStNachSteuer23,
				                                                 erbStErbStNachMindestbetrag,
				                                                 erbStErbStNachHoechstbetrag);


			// All sub-results, plus the minimum and cap objects, are recorded in one call before
			// the aggregate is returned.
			return erbStErbStNachRenten;
		}


		/// <summary>
		/// Vorbereitung der Berechnung der ErbSt nach Renten
		/// </summary>
		/// <param name="erbStInput">Die gesetzten Input-Parameter</param>
		/// <returns>Berechnete Werte für den Kapitalwert</returns>
		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		public ErbStKapitalwert BerechneKapitalwert(ErbStInput erbStInput)
		{
			// The only argument is an object, and it is checked before any of its fields are read.
			Guard.ArgumentNotNull(erbStInput, nameof(erbStInput));

			var erbStKapitalwert = new ErbStKapitalwert();
			erbStKapitalwert.PJahreswertDerRenteSw = erbStInput.PJahreswertDerRenteSw;
			erbStKapitalwert.PVervielfaeltiger23 = erbStInput.Vervielfaeltiger23;
			// The capital value is the annual amount times the multiplier, with no rounding.
			// Example: 12,000 × 10.5 = 126,000. A zero multiplier or annual amount gives zero,
			// which later steps treat as having no annuity.
			erbStKapitalwert.PKapitalwertDerRenteSw = erbStKapitalwert.PJahreswertDerRenteSw * erbStKapitalwert.PVervielfaeltiger23;

			return erbStKapitalwert;
		}

		/// <summary>
		/// Methode gliedert die Erbschaftsteuer nach Renten aus
		/// </summary>
		/// <param name="erbStSteuerpflichtigerErwerb"></param>
		/// <param name="erbStSteuerwertVorerwerb"></param>
		/// <param name="erbStErbStNachMindestbetrag"></param>
		/// <param name="erbStErbStNachHoechstbetrag"></param>
		/// <param name="erbStAufVorerwerbeEntfallendeSteuer"></param>
		/// <param name="erbStFreibetrag16"></param>
		/// <param name="erbStFreibetrag17"></param>
		/// <param name="erbStErwerbInsgesamt"></param>
		/// <param name="erbStFreibetrag13Abs1Nr1a"></param>
		/// <param name="erbStFreibetrag13Abs1Nr1b"></param>
		/// <param name="erbStFreibetrag13Abs1Nr1c"></param>
		/// <param name="erbStSonstigeFreibetraege13Abs1Nr2"></param>
		/// <param name="erbStVerschonungsabschlag13a"></param>
		/// <param name="erbStAbzugsbetrag13a"></param>
		/// <param name="erbStVerschonungsabschlag13c"></param>
		/// <param name="summeVorwegabschlaegeRwUndVerfueg"></param>
		/// <param name="erbStVerschonungsabschlag13d"></param>
		/// <param name="erbStErbStNachHaerteausgleich"></param>
		/// <param name="erbStKapitalwert"></param>
		/// <param name="verbrauchterFreibetragfuerFiktiveSteuerSw"></param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		public ErbStAnteilErbStAmErwerb BerechneAnteilErbStAmErwerb(ErbStSteuerpflichtigerErwerb erbStSteuerpflichtigerErwerb,
																				  ErbStSteuerwertVorerwerb erbStSteuerwertVorerwerb,
																				  ErbStErbStNachMindestbetrag erbStErbStNachMindestbetrag,
																				  ErbStErbStNachHoechstbetrag erbStErbStNachHoechstbetrag,
																				  ErbStAufVorerwerbeEntfallendeSteuer erbStAufVorerwerbeEntfallendeSteuer,
																				  ErbStFreibetrag16 erbStFreibetrag16,
																				  ErbStFreibetrag17 erbStFreibetrag17,
																				  ErbStErwerbInsgesamt erbStErwerbInsgesamt,
																				  ErbStFreibetrag13Abs1Nr1a erbStFreibetrag13Abs1Nr1a,
																				  ErbStFreibetrag13Abs1Nr1b erbStFreibetrag13Abs1Nr1b,
																				  ErbStFreibetrag13Abs1Nr1c erbStFreibetrag13Abs1Nr1c,
																				  ErbStSonstigeFreibetraege13Abs1Nr2 erbStSonstigeFreibetraege13Abs1Nr2,
																				  ErbStVerschonungsabschlag13a erbStVerschonungsabschlag13a,
																				  ErbStAbzugsbetrag13a erbStAbzugsbetrag13a,
																				  ErbStVerschonungsabschlag13cGrosserwerb
																					  erbStVerschonungsabschlag13c,
																				  decimal summeVorwegabschlaegeRwUndVerfueg,
																				  ErbStVerschonungsabschlag13d erbStVerschonungsabschlag13d,
																				  ErbStErbStNachHaerteausgleich erbStErbStNachHaerteausgleich,
				                                                  ErbStKapitalwert erbStKapitalwert,
																				  decimal verbrauchterFreibetragfuerFiktiveSteuerSw)
		{
			// Every reference argument is checked. summeVorwegabschlaegeRwUndVerfueg and
			// verbrauchterFreibetragfuerFiktiveSteuerSw are decimals.
			Guard.ArgumentNotNull(erbStSteuerpflichtigerErwerb, nameof(erbStSteuerpflichtigerErwerb));
			Guard.ArgumentNotNull(erbStSteuerwertVorerwerb, nameof(erbStSteuerwertVorerwerb));
			Guard.ArgumentNotNull(erbStErbStNachMindestbetrag, nameof(erbStErbStNachMindestbetrag));
			Guard.ArgumentNotNull(erbStErbStNachHoechstbetrag, nameof(erbStErbStNachHoechstbetrag));
			Guard.ArgumentNotNull(erbStAufVorerwerbeEntfallendeSteuer, nameof(erbStAufVorerwerbeEntfallendeSteuer));
			Guard.ArgumentNotNull(erbStFreibetrag16, nameof(erbStFreibetrag16));
			Guard.ArgumentNotNull(erbStFreibetrag17, nameof(erbStFreibetrag17));
			Guard.ArgumentNotNull(erbStErwerbInsgesamt, nameof(erbStErwerbInsgesamt));
			Guard.ArgumentNotNull(erbStFreibetrag13Abs1Nr1a, nameof(erbStFreibetrag13Abs1Nr1a));
			Guard.ArgumentNotNull(erbStFreibetrag13Abs1Nr1b, nameof(erbStFreibetrag13Abs1Nr1b));
			Guard.ArgumentNotNull(erbStFreibetrag13Abs1Nr1c, nameof(erbStFreibetrag13Abs1Nr1c));
			Guard.ArgumentNotNull(erbStSonstigeFreibetraege13Abs1Nr2, nameof(erbStSonstigeFreibetraege13Abs1Nr2));
			Guard.ArgumentNotNull(erbStVerschonungsabschlag13a, nameof(erbStVerschonungsabschlag13a));
			Guard.ArgumentNotNull(erbStAbzugsbetrag13a, nameof(erbStAbzugsbetrag13a));
			Guard.ArgumentNotNull(erbStVerschonungsabschlag13c, nameof(erbStVerschonungsabschlag13c));
			Guard.ArgumentNotNull(erbStVerschonungsabschlag13d, nameof(erbStVerschonungsabschlag13d));
			Guard.ArgumentNotNull(erbStErbStNachHaerteausgleich, nameof(erbStErbStNachHaerteausgleich));
			Guard.ArgumentNotNull(erbStKapitalwert, nameof(erbStKapitalwert));

			var erbStAnteilErbStAmErwerb = new ErbStAnteilErbStAmErwerb();

			// The default base is the rounded taxable acquisition. The two blocks below replace it
			// only when prior acquisitions were recorded.
			erbStAnteilErbStAmErwerb.PSteuerpflichtigerErwerbFuerKapitalwertSw =
				erbStSteuerpflichtigerErwerb.PSteuerpflichtigerErwerbAbgerundetSw;

			//StB 12/15 S.883 bzw. StB 10/15 S.704 - muss nachwievor FreibetragW hier abgezogen werden, da noch keine Berechnung vorliegt


			if (erbStSteuerwertVorerwerb.PErfassterSteuerwertVorerwerbSw > 0
				&& !erbStErbStNachMindestbetrag.IsMindestbetragAnzusetzen)
			{
				// The personal allowance is reduced by the part already used for the notional tax
				// on prior acquisitions. It is stored so that it can be shown with the results.
				erbStAnteilErbStAmErwerb.PFreibetrag16FuerKapitalwertSw = erbStFreibetrag16.PFreibetrag16Sw - verbrauchterFreibetragfuerFiktiveSteuerSw;
				// The base is rebuilt from the total acquisition. The following are subtracted:
				// counted prior acquisitions, the §13 exemptions, the §13a/13c/13d reliefs, the
				// advance deductions, the §17 allowance and the reduced §16 allowance.
				erbStAnteilErbStAmErwerb.PSteuerpflichtigerErwerbFuerKapitalwertSw = erbStErwerbInsgesamt.PErwerbInsgesamtSw - erbStSteuerwertVorerwerb.PAnzusetzenderSteuerwertVorerwerbSw - erbStFreibetrag13Abs1Nr1a.PFreibetrag13Abs1Nr1aSw - erbStFreibetrag13Abs1Nr1b.PFreibetrag13Abs1Nr1bSw - erbStFreibetrag13Abs1Nr1c.PFreibetrag13Abs1Nr1cSw - erbStSonstigeFreibetraege13Abs1Nr2.PSonstigeFreibetraege13Abs1Nr2Sw - erbStVerschonungsabschlag13a.PVerschonungsabschlag13aSw - erbStVerschonungsabschlag13c.PVerschonungsabschlag13cSw - erbStAbzugsbetrag13a.PAbzugsbetragNach13aAnsatzSw - summeVorwegabschlaegeRwUndVerfueg - erbStVerschonungsabschlag13d.PVerschonungsabschlag13dSw - erbStFreibetrag17.PFreibetrag17Sw - erbStAnteilErbStAmErwerb.PFreibetrag16FuerKapitalwertSw;

			}
			// This test does not exclude the previous one, because the minimum and cap flags are
			// set independently. When both apply, this block runs last and its base wins.
			if (erbStSteuerwertVorerwerb.PErfassterSteuerwertVorerwerbSw > 0
					&& erbStErbStNachHoechstbetrag.IstDerHoechstbetragAnzusetzen)
			{
				// Under the cap the base is the same sum but without the §16 and §17 allowances.
				// This matches the cap formula, which adds the personal allowance back.
				erbStAnteilErbStAmErwerb.PSteuerpflichtigerErwerbFuerKapitalwertSw = erbStErwerbInsgesamt.PErwerbInsgesamtSw - erbStSteuerwertVorerwerb.PAnzusetzenderSteuerwertVorerwerbSw - erbStFreibetrag13Abs1Nr1a.PFreibetrag13Abs1Nr1aSw - erbStFreibetrag13Abs1Nr1b.PFreibetrag13Abs1Nr1bSw - erbStFreibetrag13Abs1Nr1c.PFreibetrag13Abs1Nr1cSw - erbStSonstigeFreibetraege13Abs1Nr2.PSonstigeFreibetraege13Abs1Nr2Sw - erbStVerschonungsabschlag13a.PVerschonungsabschlag13aSw - erbStVerschonungsabschlag13c.PVerschonungsabschlag13cSw - erbStAbzugsbetrag13a.PAbzugsbetragNach13aAnsatzSw - summeVorwegabschlaegeRwUndVerfueg - erbStVerschonungsabschlag13d.PVerschonungsabschlag13dSw;
			}

			// Without a positive capital value the share is forced to zero. The tax on the capital
			// value then also comes out as zero.
			if (erbStKapitalwert.PKapitalwertDerRenteSw > 0)
			{
				// The default share is only computed for a positive base. Otherwise it keeps the
				// value the new object starts with. Example: 12,000 / 150,000 = 0.08.
				if (erbStAnteilErbStAmErwerb.PSteuerpflichtigerErwerbFuerKapitalwertSw > 0)
				{
					erbStAnteilErbStAmErwerb.AnteilDerErbStAmErwerb =
						erbStErbStNachHaerteausgleich.PErbStNachHaerteausgleichSw /
						erbStAnteilErbStAmErwerb.PSteuerpflichtigerErwerbFuerKapitalwertSw;
				}

				// With prior acquisitions and no minimum amount, the tax already falling on those
				// acquisitions is removed from the numerator. This replaces the default share.
				if (erbStSteuerwertVorerwerb.PErfassterSteuerwertVorerwerbSw > 0
					&& !erbStErbStNachMindestbetrag.IsMindestbetragAnzusetzen
					&& erbStAnteilErbStAmErwerb.PSteuerpflichtigerErwerbFuerKapitalwertSw != 0)
				{
					erbStAnteilErbStAmErwerb.AnteilDerErbStAmErwerb =
						(erbStErbStNachHaerteausgleich.PErbStNachHaerteausgleichSw -
						 erbStAufVorerwerbeEntfallendeSteuer.PAnzusetzendeSteuerAufVorerwerbe)
						/ erbStAnteilErbStAmErwerb.PSteuerpflichtigerErwerbFuerKapitalwertSw;
				}

				// Under the cap the capped tax is spread over the cap base. Because this block
				// runs last, it overrides both earlier share formulas.
				if (erbStSteuerwertVorerwerb.PErfassterSteuerwertVorerwerbSw > 0 &&
					erbStErbStNachHoechstbetrag.IstDerHoechstbetragAnzusetzen &&
					erbStAnteilErbStAmErwerb.PSteuerpflichtigerErwerbFuerKapitalwertSw != 0)
				{
					erbStAnteilErbStAmErwerb.AnteilDerErbStAmErwerb =
						erbStErbStNachHoechstbetrag.PFestzusetzendeErbStNachHoechstbetragSw /
						erbStAnteilErbStAmErwerb.PSteuerpflichtigerErwerbFuerKapitalwertSw;
				}

				// The share is kept to six decimal places with banker's rounding. Example: 10,000
				// / 30,000 = 0.3333333… becomes 0.333333. An exact midpoint such as 0.0000125 goes
				// to the even neighbour, 0.000012.
				erbStAnteilErbStAmErwerb.AnteilDerErbStAmErwerb =
					Math.Round(erbStAnteilErbStAmErwerb.AnteilDerErbStAmErwerb, 6, MidpointRounding.ToEven);
			}
			else
			{
				//keine Renten
				erbStAnteilErbStAmErwerb.AnteilDerErbStAmErwerb = 0;
			}
			// The base stored in PSteuerpflichtigerErwerbFuerKapitalwertSw is returned together
			// with the share, so it can be shown next to it.
			return erbStAnteilErbStAmErwerb;
		}

		/// <summary>
		/// Methode berechnet die Erbschaftsteuer nach Kapitalwert
		/// </summary>
		/// <param name="erbStNachAuslErbSt"></param>
		/// <param name="erbStNachMindestbetrag"></param>
		/// <param name="erbStNachHoechstbetrag"></param>
		/// <param name="erbStKapitalwert"></param>
		/// <param name="erbStAnteilErbStAmErwerb"></param>
		/// <param name="erbStErwerbInsgesamt"></param>
		/// <param name="erbStFreibetrag16"></param>
		/// <param name="erbStSteuerwertVorerwerb"></param>
		/// <param name="verbrauchterFreibetragFuerFiktiveSteuerSw"></param>
		/// <param name="erbStFreibetrag17"></param>
		/// <param name="erbStFreibetrag13Abs1Nr1a"></param>
		/// <param name="erbStFreibetrag13Abs1Nr1b"></param>
		/// <param name="erbStFreibetrag13Abs1Nr1c"></param>
		/// <param name="erbStSonstigeFreibetraege13Abs1Nr2"></param>
		/// <param name="erbStVerschonungsabschlag13a"></param>
		/// <param name="erbStAbzugsbetrag13a"></param>
		/// <param name="erbStVerschonungsabschlag13c"></param>
		/// <param name="summeVorwegabschlaegeRwUndVerfueg"></param>
		/// <param name="erbStVerschonungsabschlag13d"></param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		public ErbStErbStNachKapitalwert BerechneErbStNachKapitalwert(ErbStErbStNachAuslErbSt erbStNachAuslErbSt,
																					 ErbStErbStNachMindestbetrag erbStNachMindestbetrag,
																					 ErbStErbStNachHoechstbetrag erbStNachHoechstbetrag,
																					 ErbStKapitalwert erbStKapitalwert,
																					 ErbStAnteilErbStAmErwerb erbStAnteilErbStAmErwerb,
																					 ErbStErwerbInsgesamt erbStErwerbInsgesamt,
																					 ErbStFreibetrag16 erbStFreibetrag16,
																					 ErbStSteuerwertVorerwerb erbStSteuerwertVorerwerb,
																					 decimal verbrauchterFreibetragFuerFiktiveSteuerSw,
																					 ErbStFreibetrag17 erbStFreibetrag17,
																					 ErbStFreibetrag13Abs1Nr1a erbStFreibetrag13Abs1Nr1a,
																					 ErbStFreibetrag13Abs1Nr1b erbStFreibetrag13Abs1Nr1b,
																					 ErbStFreibetrag13Abs1Nr1c erbStFreibetrag13Abs1Nr1c,
																					 ErbStSonstigeFreibetraege13Abs1Nr2 erbStSonstigeFreibetraege13Abs1Nr2,
																					 ErbStVerschonungsabschlag13a erbStVerschonungsabschlag13a,
																					 ErbStAbzugsbetrag13a erbStAbzugsbetrag13a,
																					 ErbStVerschonungsabschlag13cGrosserwerb erbStVerschonungsabschlag13c,
																					 decimal summeVorwegabschlaegeRwUndVerfueg,
																					 ErbStVerschonungsabschlag13d erbStVerschonungsabschlag13d)
		{
			// All reference arguments are checked; the two decimal arguments need no check.
			Guard.ArgumentNotNull(erbStVerschonungsabschlag13d, nameof(erbStVerschonungsabschlag13d));
			Guard.ArgumentNotNull(erbStVerschonungsabschlag13c, nameof(erbStVerschonungsabschlag13c));
			Guard.ArgumentNotNull(erbStAbzugsbetrag13a, nameof(erbStAbzugsbetrag13a));
			Guard.ArgumentNotNull(erbStVerschonungsabschlag13a, nameof(erbStVerschonungsabschlag13a));
			Guard.ArgumentNotNull(erbStSonstigeFreibetraege13Abs1Nr2, nameof(erbStSonstigeFreibetraege13Abs1Nr2));
			Guard.ArgumentNotNull(erbStFreibetrag13Abs1Nr1c, nameof(erbStFreibetrag13Abs1Nr1c));
			Guard.ArgumentNotNull(erbStFreibetrag13Abs1Nr1b, nameof(erbStFreibetrag13Abs1Nr1b));
			Guard.ArgumentNotNull(erbStFreibetrag13Abs1Nr1a, nameof(erbStFreibetrag13Abs1Nr1a));
			Guard.ArgumentNotNull(erbStFreibetrag17, nameof(erbStFreibetrag17));
			Guard.ArgumentNotNull(erbStSteuerwertVorerwerb, nameof(erbStSteuerwertVorerwerb));
			Guard.ArgumentNotNull(erbStFreibetrag16, nameof(erbStFreibetrag16));
			Guard.ArgumentNotNull(erbStErwerbInsgesamt, nameof(erbStErwerbInsgesamt));
			Guard.ArgumentNotNull(erbStAnteilErbStAmErwerb, nameof(erbStAnteilErbStAmErwerb));
			Guard.ArgumentNotNull(erbStKapitalwert, nameof(erbStKapitalwert));
			Guard.ArgumentNotNull(erbStNachHoechstbetrag, nameof(erbStNachHoechstbetrag));
			Guard.ArgumentNotNull(erbStNachMindestbetrag, nameof(erbStNachMindestbetrag));
			Guard.ArgumentNotNull(erbStNachAuslErbSt, nameof(erbStNachAuslErbSt));


			var erbStErbStNachKapitalwert = new ErbStErbStNachKapitalwert();

			// The tax on the capital value is the capital value times the share. It is rounded to
			// whole euros with banker's rounding. Example: 126,000 × 0.08 = 10,080. A result of
			// 2,500.5 would become 2,500 and 2,501.5 would become 2,502.
			if (erbStKapitalwert.PKapitalwertDerRenteSw > 0)
			{
				erbStErbStNachKapitalwert.SteuerAufDenKapitalwertSw = erbStKapitalwert.PKapitalwertDerRenteSw
																					* erbStAnteilErbStAmErwerb.AnteilDerErbStAmErwerb;

				erbStErbStNachKapitalwert.SteuerAufDenKapitalwertSw =
					Math.Round(erbStErbStNachKapitalwert.SteuerAufDenKapitalwertSw, 0, MidpointRounding.ToEven);

			}

			// A zero or negative result is set to zero. This also covers the no-annuity case,
			// where the value was never assigned.
			if (erbStErbStNachKapitalwert.SteuerAufDenKapitalwertSw <= 0)
			{
				erbStErbStNachKapitalwert.SteuerAufDenKapitalwertSw = 0;
			}

			// The full immediate tax starts as the tax after foreign credit. The cap check and
			// then the minimum check may replace it.
			erbStErbStNachKapitalwert.ErbStBeiVollstaendigerSofortbesteuerungSw = erbStNachAuslErbSt.PErbStNachAuslErbStSw;

			if (erbStNachHoechstbetrag.IstDerHoechstbetragAnzusetzen)
			{
				erbStErbStNachKapitalwert.ErbStBeiVollstaendigerSofortbesteuerungSw =
					erbStNachHoechstbetrag.PFestzusetzendeErbStNachHoechstbetragSw;
			}

			// The minimum check comes last, so when both flags are set the minimum-amount tax
			// wins.
			if (erbStNachMindestbetrag.IsMindestbetragAnzusetzen)
			{
				erbStErbStNachKapitalwert.ErbStBeiVollstaendigerSofortbesteuerungSw =
					erbStNachMindestbetrag.PFestzusetzendeErbStNachMindestansatzSw;
			}

			// The capital value tax can never exceed the tax that full immediate taxation would
			// produce. Example: 10,080 against a full tax of 9,000 becomes 9,000.
			if (erbStKapitalwert.PKapitalwertDerRenteSw > 0 &&
				erbStErbStNachKapitalwert.SteuerAufDenKapitalwertSw > 0 &&
				erbStErbStNachKapitalwert.SteuerAufDenKapitalwertSw > erbStErbStNachKapitalwert.ErbStBeiVollstaendigerSofortbesteuerungSw)
			{
				erbStErbStNachKapitalwert.SteuerAufDenKapitalwertSw =
					erbStErbStNachKapitalwert.ErbStBeiVollstaendigerSofortbesteuerungSw;
			}

			// After the limit above, a positive tax is always at or below the full tax. This block
			// therefore runs whenever there is an annuity and a positive capital value tax.
			if (erbStKapitalwert.PKapitalwertDerRenteSw > 0 &&
				erbStErbStNachKapitalwert.SteuerAufDenKapitalwertSw > 0 &&
				erbStErbStNachKapitalwert.SteuerAufDenKapitalwertSw <=
				erbStErbStNachKapitalwert.ErbStBeiVollstaendigerSofortbesteuerungSw)
			{
				// The remaining acquisition is the total less the capital value and all exemptions
				// and reliefs. The §16 allowance is reduced by the part already used for the
				// notional tax.
				erbStErbStNachKapitalwert.SteuerOhneSteuerAufDenKapitalwertSw = erbStErbStNachKapitalwert.ErbStBeiVollstaendigerSofortbesteuerungSw;

				//StB 12/15 Passardt/Abram S.881ff
				//Abzug FreibetragW vom steuerpflichtigen Erwerb, nachwievor bei der Ermittlung der steuerlichen Bemessungsgrundlage des mindestansatz
				erbStErbStNachKapitalwert.ErwerbOhneKapitalwertUndFb1617Sw = erbStErwerbInsgesamt.PErwerbInsgesamtSw - erbStKapitalwert.PKapitalwertDerRenteSw - (erbStFreibetrag16.PFreibetrag16Sw - verbrauchterFreibetragFuerFiktiveSteuerSw) - erbStFreibetrag17.PFreibetrag17Sw - erbStSteuerwertVorerwerb.PAnzusetzenderSteuerwertVorerwerbSw - erbStFreibetrag13Abs1Nr1a.PFreibetrag13Abs1Nr1aSw - erbStFreibetrag13Abs1Nr1b.PFreibetrag13Abs1Nr1bSw - erbStFreibetrag13Abs1Nr1c.PFreibetrag13Abs1Nr1cSw - erbStSonstigeFreibetraege13Abs1Nr2.PSonstigeFreibetraege13Abs1Nr2Sw - erbStVerschonungsabschlag13a.PVerschonungsabschlag13aSw - erbStVerschonungsabschlag13c.PVerschonungsabschlag13cSw - erbStAbzugsbetrag13a.PAbzugsbetragNach13aAnsatzSw - summeVorwegabschlaegeRwUndVerfueg - erbStVerschonungsabschlag13d.PVerschonungsabschlag13dSw;
				// Under the cap, with prior acquisitions, the remaining acquisition is recomputed
				// without the §16 and §17 allowances. This matches the cap base used for the
				// share.
				if (erbStSteuerwertVorerwerb.PErfassterSteuerwertVorerwerbSw > 0
					&& erbStNachHoechstbetrag.IstDerHoechstbetragAnzusetzen)
				{
					erbStErbStNachKapitalwert.ErwerbOhneKapitalwertUndFb1617Sw = erbStErwerbInsgesamt.PErwerbInsgesamtSw - erbStKapitalwert.PKapitalwertDerRenteSw - erbStSteuerwertVorerwerb.PAnzusetzenderSteuerwertVorerwerbSw - erbStFreibetrag13Abs1Nr1a.PFreibetrag13Abs1Nr1aSw - erbStFreibetrag13Abs1Nr1b.PFreibetrag13Abs1Nr1bSw - erbStFreibetrag13Abs1Nr1c.PFreibetrag13Abs1Nr1cSw - erbStSonstigeFreibetraege13Abs1Nr2.PSonstigeFreibetraege13Abs1Nr2Sw - erbStVerschonungsabschlag13a.PVerschonungsabschlag13aSw - erbStVerschonungsabschlag13c.PVerschonungsabschlag13cSw - erbStAbzugsbetrag13a.PAbzugsbetragNach13aAnsatzSw - summeVorwegabschlaegeRwUndVerfueg - erbStVerschonungsabschlag13d.PVerschonungsabschlag13dSw;
				}
			}
			// When there is no annuity, only the full immediate tax is set. The tax on the capital
			// value stays zero, and the fields filled in the last block are left unassigned.
			return erbStErbStNachKapitalwert;
		}

		#endregion
	}
}
