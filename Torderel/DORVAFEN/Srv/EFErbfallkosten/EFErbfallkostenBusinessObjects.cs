/*
 * Holds the estate-cost items of one plan case and prepares them for an HTML overview. For each
 * item, the row builder looks up a display text for the cost kind through the IDEHelper service of
 * the root work item and computes the tax value with EFErbfallkostenBerechnung.GetStWert.
 * ErmittleSummen uses the same GetStWert call, so row values and totals agree. The totals group
 * items by cost kind, and reimbursements are counted separately and subtracted from the overall
 * estate costs. FillAusgabeListen writes the rows first and the totals second, and the plan-case
 * properties only pass through values from planfallInfo.
 */
namespace Torderel.DORVAFEN.Srv.EFErbfallkosten;

using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;

using Torderel.DORVAFEN.EFErbfallkosten;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;




/// <summary>
///<para scope="page" type="description">
/// Schnittstelle zum Business-Tier für Gegenstandsobjekte vom Typ Erbfallkosten
///</para>
/// </summary>
///
[Service(typeof(IEFErbfallkostenBusinessObjects))]
public sealed class EFErbfallkostenBusinessObjects : WorkItem, IEFAuswertungInfoProvider, IEFErbfallkostenBusinessObjects {
    /// <summary>
    ///<para scope="page" type="description">
    /// Planfallbezogene Informationen
    ///</para>
    /// </summary>
    /// 
    private readonly PlanfallInfo planfallInfo = new();

    /// <summary>
    ///<para scope="page" type="description">
    /// Die Standardvariante zur Schnittstelle zum Business-Tier für Gegenstandsobjekte vom Typ Erbfallkosten
    ///</para>
    /// </summary>
    ///
    public EFErbfallkostenBusinessObjects() {
        // Created here, and the context constructor chains to this one, so Gegenstaende is never
        // null.
        gegenstaende = new BindingList<EFErbfallkostenDaten>();
    }

    /// <summary>
    ///<para scope="page" type="description">
    /// Die Varinate zur Schnittstelle zum Business-Tier für Gegenstandsobjekte vom Typ Erbfallkosten
    ///</para>
    /// </summary>
    ///
    public EFErbfallkostenBusinessObjects(string dataPath,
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
        // Stores only the three context values; the items, IdVermoegen and IsDirty stay untouched.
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
        get;
        set;
    }

    /// <summary>
    ///<para scope="page" type="description">
    /// Stellt die interne Mandantennummer dar.
    ///</para>
    /// </summary>
    ///
    public int IdMandantIntern {
        get;
        set;
    }

    /// <summary>
    ///<para scope="page" type="description">
    /// Stellt die Planfallnummer dar.
    ///</para>
    /// </summary>
    ///
    public int IdPlanfall {
        get;
        set;
    }

    /// <summary>
    ///<para scope="page" type="description">
    /// Stellt die Vermoegennummer dar.
    ///</para>
    /// </summary>
    ///
    public int IdVermoegen {
        get; set;
    }

    /// <summary>
    ///<para scope="page" type="description">
    /// Stellt die Kennung der Gegenstandsart des eigenen Gegenstands dar.
    ///</para>
    /// </summary>
    ///
    public ArtGegenstand ArtGegenstand {
        get {
            return ArtGegenstand.Erbfallkosten;
        }
    }

    /// <summary>
    ///<para scope="page" type="description">
    /// Datenliste für Erbfallkosten.
    ///</para>
    /// </summary>
    ///
    private readonly BindingList<EFErbfallkostenDaten> gegenstaende;

    /// <summary>
    ///<para scope="page" type="description">
    /// Datenliste für Erbfallkosten.
    ///</para>
    /// </summary>
    ///
    public BindingList<EFErbfallkostenDaten> Gegenstaende => gegenstaende;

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
    /// Der Name der für die Gegenstandsübersicht zu verwendenden Vorlagendatei.
    ///</para>
    /// </summary>
    ///
    public string VorlageFileName => "VLErbfallkosten.htm";

