/*
 * Collects the real-estate items of one plan case in a bindable list and turns them into the row
 * tables and sum entries that an HTML overview template fills in. FillAusgabeListen is the only
 * output entry point. It sorts each item into a domestic, EU/EEA or foreign row list by its
 * location kind and builds each row with GrundDetailsToHash. It then merges the three sum tables
 * from ErmittleInlandSummen, ErmittleEuewrSummen and ErmittleAuslandSummen into the caller's
 * summary table through SummenToHash. The plan-case properties only pass through values held in
 * planfallInfo, and the context properties are plain values stored by InitContext.
 */
namespace Torderel.DORVAFEN.Srv.EFGrundvermoegen;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;

using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFGrundvermoegen;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;

/// <summary>
///<para scope="page" type="description">
/// Schnittstelle zum Business-Tier für Gegenstandsobjekte vom Typ Grundvermögen.
///</para>
/// </summary>
/// 
[Service(typeof(IEFGrundvermoegenBusinessObjects))]
public sealed class EFGrundvermoegenBusinessObjects : WorkItem, IEFAuswertungInfoProvider, IEFGrundvermoegenBusinessObjects
{
    /// <summary>
    ///<para scope="page" type="description">
    /// Planfallbezogene Informationen
    ///</para>
    /// </summary>
    /// 
    private readonly PlanfallInfo planfallInfo = new();

    /// <summary>
    ///<para scope="page" type="description">
    /// Die Standardvariante zur Schnittstelle zum Business-Tier für Gegenstandsobjekte vom Typ Grundvermögen.
    ///</para>
    /// </summary>
    /// 
    public EFGrundvermoegenBusinessObjects()
    {
        // The list is created here, not in InitContext. The three-argument constructor chains to
        // this one, so Gegenstaende is never null whichever constructor is used. Every later
        // output and sum call walks over the items added to this list.
        gegenstaende = new BindingList<EFGrundDaten>();
    }

