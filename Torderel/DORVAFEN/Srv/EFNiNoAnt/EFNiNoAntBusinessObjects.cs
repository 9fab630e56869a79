/*
 * Holds the unlisted shareholdings of one planning case and turns them into the key-value data
 * that the printed evaluation consumes. FillAusgabeListen walks the list once and sends each
 * holding, by its output location, to a domestic, EU/EEA or foreign row list. NiNoAntDetailsToHash
 * and SchuldenDetailsToHash build each row. The domestic, EU/EEA and foreign totals are then
 * merged into the shared general table. Each of the three total methods scans the whole list again
 * and sums only the holdings of its own location, so the rows and totals always reflect the list
 * as it stands at call time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFNiNoAnt;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.Srv.EFNiNoAnt
{
  [Service(typeof(IEFNiNoAntBusinessObjects))]
  public sealed class EFNiNoAntBusinessObjects : WorkItem, IEFAuswertungInfoProvider, IEFNiNoAntBusinessObjects
  {
    /// <summary>
    /// Backs the case name, case type, owner name and reporting date properties, which read through
    /// to it on every access.
    /// </summary>
    private readonly PlanfallInfo planfallInfo = new PlanfallInfo();

    #region PublicProperties
    public ArtGegenstand ArtGegenstand => ArtGegenstand.NiNoAntKapitalGesellschaften;

    #region IEFAuswertungsInfoProvider Members

    public string DataPath { get; set; }

    public int IdMandantIntern { get; set; }

    public int IdPlanfall { get; set; }

    public int IdVermoegen { get; set; }

    public string PlanfallBezeichnung => this.planfallInfo.PlanfallBezeichnung;

    public ArtPlanfall ArtPlanfall => this.planfallInfo.ArtPlanfall;

    public string EigentuemerLangname => this.planfallInfo.EigentuemerLangname;

    /// <summary>
    /// Always returns an empty string, so the evaluation shows no acquirer name.
    /// </summary>
    public string ErwerberLangname => string.Empty;

    public DateTime Stichtag => this.planfallInfo.Stichtag;

    /// <summary>
    /// Getter-only and created once in the constructor, so callers fill and change this same list
    /// rather than replacing it; every output and total method reads it afresh.
    /// </summary>
    public BindingList<EFNiNoAntDaten> Gegenstaende { get; }

    public bool IsDirty { get; set; }

    public string VorlageFileName => "VLNiNoAnt.htm";

    #endregion
    #endregion
    #region Initialisierung


    public EFNiNoAntBusinessObjects()
    {
      this.Gegenstaende = new BindingList<EFNiNoAntDaten>();
    }

    /// <summary>
    /// Chains to the default constructor first so the holdings list exists before the context
    /// values are stored.
    /// </summary>
    public EFNiNoAntBusinessObjects(string dataPath, int idMandantIntern, int idPlanfall)
      : this()
    {
      this.InitContext(dataPath, idMandantIntern, idPlanfall);
    }

    /// <summary>
    /// Only stores the three values and loads no data, so it can be called again to switch to
    /// another case.
    /// </summary>
    public void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall)
    {
      this.DataPath = currentDataPath;
      this.IdMandantIntern = idMandantIntern;
      this.IdPlanfall = idPlanfall;
    }
    #endregion

    /// <summary>
    /// Both arguments are filled in place. Hashtable.Add and Dictionary.Add throw ArgumentException
    /// on an existing key, so calling this twice with the same tables fails, as does passing tables
    /// that already hold GGST_ZEILE or any total key.
    /// </summary>
    public void FillAusgabeListen(Hashtable allgemeinesUndSummen, Dictionary<string, ArrayList> tabellenZeilenInfos)
    {
      Guard.ArgumentNotNull(allgemeinesUndSummen, nameof(allgemeinesUndSummen));
      Guard.ArgumentNotNull(tabellenZeilenInfos, nameof(tabellenZeilenInfos));

      var gegenstaendeGesamt = new ArrayList();
      var gegenstaendeEUEWR = new ArrayList();
      var gegenstaendeAusland = new ArrayList();

      foreach (var niNoAnt in this.Gegenstaende)
      {
        var zeilenDaten = new Hashtable();
        // Ausland rows go to the foreign list and Euewr rows to the EU/EEA list; every other
        // location, Inland included, lands in the main list. The row itself is built the same way
        // in every branch, and only the target list differs.
        switch (niNoAnt.Ausgabeort)
        {
          case ArtLand.Ausland:
            NiNoAntDetailsToHash(niNoAnt, zeilenDaten);
            gegenstaendeAusland.Add(zeilenDaten);
            break;
          case ArtLand.EUEWRLand:
            NiNoAntDetailsToHash(niNoAnt, zeilenDaten);
            gegenstaendeEUEWR.Add(zeilenDaten);
            break;
          default:
            NiNoAntDetailsToHash(niNoAnt, zeilenDaten);
            gegenstaendeGesamt.Add(zeilenDaten);
            break;
        }
      }

      // The main table is always registered, even when empty, whereas the foreign and EU/EEA
      // tables below are added only when they have rows.
      tabellenZeilenInfos.Add("GGST_ZEILE", gegenstaendeGesamt);

      // All three groups of totals are written whether or not a group has holdings, so an empty
      // group reports zeros under its keys.
      SummenToHash(allgemeinesUndSummen);

      // The "$$" header and total markers are added only together with their table, so a section
      // without holdings prints neither a heading nor a total line.
      if (gegenstaendeAusland.Count > 0)
      {
        allgemeinesUndSummen.Add("AUSL_HEADER", "$$AUSL_HEADER_TXT");
        allgemeinesUndSummen.Add("AUSL_SUMME", "$$AUSL_SUMME_TXT");
        tabellenZeilenInfos.Add("GGST_ZEILE_AUSLAND", gegenstaendeAusland);
      }
      if (gegenstaendeEUEWR.Count > 0)
      {
        allgemeinesUndSummen.Add("EUEWR_HEADER", "$$EUEWR_HEADER_TXT");
        allgemeinesUndSummen.Add("EUEWR_SUMME", "$$EUEWR_SUMME_TXT");
        tabellenZeilenInfos.Add("GGST_ZEILE_EUEWR", gegenstaendeEUEWR);
      }
    }

    private static void NiNoAntDetailsToHash(EFNiNoAntDaten niNoAnt, Hashtable zeilenDaten)
    {
      Guard.ArgumentNotNull(niNoAnt, nameof(niNoAnt));
      Guard.ArgumentNotNull(zeilenDaten, nameof(zeilenDaten));

      zeilenDaten.Add("BEZEICH", niNoAnt.Bezeichnung);
      zeilenDaten.Add("STWERT", niNoAnt.Steuerwert);
      zeilenDaten.Add("VKWERT", niNoAnt.Verkehrswert);
      zeilenDaten.Add("ABFIND", niNoAnt.Abfindungen);
      // The administrative-asset column holds a text derived from the holding's category, while
      // STVERWALTVERM next to it carries the net amount itself.
      zeilenDaten.Add("SVERWALTVERM", EFNiNoAntBerechnung.TextHoeheVerwaltVermoegen(niNoAnt.ArtHoeheDesVerwaltVerm));
      zeilenDaten.Add("STVERWALTVERM", niNoAnt.NettoVerwaltVerm);
      zeilenDaten.Add("NENNBETR", niNoAnt.AnteilAmNennkapital);

      zeilenDaten.Add("BEG_P13", BeteiligungInfoText(niNoAnt.IsBeguenstNach13a, niNoAnt.Ausgabeort));
      // A positive settlement replaces both counted values. For example, with Steuerwert 100000,
      // Verkehrswert 120000 and Abfindungen 80000, both ST_ANZWERT and VK_ANZWERT are 80000. With
      // Abfindungen null, zero or negative, they are 100000 and 120000.
      if (niNoAnt.Abfindungen.GetValueOrDefault() > decimal.Zero)
      {
        zeilenDaten.Add("ST_ANZWERT", niNoAnt.Abfindungen);
        zeilenDaten.Add("VK_ANZWERT", niNoAnt.Abfindungen);
      }
      else
      {
        zeilenDaten.Add("ST_ANZWERT", niNoAnt.Steuerwert);
        zeilenDaten.Add("VK_ANZWERT", niNoAnt.Verkehrswert);
      }
      // A fixed "-" is given to the template under UNDEFINED for every row.
      zeilenDaten.Add("UNDEFINED", "-");

      // Debt keys are added last and depend on the location, so domestic rows and other rows end
      // up with different key sets.
      SchuldenDetailsToHash(niNoAnt, zeilenDaten);
    }

    /// <summary>
    /// Returns "Ja" only when the flag is set and the location is not Ausland; Inland, Euewr and
    /// any other location qualify.
    /// </summary>
    private static string BeteiligungInfoText(bool beteiligungAb90, ArtLand ausgabeort)
    {
      if (ausgabeort != ArtLand.Ausland)
      {
        if (beteiligungAb90)
        {
          return "Ja";
        }
      }

      return string.Empty;
    }

    private static void SchuldenDetailsToHash(EFNiNoAntDaten niNoAnt, Hashtable zeilenDaten)
    {
      // Gives the debt sums assigned to this one holding, used both as entered and at market value
      // below.
      var schulden = EFNiNoAntDaten.ErmittleSchuldenZuNiNoAnt(niNoAnt);

      // Foreign and EU/EEA rows get only the market-value debt sum under dSchuldBVVW_E. Domestic
      // rows always get the entered debt sum, and get the market-value debt sum only when the
      // settlement is null or zero. A location outside these three cases adds no debt key at all.
      switch (niNoAnt.Ausgabeort)
      {
        case ArtLand.Ausland:
        case ArtLand.EUEWRLand:
          zeilenDaten.Add("dSchuldBVVW_E", schulden.SummeSchuldVerkehrswert);
          break;
        case ArtLand.Inland:
          if ((niNoAnt.Abfindungen == null) || (niNoAnt.Abfindungen == 0))
            zeilenDaten.Add("VKBETRIEBSCHULD", schulden.SummeSchuldVerkehrswert);
          zeilenDaten.Add("VKBETRIEBSCHULD_EINGABE", schulden.SummeSchuldEingabe);
          break;
      }
    }

    /// <summary>
    /// The three total tables use distinct keys, so they never collide with one another here; Add
    /// throws only if the target table already holds one of them.
    /// </summary>
    private void SummenToHash(Hashtable allgemeineAngaben)
    {
      foreach (DictionaryEntry entry in ErmittleInlandSummen())
      {
        allgemeineAngaben.Add(entry.Key, entry.Value);
      }

      foreach (DictionaryEntry entry in ErmittleEUEWRSummen())
      {
        allgemeineAngaben.Add(entry.Key, entry.Value);
      }

      foreach (DictionaryEntry entry in ErmittleAuslandSummen())
      {
        allgemeineAngaben.Add(entry.Key, entry.Value);
      }
    }

    /// <summary>
    /// Sums domestic holdings only. Every total starts at zero, so an empty list yields zero under
    /// every key. Holdings whose administrative-asset category is Keins or Undefined add nothing to
    /// the net administrative assets or to the favoured share.
    /// </summary>
    public Hashtable ErmittleInlandSummen()
    {
      var summenGgstInland = new Hashtable();

      var dBetSW_E = 0M;
      var dBetVW_E = 0M;
      var dwNiBegInlAbfindSW_E = 0M;
      var dwNiBegInlVWPFreiNettoVerwaltungsvermoegenSW_E = 0M;
      var dwNiBegInlNettoVerwaltungsvermoegenSW_E = 0M;
      var dSchuldenUngekuerztSW_E = 0M;
      var dWNiBegInlNettoVerwaltungsvermoegenAb90ProzSW_E = 0M;
      var dwAbfindungVor06_E = 0M;
      var dwAbfindungNach05_E = 0M;
      var dwNettoVerwaltVermBeguenstigt_E = 0M;

      foreach (var akt in this.Gegenstaende)
      {
        if (akt.Ausgabeort == ArtLand.Inland)
        {
          if (akt.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.None && akt.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.Undefined)
          {
            dwNiBegInlNettoVerwaltungsvermoegenSW_E += akt.NettoVerwaltVerm.GetValueOrDefault(0M);
          }
          if (akt.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.None && akt.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.Undefined)
          {
            dwNettoVerwaltVermBeguenstigt_E += EFNiNoAntBerechnung.BerechneAnteilBeguenstigt(akt);
          }

          // Whether Abfindungen is set at all, not its amount, decides which group of totals takes
          // this holding's tax and market values; a settlement of zero still counts as set.
          if (akt.Abfindungen == null)
          {
            if (akt.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.None && akt.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.Undefined)
            {
              dWNiBegInlNettoVerwaltungsvermoegenAb90ProzSW_E += akt.NettoVerwaltVerm.GetValueOrDefault(0M);
            }

            if (akt.ArtHoeheDesVerwaltVerm == ArtHoeheDesVerwaltVermoegens.None && akt.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.Undefined)
            {
              dwNiBegInlVWPFreiNettoVerwaltungsvermoegenSW_E += akt.Steuerwert.GetValueOrDefault(0M);
            }

            dBetSW_E += akt.Steuerwert.GetValueOrDefault(0M);
            dBetVW_E += akt.Verkehrswert.GetValueOrDefault(0M);
          }
          else
          {
            dwNiBegInlAbfindSW_E += akt.Abfindungen.GetValueOrDefault(0M);
            dwAbfindungVor06_E += akt.Steuerwert.GetValueOrDefault(0M);
            dwAbfindungNach05_E += akt.Verkehrswert.GetValueOrDefault(0M);
          }
          // Debts at market value are added for every domestic holding, whichever settlement
          // branch ran above.
          dSchuldenUngekuerztSW_E += akt.SchuldenSummeVerkehrswert.GetValueOrDefault(0M);
        }
      }
      summenGgstInland.Add("AbfindNiNoAntOhneVzgdSatSw", dwNiBegInlAbfindSW_E);
      summenGgstInland.Add("dNiBegInlNiNoAntVerwaltungsvermSW_E", dWNiBegInlNettoVerwaltungsvermoegenAb90ProzSW_E);
      summenGgstInland.Add("S_VERWALT_VERM_AB90", dwNiBegInlVWPFreiNettoVerwaltungsvermoegenSW_E);
      summenGgstInland.Add("InlNiNoAntOhneVzgdSatSw", dBetSW_E);
      summenGgstInland.Add("InlNiNoAntOhneVzgdSatVw", dBetVW_E);
      summenGgstInland.Add("S_VERWALT_VERM", dwNiBegInlNettoVerwaltungsvermoegenSW_E);
      summenGgstInland.Add("S_ANZ_STWERT_13B", dwNettoVerwaltVermBeguenstigt_E);
      summenGgstInland.Add("dSchuldAntKapGesNiNotiertInlSW_E", dSchuldenUngekuerztSW_E);

      return summenGgstInland;
    }

    /// <summary>
    /// Adds up the tax value, market value and tax-value debt sum of Ausland holdings only. This
    /// group has no administrative-asset split, and an empty group yields three zeros.
    /// </summary>
    public Hashtable ErmittleAuslandSummen()
    {
      var summenGgstAusland = new Hashtable();

      var dAuslSW_E = 0M;
      var dAuslVW_E = 0M;
      var dwSchuldenUngekuerztSW_E = 0M;

      foreach (var akt in this.Gegenstaende)
      {
        if (akt.Ausgabeort == ArtLand.Ausland)
        {
          dAuslSW_E += akt.Steuerwert.GetValueOrDefault(0M);
          dAuslVW_E += akt.Verkehrswert.GetValueOrDefault(0M);
          dwSchuldenUngekuerztSW_E += akt.SchuldenSummeSteuerwert.GetValueOrDefault(0M);
        }
      }

      summenGgstAusland.Add("AuslNiNoAntOhneVzgdSatSw", dAuslSW_E);
      summenGgstAusland.Add("AuslNiNoAntOhneVzgdSatVw", dAuslVW_E);
      summenGgstAusland.Add("SchuldAuslNiNoAntOhneVzgdSatVw", dwSchuldenUngekuerztSW_E);

      return summenGgstAusland;
    }

    /// <summary>
    /// EU/EEA totals follow the same administrative-asset rule as the domestic ones, excluding
    /// Keins and Undefined. Market values and both debt sums are added for every Euewr holding
    /// regardless of category.
    /// </summary>
    public Hashtable ErmittleEUEWRSummen()
    {
      var summenGgst = new Hashtable();

      var dwNiBegInlAnzSteuerwertVW_E = 0M;
      var dBetSW_E = 0M;
      var dwNiBegInlNettoVerwaltungsvermoegenSW_E = 0M;
      var dwNettoVerwaltVermBeguenstigt_E = 0M;
      var dEUEWR_VZGLWNiNiDBA_SW_E = 0M;
      var dEUEWR_VZGLWDBA_VW_E = 0M;
      var dSchuldenUngekuerztSW_E = 0M;
      var dSchuldenUngekuerztVW_E = 0M;

      foreach (var akt in this.Gegenstaende)
      {
        if (akt.Ausgabeort == ArtLand.EUEWRLand)
        {
          if (akt.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.None && akt.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.Undefined)
          {
            dwNiBegInlNettoVerwaltungsvermoegenSW_E += akt.NettoVerwaltVerm.GetValueOrDefault(0M);
          }
          if (akt.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.None && akt.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.Undefined)
          {
            dwNettoVerwaltVermBeguenstigt_E += EFNiNoAntBerechnung.BerechneAnteilBeguenstigt(akt);
          }
          // Unlike the domestic totals, the EU/EEA market value and debts are added without regard
          // to whether a settlement is set.
          dBetSW_E += akt.Steuerwert.GetValueOrDefault(0M);
          dEUEWR_VZGLWDBA_VW_E += akt.Verkehrswert.GetValueOrDefault(0M);
          dSchuldenUngekuerztSW_E += akt.SchuldenSummeSteuerwert.GetValueOrDefault(0M);
          dSchuldenUngekuerztVW_E += akt.SchuldenSummeVerkehrswert.GetValueOrDefault(0M);
        }
      }

      summenGgst.Add("S_VERWALT_EUEWR_VERM", dwNiBegInlNettoVerwaltungsvermoegenSW_E);
      summenGgst.Add("dNiBegEWREUNiNoAntVerwaltungsvermSW_E", dwNiBegInlAnzSteuerwertVW_E);
      summenGgst.Add("dEUEWR_AnzSW_E", dBetSW_E);
      summenGgst.Add("S_ANZ_STWERT_13B_EUEWR", dwNettoVerwaltVermBeguenstigt_E);
      summenGgst.Add("EuewrNiNoAntOhneVzgdSatSw", dBetSW_E);
      summenGgst.Add("EuewrNiNoAntOhneVzgdSatVw", dEUEWR_VZGLWDBA_VW_E);
      summenGgst.Add("dNiBegEWREUNiNoAntNettoVermSW_E", dwNiBegInlAnzSteuerwertVW_E);
      summenGgst.Add("dEWREUNiNoAntDBASW_E", dEUEWR_VZGLWNiNiDBA_SW_E);
      summenGgst.Add("dSchuldEWREUNiNoAntDBASW_E", dSchuldenUngekuerztSW_E);
      summenGgst.Add("dSchuldEWREUNiNoAntDBAVW_E", dSchuldenUngekuerztVW_E);

      return summenGgst;
    }
  }
}
