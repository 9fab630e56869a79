/*
 * Computes a gift-tax result for one input set and writes it into a single result object that
 * lives as long as this instance. Start keeps the input, stops early with only a flag when any
 * administrative-asset KaSw box is set, and otherwise requires both tax classes. It then derives
 * the remaining-asset sum, the total asset value and three variants of the advance-deduction sum,
 * and records one line per asset group. BerechnungDerSchSt runs once all those values are in
 * place. Its IsDKlausel flag decides which administrative-asset parts the LuF lines carry, so
 * those two lines are written last.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.Berechnung.SchenkSt
{
	/// <summary>
	/// <para xml:lang="de">Schnittstelle zur Berechnung der Schenkungsteuer.</para>
	/// </summary>
	public sealed partial class BerechnungSchenkSt: IBerechnungSchenkSt
	{
		#region Properties

		[SuppressMessage( "Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode" )]
		private WorkContextKeys WorkContext { get; set; }

		/// <summary>
		/// <para xml:lang="de">Eingabe-Prämisse: die Berechnungsgegenstände der Schenkung</para>
		/// </summary>
		public SchenkStInput SchenkStGegenstaende { get; set; }

		/// <summary>
		/// <para xml:lang="de">Die berechneten Werte, die im RESTful-JSON an SC gehen <para>Hinweis: Da die zu berechnenden Werte aber durch den von
		/// der Engine aufzurufenden Service aufgrund von Varianten des Benutzereingaben nach variieren können, ergibt sich eine dynamische Struktur
		/// der berechneten Werte. Dies ist jedoch bereits die statische Struktur für den Aufrufer/Service aufgrund der (statischen) Variante des
		/// Benutzereingaben-Sets. Insofern ist dies derzeit die einfachste Implementierung des Zielsystems als dass der SC im RESTful-JSON z. B.
		/// auf die Werte zugreifen kann, die ansonsten noch einer weiteren Überprüfung, ob es den jeweiligen Punkt berechnet wurde, bedürfte./></para></para>
		/// </summary>
		public Data.BerechneteWerteSchenkSt Result { get; set; }

		/// <summary>
		/// <para xml:lang="de">Ausgabe-Ergebnisse: Die von der Berechnung nach dem aktuellen Stand standardmäßig zurückzugebenden Mindest-Testwerte; falls
		/// gerade benötigte Rückgabewerte hierbei noch nicht gefüllt werden, können noch weitere Werten in dieses Set hinzugefügt werden. </para>
		/// </summary>
		public Srv.Data.BerechneteWerteSchenkSt BerechneteWerte
		{
			// Always the one instance created with this object, so every Start call on the same
			// instance writes into and returns the same result object.
			get { return berechneteWerteSchenkSt; }
		}

		/// <summary>
		/// <para xml:lang="de">Ausgabe-Werte, die standardmäßig von der Berechnung zurückgegeben werden können. </para>
		/// </summary>
		private readonly Srv.Data.BerechneteWerteSchenkSt berechneteWerteSchenkSt =
			new Srv.Data.BerechneteWerteSchenkSt();
		#endregion

		#region Constructors

		/// <summary>
		/// <para xml:lang="de">Pflicht-Konstruktor für die Instanz dieser Klasse als Server-Objekt. </para>
		/// </summary>
		/// <param name="workContext">WorkContext</param>
		public BerechnungSchenkSt( WorkContextKeys workContext )
		{
			// Starts with an empty input so SchenkStGegenstaende is not null before Start replaces
			// it.
			WorkContext = workContext;
			SchenkStGegenstaende = new SchenkStInput();
		}

		/// <summary>
		/// <para xml:lang="de">Default-Konstruktor für die Instanz dieser Klasse. Gefüllt wird der workcontext werden mit NULL. </para>
		/// </summary>
		public BerechnungSchenkSt()
		{
			// The parameterless constructor leaves WorkContext null but still creates an empty
			// input.
			WorkContext = null;
			SchenkStGegenstaende = new SchenkStInput();
		}
		#endregion

		#region Methods

		/// <summary>
		/// <para xml:lang="de">Die Berechnung mit allen Betriebsvermögen, </para>
		/// </summary>
		/// <param name="schenkStInput">Schenkungsteuer-Eingabe der Benutzereingaben vor Aufruf der Berechnung</param>
		/// <returns>BerechneteWerte</returns>
		public Srv.Data.BerechneteWerteSchenkSt Start( SchenkStInput schenkStInput )
		{
			// The null check runs before the stored input or the result is touched.
			Guard.ArgumentNotNull( schenkStInput, "schenkStInput" );
			SchenkStGegenstaende = schenkStInput;
			// The result keeps a reference to its own input, so callers get both back together.
			BerechneteWerte.SchenkStInput = schenkStInput;

			// Any one of the six KaSw flags (Betrieb, LuF or NiNoAnt, each Inland or Euewr) takes
			// the early exit, and it comes before the tax-class checks.
			if( SchenkStGegenstaende.IsBetriebInlandVerwaltVermKaSw
				|| SchenkStGegenstaende.IsBetriebEuewrVerwaltVermKaSw
				|| SchenkStGegenstaende.IsLufInlandVerwaltVermKaSw
				|| SchenkStGegenstaende.IsLufEuewrVerwaltVermKaSw
				|| SchenkStGegenstaende.IsNiNoAntInlandVerwaltVermKaSw
				|| SchenkStGegenstaende.IsNiNoAntEuewrVerwaltVermKaSw )
			{
				// Only the flag entry is added on this path. No asset line or sum is written, and
				// an input whose StKl is None still returns normally.
				BerechneteWerte.AddSchStVerwaltVermKeineAngabeToHash();
				return BerechneteWerte; //nachvollziehbarerer Abbruch der Berechnung als über Exceptions
			}

			// Both classes must be set. A None value throws ArgumentNullException with the
			// parameter name and the missing class name as message.
			if( SchenkStGegenstaende.StKl == Steuerklasse.Undefined )
				throw new ArgumentNullException( "schenkStInput", "Steuerklasse" );
			if( SchenkStGegenstaende.StKlIntern == SteuerklasseInternFuerPersFb.Undefined )
				throw new ArgumentNullException( "schenkStInput", "SteuerklasseInternFuerPersFb" );

			//Vorweg müssen einige berechneten Werte benötigt werden, die zur Berechnung selber erst angewendet werden
			decimal summeVermoegensgegenstaende = BerechneUebrigesVermoegen( SchenkStGegenstaende.InlWertpapiSw.Gesamtwert,
				SchenkStGegenstaende.AuslWertpapiSw.Gesamtwert, SchenkStGegenstaende.KapforderSw.Gesamtwert, SchenkStGegenstaende.VersicherSw.Gesamtwert,
				SchenkStGegenstaende.RentenSw.Gesamtwert, SchenkStGegenstaende.ZahlmitSw.Gesamtwert, SchenkStGegenstaende.EdelmetSw.Gesamtwert,
				SchenkStGegenstaende.HausratSw.Gesamtwert, SchenkStGegenstaende.AndBeweglKoerperlGgstSw.Gesamtwert, SchenkStGegenstaende.AndGgst1312Sw.Gesamtwert,
				SchenkStGegenstaende.RechteSw.Gesamtwert, SchenkStGegenstaende.SonstigerErwerbSw.GetValueOrDefault(), SchenkStGegenstaende.SonstigerErwerbSwNiBeg,
				SchenkStGegenstaende.SonstigerErwerbSwBeg );

			// The remaining-asset sum was built from the Titel B values plus the three
			// SonstigerErwerb values, with a null SonstigerErwerbSw counted as zero.
			BerechneteWerte.AddSchStTitelWertDesVermoegensToHash();

			// The same sum is recorded here and also passed as the last argument of the total
			// below, so it must be computed first.
			BerechneteWerte.AddSchStUebrigesVermoegenToHash( summeVermoegensgegenstaende );

			// The total covers LuF, Grund, Betrieb, NiNoAnt and NoAnt, each inland, Euewr and
			// foreign, plus the remaining-asset sum.
			BerechneteWerte.GesamtwertDesVermoegens = BerechneGesamtwertDesVermoegens(
			/*_LufOhneOpt */SchenkStGegenstaende.InlLufSw.Gesamtwert,
				SchenkStGegenstaende.EuewrBegLufSw.Gesamtwert, SchenkStGegenstaende.AuslLufSw.Gesamtwert,
			/*_Grund*/SchenkStGegenstaende.InlGrundSw.Gesamtwert, SchenkStGegenstaende.EuewrGrundSw.Gesamtwert,
				SchenkStGegenstaende.AuslGrundSw.Gesamtwert,
			/*_BeOhneOpt*/SchenkStGegenstaende.InlBetriebSw.Gesamtwert, SchenkStGegenstaende.EuewrBetriebSw.Gesamtwert,
				SchenkStGegenstaende.AuslBetriebSw.Gesamtwert,
			/*_NiNoAntOhneOpt*/SchenkStGegenstaende.InlNiNoAntSw.Gesamtwert, SchenkStGegenstaende.EuewrNiNoAntSw.Gesamtwert,
				SchenkStGegenstaende.AuslNiNoAntSw.Gesamtwert,
			/*_NoAnt*/SchenkStGegenstaende.InlNoAntSw.Gesamtwert, SchenkStGegenstaende.EuewrNoAntSw.Gesamtwert,
				SchenkStGegenstaende.AuslNoAntSw.Gesamtwert,
			/*_Vermoegen*/summeVermoegensgegenstaende );


			// The same twelve deduction totals are summed three times. This call passes the real
			// IsOptionsantrag13a100Prozent flag, and only its result is written to the hash
			// further down.
			BerechneteWerte.SummeDerVorwegabschlaege = BerechneSummeDerVorwegabschlaege(
				SchenkStGegenstaende.InlLufVorwegabschlagBis20Sw.Gesamt,
				SchenkStGegenstaende.InlLufVorwegabschlagGr20BisKleiner90Sw.Gesamt, SchenkStGegenstaende.EuewrLufVorwegabschlagBis20Sw.Gesamt,
				SchenkStGegenstaende.EuewrLufVorwegabschlagGr20BisKleiner90Sw.Gesamt, SchenkStGegenstaende.InlBetriebVorwegabschlagBis20Sw.Gesamt,
				SchenkStGegenstaende.InlBetriebVorwegabschlagGr20BisKleiner90Sw.Gesamt, SchenkStGegenstaende.EuewrBetriebVorwegabschlagBis20Sw.Gesamt,
				SchenkStGegenstaende.EuewrBetriebVorwegabschlagGr20BisKleiner90Sw.Gesamt, SchenkStGegenstaende.InlNiNoAntVorwegabschlagBis20Sw.Gesamt,
				SchenkStGegenstaende.InlNiNoAntVorwegabschlagGr20BisKleiner90Sw.Gesamt, SchenkStGegenstaende.EuewrNiNoAntVorwegabschlagBis20Sw.Gesamt,
				SchenkStGegenstaende.EuewrNiNoAntVorwegabschlagGr20BisKleiner90Sw.Gesamt,
				SchenkStGegenstaende.IsOptionsantrag13a100Prozent );

			// Same arguments as above but with the option flag forced to false, giving the sum
			// used for the 13c application.
			BerechneteWerte.SummeVorwegabschlaegeFuerAntrag13c = BerechneSummeDerVorwegabschlaege(
				SchenkStGegenstaende.InlLufVorwegabschlagBis20Sw.Gesamt,
				SchenkStGegenstaende.InlLufVorwegabschlagGr20BisKleiner90Sw.Gesamt, SchenkStGegenstaende.EuewrLufVorwegabschlagBis20Sw.Gesamt,
				SchenkStGegenstaende.EuewrLufVorwegabschlagGr20BisKleiner90Sw.Gesamt, SchenkStGegenstaende.InlBetriebVorwegabschlagBis20Sw.Gesamt,
				SchenkStGegenstaende.InlBetriebVorwegabschlagGr20BisKleiner90Sw.Gesamt, SchenkStGegenstaende.EuewrBetriebVorwegabschlagBis20Sw.Gesamt,
				SchenkStGegenstaende.EuewrBetriebVorwegabschlagGr20BisKleiner90Sw.Gesamt, SchenkStGegenstaende.InlNiNoAntVorwegabschlagBis20Sw.Gesamt,
				SchenkStGegenstaende.InlNiNoAntVorwegabschlagGr20BisKleiner90Sw.Gesamt, SchenkStGegenstaende.EuewrNiNoAntVorwegabschlagBis20Sw.Gesamt,
				SchenkStGegenstaende.EuewrNiNoAntVorwegabschlagGr20BisKleiner90Sw.Gesamt, false );

			// Every Gr20BisKleiner90 slot is replaced by zero and the flag is false, so only the
			// six Bis20 totals contribute.
			BerechneteWerte.SummeVorwegabschlaegeNurBis20 = BerechneSummeDerVorwegabschlaege(
				SchenkStGegenstaende.InlLufVorwegabschlagBis20Sw.Gesamt,
				decimal.Zero, SchenkStGegenstaende.EuewrLufVorwegabschlagBis20Sw.Gesamt,
				decimal.Zero, SchenkStGegenstaende.InlBetriebVorwegabschlagBis20Sw.Gesamt,
				decimal.Zero, SchenkStGegenstaende.EuewrBetriebVorwegabschlagBis20Sw.Gesamt,
				decimal.Zero, SchenkStGegenstaende.InlNiNoAntVorwegabschlagBis20Sw.Gesamt,
				decimal.Zero, SchenkStGegenstaende.EuewrNiNoAntVorwegabschlagBis20Sw.Gesamt,
				decimal.Zero, false );

			// The two sums differ only in the Gr20BisKleiner90 arguments, so the difference is
			// what those arguments contribute. For example, 80,000 for all twelve minus 30,000 for
			// the Bis20 six leaves 50,000.
			BerechneteWerte.SummeVorwegabschlaege20Bis90 = BerechneteWerte.SummeVorwegabschlaegeFuerAntrag13c -
			                                               BerechneteWerte.SummeVorwegabschlaegeNurBis20;

			// Only the option-aware sum becomes a hash entry. The other three values stay as
			// properties on the result.
			BerechneteWerte.AddSchStSummeDerVorwegabschlaegeToHash( BerechneteWerte.SummeDerVorwegabschlaege );

			// Nun kann die Berechnung beginnen
			BerechneteWerte.AddSchStAuslLufToHash( SchenkStGegenstaende.AuslLufSw.Gesamtwert );


			// Domestic and Euewr land are recorded with their Beg13a and Beg13d parts next to the
			// total value. Foreign land has only its total.
			BerechneteWerte.AddSchStInlGrundToHash( SchenkStGegenstaende.InlGrundSw.Gesamtwert, SchenkStGegenstaende.Beg13aInlGrundSw.Gesamtwert,
				SchenkStGegenstaende.Beg13dInlGrundSw.Gesamtwert );


			BerechneteWerte.AddSchStEuewrGrundToHash( SchenkStGegenstaende.EuewrGrundSw.Gesamtwert,
				SchenkStGegenstaende.Beg13aEuewrGrundSw.Gesamtwert, SchenkStGegenstaende.Beg13dEuewrGrundSw.Gesamtwert );

			BerechneteWerte.AddSchStAuslGrundToHash( SchenkStGegenstaende.AuslGrundSw.Gesamtwert );

			// Of Betrieb, NiNoAnt and NoAnt, only the foreign values get their own line here. The
			// inland and Euewr values enter only GesamtwertDesVermoegens.
			BerechneteWerte.AddSchStAuslBetriebToHash( SchenkStGegenstaende.AuslBetriebSw.Gesamtwert );

			BerechneteWerte.AddSchStAuslNiNoAntToHash( SchenkStGegenstaende.AuslNiNoAntSw.Gesamtwert );

			BerechneteWerte.AddSchStAuslNoAntToHash( SchenkStGegenstaende.AuslNoAntSw.Gesamtwert
			);
			// Titel B
			BerechneteWerte.AddSchStWertpapiToHash( SchenkStGegenstaende.InlWertpapiSw.Gesamtwert +
			                                        SchenkStGegenstaende.AuslWertpapiSw.Gesamtwert );

			// Securities were recorded as one line summing domestic and foreign values. The
			// remaining Titel B lines pass each Gesamtwert unchanged.
			BerechneteWerte.AddSchStKapforderToHash( SchenkStGegenstaende.KapforderSw.Gesamtwert );

			BerechneteWerte.AddSchStVersicherToHash( SchenkStGegenstaende.VersicherSw.Gesamtwert );
			BerechneteWerte.AddSchStRentenToHash( SchenkStGegenstaende.RentenSw.Gesamtwert );
			BerechneteWerte.AddSchStZahlmitToHash( SchenkStGegenstaende.ZahlmitSw.Gesamtwert );
			BerechneteWerte.AddSchStEdelmetToHash( SchenkStGegenstaende.EdelmetSw.Gesamtwert );
			BerechneteWerte.AddSchStHausratToHash( SchenkStGegenstaende.HausratSw.Gesamtwert );
			BerechneteWerte.AddSchStAndBeweglKoerperlGgstToHash( SchenkStGegenstaende.AndBeweglKoerperlGgstSw.Gesamtwert );
			BerechneteWerte.AddSchStAndGgst1312ToHash( SchenkStGegenstaende.AndGgst1312Sw.Gesamtwert );
			BerechneteWerte.AddSchStRechteToHash( SchenkStGegenstaende.RechteSw.Gesamtwert );

			// Runs only after every sum and line above is set. Its IsDKlausel flag is read by both
			// LuF branches below.
			BerechneteWerte.ResultWertDesErwerbs = BerechnungDerSchSt();

			// Abzug 13a LuF 100 Prozent und Abzug 13c Lu, Anwendung Freibetrag auf 20 Prozent
			if( SchenkStGegenstaende.IsOptionsantrag13a100Prozent && !BerechneteWerte.ResultWertDesErwerbs.IsDKlausel )
			{
				// With the 100 percent option and no D-Klausel, only the Bis20 administrative part
				// is passed. For example, Bis20 10,000 and Gr20 40,000 give 10,000 here but 50,000
				// in the else branch.
				BerechneteWerte.AddSchStInlLufToHash( SchenkStGegenstaende.InlLufSw.Gesamtwert,
					SchenkStGegenstaende.InlLufVerwaltVermBis20Sw.Gesamtwert );
			}
			else
			{
				// Used when the option is off or the D-Klausel applies: both administrative bands
				// are added before being passed.
				BerechneteWerte.AddSchStInlLufToHash( SchenkStGegenstaende.InlLufSw.Gesamtwert,
					SchenkStGegenstaende.InlLufVerwaltVermBis20Sw.Gesamtwert +
					SchenkStGegenstaende.InlLufVerwaltVermGr20BisKleiner90Sw.Gesamtwert );
			}

			// Abzug 13a LuF 100 Prozent und Abzug 13c Lu, Anwendung Freibetrag auf 20 Prozent
			if( SchenkStGegenstaende.IsOptionsantrag13a100Prozent && !BerechneteWerte.ResultWertDesErwerbs.IsDKlausel )
			{
				// Same choice as for inland LuF, applied to the Euewr values.
				BerechneteWerte.AddSchStEuewrLufToHash( SchenkStGegenstaende.EuewrLufSw.Gesamtwert,
					SchenkStGegenstaende.EuewrLufVerwaltVermBis20Sw.Gesamtwert );
			}
			else
			{
				BerechneteWerte.AddSchStEuewrLufToHash( SchenkStGegenstaende.EuewrLufSw.Gesamtwert,
					SchenkStGegenstaende.EuewrLufVerwaltVermBis20Sw.Gesamtwert +
					SchenkStGegenstaende.EuewrLufVerwaltVermGr20BisKleiner90Sw.Gesamtwert );
			}

			// The same object the BerechneteWerte property returns, not a copy.
			return BerechneteWerte;
		}

		#endregion


		public string MinimalResultAsMap()
		{
			// Returns an empty string whatever state the instance holds.
			return string.Empty;
		}
	}
}
