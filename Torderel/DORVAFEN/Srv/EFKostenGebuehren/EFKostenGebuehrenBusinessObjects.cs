/*
 * Handles cost and fee items with one shared rule: IsSteuerberatungskosten sends each item either
 * to the tax-advice costs or to the other costs and fees, and Steuerwert and Verkehrswert feed the
 * two sides of each pair. EFKostenGebuehrenBerechnung adds a single item to a SchenkStInput.
 * EFKostenGebuehrenBusinessObjects turns the whole item list into one output table and six summary
 * values. Missing amounts count as zero throughout.
 */
namespace Torderel.DORVAFEN.Srv.EFKostenGebuehren
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.ComponentModel;

  using Torderel.DORVAFEN.Basis.Globals;
  using Torderel.DORVAFEN.EFKostenGebuehren;
  using Torderel.DORVAFEN.Srv;
  using Torderel.DORVAFEN.Srv.Berechnung.SchenkSt;
  using Torderel.DORVAFEN.Srv.Business;
  using Torderel.DORVAFEN.Srv.Data;
  using Torderel.Framework.Diagnostics;
  using Torderel.Framework.PlugInModel;
  using Torderel.Framework.WorkItemModel;

  /// <summary>
  /// Klasse zur Berechnung aller Angaben zu Kosten und Gebuehren
  /// </summary>
  public static class EFKostenGebuehrenBerechnung
  {
    /// <summary>
    /// Fuegt Daten zu vorhandenem SchenkungInput hinzu
    /// </summary>
    /// <param name="ggst">Gegenstand mit Werten</param>
    /// <param name="schenkStInput">SchenkungStInput-Objekt aus der der Schenkung</param>
    public static void GetSchenkStInput(EFKostenGebuehrenDaten ggst, SchenkStInput schenkStInput)
    {
      Guard.ArgumentNotNull(ggst, "ggst");
      Guard.ArgumentNotNull(schenkStInput, "schenkStInput");

      // The input totals are increased, not set, so calling this once per item accumulates them,
      // and passing the same item twice counts it twice. The split and the null-to-zero handling
      // match ErmittleSummen.
      if (ggst.IsSteuerberatungskosten)
      {
        schenkStInput.StBKosten += ggst.Steuerwert.GetValueOrDefault();
        schenkStInput.StBKostenSchenker += ggst.Verkehrswert.GetValueOrDefault();
      }
      else
      {
        schenkStInput.KostenGeb += ggst.Steuerwert.GetValueOrDefault();
        schenkStInput.KostenSchenker += ggst.Verkehrswert.GetValueOrDefault();
      }
    }
  }

  /// <summary>
  /// There is no regional split here, unlike the land and forestry object: all items go into a
  /// single table.
  /// </summary>
  [Service(typeof(IEFKostenGebuehrenBusinessObjects))]
  public sealed class EFKostenGebuehrenBusinessObjects : WorkItem, IEFAuswertungInfoProvider, IEFKostenGebuehrenBusinessObjects
  {
    private readonly PlanfallInfo planfallInfo = new PlanfallInfo();

    private readonly BindingList<EFKostenGebuehrenDaten> gegenstaende;

    /// <summary>
    /// Initialisiert eine neue Instanz der <see cref="EFKostenGebuehrenBusinessObjects"/> Klasse.
    /// </summary>
    public EFKostenGebuehrenBusinessObjects()
    {
      gegenstaende = new BindingList<EFKostenGebuehrenDaten>();
    }

    /// <summary>
    /// Initialisiert eine neue Instanz der <see cref="EFKostenGebuehrenBusinessObjects"/> Klasse.
    /// </summary>
    public EFKostenGebuehrenBusinessObjects(string dataPath, int idMandantIntern, int idPlanfall)
      : this()
    {
      InitContext(dataPath, idMandantIntern, idPlanfall);
    }

    public string DataPath { get; set; }

    public int IdMandantIntern { get; set; }

    public int IdPlanfall { get; set; }

    public string PlanfallBezeichnung => planfallInfo.PlanfallBezeichnung;

    public ArtPlanfall ArtPlanfall => planfallInfo.ArtPlanfall;

    public string EigentuemerLangname => planfallInfo.EigentuemerLangname;

    public string ErwerberLangname => string.Empty;

    public DateTime Stichtag => planfallInfo.Stichtag;

    public ArtGegenstand ArtGegenstand => ArtGegenstand.KostenGebuehren;

    public BindingList<EFKostenGebuehrenDaten> Gegenstaende => gegenstaende;

    public string VorlageFileName => "VLKostenGebuehren.htm";

    public bool IsDirty { get; set; }

    /// <summary>
    /// Setzt den Kontext (Datenpfad, Mandant und Planfall) der Business Objekte
    /// </summary>
    /// <param name="currentDataPath">Zum aktuellen Objekt gehöriger Datenpfad</param>
    /// <param name="idMandantIntern">Interne Id des Mandanten</param>
    /// <param name="idPlanfall">Planfall-Id der aktuell bearbeiteten Dialogivstanz</param>
    public void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall)
    {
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

      // One row per item, in list order. The table is registered even when empty, and
      // Dictionary.Add throws if GGST_ZEILE already exists.
      var zeilenDaten = new ArrayList();
      foreach (var kostenGebuehren in this.Gegenstaende)
      {
        var e = new Hashtable();

        KostenGebuehrenDetailsToHash(kostenGebuehren, e);
        zeilenDaten.Add(e);
      }

      tabellenZeilenInfos.Add("GGST_ZEILE", zeilenDaten);
      // The six totals are always added, so with no items they are all zero.
      this.SummenToHash(allgemeinesUndSummen);
    }

    /// <summary>
    /// Fuellt die Hashtable um Angaben zu KostenGebuehren
    /// </summary>
    /// <param name="kostenGebuehren">Zur Hashtable hinzuzufuegende Daten</param>
    /// <param name="zeilenDaten">Zu fuellende Hashtable</param>
    private static void KostenGebuehrenDetailsToHash(
      EFKostenGebuehrenDaten kostenGebuehren, Hashtable zeilenDaten)
    {
      Guard.ArgumentNotNull(kostenGebuehren, "kostenGebuehren");
      Guard.ArgumentNotNull(zeilenDaten, "zeilenDaten");

      zeilenDaten.Add("BEZEICH", kostenGebuehren.Bezeichnung);
      // The tax-advice flag is printed as Ja or Nein and is never left blank.
      zeilenDaten.Add("STBKOSTEN", kostenGebuehren.IsSteuerberatungskosten ? "Ja" : "Nein");
      // KOSTGEB and KOSTTRAG show the raw nullable amounts, while the totals treat missing amounts
      // as zero.
      zeilenDaten.Add("KOSTGEB", kostenGebuehren.Steuerwert);
      zeilenDaten.Add("KOSTTRAG", kostenGebuehren.Verkehrswert);
    }

    /// <summary>
    /// Fuellt die Hashtable mit den Summen zu Kosten und Gebuehren
    /// </summary>
    /// <param name="allgemeineAngaben">Zu fuellende Hashtable</param>
    private void SummenToHash(Hashtable allgemeineAngaben)
    {
      // Any of the six keys already present in allgemeineAngaben makes Hashtable.Add throw.
      foreach (DictionaryEntry summe in ErmittleSummen())
      {
        allgemeineAngaben.Add(summe.Key, summe.Value);
      }
    }

    /// <summary>
    /// Hilfsmethode die die Summen ermittelt.
    /// </summary>
    /// <returns>
    /// Hashtable mit den Summen
    /// Enthaltene Summen dKostenGeb_E, dKostenSchenker_E, dSaldoKosten_E,
    /// dStBKosten_E, dStBKostenSchenker_E, dSaldoStBKosten_E
    /// </returns>
    public Hashtable ErmittleSummen()
    {
      var hash = new Hashtable();

      decimal dNiKostenGeb_E;
      decimal dNiKostenSchenker_E;
      decimal dNiSaldoKosten_E;
      decimal dNiStBKosten_E;
      decimal dNiStBKostenSchenker_E;
      decimal dNiSaldoStBKosten_E;

      // The four running totals start at zero; the two balances are derived after the loop and
      // need no start value.
      dNiKostenGeb_E = 0;
      dNiKostenSchenker_E = 0;
      dNiStBKosten_E = 0;
      dNiStBKostenSchenker_E = 0;

      // Each item adds to exactly one pair, chosen by IsSteuerberatungskosten. Take a tax-advice
      // item with Steuerwert 300 and Verkehrswert 100 and another item with 500 and 200: they give
      // dStBKosten_E 300, dStBKostenSchenker_E 100 and dSaldoStBKosten_E 200, and dKostenGeb_E
      // 500, dKostenSchenker_E 200 and dSaldoKosten_E 300.
      foreach (var gegenstand in this.Gegenstaende)
      {
        if (gegenstand.IsSteuerberatungskosten)
        {
          dNiStBKosten_E += gegenstand.Steuerwert.GetValueOrDefault();
          dNiStBKostenSchenker_E += gegenstand.Verkehrswert.GetValueOrDefault();
        }
        else
        {
          dNiKostenGeb_E += gegenstand.Steuerwert.GetValueOrDefault();
          dNiKostenSchenker_E += gegenstand.Verkehrswert.GetValueOrDefault();
        }
      }

      // Each balance is the Steuerwert total minus the Verkehrswert total of its group, and it is
      // negative when the second exceeds the first.
      dNiSaldoStBKosten_E = dNiStBKosten_E - dNiStBKostenSchenker_E;
      dNiSaldoKosten_E = dNiKostenGeb_E - dNiKostenSchenker_E;
      
      // The returned table is new on each call and holds non-nullable decimals, so no sum is ever
      // null.
      hash.Add("dKostenGeb_E", dNiKostenGeb_E);
      hash.Add("dKostenSchenker_E", dNiKostenSchenker_E);
      hash.Add("dSaldoKosten_E", dNiSaldoKosten_E);
      hash.Add("dStBKosten_E", dNiStBKosten_E);
      hash.Add("dStBKostenSchenker_E", dNiStBKostenSchenker_E);
      hash.Add("dSaldoStBKosten_E", dNiSaldoStBKosten_E);

      return hash;
    }
  }
}
