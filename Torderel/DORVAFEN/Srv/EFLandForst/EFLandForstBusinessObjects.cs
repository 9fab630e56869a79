/*
 * Turns the agricultural and forestry items in EFLandForstBusinessObjects into printable rows and
 * region totals. FillAusgabeListen sorts each item by ArtLand into a domestic, EU/EEA or foreign
 * row list and builds each row in LandForstDetailsToHash. SummenToHash then merges three region
 * totals, each computed by a separate pass over the same list. All per-item amounts are scaled by
 * the owner's share through EFLandForstBerechnung, and the sum methods reuse the helpers that the
 * rows call. Nothing is cached, so every call recomputes from Gegenstaende as it stands.
 */
namespace Torderel.DORVAFEN.Srv.EFLandForst
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Diagnostics.CodeAnalysis;
  using System.Runtime.CompilerServices;

  using Torderel.DORVAFEN.Basis;
  using Torderel.DORVAFEN.Basis.Definitions;
  using Torderel.DORVAFEN.Basis.Globals;
  using Torderel.DORVAFEN.Srv;
  using Torderel.DORVAFEN.Srv.Berechnung.SchenkSt;
  using Torderel.DORVAFEN.Srv.Business;
  using Torderel.DORVAFEN.Srv.Data;
  using Torderel.Framework.Diagnostics;
  using Torderel.Framework.PlugInModel;
  using Torderel.Framework.WorkItemModel;

  /// <summary>
  /// Gegenstaende is a BindingList, so additions and edits raise list-change notifications; the
  /// output methods read the list as it is at call time.
  /// </summary>
  [Service(typeof(IEFLandForstBusinessObjects))]
  public sealed class EFLandForstBusinessObjects : WorkItem, IEFAuswertungInfoProvider, IEFLandForstBusinessObjects
  {
    private readonly PlanfallInfo planfallInfo = new PlanfallInfo();

    private readonly BindingList<EFLandForstDaten> gegenstaende;

    public EFLandForstBusinessObjects()
    {
      gegenstaende = new BindingList<EFLandForstDaten>();
    }

    /// <summary>
    /// Chains to the parameterless constructor first so the item list exists before the context is
    /// set.
    /// </summary>
    public EFLandForstBusinessObjects(string dataPath, int idMandantIntern, int idPlanfall)
      : this()
    {
      InitContext(dataPath, idMandantIntern, idPlanfall);
    }

    public string DataPath { get; set; }

    public int IdMandantIntern { get; set; }

    public int IdPlanfall { get; set; }

    public int IdVermoegen { get; set; }

    public ArtPlanfall ArtPlanfall => planfallInfo.ArtPlanfall;

    public string EigentuemerLangname => planfallInfo.EigentuemerLangname;

    public string ErwerberLangname => string.Empty;

    public DateTime Stichtag => planfallInfo.Stichtag;

    public string PlanfallBezeichnung => planfallInfo.PlanfallBezeichnung;

    /// <summary>
    /// ArtGegenstand and VorlageFileName are fixed for this class: they tie the object to the
    /// land-and-forestry asset kind and its template file.
    /// </summary>
    public ArtGegenstand ArtGegenstand => ArtGegenstand.LandForst;

    public BindingList<EFLandForstDaten> Gegenstaende => gegenstaende;

    public string VorlageFileName
    {
      get
      {
        return "VLLandForst.htm";
      }
    }

    /// <summary>
    /// Setzt den Kontext (Datenpfad, Mandant und Planfall) der Business Objekte
    /// </summary>
    /// <param name="currentDataPath">Zum aktuellen Objekt gehöriger Datenpfad</param>
    /// <param name="idMandantIntern">Interne Id des Mandanten</param>
    /// <param name="idPlanfall">Planfall-Id der aktuell bearbeiteten Dialogivstanz</param>
    public void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall)
    {
      // Only stores the three values; no data is loaded here and IdVermoegen is left unchanged.
      DataPath = currentDataPath;

      IdMandantIntern = idMandantIntern;
      IdPlanfall = idPlanfall;
    }

    /// <summary>
    /// Fuellt Datenliste fuer die Bekanntgabeausgabe
    /// </summary>
    /// <param name="allgemeinesUndSummen">Allgemeine Angaben</param>
    /// <param name="tabellenZeilenInfos">Zeilenangaben der Tabellen</param>
    public void FillAusgabeListen(Hashtable allgemeinesUndSummen, Dictionary<string, ArrayList> tabellenZeilenInfos)
    {
      Guard.ArgumentNotNull(allgemeinesUndSummen, "allgemeinesUndSummen");
      Guard.ArgumentNotNull(tabellenZeilenInfos, "tabellenZeilenInfos");

      var zeilenInland = new ArrayList();
      var zeilenEuEwr = new ArrayList();
      var zeilenAusland = new ArrayList();
      // Every item becomes exactly one row; the default branch sends Inland and any other ArtLand
      // value to the domestic list, so no item is dropped.
      foreach (var landForst in this.Gegenstaende)
      {
        var zeilenDaten = new Hashtable();
        switch (landForst.ArtLand)
        {
          case ArtLand.Ausland:
            this.LandForstDetailsToHash(landForst, zeilenDaten);
            zeilenAusland.Add(zeilenDaten);
            break;
          case ArtLand.EUEWRLand:
            this.LandForstDetailsToHash(landForst, zeilenDaten);
            zeilenEuEwr.Add(zeilenDaten);
            break;
          default:
            this.LandForstDetailsToHash(landForst, zeilenDaten);
            zeilenInland.Add(zeilenDaten);
            break;
        }
      }

      // The domestic table is always registered, even when empty, while the EU/EEA and foreign
      // tables below appear only when they have rows. Dictionary.Add throws on an existing key, so
      // the caller must pass containers this method has not filled yet.
      tabellenZeilenInfos.Add("GGST_ZEILE", zeilenInland);
      // Totals for all three regions are written unconditionally, so a region with no items still
      // gets its sum keys with zero.
      this.SummenToHash(allgemeinesUndSummen);

      // The header and sum placeholder entries are added together with the table, so the template
      // gets the foreign section only when it has rows; Hashtable.Add throws if a key is already
      // present.
      if (zeilenAusland.Count > 0)
      {
        allgemeinesUndSummen.Add("AUSL_HEADER", "$$AUSL_HEADER_TXT");
        allgemeinesUndSummen.Add("AUSL_SUMME", "$$AUSL_SUMME_TXT");
        tabellenZeilenInfos.Add("GGST_ZEILE_AUSLAND", zeilenAusland);
      }

      // Same pattern as the foreign section, for EU/EEA rows.
      if (zeilenEuEwr.Count > 0)
      {
        allgemeinesUndSummen.Add("EUEWR_HEADER", "$$EUEWR_HEADER_TXT");
        allgemeinesUndSummen.Add("EUEWR_SUMME", "$$EUEWR_SUMME_TXT");
        tabellenZeilenInfos.Add("GGST_ZEILE_EUEWR", zeilenEuEwr);
      }
    }

    /// <summary>
    /// Builds one row: common columns first, then the columns that depend on ArtLand, then the
    /// UNDEFINED entry. Every key is added once, so zeilenDaten must start empty or Hashtable.Add
    /// throws.
    /// </summary>
    [SuppressMessage(
      "Microsoft.Performance",
      "CA1822:MarkMembersAsStatic")]
    private void LandForstDetailsToHash(EFLandForstDaten landForst, Hashtable zeilenDaten)
    {
      Guard.ArgumentNotNull(landForst, "landForst");
      Guard.ArgumentNotNull(zeilenDaten, "zeilenDaten");

      zeilenDaten.Add("BEZEICH", landForst.Bezeichnung);
      zeilenDaten.Add("SVERWALTVERM", landForst.ArtHoeheDesVerwaltVerm);
      zeilenDaten.Add("STR", landForst.StrasseHsnr);
      zeilenDaten.Add("PLZ", landForst.PLZ);
      zeilenDaten.Add("ORT", landForst.Ort);
      zeilenDaten.Add("AKTZ", landForst.GrundbuchKatasterbezeichnung);
      zeilenDaten.Add("FINANZ", landForst.Finanzamt);
      zeilenDaten.Add("STNR", landForst.Steuernummer);
      // K_STR is the separator printed after the street. It is a comma only when a street exists
      // and a postcode or place follows it: a filled street with empty PLZ and filled Ort gives ",
      // ", while an empty street gives a single space.
      if (!string.IsNullOrEmpty(landForst.StrasseHsnr)
          && (!string.IsNullOrEmpty(landForst.Ort) || !string.IsNullOrEmpty(landForst.PLZ)))
      {
        zeilenDaten.Add("K_STR", ", ");
      }
      else
      {
        zeilenDaten.Add("K_STR", " ");
      }

      // K_FIN works the same way between tax office and tax number and uses a comma only when both
      // are filled.
      if (!string.IsNullOrEmpty(landForst.Finanzamt) && !string.IsNullOrEmpty(landForst.Steuernummer))
      {
        zeilenDaten.Add("K_FIN", ", ");
      }
      else
      {
        zeilenDaten.Add("K_FIN", " ");
      }

      zeilenDaten.Add("STWERT", landForst.Steuerwert);
      zeilenDaten.Add("VKWERT", landForst.Verkehrswert);
      zeilenDaten.Add("ANTZ", landForst.AnteilEigentuemerZaehler);
      zeilenDaten.Add("ANTN", landForst.AnteilEigentuemerNenner);
      // The owner's share is built once per row and reused for every proportional column below.
      var anteil = new Bruch(landForst.AnteilEigentuemerZaehler, landForst.AnteilEigentuemerNenner);
      zeilenDaten.Add(
        "STANTEIL", EFLandForstBerechnung.BerechneWertAnteilig(landForst.Steuerwert, anteil));
      zeilenDaten.Add(
        "VKANTEIL", EFLandForstBerechnung.BerechneWertAnteilig(landForst.Verkehrswert, anteil));

      // Domestic rows get the residential part and the net administrative assets through
      // BerechneAnteilNettoVerwaltungsvermoegen. EU/EEA rows get a plain proportional
      // ANTVERWALTVERM plus the DBA columns, and foreign rows get only the DBA columns. Any other
      // ArtLand value adds none of these keys.
      switch (landForst.ArtLand)
      {
        case ArtLand.Inland:
          zeilenDaten.Add("STVERWALTVERM", landForst.NettoVerwaltVerm);
          zeilenDaten.Add("WTEIL100", landForst.WertWohnteilBetriebswohnung);
          zeilenDaten.Add(
            "WTEIL", EFLandForstBerechnung.BerechneWertAnteilig(landForst.WertWohnteilBetriebswohnung, anteil));

          zeilenDaten.Add(
            "ANTVERWALTVERM",
            EFLandForstBerechnung.BerechneAnteilNettoVerwaltungsvermoegen(
              landForst.NettoVerwaltVerm, 
              landForst.IsBeguenstNach13a, 
              landForst.IsSteuerbefreitDBA, 
              landForst.ArtHoeheDesVerwaltVerm, 
              anteil));
          break;
        case ArtLand.EUEWRLand:
          zeilenDaten.Add("STVERWALTVERM", landForst.NettoVerwaltVerm);
          // DBA shows "Ja" for treaty-exempt items and stays empty otherwise.
          zeilenDaten.Add("DBA", landForst.IsSteuerbefreitDBA ? "Ja" : string.Empty);

          zeilenDaten.Add(
            "ANTVERWALTVERM", EFLandForstBerechnung.BerechneWertAnteilig(landForst.NettoVerwaltVerm, anteil));
          zeilenDaten.Add(
            "STBEGUEN",
            EFLandForstBerechnung.BerechneAnteilDba(
              landForst.Steuerwert, landForst.IsSteuerbefreitDBA, anteil));

          zeilenDaten.Add(
            "DBAANTVERWALTVERM",
            EFLandForstBerechnung.BerechneAnteilNettoVerwaltungsvermoegen(
              landForst.NettoVerwaltVerm, 
              landForst.IsBeguenstNach13a, 
              landForst.IsSteuerbefreitDBA, 
              landForst.ArtHoeheDesVerwaltVerm, 
              anteil));
          break;
        case ArtLand.Ausland:
          zeilenDaten.Add("DBA", landForst.IsSteuerbefreitDBA ? "Ja" : string.Empty);
          zeilenDaten.Add(
            "STBEGUEN",
            EFLandForstBerechnung.BerechneAnteilDba(
              landForst.Steuerwert, landForst.IsSteuerbefreitDBA, anteil));
          break;
      }

      // Every row ends with the key UNDEFINED mapped to a dash.
      zeilenDaten.Add("UNDEFINED", "-");
    }

    /// <summary>
    /// Merges the three region totals into the caller's table. The three methods use disjoint keys
    /// and so never collide with each other, but any key already present in allgemeineAngaben makes
    /// Hashtable.Add throw.
    /// </summary>
    private void SummenToHash(Hashtable allgemeineAngaben)
    {
      foreach (DictionaryEntry summe in ErmittleInlandSummen())
      {
        allgemeineAngaben.Add(summe.Key, summe.Value);
      }

      foreach (DictionaryEntry summe in ErmittleEuEwrSummen())
      {
        allgemeineAngaben.Add(summe.Key, summe.Value);
      }

      foreach (DictionaryEntry summe in ErmittleAuslandSummen())
      {
        allgemeineAngaben.Add(summe.Key, summe.Value);
      }
    }

    /// <summary>
    /// Sums only Inland items. The totals start at zero, so with no domestic items every key is
    /// still present with zero. Because the totals are nullable, a total becomes null for the rest
    /// of the loop once any addend is null, by the lifted addition rules.
    /// </summary>
    private Hashtable ErmittleInlandSummen()
    {
      var hash = new Hashtable();

      decimal? vermoegenSteuerwert = decimal.Zero;
      decimal? vermoegenVerkehrswert = decimal.Zero;

      decimal? wertWohnteil = decimal.Zero;

      decimal? begVerwaltVermoegen = decimal.Zero;
      decimal? begVerwaltVermoegenAb90 = decimal.Zero;
      decimal? begBetriebswohnung = decimal.Zero;

      foreach (var gegenstand in this.Gegenstaende)
      {
        if (gegenstand.ArtLand == ArtLand.Inland)
        {
          var anteil = new Bruch(gegenstand.AnteilEigentuemerZaehler, gegenstand.AnteilEigentuemerNenner);
          vermoegenSteuerwert +=
            EFLandForstBerechnung.BerechneWertAnteilig(gegenstand.Steuerwert, anteil);
          vermoegenVerkehrswert +=
            EFLandForstBerechnung.BerechneWertAnteilig(gegenstand.Verkehrswert, anteil);
          wertWohnteil +=
            EFLandForstBerechnung.BerechneWertAnteilig(gegenstand.WertWohnteilBetriebswohnung, anteil);
          // Net administrative assets count only for bands accepted by
          // HoeheVerwaltungsvermoegenBisKleiner90, minus the 50-to-under-90 band, which is
          // excluded explicitly here and again below.
          if (EFLandForstBerechnung.HoeheVerwaltungsvermoegenBisKleiner90(gegenstand.ArtHoeheDesVerwaltVerm)
              && gegenstand.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.Gr20BisKleiner90)
          {
            begVerwaltVermoegen +=
              EFLandForstBerechnung.BerechneAnteilNettoVerwaltungsvermoegen(
                gegenstand.NettoVerwaltVerm,
                gegenstand.IsBeguenstNach13a,
                gegenstand.IsSteuerbefreitDBA,
                gegenstand.ArtHoeheDesVerwaltVerm,
                anteil);
          }

          // Items in the over-90-percent band add their full proportional tax value to a separate
          // total.
          if (gegenstand.ArtHoeheDesVerwaltVerm == ArtHoeheDesVerwaltVermoegens.Ab90)
          {
            begVerwaltVermoegenAb90 +=
              EFLandForstBerechnung.BerechneWertAnteilig(gegenstand.Steuerwert, anteil);
          }

          // Every band except 50-to-under-90, including over 90 percent, feeds BegInlLufSw through
          // BerechneAnteilBeguenstigung.
          if (gegenstand.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.Gr20BisKleiner90)
          {
            begBetriebswohnung +=
              EFLandForstBerechnung.BerechneAnteilBeguenstigung(
                gegenstand.Steuerwert,
                gegenstand.WertWohnteilBetriebswohnung,
                gegenstand.NettoVerwaltVerm,
                gegenstand.IsBeguenstNach13a,
                anteil,
                gegenstand.ArtHoeheDesVerwaltVerm,
                gegenstand.ArtLand);
          }
        }
      }

      hash.Add("InlLufOhneVzgdSatSw", vermoegenSteuerwert);
      hash.Add("InlLufOhneVzgdSatVw", vermoegenVerkehrswert);
      hash.Add("S_WTEIL_NLUF", wertWohnteil);
      hash.Add("dNiBegInlLuFNettoVermSW_E", begVerwaltVermoegen);
      hash.Add("dNiBegInlLuFNettoVermAb90SW_E", begVerwaltVermoegenAb90);
      hash.Add("BegInlLufSw", begBetriebswohnung);
      return hash;
    }

    /// <summary>
    /// EU/EEA totals apply the same band rules to administrative assets as the domestic ones, but
    /// the tax value total goes through BerechneAnteilDba, which receives the DBA flag.
    /// </summary>
    private Hashtable ErmittleEuEwrSummen()
    {
      var hash = new Hashtable();

      decimal? euOhneBeg = decimal.Zero;
      decimal? euBegVerwaltVermoegen = decimal.Zero;
      decimal? euBegVerwaltVermoegenAb90 = decimal.Zero;
      decimal? euBegAusgenVermoegen = decimal.Zero;
      decimal? euBegVerkehrswert = decimal.Zero;

      foreach (var gegenstand in this.Gegenstaende)
      {
        if (gegenstand.ArtLand == ArtLand.EUEWRLand)
        {
          var anteil = new Bruch(gegenstand.AnteilEigentuemerZaehler, gegenstand.AnteilEigentuemerNenner);
          euOhneBeg +=
            EFLandForstBerechnung.BerechneAnteilDba(
              gegenstand.Steuerwert, gegenstand.IsSteuerbefreitDBA, anteil);
          euBegVerkehrswert += EFLandForstBerechnung.BerechneWertAnteilig(gegenstand.Verkehrswert, anteil);

          if (EFLandForstBerechnung.HoeheVerwaltungsvermoegenBisKleiner90(gegenstand.ArtHoeheDesVerwaltVerm)
              && gegenstand.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.Gr20BisKleiner90)
          {
            euBegVerwaltVermoegen +=
              EFLandForstBerechnung.BerechneAnteilNettoVerwaltungsvermoegen(
                gegenstand.NettoVerwaltVerm,
                gegenstand.IsBeguenstNach13a,
                gegenstand.IsSteuerbefreitDBA,
                gegenstand.ArtHoeheDesVerwaltVerm,
                anteil);
          }

          if (gegenstand.ArtHoeheDesVerwaltVerm == ArtHoeheDesVerwaltVermoegens.Ab90)
          {
            euBegVerwaltVermoegenAb90 +=
              EFLandForstBerechnung.BerechneWertAnteilig(gegenstand.Steuerwert, anteil);
          }

          // Here the favoured total is filtered by the DBA flag instead of the band: only items
          // not exempt under a treaty contribute.
          if (!gegenstand.IsSteuerbefreitDBA)
          {
            euBegAusgenVermoegen +=
              EFLandForstBerechnung.BerechneAnteilBeguenstigung(
                gegenstand.Steuerwert,
                gegenstand.WertWohnteilBetriebswohnung,
                gegenstand.NettoVerwaltVerm,
                gegenstand.IsBeguenstNach13a,
                anteil,
                gegenstand.ArtHoeheDesVerwaltVerm,
                gegenstand.ArtLand);
          }
        }
      }

      hash.Add("EuewrLufOhneVzgdSatSw", euOhneBeg);
      hash.Add("dNiBegEWREULuFNettoVermSW_E", euBegVerwaltVermoegen);
      hash.Add("dNiBegEUEWRLuFNettoVermAb90SW_E", euBegVerwaltVermoegenAb90);
      hash.Add("BegEuewrLufSw", euBegAusgenVermoegen);
      hash.Add("EuewrLufOhneVzgdSatVw", euBegVerkehrswert);
      return hash;
    }

    /// <summary>
    /// Only Ausland items count, and only two totals are kept: the DBA-dependent tax value and the
    /// proportional market value.
    /// </summary>
    private Hashtable ErmittleAuslandSummen()
    {
      var hash = new Hashtable();

      decimal? euOhneBeg = decimal.Zero;
      decimal? euBegVerkehrswert = decimal.Zero;

      foreach (var gegenstand in this.Gegenstaende)
      {
        if (gegenstand.ArtLand == ArtLand.Ausland)
        {
          var anteil = new Bruch(gegenstand.AnteilEigentuemerZaehler, gegenstand.AnteilEigentuemerNenner);

          euOhneBeg +=
            EFLandForstBerechnung.BerechneAnteilDba(
              gegenstand.Steuerwert, gegenstand.IsSteuerbefreitDBA, anteil);
          euBegVerkehrswert += EFLandForstBerechnung.BerechneWertAnteilig(gegenstand.Verkehrswert, anteil);
        }
      }

      hash.Add("AuslLufOhneVzgdSatSw", euOhneBeg);
      hash.Add("AuslLufOhneVzgdSatVw", euBegVerkehrswert);
      return hash;
    }
  }
}