    /// <summary>
    ///<para scope="page" type="description">
    /// Bereitet die Datenliste für die Ausgabe vor.
    ///</para>
    /// <para scope="page" type="date">20.08.2013 12:57:26</para>
    /// </summary>
    /// <param name="allgemeinesUndSummen">Nimmt allgemeine und summarische Angaben auf.</param>
    /// <param name="tabellenZeilenInfos">Nimmt die zu verwendenden Tabellenzeilen auf.</param>
    ///
    public void FillAusgabeListen(Hashtable allgemeinesUndSummen,
                                  Dictionary<string, ArrayList> tabellenZeilenInfos) {
        // Both containers belong to the caller and must not already hold GGST_ZEILE or any of the
        // five sum keys, because Add throws on a duplicate key.
        Guard.ArgumentNotNull(allgemeinesUndSummen, nameof(allgemeinesUndSummen));
        Guard.ArgumentNotNull(tabellenZeilenInfos, nameof(tabellenZeilenInfos));

        var zeileList = new ArrayList();

        foreach (var ggst in Gegenstaende) {
            var zeilenDaten = new Hashtable();

            ErbfallkostenDetailsToHash(ggst, zeilenDaten);
            zeileList.Add(zeilenDaten);
        }

        // Added even when there are no items, so the table key is always present.
        tabellenZeilenInfos.Add("GGST_ZEILE", zeileList);

        // The totals are recomputed from the items, not taken from the rows. They use the same
        // GetStWert call, so rows and totals show the same tax values.
        SummenToHash(allgemeinesUndSummen);
    }

    /// <summary>
    ///<para scope="page" type="description">
    /// Ermittelt und übergibt die Daten für eine Zeile der Erbfallkosten Tabelle.
    ///</para>
    /// <para scope="page" type="date">20.08.2013 12:57:26</para>
    /// </summary>
    /// <param name="erbfallKosten">Die Infos für die aktuelle ErbfallKosten.</param>
    /// <param name="zeilenDaten">Nimmt die eingebauten Daten auf.</param>
    ///
    private void ErbfallkostenDetailsToHash(EFErbfallkostenDaten erbfallKosten,
                                            Hashtable zeilenDaten) {
        Guard.ArgumentNotNull(erbfallKosten, nameof(erbfallKosten));
        Guard.ArgumentNotNull(zeilenDaten, nameof(zeilenDaten));

        // The numeric value of the cost kind, as a string, is the lookup key for the enumeration
        // text. The IDEHelper service is taken from the services of the root work item, so it has
        // to be registered there before any row is built.
        string kostart = base.RootWorkItem.Services.Get<IDEHelper>().GetSingleValueEnumerationMeaningValue(30056,
                                                                                                             ((short)erbfallKosten.ArtErbfallkosten).ToString());
        // A missing Verkehrswert is passed as 0, so GetStWert always receives a value.
        decimal stwert = EFErbfallkostenBerechnung.GetStWert(erbfallKosten.Verkehrswert ?? 0M, erbfallKosten.ArtErbfallkosten);

        // For this kind, the yearly value is written into the label, just before the label's last
        // character. Example: Verkehrswert 1500 inserts " 1500 * 9,3" before that last character;
        // F0 formats the value without decimals. The label needs at least one character, since
        // Length - 1 would otherwise be -1 and Insert would throw.
        if (erbfallKosten.ArtErbfallkosten == ArtErbfallkosten.Grabpflege) {
            kostart = kostart.Insert(kostart.Length - 1, string.Format(" {0:F0} * 9,3", (erbfallKosten.Verkehrswert ?? 0M)));
        }

        zeilenDaten.Add("BEZEICH", erbfallKosten.Bezeichnung);
        zeilenDaten.Add("ARTKOST", kostart);
        // JRWERT is the raw Verkehrswert and may be null. STWERT is the computed value, which uses
        // 0 for a missing Verkehrswert.
        zeilenDaten.Add("JRWERT", erbfallKosten.Verkehrswert);
        zeilenDaten.Add("STWERT", stwert);
    }

