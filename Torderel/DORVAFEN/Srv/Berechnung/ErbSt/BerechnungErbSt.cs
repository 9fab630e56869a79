/*
 * Calculates inheritance tax for one heir. Start records the four inputs on the object and stops
 * early with a single note when any administrative-asset flag in PersGgst is set. Otherwise it
 * runs the estate, net-value and marital-gain calculations and keeps their results on properties,
 * which the heir's-share step reads back. The share, prior-acquisition sums, taxable acquisition
 * and tax follow in that order, each feeding the next, and display flags and notes come last. All
 * results go into one BerechneteWerteErbSt instance owned by the object, and the helper methods
 * read that instance rather than their parameters, so Start must drive them in its fixed order.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Srv.Berechnung.Nachlass;
using Torderel.DORVAFEN.Srv.Berechnung.Reinwert;
using Torderel.DORVAFEN.Srv.Berechnung.Vorerwerbe;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.Zugewinn;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
	/// <summary>
	/// Die Klasse führt die Berechnung und Prüfung für Erbschaftsteuer durch.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[Guid("74D79CAA-6ED0-4BEF-AC85-8A376D235581")]
	public sealed partial class BerechnungErbSt : IBerechnungErbSt
	{
		/// <summary>
		/// Passed unchanged to the constructors of the estate, net-value and marital-gain
		/// calculations; with the parameterless constructor it stays null and that null is what
		/// they receive.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private WorkContextKeys WorkContext { get; set; }

		/// <summary>
		/// Set by Start and read by every later step, including the notes and the heir's share, so
		/// those methods need Start, or a direct property set, to have run first.
		/// </summary>
		private ErbStInput erbStInputWerte;
		public ErbStInput ErbStInput { get { return erbStInputWerte; } set { erbStInputWerte = value; } }

		private ReinwertInput reinwertInputWerte;
		public ReinwertInput ReinwertInput { get { return reinwertInputWerte; } set { reinwertInputWerte = value; } }

		private NachlassInput nachlassInputWerte;
		public NachlassInput NachlassInput { get { return nachlassInputWerte; } set { nachlassInputWerte = value; } }

		private ZugewinnInput zugewinnInputWerte;
		public ZugewinnInput ZugewinnInput { get { return zugewinnInputWerte; } set { zugewinnInputWerte = value; } }

		public IBerechneteWerteZugewinn BerechneteWerteZugewinn { get; set; }
		public IBerechneteWerteNachlass BerechneteWerteNachlass { get; set; }
		public IBerechneteWerteReinwert BerechneteWerteReinwert { get; set; }
		public BerechneteWerteErbSt Result { get; set; }

		/// <summary>
		/// Created once per object and returned by every Start call, so a caller holding an earlier
		/// result sees its properties overwritten when Start runs again on the same object.
		/// </summary>
		private readonly BerechneteWerteErbSt berechneteWerteErbSt = new BerechneteWerteErbSt();
		public BerechneteWerteErbSt BerechneteWerteErbSt { get { return berechneteWerteErbSt; } }

		public BerechnungErbSt()
		{
		}

		/// <summary>
		/// Only the context is kept here; the inputs arrive later through Start.
		/// </summary>
		public BerechnungErbSt(WorkContextKeys workContext)
		{
			WorkContext = workContext;
			ErbStInput = null;
		}

		/// <summary>
		/// Preconditions: erbStInput and its PersGgst must be non-null, since the flag check
		/// dereferences them before anything else runs. The return value is always the same
		/// instance exposed by BerechneteWerteErbSt.
		/// </summary>
		public BerechneteWerteErbSt Start(NachlassInput nachlassInput, ReinwertInput reinwertInput, ErbStInput erbStInput, ZugewinnInput zugewinnInput)
		{
			var erbStWerteKlasse = BerechneteWerteErbSt;
			// The input goes both onto the result, for consumers of the returned object, and onto
			// this object, where the helper methods read it.
			erbStWerteKlasse.ErbStInput = erbStInput;
			ErbStInput = erbStInput;
			ReinwertInput = reinwertInput;
			NachlassInput = nachlassInput;
			ZugewinnInput = zugewinnInput;

			// If any of the six flags is set, only one note is recorded and none of the later
			// calculations run. The result's other properties then keep their previous values,
			// which are unset on a first call.
			if (erbStWerteKlasse.ErbStInput.PersGgst.IsBetriebInlandVerwaltVermKaSw ||
			    erbStWerteKlasse.ErbStInput.PersGgst.IsBetriebEuewrVerwaltVermKaSw ||
			    erbStWerteKlasse.ErbStInput.PersGgst.IsLufInlandVerwaltVermKaSw ||
			    erbStWerteKlasse.ErbStInput.PersGgst.IsLufEuewrVerwaltVermKaSw ||
			    erbStWerteKlasse.ErbStInput.PersGgst.IsNiNoAntInlandVerwaltVermKaSw || 
			    erbStWerteKlasse.ErbStInput.PersGgst.IsNiNoAntEuewrVerwaltVermKaSw)
			{
				// Returning here means the tax is not calculated at all for this case.
				erbStWerteKlasse.AddErbStVerwaltVermKeineAngabeToHash();
				return erbStWerteKlasse;
			}

			// 5.4.2.1.3.2 Nachlass, Nachlass-Übergangsteil, nach Erbquote zu verteilender Nachlass
			BerechnungNachlass berechnungNachlass = new BerechnungNachlass(WorkContext);
			// The estate result must exist before StartNachErbquoteZuVerteilenderNachlassReinwert,
			// which reads its NachErbquoteZuVerteilenderNachlass through this property.
			BerechneteWerteNachlass = berechnungNachlass.Start(nachlassInput, reinwertInput, zugewinnInput);

			// 5.4.1.1.3.2 Reinwert nach Erbquote 
			BerechnungReinwert berechnungReinwert = new BerechnungReinwert(WorkContext);
			// Likewise needed by the share step, which reads the net value, the debts assigned to
			// it and the compulsory-share total from this property.
			BerechneteWerteReinwert = berechnungReinwert.Start(reinwertInput, nachlassInput, zugewinnInput);

			// 5.4.3 Zugewinnausgleich
			BerechnungZugewinn berechnungZugewinn = new BerechnungZugewinn(WorkContext);
			// Each of the three calculations gets all three inputs, in its own parameter order.
			BerechneteWerteZugewinn = berechnungZugewinn.Start(zugewinnInput, nachlassInput, reinwertInput);

			// Abschnitt 5.4.2.1.3.3, 5.4.1.1.3.3
			erbStWerteKlasse.NachErbquoteZuVerteilenderNachlassReinwert = StartNachErbquoteZuVerteilenderNachlassReinwert();
			// Abschnitt 6.1 bepunktet
			var tmpBerechneteWerteVorerwerbsSummen = BerechnungVorerwerbe.ErmittleVorerwerbsSummen(ErbStInput.VorerwerbeListe,
			                                                                                        ErbStInput.VorgangStichtag);
			// The prior-acquisition sums are computed once and handed to both the
			// taxable-acquisition and the tax step, so both work from the same figures.
			erbStWerteKlasse.ResultSteuerpflichtigerErwerb = StartSteuerpflichtigerErwerb(erbStWerteKlasse.NachErbquoteZuVerteilenderNachlassReinwert,
			                                                                              tmpBerechneteWerteVorerwerbsSummen);

			// Abschnitt 6.2 bepunktet
			erbStWerteKlasse.ResultErbschaftsteuer = BerechnungDerErbschaftsteuer(erbStWerteKlasse.ResultSteuerpflichtigerErwerb,
			                                                                      erbStWerteKlasse.NachErbquoteZuVerteilenderNachlassReinwert,
			                                                                      tmpBerechneteWerteVorerwerbsSummen);
			// Generieren Überschriften und Standardzeilen
			// CR-B.PRIV.DORVAFEN.167.4(Anzeigeumstellung_UeberschriftenUndStandardzeilenGenerieren_Nachlass_Reinwert)

			erbStWerteKlasse.UeberschriftenUndStandardzeilenGenerieren =
				UeberschriftenUndStandardzeilenGenerieren(erbStWerteKlasse.ResultErbschaftsteuer, erbStWerteKlasse.ResultSteuerpflichtigerErwerb);

			// Also reached only after the display step has stored its flag and notes in the same
			// instance.
			return erbStWerteKlasse;
		}

		/// <summary>
		/// Die Ergebnisse der letzten Berechnung als Schlüssel-Wert-Folge "key;value;"; liest das
		/// eine Ergebnisobjekt dieser Berechnung, das Start füllt.
		/// </summary>
		public string MinimalResultAsMap()
		{
			return BerechneteWerteErbSt.MinimalResultAsMap;
		}

	#region UeberschriftenUndStandardzeilenGenerieren

		/// <summary>
		/// Both arguments must be non-null, which the guards enforce. HinweiseAusgeben reads the
		/// taxable acquisition from BerechneteWerteErbSt rather than from the parameter, so
		/// ResultSteuerpflichtigerErwerb must already be stored there, as Start does before calling
		/// this.
		/// </summary>
		internal ErbStUeberschriftenUndStandardzeilenGenerieren
			UeberschriftenUndStandardzeilenGenerieren(ErbStResultErbschaftsteuer erbStBerechnungDerErbschaftsteuer,
			                                          ErbStResultSteuerpflichtigerErwerb erbStResultBerechnungDesSteuerpflichtigenErwerbs)
		{
			Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(erbStResultBerechnungDesSteuerpflichtigenErwerbs,
			                                                  "erbStResultBerechnungDesSteuerpflichtigenErwerbs");
			Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(erbStBerechnungDerErbschaftsteuer, "erbStBerechnungDerErbschaftsteuer");

			ErbStUeberschriftenUndStandardzeilenGenerieren tmpErbStUeberschrAndStdzeilenGenerieren
				= new ErbStUeberschriftenUndStandardzeilenGenerieren();
			// Any single positive amount, or a calculated asset transfer, turns on the detailed
			// view. If all amounts are zero and VermoegensanfallBerechnet is false,
			// AnzeigeEinzelneBerechnungen keeps the default false of a new object.
			if (erbStBerechnungDerErbschaftsteuer.ErbStNachRenten.Kapitalwert.PJahreswertDerRenteSw > 0 ||
			    erbStResultBerechnungDesSteuerpflichtigenErwerbs.Verschonungsabschlag13a.PVerschonungsabschlag13aSw > 0 ||
			    erbStResultBerechnungDesSteuerpflichtigenErwerbs.Verschonungsabschlag13c.PVerschonungsabschlag13cSw > 0 ||
			    erbStResultBerechnungDesSteuerpflichtigenErwerbs.Verschonungsabschlag13d.PVerschonungsabschlag13dSw > 0 ||
			    erbStResultBerechnungDesSteuerpflichtigenErwerbs.NiessbrauchAnPersGes.NiBeg13aAnteilDesNiessbrauchsPersGesSw > 0 ||
			    erbStResultBerechnungDesSteuerpflichtigenErwerbs.Verschonungsabschlag13a.PBeg13aVermoegenGesamtAutomatischErmitteltSw > 0 ||
			    erbStResultBerechnungDesSteuerpflichtigenErwerbs.Verschonungsabschlag13d.PBeg13dVermoegenGesamtAutomatischErmitteltSw > 0 ||
			    erbStResultBerechnungDesSteuerpflichtigenErwerbs.NiessbrauchAnPersGes.Beg13aAnteilDesNiessbrauchsPersGesSw > 0 ||
			    erbStBerechnungDerErbschaftsteuer.VermoegensanfallBerechnet)
			{
				tmpErbStUeberschrAndStdzeilenGenerieren.AnzeigeEinzelneBerechnungen = true;
			}
			// The flag is recorded in both cases, so the result always carries an entry whether it
			// is true or false.
			BerechneteWerteErbSt.AddUeberschriftenUndStandardzeilenGenerierenToHash(tmpErbStUeberschrAndStdzeilenGenerieren.AnzeigeEinzelneBerechnungen);

			// Null, zero and negative amounts are skipped, so only a positive entered value
			// produces an entry. The same rule applies to each of the following amounts.
			if (ErbStInput.PSonstigeErwerbeErbStEinzelerfSw != null && ErbStInput.PSonstigeErwerbeErbStEinzelerfSw > 0)
			{
				BerechneteWerteErbSt.AddErbStSonstigeErwerbeEinzelerfToHash(ErbStInput.PSonstigeErwerbeErbStEinzelerfSw);
			}
			if (ErbStInput.PersGgst.PErwerbeAusAuflagenSw != null && ErbStInput.PersGgst.PErwerbeAusAuflagenSw > 0)
			
			{
				// The cast is reached only after the null check has passed, so it cannot fail on a
				// missing value.
				BerechneteWerteErbSt.AddErbStSonstigeErwerbeAuflagenToHash((decimal) ErbStInput.PersGgst.PErwerbeAusAuflagenSw);
			}
			if (ErbStInput.PersGgst.PBegAndVermaechtSw != null && ErbStInput.PersGgst.PBegAndVermaechtSw > 0)
			{
				BerechneteWerteErbSt.AddErbStBegAndereVermaechtnisseToHash((decimal) ErbStInput.PersGgst.PBegAndVermaechtSw);
			}
			if (ErbStInput.PBesondereAufwendungenSw != null && ErbStInput.PBesondereAufwendungenSw > 0)
			{
				BerechneteWerteErbSt.AddErbStBesondereAufwendungenToHash((decimal) ErbStInput.PBesondereAufwendungenSw);
			}
			if (ErbStInput.PersGgst.PBelAndVermaechtSw != null && ErbStInput.PersGgst.PBelAndVermaechtSw > 0)
			{
				BerechneteWerteErbSt.AddErbStBelAndereVermaechtnisseToHash((decimal) ErbStInput.PersGgst.PBelAndVermaechtSw);
			}
			if (ErbStInput.PAnrechenbAuslErbStSw != null && ErbStInput.PAnrechenbAuslErbStSw > 0)
			{
				BerechneteWerteErbSt.AddAnrechenbAuslErbStToHash(ErbStInput.PAnrechenbAuslErbStSw);
			}
			// Notes are added after the amount entries and read the taxable acquisition already
			// stored on the result.
			HinweiseAusgeben();

			// These three amounts do not depend on any input, so every call records the same
			// values.
			const decimal freibetrag41000 = 41000;
			const decimal freibetrag12000_1 = 12000;
			const decimal freibetrag12000_2 = 12000;
			
			BerechneteWerteErbSt.AddFreibetraege13Abs1Nr1ToHash(freibetrag41000,
			                                                    freibetrag12000_1,
			                                                    freibetrag12000_2);

			return tmpErbStUeberschrAndStdzeilenGenerieren;
		}

		/// <summary>
		/// Returns true as soon as one of the four amounts is positive. Example: (0, 0, 5, 0) gives
		/// true, while all zeros or all negatives give false.
		/// </summary>
		private static bool NoAnt_NiNoAnt_Bis20ProzVorhanden(decimal inlNoAntBis20, decimal ewreuNoAntBis20,
		                                                    decimal inlNiNoAntBis20, decimal ewreuNiNoAntBis20)
		{
			if (inlNoAntBis20 > 0 || ewreuNoAntBis20 > 0 ||
			    inlNiNoAntBis20 > 0 || ewreuNiNoAntBis20 > 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Same pattern over four debt amounts: a single positive value is enough, and zero or
		/// negative values never count.
		/// </summary>
		private static bool NoAnt_NiNoAnt_20Proz_bis_90Proz_mit_SchuldenVorhanden(decimal inlSchuldenNoAnt20Bis90, decimal ewreuSchuldenNoAnt20Bis90,
			                                                        decimal inlSchuldenNiNoAnt20Bis90, decimal ewreuSchuldenNiNoAnt20Bis90)
		{
			if (inlSchuldenNoAnt20Bis90 > 0 || ewreuSchuldenNoAnt20Bis90 > 0 ||
			    inlSchuldenNiNoAnt20Bis90 > 0 || ewreuSchuldenNiNoAnt20Bis90 > 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Runs the debt-deduction error check first, then adds notes according to the assessment
		/// bases for 13a and 13d. Within one of these, the &gt;0 and ==0 branches cannot both run,
		/// so Hinweis1 and Hinweis3 never appear together. With a negative base, neither branch
		/// runs.
		/// </summary>
		private void HinweiseAusgeben()
		{
			// "Fehler beim Schuldenabzug..."
			HinweisFehlerSchuldenbefreiung();
			// "Beim Schuldenabzug ist... beschraenkt." 13a 
			if (ErbStInput.Vermoeg13a.HasValue &&
			    BerechneteWerteErbSt.ResultSteuerpflichtigerErwerb.Verschonungsabschlag13a.PBeg13aVermoegenBMGSw > 0)
			{
				// The note is added only when one of these four debt amounts is positive. Example:
				// a base of 1000 with every debt at 0 adds nothing.
				if (BerechneteWerteErbSt.ResultSteuerpflichtigerErwerb.BeschrAbziehbSchuldenDesErwerbers13a.SchuldBeg13aVermBisKleiner90Reinwert.PSchuldBeg13aVermBisKleiner90RwSw > 0 ||
				    BerechneteWerteErbSt.ResultSteuerpflichtigerErwerb.BeschrAbziehbSchuldenDesErwerbers13a.SchuldBeg13aVermBisKleiner90Verfueg.PSatVzgdVmSchuldBeg13aVermSw > 0 ||
				    BerechneteWerteErbSt.ResultSteuerpflichtigerErwerb.BeschrAbziehbSchuldenDesErwerbers13a.SchuldBeg13aVermBis20Reinwert.PSchuldBeg13aVermRwBis20Sw > 0 ||
				    BerechneteWerteErbSt.ResultSteuerpflichtigerErwerb.BeschrAbziehbSchuldenDesErwerbers13a.SchuldBeg13aVermBis20Verfueg.PSchuldBeg13aVermBis20VerfuegSw > 0)
				{
					BerechneteWerteErbSt.AddHinweis1ToHash();
				}
			}
			// "Beim Schuldenabzug ist... beschraenkt." 13d
			if (ErbStInput.Beg13dGrundSelbstErmitteltSw.HasValue &&
			    BerechneteWerteErbSt.ResultSteuerpflichtigerErwerb.Verschonungsabschlag13d.PBeg13dVermoegenBMGSw > 0)
			{
				// For 13d, a positive base and a positive deduction amount from the inheritance
				// itself or from dispositions are both required, besides an entered
				// Beg13dGrundSelbstErmitteltSw.
				if (BerechneteWerteErbSt.ResultSteuerpflichtigerErwerb.BeschrAbziehbSchuldenDesErwerbers13d.PAbzugsbetragDerSchulden13dAusErbfallSw > 0 ||
				    BerechneteWerteErbSt.ResultSteuerpflichtigerErwerb.BeschrAbziehbSchuldenDesErwerbers13d.PAbzugsbetragDerSchulden13dAusVerfuegungenSw > 0)
				{
					BerechneteWerteErbSt.AddHinweis2ToHash();
				}
			}

			// "Das Begünstigungsvermögen im Sinne..."
			if (BerechneteWerteErbSt.ResultSteuerpflichtigerErwerb.Verschonungsabschlag13a.PBeg13aVermoegenBMGSw == 0)
			{ // keine (Gesamt)Verschonung
				// With a zero base, positive debts lead to Hinweis3. Only when all four debts are
				// zero or below are the deduction amounts checked for the minimum-factor note
				// instead.
				if (BerechneteWerteErbSt.ResultSteuerpflichtigerErwerb.BeschrAbziehbSchuldenDesErwerbers13a.SchuldBeg13aVermBisKleiner90Reinwert.PSchuldBeg13aVermBisKleiner90RwSw > 0 ||
				    BerechneteWerteErbSt.ResultSteuerpflichtigerErwerb.BeschrAbziehbSchuldenDesErwerbers13a.SchuldBeg13aVermBisKleiner90Verfueg.PSatVzgdVmSchuldBeg13aVermSw > 0 ||
				    BerechneteWerteErbSt.ResultSteuerpflichtigerErwerb.BeschrAbziehbSchuldenDesErwerbers13a.SchuldBeg13aVermBis20Reinwert.PSchuldBeg13aVermRwBis20Sw > 0 ||
				    BerechneteWerteErbSt.ResultSteuerpflichtigerErwerb.BeschrAbziehbSchuldenDesErwerbers13a.SchuldBeg13aVermBis20Verfueg.PSchuldBeg13aVermBis20VerfuegSw > 0)
				{
					BerechneteWerteErbSt.AddHinweis3ToHash();
				}
				else
				{
					// Mindestabzugsbetrag
					// "Der zu ermittelnde Abzugsbetrag...."
					if (BerechneteWerteErbSt.ResultSteuerpflichtigerErwerb.BeschrAbziehbSchuldenDesErwerbers13a.PAbzugsbetragDerSchulden13aAusErbfallSw > 0 ||
					    BerechneteWerteErbSt.ResultSteuerpflichtigerErwerb.BeschrAbziehbSchuldenDesErwerbers13a.PAbzugsbetragDerSchulden13aAusVerfuegungenSw > 0
						)
					{
						// Reached only when the base is zero, no debt amount is positive and at
						// least one deduction amount is positive.
						BerechneteWerteErbSt.AddHinweisMindestfaktorToHash();
					}
				}
			} // END (Gesamt)Verschonung 13a

			// "Der zu ermittelnde Abzugsbetrag...."
			if (BerechneteWerteErbSt.ResultSteuerpflichtigerErwerb.Verschonungsabschlag13d.PBeg13dVermoegenBMGSw == 0)
			{
				// Unlike the 13d check above, this one does not require
				// Beg13dGrundSelbstErmitteltSw to have a value; a zero base with a positive
				// deduction amount is enough.
				if (BerechneteWerteErbSt.ResultSteuerpflichtigerErwerb.BeschrAbziehbSchuldenDesErwerbers13d.PAbzugsbetragDerSchulden13dAusErbfallSw > 0 ||
				    BerechneteWerteErbSt.ResultSteuerpflichtigerErwerb.BeschrAbziehbSchuldenDesErwerbers13d.PAbzugsbetragDerSchulden13dAusVerfuegungenSw > 0)
				{
					// This can fire even without Hinweis2, because the two 13d checks need
					// opposite conditions on the base.
					BerechneteWerteErbSt.AddHinweis4ToHash();
				}
			} // END (Gesamt)Verschonung 13d
		}

		/**
		 * Diese Methode wird verwendet, um festzustellen, ob die Sätze 3a-6, 10a in § 13a Absatz 5 ErbStG 
		 * (Stufenregelung für die Begünstigung des Vermögens, Schuldenabzug) anzuwenden sind.
		 */
		private void HinweisFehlerSchuldenbefreiung()
		{
			// With a numerator of zero or less, no entry is recorded at all, neither true nor
			// false, so the result then has no value for this note.
			if (ErbStInput.ErbquoteZaehler > 0)
			{
				// SK_WTM01ENTSCHULDUNG13AWERT1_NiNoAnt
				if (NoAnt_NiNoAnt_Bis20ProzVorhanden(ReinwertInput.Beg13aInlNiNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert, ReinwertInput.Beg13aEuewrNiNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert,
				                               ReinwertInput.Beg13aInlNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert, ReinwertInput.Beg13aEuewrNoAntMitNettoVerwaltVermBis20Sw.Gesamtwert) // SK_WTM01ENTSCHULDUNG13AWERT1
				    // SK_WTM29ENTSCHULDUNG13AWERT1
				    && NoAnt_NiNoAnt_20Proz_bis_90Proz_mit_SchuldenVorhanden(ReinwertInput.SchuldBeg13aInlNoAntGr20BisKleiner90Sw.Gesamtwert, ReinwertInput.SchuldBeg13aEuewrNoAntGr20BisKleiner90Sw.Gesamtwert,
				                                                      ReinwertInput.SchuldBeg13aInlNiNoAntGr20BisKleiner90Sw.Gesamtwert, ReinwertInput.SchuldBeg13aEuewrNiNoAntGr20BisKleiner90Sw.Gesamtwert) // SK_WTM29ENTSCHULDUNG13AWERT1
				    // SK_WTM29ENTSCHULDUNG13AWERT1Optionsantrag100
				    && (ErbStInput.IsOptionsantrag13a100Prozent == true)
				)
				{
					// True only when both helper checks find a positive amount and the 100-percent
					// option is requested. If any one of these is missing, the else branch records
					// false.
					BerechneteWerteErbSt.AddHinweisFehlerSchuldenbefreiungToHash(true);
				}
				else
				{
					BerechneteWerteErbSt.AddHinweisFehlerSchuldenbefreiungToHash(false);
				}
			}
		}
	#endregion

	#region NachErbquoteZuVerteilenderNachlassReinwert

		/// <summary>
		/// Reads the estate and net-value results stored by Start, so it fails if called before
		/// those calculations. Every share is built from ErbquoteZaehler and ErbquoteNenner of the
		/// stored input.
		/// </summary>
		internal ErbStNachErbquoteZuVerteilenderNachlassReinwert StartNachErbquoteZuVerteilenderNachlassReinwert()
		{
			// Filled field by field; later fields are computed from earlier ones on this object,
			// so the assignments must keep their order.
			ErbStNachErbquoteZuVerteilenderNachlassReinwert tmpErbStNachErbquoteZuVerteilenderNachlassReinwert
				= new ErbStNachErbquoteZuVerteilenderNachlassReinwert();

			tmpErbStNachErbquoteZuVerteilenderNachlassReinwert.NachErbquoteZuVerteilenderNachlassErbSt =
				BerechneAnteilErwerberAmNachlass
					(
						BerechneteWerteNachlass.NachErbquoteZuVerteilenderNachlass.NachErbquoteZuVerteilenderNachlassVw,
					                        ErbStInput.ErbquoteZaehler, ErbStInput.ErbquoteNenner);
			// The net-value share, the debts deducted at nominal value for 13a and 13d, and the
			// compulsory-share figures below are all computed before
			// UebernommenerAnteilAmReinwert, which takes all three as arguments.
			tmpErbStNachErbquoteZuVerteilenderNachlassReinwert.NachErbquoteZuVerteilenderReinwertErbSt =
				BerechneAnteilErwerberAmReinwert(
					BerechneteWerteReinwert.NachErbquoteZuVerteilenderReinwert.NachErbquoteZuVerteilenderReinwertSw,
					ErbStInput.ErbquoteZaehler, ErbStInput.ErbquoteNenner);
			// Berücksichtige Schulden nach Nennwert, die Schulden nach Reinertrag (Barwert) sind bereits reduziert
			tmpErbStNachErbquoteZuVerteilenderNachlassReinwert.MitDemNennwertAbgezogeneBeschrAbziehbSchulden =
				BerechneMitDemNennwertAbgezogeneBeschrAbziehbSchulden
					(BerechneteWerteReinwert.Schulden.BeschraenktAbziehbareUnmittelbarZugeordneteSchulden.
					                        GesamtwertBeg13aSchuldMitZuordnungSw,
					 BerechneteWerteReinwert.Schulden.BeschraenktAbziehbareUnmittelbarZugeordneteSchulden.
					                        GesamtwertBeg13dSchuldMitZuordnungSw,
					 ErbStInput.ErbquoteZaehler, ErbStInput.ErbquoteNenner);
			// Anteil am Pflichtteilsberechtigten Verkehrswerte
			tmpErbStNachErbquoteZuVerteilenderNachlassReinwert.Pflichtteilsberechnungen =
				BerechnePflichteilsberechnungen(ErbStInput,
				                                ErbStInput.PersGgst, BerechneteWerteReinwert.Pflichtteil.PflichtteilGesamtSw);
			// Die Übernahme des Anteils am Reinwert muss den Reinwert gemindert um die Schulden enthalten
			// Entscheidung, ob die Daten verwendet werden, die über Pflichtteil - oder EKS ABC ermittelt werden
			tmpErbStNachErbquoteZuVerteilenderNachlassReinwert.UebernommenerAnteilAmReinwert =
				BerechneUebernommenerAnteilAmReinwert
					(tmpErbStNachErbquoteZuVerteilenderNachlassReinwert.NachErbquoteZuVerteilenderReinwertErbSt,
			                        tmpErbStNachErbquoteZuVerteilenderNachlassReinwert.
			                                MitDemNennwertAbgezogeneBeschrAbziehbSchulden.
			                                PMitDemNennwertAbgezogeneBeschrAbziehbareSchulden13aSw,
			                        tmpErbStNachErbquoteZuVerteilenderNachlassReinwert.
			                                MitDemNennwertAbgezogeneBeschrAbziehbSchulden.
			                                PMitDemNennwertAbgezogeneBeschrAbziehbareSchulden13dSw,
			                        tmpErbStNachErbquoteZuVerteilenderNachlassReinwert.
			                                Pflichtteilsberechnungen);
			// Start stores this on the result before the taxable acquisition and the tax are
			// calculated from it.
			return tmpErbStNachErbquoteZuVerteilenderNachlassReinwert;
		}

	#endregion
	}
}
