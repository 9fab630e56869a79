/*
 * Holds a planning case's household goods and turns them into report data for the VLHausrat.htm
 * template. FillAusgabeListen writes one Hashtable row per item with BEZEICH, STWERT and VKWERT
 * under GGST_ZEILE, then merges the totals from ErmittleSummen into the caller's general table.
 * Planning case details come from one PlanfallInfo that is created with the object and not
 * replaced here. ErwerberLangname is always empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFHausrat;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;



namespace Torderel.DORVAFEN.Srv.EFHausrat
{
	#region IEFHausratBusinessObjects

	[Service(typeof(IEFHausratBusinessObjects))]
	public sealed class EFHausratBusinessObjects : WorkItem, IEFAuswertungInfoProvider, IEFHausratBusinessObjects
	{
		/// <summary>
		/// Readonly list created in the constructor; Gegenstaende hands out this one instance for
		/// callers to fill.
		/// </summary>
		private readonly BindingList<EFHausratDaten> gegenstaende;

		private readonly PlanfallInfo planfallInfo = new PlanfallInfo();

		public String DataPath { get; set; }

		public Int32 IdMandantIntern { get; set; }

		public Int32 IdPlanfall { get; set; }

		public Int32 IdVermoegen { get; set; }

		public String PlanfallBezeichnung { get { return planfallInfo.PlanfallBezeichnung; } }

		public ArtPlanfall ArtPlanfall { get { return planfallInfo.ArtPlanfall; } }

		public string EigentuemerLangname { get { return planfallInfo.EigentuemerLangname; } }

		public string ErwerberLangname { get { return string.Empty; } }

		public DateTime Stichtag { get { return planfallInfo.Stichtag; } }

		public BindingList<EFHausratDaten> Gegenstaende { get { return gegenstaende; } }

		public Boolean IsDirty { get; set; }

		public String VorlageFileName { get { return "VLHausrat.htm"; } }

		public ArtGegenstand ArtGegenstand { get { return ArtGegenstand.Hausrat; } }

		#region Constructors

		public EFHausratBusinessObjects()
		{
			gegenstaende = new BindingList<EFHausratDaten>();
		}

		/// <summary>
		/// Chains to the parameterless constructor so the list exists before InitContext runs;
		/// IdVermoegen stays at zero.
		/// </summary>
		public EFHausratBusinessObjects(String dataPath, Int32 idMandantIntern, Int32 idPlanfall)
			: this()
		{
			InitContext(dataPath, idMandantIntern, idPlanfall);
		}

		#endregion

		#region Public Methods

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

			foreach (EFHausratDaten hausrat in Gegenstaende)
			{
				Hashtable zeilenEintraege = new Hashtable();
				HausratToHash(hausrat, zeilenEintraege);
				gegenstaendeList.Add(zeilenEintraege);
			}

			// Dictionary.Add throws if GGST_ZEILE already exists, so each call needs a fresh
			// dictionary; an empty item list still adds an empty row list.
			tabellenZeilenInfos.Add("GGST_ZEILE", gegenstaendeList);

			this.SummenToHash(allgemeinesUndSummen);
		}

		private static void HausratToHash(EFHausratDaten hausrat, Hashtable zeilenDaten)
		{
			Guard.ArgumentNotNull(hausrat, "hausrat");
			Guard.ArgumentNotNull(zeilenDaten, "zeilenDaten");

			zeilenDaten.Add("BEZEICH", hausrat.Bezeichnung);
			// The row values are stored without replacing null, so a missing value reaches the
			// template as null, while the totals count it as zero.
			zeilenDaten.Add("STWERT", hausrat.Steuerwert);
			zeilenDaten.Add("VKWERT", hausrat.Verkehrswert);
		}

		private void SummenToHash(Hashtable allgemeineAngaben)
		{
			foreach (DictionaryEntry entry in ErmittleSummen())
			{
				// Hashtable.Add throws if the caller's table already holds HausratOhneVzgdSatSw or
				// HausratOhneVzgdSatVw.
				allgemeineAngaben.Add(entry.Key, entry.Value);
			}
		}

		public Hashtable ErmittleSummen()
		{
			Hashtable summenFuerAuswertung = new Hashtable();

			Decimal summeSteuerwert = new Decimal();
			Decimal summeVerkehrswert = new Decimal();

			foreach (var hausrat in Gegenstaende)
			{
				// Null values count as zero: items with Steuerwert 300 and null and Verkehrswert
				// 500 and 200 give totals of 300 and 700.
				summeSteuerwert += hausrat.Steuerwert.GetValueOrDefault();
				summeVerkehrswert += hausrat.Verkehrswert.GetValueOrDefault();
			}

			summenFuerAuswertung.Add("HausratOhneVzgdSatSw", summeSteuerwert);
			summenFuerAuswertung.Add("HausratOhneVzgdSatVw", summeVerkehrswert);
			return summenFuerAuswertung;
		}

		#endregion
	}

	#endregion
}
