/*
 * Holds a planning case's capital claims in a bindable list and turns them into report data.
 * FillAusgabeListen writes one Hashtable row per claim under the table key GGST_ZEILE, then copies
 * the totals from ErmittleSummen into the caller's general table. Row values come from the claim's
 * fields plus values computed by EFKapitalforderungenBerechnung, while the totals read each
 * claim's own SteuerwertNachZinsen and VerkehrswertNachZinsen properties. All planning case
 * details are read from one PlanfallInfo that is created with the object and never replaced here.
 * A new object holds an empty list, and callers fill Gegenstaende in place before asking for
 * report data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFKapitalforderungen;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.Srv.EFKapitalforderungen
{
	[Service(typeof(IEFKapitalforderungenBusinessObjects))]
	public sealed class EFKapitalforderungenBusinessObjects : WorkItem, IEFAuswertungInfoProvider, IEFKapitalforderungenBusinessObjects
	{

		/// <summary>
		/// Created once in the constructor and readonly, so Gegenstaende always hands out this same
		/// instance and callers change its contents rather than replace it.
		/// </summary>
		private readonly BindingList<EFKapitalforderungenDaten> gegenstaende;

		private readonly PlanfallInfo planfallInfo = new PlanfallInfo();

		public bool IsDirty { get; set; }

		public String DataPath { get; set; }

		public Int32 IdMandantIntern { get; set; }

		public Int32 IdPlanfall { get; set; }

		public Int32 IdVermoegen { get; set; }

		public String PlanfallBezeichnung { get { return planfallInfo.PlanfallBezeichnung; } }

		public ArtPlanfall ArtPlanfall { get { return planfallInfo.ArtPlanfall; } }

		public string EigentuemerLangname { get { return planfallInfo.EigentuemerLangname; } }

		public string ErwerberLangname { get { return string.Empty; } }

		public DateTime Stichtag { get { return planfallInfo.Stichtag; } }

		public ArtGegenstand ArtGegenstand { get { return ArtGegenstand.Kapitalforderungen; } }

		public BindingList<EFKapitalforderungenDaten> Gegenstaende { get { return gegenstaende; } }

		public String VorlageFileName { get { return "VLKapitalforderungen.htm"; } }

		#region Constructors

		public EFKapitalforderungenBusinessObjects()
		{
			gegenstaende = new BindingList<EFKapitalforderungenDaten>();
		}

		/// <summary>
		/// Chains to the parameterless constructor first, so the list exists before InitContext
		/// runs.
		/// </summary>
		public EFKapitalforderungenBusinessObjects(String dataPath, Int32 idMandantIntern, Int32 idPlanfall)
			: this()
		{
			InitContext(dataPath, idMandantIntern, idPlanfall);
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Sets only the path and the two ids; IdVermoegen stays at zero unless a caller sets it.
		/// </summary>
		public void InitContext(String currentDataPath, Int32 idMandantIntern, Int32 idPlanfall)
		{
			DataPath = currentDataPath;
			IdMandantIntern = idMandantIntern;
			IdPlanfall = idPlanfall;
		}

		#endregion

		#region IEFAuswertungInfoProvider Members

		public void FillAusgabeListen(Hashtable allgemeinesUndSummen, Dictionary<string, ArrayList> tabellenZeilenInfos)
		{
			Guard.ArgumentNotNull(allgemeinesUndSummen, "allgemeinesUndSummen");
			Guard.ArgumentNotNull(tabellenZeilenInfos, "tabellenZeilenInfos");

			var gegenstaendeList = new ArrayList();

			foreach (EFKapitalforderungenDaten kapitalforderungMitZinsen in Gegenstaende)
			{
				Hashtable zeilenEintraege = new Hashtable();

				KapitalforderungenDetailsToHash(kapitalforderungMitZinsen, zeilenEintraege);
				gegenstaendeList.Add(zeilenEintraege);
			}

			// Dictionary.Add throws if GGST_ZEILE is already present, so each call needs its own
			// dictionary; with no claims an empty row list is still added.
			tabellenZeilenInfos.Add("GGST_ZEILE", gegenstaendeList);

			SummenToHash(allgemeinesUndSummen);
		}

		private static void KapitalforderungenDetailsToHash(EFKapitalforderungenDaten kapitalforderungen, Hashtable zeilenDaten)
		{
			Guard.ArgumentNotNull(kapitalforderungen, "kapitalforderungen");
			Guard.ArgumentNotNull(zeilenDaten, "zeilenDaten");

			zeilenDaten.Add("BEZEICH", kapitalforderungen.Bezeichnung);
			zeilenDaten.Add("SCHULDNER", kapitalforderungen.Schuldner);
			zeilenDaten.Add("ARTFORDER", EFKapitalforderungenBerechnung.TextArtDerForderung(kapitalforderungen.ArtDerForderung));
			zeilenDaten.Add("VKWERT", kapitalforderungen.Verkehrswert);
			zeilenDaten.Add("STWERT", kapitalforderungen.Steuerwert);
			zeilenDaten.Add("ZINSEN", kapitalforderungen.NochNichtGutgeschriebeneZinsen);
			// The two values after interest are computed here from Verkehrswert or Steuerwert and
			// NochNichtGutgeschriebeneZinsen, independently of the claim properties that
			// ErmittleSummen adds up.
			zeilenDaten.Add("VERKEHRSWERT_KAPFORDER", EFKapitalforderungenBerechnung.VerkehrswertNachZinsen(kapitalforderungen.Verkehrswert, kapitalforderungen.NochNichtGutgeschriebeneZinsen));
			zeilenDaten.Add("ZINS_STEUERWERT", EFKapitalforderungenBerechnung.SteuerwertNachZinsen(kapitalforderungen.Steuerwert, kapitalforderungen.NochNichtGutgeschriebeneZinsen));
		}

		private void SummenToHash(Hashtable allgemeineAngaben)
		{
			foreach (DictionaryEntry entry in ErmittleSummen())
			{
				// Hashtable.Add throws on a key the caller has already set, so the totals can be
				// written into a given table only once.
				allgemeineAngaben.Add(entry.Key, entry.Value);
			}
		}

		public Hashtable ErmittleSummen()
		{
			Hashtable summenFuerAuswertung = new Hashtable();

			Decimal summeSatzfreieGlaeubigerSteuerwert = new Decimal();
			Decimal summeSatzfreieGlaeubigerVerkehrswert = new Decimal();

			foreach (var kapitalforderung in Gegenstaende)
			{
				// A null value counts as zero: claims with SteuerwertNachZinsen 1000 and null give
				// a total of 1000, and an empty list gives totals of 0.
				summeSatzfreieGlaeubigerSteuerwert += kapitalforderung.SteuerwertNachZinsen.GetValueOrDefault();
				summeSatzfreieGlaeubigerVerkehrswert += kapitalforderung.VerkehrswertNachZinsen.GetValueOrDefault();
			}

			summenFuerAuswertung.Add("KapforderOhneVzgdSatSw", summeSatzfreieGlaeubigerSteuerwert);
			summenFuerAuswertung.Add("KapforderOhneVzgdSatVw", summeSatzfreieGlaeubigerVerkehrswert);

			return summenFuerAuswertung;
		}

		#endregion

	}

}
