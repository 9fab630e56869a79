/*
 * Holds the compulsory-share items of one planning case in a bindable list and turns them into
 * report input. It builds one row table keyed for the template, plus four totals split by whether
 * the entitled person id is -1 or lower. The context ids and path come from the constructor or
 * InitContext. The case header properties read from a case-info object that starts empty and is
 * replaced only by reading it through the root work item's case handler.
 */
#define CODE_ANALYSIS
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFPflichtteil;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;
using Torderel.DORVAFEN.Srv.PlanfallVorgang;
using Torderel.DORVAFEN.Srv.Data;

namespace Torderel.DORVAFEN.Srv.EFPflichtteil
{
	/// <summary>
	/// Container für die Business-Objekte (Datenobjekte) des Teilsessions-Plugins.
	///
	/// Stellt die Angaben für die Ausgabe über das Interface <see cref="IEFAuswertungInfoProvider"/>
	/// sowie einige Statusinformationen bereit.
	/// </summary>
	[Service(typeof(IEFPflichtteilBusinessObjects))]
	public sealed class EFPflichtteilBusinessObjects : WorkItem, IEFAuswertungInfoProvider, IEFPflichtteilBusinessObjects
	{
		#region [Public Members]
		public string DataPath { get; set; }
		public int IdMandantIntern { get; set; }
		public int IdPlanfall { get; set; }
		public int IdVermoegen { get; set; }
		public ArtGegenstand ArtGegenstand
		{
			get { return ArtGegenstand.Pflichtteile; }
		}

		public BindingList<EFPflichtteilDaten> Gegenstaende
		{
			get { return gegenstaende; }
		}

		public bool IsDirty { get; set; }

		/// <summary>
		/// Header values come from planfallInfo, so until it is read they return what an empty
		/// PlanfallInfo holds.
		/// </summary>
		public string PlanfallBezeichnung { get { return planfallInfo.PlanfallBezeichnung;  } }
		public ArtPlanfall ArtPlanfall { get { return planfallInfo.ArtPlanfall; } }
		public string EigentuemerLangname { get { return planfallInfo.EigentuemerLangname; } }
		public string ErwerberLangname { get { return string.Empty; } }
		public DateTime Stichtag { get { return planfallInfo.Stichtag;  } }
		
		PlanfallInfo planfallInfo = new PlanfallInfo();
		
		/// <summary>
		/// Created once in the constructor and never replaced, so bindings to Gegenstaende stay
		/// valid.
		/// </summary>
		readonly BindingList<EFPflichtteilDaten> gegenstaende;
		#endregion

		#region [Constructor]
		public EFPflichtteilBusinessObjects()
		{
			gegenstaende = new BindingList<EFPflichtteilDaten>();
		}

		/// <summary>
		/// Chains to the parameterless constructor so the item list exists before the context is
		/// set.
		/// </summary>
		public EFPflichtteilBusinessObjects(string dataPath, int idMandantIntern, int idPlanfall)
			: this()
		{
			InitContext(dataPath, idMandantIntern, idPlanfall);
		}
		#endregion
		#region [Public methods]
		public void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall)
		{
			DataPath = currentDataPath;
			IdMandantIntern = idMandantIntern;
			IdPlanfall = idPlanfall;
		}

		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		void ReadPlanfallInfos()
		{
			// Needs RootWorkItem with a registered IPlanfallVorgangHandler; the result replaces
			// the whole case-info object.
			IPlanfallVorgangHandler planfallVorgangHandler = RootWorkItem.Services.Get<IPlanfallVorgangHandler>();
			planfallInfo = planfallVorgangHandler.ReadPlanfallInfos(DataPath, IdMandantIntern, IdPlanfall);
		}
		#endregion

		#region [Implementation of IEFAuswertungInfoProvider]
		public String VorlageFileName
		{
			get { return "VLPflichtteil.htm"; }
		}
		