    /// <summary>
    ///<para scope="page" type="description">
    /// Die Variante zur Schnittstelle zum Business-Tier für Gegenstandsobjekte vom Typ Grundvermögen mit den erforderlichen Kontextproperties.
    ///</para>
    /// </summary>
    /// 
    public EFGrundvermoegenBusinessObjects(string dataPath,
                                           int idMandantIntern,
                                           int idPlanfall)
        : this()
    {
        // Runs after this() has created the list, so the context values are set on an object that
        // already has its item list.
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
                            int idPlanfall)
    {
        // Only stores the three values. It can be called again to point the object at another data
        // path, client number or plan case, and it leaves the items already in Gegenstaende
        // untouched.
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
    public string DataPath
    {
        get; set;
    }

    /// <summary>
    ///<para scope="page" type="description">
    /// Stellt die interne Mandantennummer dar.
    ///</para>
    /// </summary>
    /// 
    public int IdMandantIntern
    {
        get; set;
    }

    /// <summary>
    ///<para scope="page" type="description">
    /// Stellt die Planfallnummer dar.
    ///</para>
    /// </summary>
    /// 
    public int IdPlanfall
    {
        get; set;
    }

    /// <summary>
    ///<para scope="page" type="description">
    /// Stellt die Vermögensnummer dar.
    ///</para>
    /// </summary>
    /// 
    public int IdVermoegen
    {
        get; set;
    }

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
    /// Stellt das für den Planfall geltende Stichtagsdatum dar.
    ///</para>
    /// </summary>
    /// 
    public DateTime Stichtag => planfallInfo.Stichtag;

    /// <summary>
    ///<para scope="page" type="description">
    /// Stellt die Planfallbezeichnung dar.
    ///</para>
    /// </summary>
    ///
    public string PlanfallBezeichnung => planfallInfo.PlanfallBezeichnung;

    /// <summary>
    ///<para scope="page" type="description">
    /// Datenliste für Grundvermögen.
    ///</para>
    /// </summary>
    ///
    private readonly BindingList<EFGrundDaten> gegenstaende;

    /// <summary>
    ///<para scope="page" type="description">
    /// Datenliste für Grundvermögen.
    ///</para>
    /// </summary>
    ///    
    public BindingList<EFGrundDaten> Gegenstaende => gegenstaende;

    /// <summary>
    ///<para scope="page" type="description">
    /// Der Name der für die Gegenstandsübersicht zu verwendenden Vorlagendatei.
    ///</para>
    /// </summary>
    ///
    public string VorlageFileName => "VLGrund.htm";

    /// <summary>
    ///<para scope="page" type="description">
    /// Stellt die Kennung der Gegenstandsart des eigenen Gegenstands dar.
    ///</para>
    /// </summary>
    ///
    public ArtGegenstand ArtGegenstand => ArtGegenstand.Grund;

    /// <summary>
    ///<para scope="page" type="description">
    /// Bereitet die Datenliste für die Ausgabe vor.
    ///</para>
    /// <para scope="page" type="date">12.09.2013 09:48:50</para>
    /// </summary>
    /// <param name="allgemeinesUndSummen">Nimmt allgemeine und summarische Angaben auf.</param>
    /// <param name="tabellenZeilenInfos">Nimmt die zu verwendenden Tabellenzeilen auf.</param>
    /// 
    public void FillAusgabeListen(Hashtable allgemeinesUndSummen,
                                  Dictionary<string, ArrayList> tabellenZeilenInfos)
    {
        // Both containers belong to the caller and are filled, not replaced. They must not already
        // hold any key written below, because Hashtable.Add and Dictionary.Add throw on a
        // duplicate key. A second call with the same containers therefore fails at the GGST_ZEILE
        // entry.
        Guard.ArgumentNotNull(allgemeinesUndSummen, nameof(allgemeinesUndSummen));
        Guard.ArgumentNotNull(tabellenZeilenInfos, nameof(tabellenZeilenInfos));

        // One row list per location group; every item ends up in exactly one of them.
        var zeileList = new ArrayList();
        var zeileListEUEWR = new ArrayList();
        var zeileListAusland = new ArrayList();

        foreach (var ggst in Gegenstaende)
        {
            // A fresh row table per item, so rows never share entries.
            var zeilenDaten = new Hashtable();

            // The location kind decides the group. EUEWR and AUSLAND get their own lists, and
            // every other ArtLand value falls into the domestic list through default.
            switch (ggst.ArtLageGrund)
            {
                case ArtLand.EUEWRLand:
                    {
                        GrundDetailsToHash(ggst, zeilenDaten);
                        zeileListEUEWR.Add(zeilenDaten);
                        break;
                    }
                case ArtLand.Ausland:
                    {
                        GrundDetailsToHash(ggst, zeilenDaten);
                        zeileListAusland.Add(zeilenDaten);
                        break;
                    }
                default:
                    {
                        GrundDetailsToHash(ggst, zeilenDaten);
                        zeileList.Add(zeilenDaten);
                        break;
                    }
            }
        }

        // The domestic list is always registered, even when it is empty, so this key is present
        // for every plan case.
        tabellenZeilenInfos.Add("GGST_ZEILE", zeileList);

        // Sums for all three groups are written regardless of which groups have rows.
        SummenToHash(allgemeinesUndSummen);

        // The EU/EEA placeholders and row list are added only when at least one item lies in that
        // group; otherwise these keys are absent from both containers. Example: two domestic items
        // and one EUEWR item give GGST_ZEILE with two rows, GGST_ZEILE_EUEWR with one row, the two
        // EUEWR entries, and no AUSL keys at all.
        if (zeileListEUEWR.Count > 0)
        {
            allgemeinesUndSummen.Add("EUEWR_HEADER", "$$EUEWR_HEADER_TXT");
            allgemeinesUndSummen.Add("EUEWR_SUMME", "$$EUEWR_SUMME_TXT");

            tabellenZeilenInfos.Add("GGST_ZEILE_EUEWR", zeileListEUEWR);
        }

        // Same rule for the foreign group.
        if (zeileListAusland.Count > 0)
        {
            allgemeinesUndSummen.Add("AUSL_HEADER", "$$AUSL_HEADER_TXT");
            allgemeinesUndSummen.Add("AUSL_SUMME", "$$AUSL_SUMME_TXT");

            tabellenZeilenInfos.Add("GGST_ZEILE_AUSLAND", zeileListAusland);
        }
    }

    /// <summary>
    ///<para scope="page" type="description">
    /// Ermittelt und übergibt die Daten für eine Zeile der Grundvermögen Tabelle.
    ///</para>
    /// <para scope="page" type="date">12.09.2013 09:50:37</para>
    /// </summary>
    /// <param name="grund">Die Grunddaten.</param>
    /// <param name="zeilenDaten">Nimmt die eingebauten Daten auf.</param>
    /// 
    private static void GrundDetailsToHash(EFGrundDaten grund,
                                           Hashtable zeilenDaten)
    {
        Guard.ArgumentNotNull(grund, nameof(grund));
        Guard.ArgumentNotNull(zeilenDaten, nameof(zeilenDaten));

        // Copies the display fields one to one under the short keys of the template. Values are
        // stored as they are, so null strings and empty nullable numbers reach the template
        // unchanged.
        zeilenDaten.Add("BEZEICH", grund.Bezeichnung);
        zeilenDaten.Add("STR", grund.StrasseHsnr);
        zeilenDaten.Add("PLZ", grund.PLZ);
        zeilenDaten.Add("ORT", grund.Ort);
        zeilenDaten.Add("AKTZ", grund.Grundbuch);
        zeilenDaten.Add("FINANZ", grund.Finanzamt);
        zeilenDaten.Add("STNR", grund.Steuernummer);
        zeilenDaten.Add("VKWERT", grund.Verkehrswert);
        zeilenDaten.Add("ANTN", grund.AnteilNenner);
        zeilenDaten.Add("ANTZ", grund.AnteilZaehler);
        zeilenDaten.Add("PROZBEFR", grund.SteuerbefreitMit);
        zeilenDaten.Add("DBA", grund.IsSteuerbefreitDBA);
        zeilenDaten.Add("LUF", grund.IsLuFBetrieb);
        zeilenDaten.Add("DAVON_WOHN_ANTEIL", grund.DavonWohnzweckeSW);
        // Every row carries the same dash under UNDEFINED, independent of the item.
        zeilenDaten.Add("UNDEFINED", "-");

        // K_STR is the separator between street and place. It is ", " only when a street is given
        // and at least one of postal code or place is present; otherwise it is a single space.
        // Example: street "Hauptstr. 1", empty PLZ and Ort "Ulm" give ", ". An empty street gives
        // " " whatever the place is.
        if (string.IsNullOrEmpty(grund.StrasseHsnr) || (string.IsNullOrEmpty(grund.Ort) && string.IsNullOrEmpty(grund.PLZ)))
        {
            zeilenDaten.Add("K_STR", " ");
        }
        else
        {
            zeilenDaten.Add("K_STR", ", ");
        }
        // K_FIN follows the same rule for tax office and tax number: ", " only when both are
        // non-empty.
        if (string.IsNullOrEmpty(grund.Finanzamt) || string.IsNullOrEmpty(grund.Steuernummer))
        {
            zeilenDaten.Add("K_FIN", " ");
        }
        else
        {
            zeilenDaten.Add("K_FIN", ", ");
        }
    }

    /// <summary>
    ///<para scope="page" type="description">
    /// Bereitet die allgemeinen Defaultangaben in Hashtable auf.
    ///</para>
    /// <para scope="page" type="date">12.09.2013 09:54:27</para>
    /// </summary>
    /// <param name="allgemeinesUndSummen">Nimmt die allgemeinen (fertig aufbereiteten) Angaben auf.</param>
    /// 
    private void SummenToHash(Hashtable allgemeinesUndSummen)
    {
        // Merges the three group tables into the caller's table. The domestic, EU/EEA and foreign
        // keys must stay distinct from each other and from the header keys added afterwards. A
        // repeated key makes Hashtable.Add throw and stops FillAusgabeListen with the rows already
        // registered but the summary only partly filled.
        foreach (DictionaryEntry inlandSummen in ErmittleInlandSummen())
        {
            allgemeinesUndSummen.Add(inlandSummen.Key, inlandSummen.Value);
        }

        foreach (DictionaryEntry euewrSummen in ErmittleEuewrSummen())
        {
            allgemeinesUndSummen.Add(euewrSummen.Key, euewrSummen.Value);
        }

        foreach (DictionaryEntry auslandSummen in ErmittleAuslandSummen())
        {
            allgemeinesUndSummen.Add(auslandSummen.Key, auslandSummen.Value);
        }
    }

    /// <summary>
    ///<para scope="page" type="description">
    /// Ermittelt die Inlandsummen.
    ///</para>
    /// <para scope="page" type="date">08.10.2013 13:21:37</para>
    /// </summary>
    ///
    public Hashtable ErmittleInlandSummen()
    {
        // Builds a new table on each call, so a caller may keep or change the result without
        // affecting later calls.
        var inlandSummenDaten = new Hashtable();

        decimal inlGrundOhneVzgdSatSw = 0M;
        decimal dInlGrundBeg13dSW_E = 0M;
        decimal beg13AInlGrundOhneVzgdSatVmSw = 0M;
        decimal summeSchuldNiBegInlGrundSw = 0M;
        decimal dSchuldGrundvermInlandBeg13cSW_E = 0M;
        decimal dSchuldGrundvermInlandBeg13aSW_E = 0M;
        decimal inlGrundOhneVzgdSatVw = 0M;
        decimal schuldInlGrundOhneVzgdSatVw = 0M;

        // Each domestic item adds the values and the favoured (13a, 13d) parts that the land
        // calculation (EFGrundvermoegenBerechnung) takes for it; its debts add their unfavoured
        // rest and favoured parts as the net value calculation splits them.
        foreach (var grundvermoegen in Gegenstaende)
        {
            ArtLand artLageGrund = grundvermoegen.ArtLageGrund;
            if (artLageGrund == ArtLand.Inland)
            {
                var werte = EFGrundvermoegenBerechnung.BerechneEFGrundWerte(grundvermoegen);
                inlGrundOhneVzgdSatSw += werte.InlGrundSw;
                dInlGrundBeg13dSW_E += werte.Beg13dInlGrundSw;
                beg13AInlGrundOhneVzgdSatVmSw += werte.Beg13aInlGrundSw;
                inlGrundOhneVzgdSatVw += werte.InlGrundVw;
                foreach (var schuld in SchuldenWerte(grundvermoegen))
                {
                    summeSchuldNiBegInlGrundSw += schuld.SchuldInlGrundSw - schuld.SchuldBeg13aInlGrundSw - schuld.SchuldBeg13dInlGrundSw;
                    dSchuldGrundvermInlandBeg13cSW_E += schuld.SchuldBeg13dInlGrundSw;
                    dSchuldGrundvermInlandBeg13aSW_E += schuld.SchuldBeg13aInlGrundSw;
                    schuldInlGrundOhneVzgdSatVw += schuld.SchuldInlGrundVw;
                }
            }
        }

        // Each of these eight keys is also copied into the caller's summary table by SummenToHash,
        // so none of them may appear in the EU/EEA or foreign tables.
        inlandSummenDaten.Add("InlGrundOhneVzgdSatSw", inlGrundOhneVzgdSatSw);
        inlandSummenDaten.Add("dInlGrundBeg13dSW_E", dInlGrundBeg13dSW_E);
        inlandSummenDaten.Add("Beg13AInlGrundOhneVzgdSatVmSw", beg13AInlGrundOhneVzgdSatVmSw);
        inlandSummenDaten.Add("SummeSchuldNiBegInlGrundSw", summeSchuldNiBegInlGrundSw);
        inlandSummenDaten.Add("dSchuldGrundvermInlandBeg13cSW_E", dSchuldGrundvermInlandBeg13cSW_E);
        inlandSummenDaten.Add("dSchuldGrundvermInlandBeg13aSW_E", dSchuldGrundvermInlandBeg13aSW_E);
        inlandSummenDaten.Add("InlGrundOhneVzgdSatVw", inlGrundOhneVzgdSatVw);
        inlandSummenDaten.Add("SchuldInlGrundOhneVzgdSatVw", schuldInlGrundOhneVzgdSatVw);

        return inlandSummenDaten;
    }

    /// <summary>
    ///<para scope="page" type="description">
    /// Ermittelt die Auslandssummen.
    ///</para>
    /// <para scope="page" type="date">08.10.2013 13:21:37</para>
    /// </summary>
    ///
    public Hashtable ErmittleAuslandSummen()
    {
        // Returns four foreign-group keys in a new table. The value of schuldNiBegAuslGrundSw is
        // stored under the key SchuldNiBegAuslGrundOhneVzgdSatSw, which differs from the variable
        // name, so readers of the table must use the key string.
        var auslandSummenDaten = new Hashtable();

        decimal auslGrundOhneVzgdSatSw = 0M;
        decimal schuldNiBegAuslGrundSw = 0M;
        decimal auslGrundOhneVzgdSatVw = 0M;
        decimal schuldAuslGrundOhneVzgdSatVw = 0M;

        foreach (var grundvermoegen in Gegenstaende)
        {
            if (grundvermoegen.ArtLageGrund == ArtLand.Ausland)
            {
                var werte = EFGrundvermoegenBerechnung.BerechneEFGrundWerte(grundvermoegen);
                auslGrundOhneVzgdSatSw += werte.AuslGrundSw;
                auslGrundOhneVzgdSatVw += werte.AuslGrundVw;
                foreach (var schuld in SchuldenWerte(grundvermoegen))
                {
                    schuldNiBegAuslGrundSw += schuld.SchuldAuslGrundSw;
                    schuldAuslGrundOhneVzgdSatVw += schuld.SchuldAuslGrundVw;
                }
            }
        }

        auslandSummenDaten.Add("AuslGrundOhneVzgdSatSw", auslGrundOhneVzgdSatSw);
        auslandSummenDaten.Add("SchuldNiBegAuslGrundOhneVzgdSatSw", schuldNiBegAuslGrundSw);
        auslandSummenDaten.Add("AuslGrundOhneVzgdSatVw", auslGrundOhneVzgdSatVw);
        auslandSummenDaten.Add("SchuldAuslGrundOhneVzgdSatVw", schuldAuslGrundOhneVzgdSatVw);

        return auslandSummenDaten;
    }

    /// <summary>
    ///<para scope="page" type="description">
    /// Ermittelt die EUEWR-Summen.
    ///</para>
    /// <para scope="page" type="date">08.10.2013 13:21:37</para>
    /// </summary>
    ///
    public Hashtable ErmittleEuewrSummen()
    {
        // Returns six EU/EEA keys in a new table. These keys share the caller's summary table with
        // the domestic and foreign keys and must not repeat any of them.
        var euewrSummenDaten = new Hashtable();

        decimal euewrGrundOhneVzgdSatSw = 0M;
        decimal beg13CEuewrGrundOhneVzgdSatVmSw = 0M;
        decimal summeSchuldNiBegEuewrGrundSw = 0M;
        decimal dSchuldGrundvermEUEWRBeg13cSW_E = 0M;
        decimal euewrGrundOhneVzgdSatVw = 0M;
        decimal schuldEuewrGrundOhneVzgdSatVw = 0M;

        foreach (var grundvermoegen in Gegenstaende)
        {
            if (grundvermoegen.ArtLageGrund == ArtLand.EUEWRLand)
            {
                var werte = EFGrundvermoegenBerechnung.BerechneEFGrundWerte(grundvermoegen);
                euewrGrundOhneVzgdSatSw += werte.EuewrGrundSw;
                beg13CEuewrGrundOhneVzgdSatVmSw += werte.Beg13dEuewrGrundSw;
                euewrGrundOhneVzgdSatVw += werte.EuewrGrundVw;
                foreach (var schuld in SchuldenWerte(grundvermoegen))
                {
                    summeSchuldNiBegEuewrGrundSw += schuld.SchuldEuewrGrundSw - schuld.SchuldBeg13aEuewrGrundSw - schuld.SchuldBeg13dEuewrGrundSw;
                    dSchuldGrundvermEUEWRBeg13cSW_E += schuld.SchuldBeg13dEuewrGrundSw;
                    schuldEuewrGrundOhneVzgdSatVw += schuld.SchuldEuewrGrundVw;
                }
            }
        }

        euewrSummenDaten.Add("EuewrGrundOhneVzgdSatSw", euewrGrundOhneVzgdSatSw);
        euewrSummenDaten.Add("Beg13CEuewrGrundOhneVzgdSatVmSw", beg13CEuewrGrundOhneVzgdSatVmSw);
        euewrSummenDaten.Add("SummeSchuldNiBegEuewrGrundSw", summeSchuldNiBegEuewrGrundSw);
        euewrSummenDaten.Add("dSchuldGrundvermEUEWRBeg13cSW_E", dSchuldGrundvermEUEWRBeg13cSW_E);
        euewrSummenDaten.Add("EuewrGrundOhneVzgdSatVw", euewrGrundOhneVzgdSatVw);
        euewrSummenDaten.Add("SchuldEuewrGrundOhneVzgdSatVw", schuldEuewrGrundOhneVzgdSatVw);

        return euewrSummenDaten;
    }

    /// <summary>
    /// The land calculation's values of the item's debts. That calculation changes the land and
    /// the debt rows it is given, so it works on a copy here.
    /// </summary>
    private static IEnumerable<EFGrundDaten> SchuldenWerte(EFGrundDaten grund)
    {
        var kopie = EFGrundDaten.CreateCopy(grund);
        return kopie.GetSchuldenListe().Select(schuld => EFGrundvermoegenBerechnung.BerechneEFGrundSchuldenWerte(kopie, schuld));
    }
}
