/*
 * Holds the liability and counter-performance items of one plan case in a bindable list and
 * prepares them for an HTML overview. FillAusgabeListen writes one row per item through
 * GegenlVerbindlichkeitenDetailsToHash. It then copies the single tax-value sum from
 * ErmittleSummen into the caller's summary table through SummenToHash. There is no grouping by
 * location: all items share one table. The plan-case properties pass values through from
 * planfallInfo, and IsDirty is a plain settable flag.
 */
namespace Torderel.DORVAFEN.Srv.EFGegenlVerbindlichkeiten;

using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;

using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFGegenlVerbindlichkeiten;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.Interface;




/// <summary>
///<para scope="page" type="description">
/// Schnittstelle zum Business-Tier für Gegenstandsobjekte vom Typ Gegenl.-/ Verbindlichkeiten.
///</para>
/// </summary>
///
[Service(typeof(IEFGegenlVerbindlichkeitenBusinessObjects))]
public sealed class EFGegenlVerbindlichkeitenBusinessObjects : WorkItem, IEFAuswertungInfoProvider, IEFGegenlVerbindlichkeitenBusinessObjects {

    /// <summary>
    ///<para scope="page" type="description">
    /// Planfallbezogene Informationen
    ///</para>
    /// </summary>
    /// 
    private readonly PlanfallInfo planfallInfo = new();

    /// <summary>
    ///<para scope="page" type="description">
    /// Die Standardvariante zur Schnittstelle zum Business-Tier für Gegenstandsobjekte vom Typ Gegenl.-/ Verbindlichkeiten
    ///</para>
    /// </summary>
    ///
    public EFGegenlVerbindlichkeitenBusinessObjects() {
        // Created in the parameterless constructor, which the context constructor chains to, so
        // the list exists before InitContext runs and is never null.
        gegenstaende = new BindingList<EFGegenlVerbindlichkeitenDaten>();
    }

    /// <summary>
    ///<para scope="page" type="description">
    /// Die Variante zur Schnittstelle zum Business-Tier für Gegenstandsobjekte vom Typ Gegenl.-/ Verbindlichkeiten mit mit den erforderlichen Kontextproperties.
    ///</para>
    /// </summary>
    ///
    public EFGegenlVerbindlichkeitenBusinessObjects(string dataPath,
                                                    int idMandantIntern,
                                                    int idPlanfall)
        : this() {
        InitContext(dataPath, idMandantIntern, idPlanfall);
    }

    /// <summary>
    ///<para scope="page" type="description">
    /// Setzt die Kontextproperties.
    ///</para>
    /// </summary>
    /// <param name="currentDataPath">Der Datenpfad.</param>
    /// <param name="idMandantIntern">Die interne Mandantennummer.</param>
    /// <param name="idPlanfall">Die Planfallnummer.</param>
    ///
    public void InitContext(string currentDataPath,
                            int idMandantIntern,
                            int idPlanfall) {
        // Overwrites the three context values and nothing else; the item list and IsDirty keep
        // their state.
        DataPath = currentDataPath;
        IdMandantIntern = idMandantIntern;
        IdPlanfall = idPlanfall;
    }

    /// <summary>
    ///<para scope="page" type="description">
    /// Stellt den Datenpfad dar.
    ///</para>
    /// </summary>
    ///
    public string DataPath {
        get; set;
    }

    /// <summary>
    ///<para scope="page" type="description">
    /// Stellt die interne Mandantennummer dar.
    ///</para>
    /// </summary>
    ///
    public int IdMandantIntern {
        get; set;
    }

    /// <summary>
    ///<para scope="page" type="description">
    /// Stellt die Planfallnummer dar.
    ///</para>
    /// </summary>
    ///
    public int IdPlanfall {
        get; set;
    }

    /// <summary>
    ///<para scope="page" type="description">
    /// Stellt die Planfallbezeichnung dar.
    ///</para>
    /// </summary>
    ///
    public string PlanfallBezeichnung => planfallInfo.PlanfallBezeichnung;

    /// <summary>
    ///<para scope="page" type="description">
    /// Stellt die Art des Planfalls dar.
    ///</para>
    /// </summary>
    ///
    public ArtPlanfall ArtPlanfall => planfallInfo.ArtPlanfall;

    /// <summary>
    ///<para scope="page" type="description">
    /// Stellt den Langnamen des Eigentümers dar.
    ///</para>
    /// </summary>
    ///
    public string EigentuemerLangname => planfallInfo.EigentuemerLangname;

    /// <summary>
    ///<para scope="page" type="description">
    /// (wird nicht verwendet)
    ///</para>
    /// </summary>
    ///
    public string ErwerberLangname => string.Empty;

    /// <summary>
    ///<para scope="page" type="description">
    /// Stellt den für den Planfall geltende Stichtag dar.
    ///</para>
    /// </summary>
    ///
    public System.DateTime Stichtag => planfallInfo.Stichtag;

    /// <summary>
    ///<para scope="page" type="description">
    /// Stellt die Kennung der Gegenstandsart des eigenen Gegenstands dar.
    ///</para>
    /// </summary>
    ///
    public ArtGegenstand ArtGegenstand => ArtGegenstand.SchenkGegenLeistungVerbindlichkeit;

    /// <summary>
    ///<para scope="page" type="description">
    /// Datenliste für Schulden/Gegenleistungen.
    ///</para>
    /// </summary>
    ///
    private readonly BindingList<EFGegenlVerbindlichkeitenDaten> gegenstaende;

    /// <summary>
    ///<para scope="page" type="description">
    /// Datenliste für Gegenl.-/ Verbindlichkeiten.
    ///</para>
    /// </summary>
    ///
    public BindingList<EFGegenlVerbindlichkeitenDaten> Gegenstaende => gegenstaende;