    /// <summary>
    ///<para scope="page" type="description">
    /// Bereitet die allgemeinen und die Summenangaben in Hashtable auf
    ///</para>
    /// <para scope="page" type="date">20.08.2013 12:57:26</para>
    /// </summary>
    /// <param name="allgemeineAngaben">Nimmt die allgemeinen (fertig aufbereiteten) Angaben auf.</param>
    /// 
    private void SummenToHash(Hashtable allgemeineAngaben) {
        // A repeated key throws here, so these five keys must be unique within the caller's table.
        foreach (DictionaryEntry summen in ErmittleSummen()) {
            allgemeineAngaben.Add(summen.Key, summen.Value);
        }
    }

    /// <summary>
    ///<para scope="page" type="description">
    /// Ermittelt die Ergebnisse zum Gegenstand.
    ///</para>
    /// <para scope="page" type="date">05.12.2013 10:47:49</para>
    /// </summary>
    ///
    public Hashtable ErmittleSummen() {
        // Builds a new table on each call, with fixed key strings that SummenToHash copies into
        // the summary table.
        var summenDaten = new Hashtable();

        decimal kostBestattungSt = 0M;
        decimal kostenersatzSt = 0M;
        decimal erbfallkostenSt = 0M;
        decimal eKostenErgHZst = 0M;
        decimal eKostenErgZst = 0M;

        //Summen über alle Gegenstände ermitteln
        foreach (var erbfallkosten in Gegenstaende) {
            // Each item's tax value is computed once and then added to every total its kind
            // belongs to.
            decimal itemSt = EFErbfallkostenBerechnung.GetStWert(erbfallkosten.Verkehrswert ?? 0M, erbfallkosten.ArtErbfallkosten);

            // Bestattung feeds the burial total, and the three grave kinds feed S_AND_ERB_KOSTEN.
            // All four of these kinds also feed the overall total and S_ZWISCHENKOSTEN.
            // Kostenersatz is collected on its own and subtracted from the overall total only. Any
            // other kind counts nowhere. Example: tax values Bestattung 8000, Grabaufwand 3000 and
            // Kostenersatz 2000 give dKostBestattung_E 8000, S_AND_ERB_KOSTEN 3000,
            // S_ZWISCHENKOSTEN 11000, dKostenersatz_E 2000 and dErbfallkostenVW_E 9000.
            switch (erbfallkosten.ArtErbfallkosten) {
                //Kosten für Bestattung (Begräbnis, Trauerfeier, Trostmahl) Grabplege
                case ArtErbfallkosten.Bestattung:
                    kostBestattungSt += itemSt;
                    erbfallkostenSt += itemSt;
                    eKostenErgZst += itemSt;
                    break;
                case ArtErbfallkosten.Grabdenkmal:
                    eKostenErgHZst += itemSt;
                    erbfallkostenSt += itemSt;
                    eKostenErgZst += itemSt;
                    break;
                //Grabaufwand (1/3 des Jahreswertes; max 30.000)
                case ArtErbfallkosten.Grabpflege:
                    eKostenErgHZst += itemSt;
                    erbfallkostenSt += itemSt;
                    eKostenErgZst += itemSt;
                    break;
                //Grabaufwand (9,3x Jahreswert)
                case ArtErbfallkosten.Nachlasskosten:
                    eKostenErgHZst += itemSt;
                    erbfallkostenSt += itemSt;
                    eKostenErgZst += itemSt;
                    break;
                //Entgegengenommener Kostenersatz
                case ArtErbfallkosten.Kostenerstattung:
                    kostenersatzSt += itemSt;
                    // The overall total goes negative when reimbursements exceed the costs;
                    // nothing here limits it.
                    erbfallkostenSt -= itemSt;
                    break;
            }
        }

        //Ergebnisse merken
        summenDaten.Add("dKostBestattung_E", kostBestattungSt);
        summenDaten.Add("dKostenersatz_E", kostenersatzSt);
        summenDaten.Add("dErbfallkostenVW_E", erbfallkostenSt);
        summenDaten.Add("S_ZWISCHENKOSTEN", eKostenErgZst);
        summenDaten.Add("S_AND_ERB_KOSTEN", eKostenErgHZst);

        return summenDaten;
    }
}
