/*
 * Holds the inputs for one spouse's gain-equalisation calculation as a plain data carrier with no
 * logic of its own. A caller fills the properties, and the object is then handed on through any of
 * the four interfaces it implements, so that each consumer sees its own view of the same state.
 * The nullable decimals keep "not entered" apart from zero. The constructor makes sure the two
 * reference-typed inputs start non-null.
 */
using System;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.VorgangAllgemein;
using Torderel.DORVAFEN.EFAndVermaechtnisse;
using Torderel.DORVAFEN.EFAuflagen;
using Torderel.DORVAFEN.Srv.EFVersicherungenRenten;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.QuotenPersonen;

namespace Torderel.DORVAFEN.Srv.Zugewinn
{
	/// <summary>
	/// One instance can be passed directly wherever case data, personal insurance, bequest or
	/// condition inputs are expected, so no copying between separate input objects is needed.
	/// </summary>
	public class ZugewinnInput: IPlanfallVorgangAllgemeinDaten, IPersoenlicheVersicherung, IPersoenlicheAndVermaechtnisse,IPersoenlicheAuflagen
	{
		// Konstruktor
		
		public ZugewinnInput()
		{
			// Gatte is created up front so that callers can set its members straight away without
			// a null check, although the public setter can still replace it with null.
			Gatte = new PersonBerechnungsInfo();
			// The compulsory share starts as a Bruch built from 0 instead of null, so a case that
			// never sets it still has a fraction to read.
			PflichtquoteDesGatten = new Torderel.DORVAFEN.Basis.Bruch(0);
		}

		// Eigenschaften

		public int MandantNummer {get;set;}

		public string MandantnameLang {get;set;}

		public string PlanfallBezeichnung {get;set;}

		public Torderel.DORVAFEN.Srv.Data.ArtPlanfall ArtPlanfall {get;set;}

		public int IdPlanfall {get;set;}

		public string ErblasserSchenkernameLang {get;set;}

		public int IdAnkerperson {get;set;}

		public string VorgangBezeichnung {get;set;}

		/// <summary>
		/// This DateTime is non-nullable, so if it is never set it reads as DateTime.MinValue
		/// rather than as missing.
		/// </summary>
		public DateTime VorgangStichtag {get;set;}

		public Torderel.DORVAFEN.Basis.Definitions.ArtVorgang ArtVorgang {get;set;}

		public int IdVorgang {get;set;}

		public DateTime? FamilienStandSeit {get;set;}

		public Torderel.DORVAFEN.Basis.Definitions.Familienstand Familienstand {get;set;}

		public DateTime? GueterstandSeit {get;set;}

		public Torderel.DORVAFEN.Basis.Definitions.Gueterstand Gueterstand {get;set;}

		/// <summary>
		/// A null value means no self-determined amount was entered, which is not the same as an
		/// entered 0.
		/// </summary>
		public decimal? SteuerfreieAusgleichsforderungSelbstErmittelterWert {get;set;}

		/// <summary>
		/// The indexed and plain starting values are stored side by side. Setting one never updates
		/// the other, because no indexing is done here.
		/// </summary>
		public decimal? AnfangsvermoegenEigentuemerIndiziert {get;set;}

		public decimal? AnfangsvermoegenGatteLebenspartnIndiziert {get;set;}

		public decimal? AnfangsvermoegenEigentuemer {get;set;}

		public decimal? AnfangsvermoegenGatteLebenspartn {get;set;}

		public decimal? HinzurechnEigentuemerIndiziert {get;set;}

		public decimal? HinzurechnGatteLebenspartnIndiziert {get;set;}

		public decimal? HinzurechnEigentuemer {get;set;}

		public decimal? HinzurechnGatteLebenspartn {get;set;}

		/// <summary>
		/// Both indices are kept raw, and nothing here checks that they are present or non-zero
		/// before they are used.
		/// </summary>
		public decimal? PreisindexAmAnfang {get;set;}

		public decimal? PreisindexAmEnde {get;set;}

		public decimal? EndvermoegenEigentuemer {get;set;}

		public decimal? EndvermoegenGatteLebenspartn {get;set;}

		public decimal? HinzurechnNach1375EigentuemerVw { get; set; }

		public decimal? HinzurechnNach1375EigentuemerSw { get; set; }

		public decimal? HinzurechnNach1375Gatte { get; set; }

		public decimal? HinzurechnErwerbeGatteLebenspartnSw { get; set; }

		public decimal? HinzurechnErwerbeGatteLebenspartnVw { get; set; }

		public decimal? SchenkungenPar1380Bgb {get;set;}

		public decimal? SchenkungEndvermoegenGatteLebenspartn {get;set;}

		public decimal? Ausbildungskosten {get;set;}

		public PersonBerechnungsInfo Gatte {get;set;}

		public Torderel.DORVAFEN.Basis.Bruch PflichtquoteDesGatten {get;set;}

		public Torderel.DORVAFEN.Basis.Definitions.Erbverteilungsverfahren Erbverteilungsverfahren {get;set;}

		/// <summary>
		/// This defaults to false when the object is created.
		/// </summary>
		public bool IsEnterbt {get;set;}

		public decimal? PersoenlicheVersicherungEinzelerfassungSwMitHiBliBez {get;set;}

		public decimal? PersoenlicheVersicherungEinzelerfassungVwMitHiBliBez {get;set;}

		public decimal? PersoenlicheRenteEinzelerfassungSwMitHiBliBez {get;set;}

		public decimal? PersoenlicheRenteEinzelerfassungVwMitHiBliBez {get;set;}

		public decimal? PersoenlicheVersicherungEinzelerfassungSwOhneHiBliBez {get;set;}

		public decimal? PersoenlicheVersicherungEinzelerfassungVwOhneHiBliBez {get;set;}

		public decimal? PersoenlicheRenteEinzelerfassungSwOhneHiBliBez {get;set;}

		public decimal? PersoenlicheRenteEinzelerfassungVwOhneHiBliBez {get;set;}

		public decimal? PBegAndVermaechtSw { get; set; }

		public decimal? PBegAndVermaechtVw { get; set; }

		public decimal? PBelAndVermaechtSw { get; set; }

		public decimal? PBelAndVermaechtVw { get; set; }

		public decimal? PErwerbeAusAuflagenSw { get; set; }

		public decimal? PErwerbeAusAuflagenVw { get; set; }

		public decimal? PZuLeistendeAuflagenSw { get; set; }

		public decimal? PZuLeistendeAuflagenVw { get; set; }
		/// <summary>
		/// Unlike the nullable inputs above, these nine values cannot be null and default to 0, so
		/// an unset amount looks the same as an entered zero.
		/// </summary>
		public decimal  WertDesAnteilsGesamthandsvermoegenAuflagenBis20Sw { get; set; }
		public decimal  WertDesAnteilsGesamthandsvermoegenAuflagenGr20BisKleiner90Sw { get; set; }
		public decimal  WertDesAnteilsGesamthandsvermoegenAuflagenAb90Sw { get; set; }

		public decimal  AnteiligesNettoVerwaltVermAuflagenBis20Sw { get; set; }
		public decimal  AnteiligesNettoVerwaltVermAuflagenGr20BisKleiner90Sw { get; set; }
		public decimal  AnteiligesNettoVerwaltVermAuflagenAb90Sw { get; set; }

		public decimal  KapWertPersGesAntAuflagenBis20Sw { get; set; }
		public decimal  KapWertPersGesAntAuflagenGr20BisKleiner90Sw { get; set; }
		public decimal  KapWertPersGesAntAuflagenAb90Sw { get; set; }
		
	}
}