		/// <summary>
		/// Adds one hashtable per item under GGST_ZEILE, then adds the totals into the general
		/// table. Dictionary.Add and Hashtable.Add throw on an existing key, so each pair of tables
		/// can be filled only once.
		/// </summary>
		public void FillAusgabeListen(Hashtable allgemeinesUndSummen, Dictionary<string, ArrayList> tabellenZeilenInfos)
		{
			Guard.ArgumentNotNull(allgemeinesUndSummen, "allgemeinesUndSummen");
			Guard.ArgumentNotNull(tabellenZeilenInfos, "tabellenZeilenInfos");
			
			ArrayList pflichtteileListe = new ArrayList();

			foreach (EFPflichtteilDaten pflichtteil in Gegenstaende)
			{
				Hashtable zeilenDaten = new Hashtable();

				pflichtteilToHash(pflichtteil, zeilenDaten);

				pflichtteileListe.Add(zeilenDaten);
			}

			tabellenZeilenInfos.Add("GGST_ZEILE", pflichtteileListe);

			SummenToHash(allgemeinesUndSummen);
		}

		static void pflichtteilToHash(EFPflichtteilDaten pflichtteil, Hashtable zeilenDaten)
		{
			Guard.ArgumentNotNull(pflichtteil, "pflichtteil");
			Guard.ArgumentNotNull(zeilenDaten, "zeilenDaten");

			zeilenDaten.Add("BEZEICH", pflichtteil.Bezeichnung);
			zeilenDaten.Add("BERECHT", pflichtteil.Berechtigter);
			zeilenDaten.Add("VKWERT", pflichtteil.Verkehrswert);
			zeilenDaten.Add("STWERT", pflichtteil.Steuerwert);
			// The template's UNDEFINED field always shows a dash.
			zeilenDaten.Add("UNDEFINED", "-");
		}

		[SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "allgemeineAngaben")]
		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		void SummenToHash(Hashtable allgemeineAngaben)
		{
			// Totals are recomputed from the current items on every call.
			Hashtable summen = ErmittleSummen();

			foreach (DictionaryEntry ergebnis in summen)
			{
			    allgemeineAngaben.Add(ergebnis.Key, ergebnis.Value);
			}
		}

		/// <summary>
		/// Sums tax and market values in one pass, null values counting as zero. Example: an item
		/// with entitled id -1 and tax value 10000, plus one with id 3 and tax value 20000, give an
		/// E tax sum of 10000 and an individual tax sum of 20000.
		/// </summary>
		public Hashtable ErmittleSummen()
		{
			Hashtable summen = new Hashtable();

			decimal swEinzel = 0M;
			decimal vwEinzel = 0M;
			decimal vwIndiv = 0M;
			decimal swIndiv = 0M;

			foreach (EFPflichtteilDaten pflichtteil in Gegenstaende)
			{
				if (pflichtteil.IdBerechtigter <= -1)
				{
					swEinzel += pflichtteil.Steuerwert ?? 0M;
					vwEinzel += pflichtteil.Verkehrswert ?? 0M;
				}
				else
				{
					swIndiv += pflichtteil.Steuerwert ?? 0M;
					vwIndiv += pflichtteil.Verkehrswert ?? 0M;
				}
			}

			summen.Add("dAndVM_NA_SW_E", swEinzel);
			summen.Add("dAndVM_NA_VW_E", vwEinzel);
			summen.Add("dAndVM_IndivBelast_VW_E", vwIndiv);
			summen.Add("dAndVM_IndivBelast_SW_E", swIndiv);

			return summen;
		}
		#endregion

		/// <summary>
		/// Key constants for business rows; the private constructor keeps the class from being
		/// instantiated.
		/// </summary>
		sealed class BetriebKeys
		{
			public const string KEY_ABFIND = "ABFIND";
			public const string KEY_VKBETRIEBSCHULD = "VKBETRIEBSCHULD";
			public const string KEY_VKBETRIEBSCHULD_EINGABE = "VKBETRIEBSCHULD_EINGABE";

			BetriebKeys()
			{ }
		}
	}
}
