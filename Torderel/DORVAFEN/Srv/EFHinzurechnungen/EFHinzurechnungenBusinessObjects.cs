/*
 * Holds a planning case's additions for the report and feeds them into the accrued-gains input.
 * EFHinzurechnungenBusinessObjects follows the same report path as the other item types:
 * FillAusgabeListen builds one Hashtable row per addition under GGST_ZEILE and then merges the two
 * totals from ErmittleSummen into the caller's general table. EFHinzurechnungenBerechnung is
 * separate and keeps no state. Each of its methods adds one addition onto running totals in a
 * Zugewinn.ZugewinnInput, either on the owner side or on the spouse or partner side. It is called
 * once per item, so the totals build up.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFHinzurechnungen;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;



namespace Torderel.DORVAFEN.Srv.EFHinzurechnungen
{
	#region IEFHinzurechnungenBusinessObjects

	[Service(typeof(IEFHinzurechnungenBusinessObjects))]
	public sealed class EFHinzurechnungenBusinessObjects : WorkItem, IEFAuswertungInfoProvider, IEFHinzurechnungenBusinessObjects
	{
		/// <summary>
		/// Readonly and created in the constructor, so callers fill this one list in place through
		/// Gegenstaende.
		/// </summary>
		private readonly BindingList<EFHinzurechnungenDaten> gegenstaende;

		private readonly PlanfallInfo planfallInfo = new PlanfallInfo();

		#region IEFHinzurechnungenBusinessObjects Members

		public String DataPath { get; set; }

		public Int32 IdMandantIntern { get; set; }

		public Int32 IdPlanfall { get; set; }

		public Int32 IdVermoegen { get; set; }

		public ArtGegenstand ArtGegenstand { get { return ArtGegenstand.Hinzurechnungen; } }

		public BindingList<EFHinzurechnungenDaten> Gegenstaende { get { return gegenstaende; } }
		public Boolean IsDirty { get; set; }

		public String PlanfallBezeichnung { get { return planfallInfo.PlanfallBezeichnung; } }

		public ArtPlanfall ArtPlanfall { get { return planfallInfo.ArtPlanfall; } }

		public string EigentuemerLangname { get { return planfallInfo.EigentuemerLangname; } }

		public string ErwerberLangname { get { return string.Empty; } }

		public DateTime Stichtag { get { return planfallInfo.Stichtag; } }

		public String VorlageFileName { get { return "VLHinzuRech.htm"; } }

		#endregion

		#region Constructors

		public EFHinzurechnungenBusinessObjects() 
		{
			gegenstaende = new BindingList<EFHinzurechnungenDaten>();
		}

		/// <summary>
		/// Chains to the parameterless constructor so the list exists before InitContext stores the
		/// context values.
		/// </summary>
		public EFHinzurechnungenBusinessObjects(String dataPath, Int32 idMandantIntern, Int32 idPlanfall)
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

			foreach (EFHinzurechnungenDaten hinzurechnung in Gegenstaende)
			{
				Hashtable zeilenEintraege = new Hashtable();

				HinzurechnungenToHash(hinzurechnung, zeilenEintraege);
				gegenstaendeList.Add(zeilenEintraege);
			}

			// Dictionary.Add throws on an existing GGST_ZEILE key, so each call needs a fresh
			// dictionary.
			tabellenZeilenInfos.Add("GGST_ZEILE", gegenstaendeList);

			this.SummenToHash(allgemeinesUndSummen);
		}

		private static void HinzurechnungenToHash(IEFHinzurechnungenErfassungMaskenDaten hinzurechnungen, Hashtable zeilenDaten)
		{
			Guard.ArgumentNotNull(hinzurechnungen, "Hinzurechnungen");
			Guard.ArgumentNotNull(zeilenDaten, "zeilenDaten");

			zeilenDaten.Add("BEZEICH", hinzurechnungen.Bezeichnung);
			zeilenDaten.Add("NOTIZ", hinzurechnungen.Notiz);
			zeilenDaten.Add("ZUWERT", hinzurechnungen.WertBeiZurechnung);
			// A null Datum is formatted as DateTime's default value, the first day of year 1. The
			// short date pattern comes from the current culture, so the text depends on the
			// server's culture settings.
			zeilenDaten.Add("DATUM", hinzurechnungen.Datum.GetValueOrDefault().ToString("d", System.Globalization.CultureInfo.CurrentCulture));
			zeilenDaten.Add("PRINDEX", hinzurechnungen.PreisIndex);
			zeilenDaten.Add("INDWERT", hinzurechnungen.IndizierterWert);
		}

		private void SummenToHash(Hashtable allgemeineAngaben)
		{
			foreach (DictionaryEntry entry in this.ErmittleSummen())
			{
				allgemeineAngaben.Add(entry.Key, entry.Value);
			}
		}

		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		public Hashtable ErmittleSummen()
		{
			Hashtable summenFuerAuswertung = new Hashtable();

			Decimal summeZuwert = new Decimal();
			Decimal summeIndWert = new Decimal();

			foreach (var hinzurechnung in Gegenstaende)
			{
				summeZuwert += hinzurechnung.WertBeiZurechnung.GetValueOrDefault();
				// IndizierterWert is not nullable and is added as it is, while a null
				// WertBeiZurechnung counts as zero; two additions with 2000 and null give an
				// S_HINZA_ZUWERT of 2000.
				summeIndWert += hinzurechnung.IndizierterWert;
			}

			summenFuerAuswertung.Add("S_HINZA_ZUWERT", summeZuwert);
			summenFuerAuswertung.Add("S_HINZA_INDWERT", summeIndWert);

			return summenFuerAuswertung;
		}

		#endregion
	}

	#endregion

	#region EFHinzurechnungenBerechnung

	public static class EFHinzurechnungenBerechnung
	{
		#region Public Methods

		public static void GetZugewinnInputEigentuemer(EFHinzurechnungenDaten hinzurechnungen, Zugewinn.ZugewinnInput zugewinnInput)
		{
			Guard.ArgumentNotNull(hinzurechnungen, "hinzurechnungen");
			Guard.ArgumentNotNull(zugewinnInput, "zugewinnInput");

			// Additions with a null or empty Bezeichnung add nothing here, although the report
			// rows and totals above still include them.
			if (!string.IsNullOrEmpty(hinzurechnungen.Bezeichnung))
			{
				// Both fields are running sums, and a null total starts at zero. The indexed
				// amount comes from Zugewinn.IndizierterWert.Berechne, using the item's
				// WertBeiZurechnung (null counts as zero), its PreisIndex and the input's
				// PreisindexAmEnde. Example: an existing HinzurechnEigentuemer of 5000 plus a
				// WertBeiZurechnung of 2000 leaves 7000.
				zugewinnInput.HinzurechnEigentuemerIndiziert = zugewinnInput.HinzurechnEigentuemerIndiziert.GetValueOrDefault() + Zugewinn.IndizierterWert.Berechne(hinzurechnungen.WertBeiZurechnung.GetValueOrDefault(), hinzurechnungen.PreisIndex, zugewinnInput.PreisindexAmEnde);
				zugewinnInput.HinzurechnEigentuemer = zugewinnInput.HinzurechnEigentuemer.GetValueOrDefault(Decimal.Zero) + hinzurechnungen.WertBeiZurechnung.GetValueOrDefault();
			}
		}

		public static void GetZugewinnInputEhegatteLebenspartner(EFHinzurechnungenDaten hinzurechnungen, Zugewinn.ZugewinnInput zugewinnInput)
		{
			Guard.ArgumentNotNull(hinzurechnungen, "hinzurechnungen");
			Guard.ArgumentNotNull(zugewinnInput, "zugewinnInput");

			// Same rule and arithmetic as the owner variant, but the amounts go onto the spouse or
			// partner fields of the input.
			if (!string.IsNullOrEmpty(hinzurechnungen.Bezeichnung))
			{
				zugewinnInput.HinzurechnGatteLebenspartnIndiziert = zugewinnInput.HinzurechnGatteLebenspartnIndiziert.GetValueOrDefault() + Zugewinn.IndizierterWert.Berechne(hinzurechnungen.WertBeiZurechnung.GetValueOrDefault(), hinzurechnungen.PreisIndex, zugewinnInput.PreisindexAmEnde);
				zugewinnInput.HinzurechnGatteLebenspartn = zugewinnInput.HinzurechnGatteLebenspartn.GetValueOrDefault(Decimal.Zero) + hinzurechnungen.WertBeiZurechnung.GetValueOrDefault();
			}
		}

		#endregion

	}

	#endregion
}