    /// <summary>
    ///<para scope="page" type="description">
    /// Der Name der für die Gegenstandsübersicht zu verwendenden Vorlagendatei.
    ///</para>
    /// </summary>
    ///
    public string VorlageFileName => "VLSchGegenleiVerbind.htm";

    /// <summary>
    ///<para scope="page" type="description">
    /// Gibt an, ob die Daten geändert wurden und daher noch nicht gespeichert sind.
    ///</para>
    /// </summary>
    ///
    public bool IsDirty {
        get; set;
    }

    /// <summary>
    ///<para scope="page" type="description">
    /// Bereitet die Datenliste für die Ausgabe vor
    ///</para>
    /// </summary>
    /// <param name="allgemeinesUndSummen">Nimmt allgemeine und summarische Angaben auf</param>
    /// <param name="tabellenZeilenInfos">Nimmt die zu verwendenden Tabellenzeilen auf</param>
    ///
    public void FillAusgabeListen(Hashtable allgemeinesUndSummen,
                                  Dictionary<string, ArrayList> tabellenZeilenInfos) {
        // The caller owns both containers and must pass them without a GGST_ZEILE key or a
        // dGegenleistungSW_E entry, since Dictionary.Add and Hashtable.Add throw on duplicates. A
        // second call with the same containers fails at the first Add.
        Guard.ArgumentNotNull(allgemeinesUndSummen, nameof(allgemeinesUndSummen));
        Guard.ArgumentNotNull(tabellenZeilenInfos, nameof(tabellenZeilenInfos));

        var zeileList = new ArrayList();

        // Rows keep the order of the list, with one fresh table per item.
        foreach (var ggst in Gegenstaende) {
            var zeilenDaten = new Hashtable();

            // Each row table is filled completely before it is appended, so an exception for one
            // item leaves no half-built row in the list.
            GegenlVerbindlichkeitenDetailsToHash(ggst, zeilenDaten);
            zeileList.Add(zeilenDaten);
        }

        // GGST_ZEILE is added even when the list is empty, so the template gets an empty table
        // rather than a missing key.
        tabellenZeilenInfos.Add("GGST_ZEILE", zeileList);

        // Sums come after the rows. A duplicate-key failure in the row dictionary therefore stops
        // the method before any sum is written.
        SummenToHash(allgemeinesUndSummen);
    }

    /// <summary>
    ///<para scope="page" type="description">
    /// Ermittelt und übergibt die Daten für eine Zeile der Gegenl.-/ Verbindlichkeiten Tabelle.
    ///</para>
    /// <para scope="page" type="date">27.08.2013 09:32:11</para>
    /// </summary>
    /// <param name="gegenlVerbindlichkeiten">Die Infos für die aktuelle Gegenl.-/ Verbindlichkeit.</param>
    /// <param name="zeilenDaten">Nimmt die eingebauten Daten auf.</param>
    ///
    private static void GegenlVerbindlichkeitenDetailsToHash(EFGegenlVerbindlichkeitenDaten gegenlVerbindlichkeiten,
                                                             Hashtable zeilenDaten) {
        Guard.ArgumentNotNull(gegenlVerbindlichkeiten, nameof(gegenlVerbindlichkeiten));
        Guard.ArgumentNotNull(zeilenDaten, nameof(zeilenDaten));

        zeilenDaten.Add("BEZEICH", gegenlVerbindlichkeiten.Bezeichnung);
        // STWERT is the raw Steuerwert, so a missing value reaches the template as null, while
        // ErmittleSummen counts it as 0.
        zeilenDaten.Add("STWERT", gegenlVerbindlichkeiten.Steuerwert);
        // The exact text "<keine Angabe>" is shown as a dash; any other entitled-person text is
        // copied unchanged, and a missing one (the screen's empty item) stays null.
        if ("<keine Angabe>".Equals(gegenlVerbindlichkeiten.Berechtigter)) {
            zeilenDaten.Add("BEGUEN", "-");
        }
        else {
            zeilenDaten.Add("BEGUEN", gegenlVerbindlichkeiten.Berechtigter);
        }
    }

    /// <summary>
    ///<para scope="page" type="description">
    /// Bereitet die allgemeinen und die Summenangaben in Hashtable auf
    ///</para>
    /// <para scope="page" type="date">27.08.2013 09:32:11</para>
    /// </summary>
    /// <param name="allgemeineAngaben">Nimmt die allgemeinen (fertig aufbereiteten) Angaben auf.</param>
    ///
    private void SummenToHash(Hashtable allgemeineAngaben) {
        // Copies every entry from ErmittleSummen, currently only dGegenleistungSW_E, and that key
        // must not already be in the caller's table.
        foreach (DictionaryEntry summen in ErmittleSummen()) {
            allgemeineAngaben.Add(summen.Key, summen.Value);
        }
    }

    /// <summary>
    ///<para scope="page" type="description">
    /// Ermittelt die Summen
    ///</para>
    /// <para scope="page" type="date">08.08.2013 17:16:39</para>
    /// </summary>
    ///
    public Hashtable ErmittleSummen() {
        // Creates a new table per call. The sum covers every item, whoever is entitled, unlike the
        // per-person split in GetSchenkStInput. Example: tax values 1000, null and 250 give 1250.
        var summenDaten = new Hashtable();

        decimal dGegenleistung = 0M;

        //Summen über alle Gegenstände ermitteln
        foreach (var gegenlVerb in Gegenstaende) {
            // A null tax value counts as 0, so one missing entry does not make the whole sum null.
            dGegenleistung += gegenlVerb.Steuerwert ?? 0;
        }

        //Ergebnisse merken
        summenDaten.Add("dGegenleistungSW_E", dGegenleistung);

        return summenDaten;
    }
}
