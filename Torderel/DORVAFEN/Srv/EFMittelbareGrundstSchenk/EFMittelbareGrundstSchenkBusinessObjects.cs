/*
 * Turns the items of an indirect real-estate gift case into report data: one key-value row per
 * item, plus totals for the whole case. FillAusgabeListen is the entry point. It walks
 * Gegenstaende once and routes each item by ArtZuwendung into either the purchase-price row list
 * or the rebuilding row list, filling every row through MittelbareGrundstSchenkDetailsToHash. It
 * then adds the totals from ErmittleKaufpreisSummen and ErmittleUmbauSummen to the shared summary
 * table. Derived values in rows and totals come from the same static
 * EFMittelbareGrundstSchenkBerechnung methods, while case data such as name, type and reference
 * date is read from planfallInfo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;

namespace Torderel.DORVAFEN.Srv.EFMittelbareGrundstSchenk
{
    /// <summary>
    /// Diese Klasse ist der Workspace für Einfache Fälle: Mittelbare Grundstuecksschenkung
    /// </summary>
    [Service(typeof(IEFMittelbareGrundstSchenkBusinessObjects))]
    public sealed class EFMittelbareGrundstSchenkBusinessObjects : Torderel.Framework.WorkItemModel.WorkItem,
        IEFAuswertungInfoProvider, IEFMittelbareGrundstSchenkBusinessObjects
    {
        #region members

        /// <summary>
        /// Backing object for the read-only case properties below; it is created with the instance
        /// and, being readonly, is never replaced.
        /// </summary>
        private readonly PlanfallInfo planfallInfo = new PlanfallInfo();

        /// <summary>
        /// Items of the case; the list object is created in the constructor and stays the same for
        /// the lifetime of the instance, so callers edit its contents through Gegenstaende, and
        /// every report method reads from it.
        /// </summary>
        private readonly BindingList<EFMittelbareGrundstSchenkDaten> gegenstaende;

        #endregion

        #region public interface defined in IWorkspaceBusinessObjects

        /// <summary>
        /// Mandantendatenbank
        /// </summary>
        public string DataPath { get; set; }

        /// <summary>
        /// interne ID des Mandanten
        /// </summary>
        public int IdMandantIntern { get; set; }

        /// <summary>
        /// ID des Planfalles
        /// </summary>
        public int IdPlanfall { get; set; }

        /// <summary>
        /// Bezeichnung des Planfalles
        /// </summary>
        public string PlanfallBezeichnung
        {
            get { return planfallInfo.PlanfallBezeichnung; }
        }

        /// <summary>
        /// Art des Planfalles
        /// </summary>
        public ArtPlanfall ArtPlanfall
        {
            get { return planfallInfo.ArtPlanfall; }
        }

        /// <summary>
        /// Name des Vertraglichen Erben
        /// </summary>
        public string EigentuemerLangname
        {
            get { return planfallInfo.EigentuemerLangname; }
        }

        /// <summary>
        /// leer, da hier mehrere Erwerber enthalten sind, am Gegenstand ist der Name des Erwerber angegeben
        /// </summary>
        public string ErwerberLangname
        {
            get { return String.Empty; }
        }

        /// <summary>
        /// Stichtag des Plans
        /// </summary>
        public DateTime Stichtag
        {
            get { return planfallInfo.Stichtag; }
        }

        /// <summary>
        /// Art Gegenstand: mittelbare Grundstuecksschenkung
        /// </summary>
        public Torderel.DORVAFEN.Basis.Globals.ArtGegenstand ArtGegenstand => Torderel.DORVAFEN.Basis.Globals.ArtGegenstand.SchenkMittelbareGrundSchenkung;

        public BindingList<EFMittelbareGrundstSchenkDaten> Gegenstaende
        {
            get { return gegenstaende; }
        }

        /// <summary>
        /// Fixed template file name, the same for every instance and independent of the case data.
        /// </summary>
        public string VorlageFileName => "VLMittGrundSch.htm";

        public bool IsDirty { get; set; }

        #endregion

        #region construction & destruction

        /// <summary>
        /// Only creates the empty item list; DataPath stays null and the two IDs stay zero until
        /// InitContext is called.
        /// </summary>
        public EFMittelbareGrundstSchenkBusinessObjects()
        {
            gegenstaende = new BindingList<EFMittelbareGrundstSchenkDaten>();
        }

        /// <summary>
        /// Chains to the parameterless constructor first so the item list exists before the context
        /// is stored.
        /// </summary>
        public EFMittelbareGrundstSchenkBusinessObjects(string dataPath, int idMandantIntern, int idPlanfall)
            : this()
        {
            InitContext(dataPath, idMandantIntern, idPlanfall);
        }

        /// <summary>
        /// Stores the three values without checks; calling it again switches the context of an
        /// existing instance and leaves the item list untouched.
        /// </summary>
        public void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall)
        {
            DataPath = currentDataPath;
            IdMandantIntern = idMandantIntern;
            IdPlanfall = idPlanfall;
        }

        #endregion

        /// <summary>
        /// Hashtable.Add and Dictionary.Add throw on a duplicate key, so both containers must not
        /// already hold any key written here, and calling this twice with the same containers
        /// fails. The row list under GGST_ZEILE is always added, even when empty, while the
        /// rebuilding keys appear only if at least one item is not a purchase-price gift.
        /// </summary>
        public void FillAusgabeListen(Hashtable allgemeinesUndSummen, Dictionary<string, ArrayList> tabellenZeilenInfos)
        {
            Guard.ArgumentNotNull(allgemeinesUndSummen, nameof(allgemeinesUndSummen));
            Guard.ArgumentNotNull(tabellenZeilenInfos, nameof(tabellenZeilenInfos));

            ArrayList alleGgstHashs = new ArrayList();
            ArrayList alleUmbausHashs = new ArrayList();
            foreach (EFMittelbareGrundstSchenkDaten mittelbareGrundstSchenk in Gegenstaende)
            {
                // A fresh table per item, so rows never share entries.
                Hashtable zeilenDetails = new Hashtable();

                // Anything other than Kaufpreis counts as rebuilding here; both branches call the
                // same helper, which makes the same decision again to choose the column set.
                if (mittelbareGrundstSchenk.ArtZuwendung == ArtZuwendung.Kaufpreis)
                {
                    MittelbareGrundstSchenkDetailsToHash(mittelbareGrundstSchenk, zeilenDetails);
                    alleGgstHashs.Add(zeilenDetails);
                    continue;
                }
                MittelbareGrundstSchenkDetailsToHash(mittelbareGrundstSchenk, zeilenDetails);
                alleUmbausHashs.Add(zeilenDetails);
            }
            tabellenZeilenInfos.Add("GGST_ZEILE", alleGgstHashs);
            // Totals are added after the row lists and are computed over all items, regardless of
            // which list an item went to.
            SummenToHash(allgemeinesUndSummen);
            // The rebuilding header and sum placeholders and the GGST_ZEILE_UMBAU table are added
            // together, so either all three keys exist or none; for example, two purchase-price
            // items and no other item leave all three out.
            if (alleUmbausHashs.Count > 0)
            {
                allgemeinesUndSummen.Add("UMBAU_HEADER", "$$UMBAU_HEADER_TXT");
                allgemeinesUndSummen.Add("UMBAU_SUMME", "$$UMBAU_SUMME_TXT");
                tabellenZeilenInfos.Add("GGST_ZEILE_UMBAU", alleUmbausHashs);
            }
        }

        /// <summary>
        /// Writes one report row for an item into zeilenDaten: address and tax-office fields as
        /// stored, separator strings chosen by which of those fields are filled, then a column set
        /// that depends on ArtZuwendung. Nullable numbers are stored as they are, so a missing
        /// value reaches the row as null rather than zero.
        /// </summary>
        private static void MittelbareGrundstSchenkDetailsToHash(EFMittelbareGrundstSchenkDaten mittelbareGrundstSchenk, Hashtable zeilenDaten)
        {
            Guard.ArgumentNotNull(mittelbareGrundstSchenk, nameof(mittelbareGrundstSchenk));
            Guard.ArgumentNotNull(zeilenDaten, nameof(zeilenDaten));

            zeilenDaten.Add("BEZEICH", mittelbareGrundstSchenk.Bezeichnung);
            zeilenDaten.Add("STR", mittelbareGrundstSchenk.StrasseHsnr);
            zeilenDaten.Add("PLZ", mittelbareGrundstSchenk.PLZ);
            zeilenDaten.Add("ORT", mittelbareGrundstSchenk.Ort);
            zeilenDaten.Add("AKTZ", mittelbareGrundstSchenk.Grundbuch);
            zeilenDaten.Add("FINANZ", mittelbareGrundstSchenk.Finanzamt);
            zeilenDaten.Add("STNR", mittelbareGrundstSchenk.Steuernummer);
            // The street separator is ", " only when a street is present and at least one of place
            // or postcode is filled, otherwise a single space; for example, street set, PLZ empty
            // and Ort set gives ", ", and an empty street always gives " ".
            if (!String.IsNullOrEmpty(mittelbareGrundstSchenk.StrasseHsnr)
                && (!String.IsNullOrEmpty(mittelbareGrundstSchenk.Ort) || !String.IsNullOrEmpty(mittelbareGrundstSchenk.PLZ)))
            {
                zeilenDaten.Add("K_STR", ", ");
            }
            else
            {
                zeilenDaten.Add("K_STR", " ");
            }
            // Same rule for the tax office: ", " only when both tax office and tax number are
            // filled, a single space otherwise.
            if (!String.IsNullOrEmpty(mittelbareGrundstSchenk.Finanzamt) && !String.IsNullOrEmpty(mittelbareGrundstSchenk.Steuernummer))
            {
                zeilenDaten.Add("K_FIN", ", ");
            }
            else
            {
                zeilenDaten.Add("K_FIN", " ");
            }
            zeilenDaten.Add("UNDEFINED", "-");
            // Purchase-price rows get the MGS_ columns; the gift amount, the market-value share
            // and the tax-value share are derived from the purchase-price and construction-cost
            // parts together with total costs and the market or tax value.
            if (mittelbareGrundstSchenk.ArtZuwendung == ArtZuwendung.Kaufpreis)
            {
                zeilenDaten.Add("MGS_ZUWEND", EFMittelbareGrundstSchenkBerechnung.BerechneZuwendungKaufpreis(
                                                                     mittelbareGrundstSchenk.ZuwendungKaufpreis, mittelbareGrundstSchenk.ZuwendungHerstellungskosten));
                zeilenDaten.Add("MGS_GESKOST", mittelbareGrundstSchenk.GesamtpreisGesamtkosten);
                zeilenDaten.Add("MGS_GB_WERT", mittelbareGrundstSchenk.SteuerwertHatVorrang);
                zeilenDaten.Add("MGS_VKWERTZUWEND", EFMittelbareGrundstSchenkBerechnung.BerechneVwKaufpreis(
                                                                   mittelbareGrundstSchenk.ZuwendungKaufpreis, mittelbareGrundstSchenk.ZuwendungHerstellungskosten,
                                                                   mittelbareGrundstSchenk.GesamtpreisGesamtkosten, mittelbareGrundstSchenk.Verkehrswert));
                zeilenDaten.Add("MGS_STWERTZUWEND", EFMittelbareGrundstSchenkBerechnung.BerechneSwKaufpreis(
                                                                   mittelbareGrundstSchenk.ZuwendungKaufpreis, mittelbareGrundstSchenk.ZuwendungHerstellungskosten,
                                                                   mittelbareGrundstSchenk.GesamtpreisGesamtkosten, mittelbareGrundstSchenk.SteuerwertHatVorrang));
            }
            else
            {
                // Rebuilding rows carry the tax value before and after the rebuild plus the
                // building costs; MGS_ZUWEND_U and MGS_VKWERTZUWEND_U both hold
                // ZuwendungBaukosten, and only the tax-value share is derived, through
                // BerechneSwUmbau.
                zeilenDaten.Add("MGS_ZUWEND_U", mittelbareGrundstSchenk.ZuwendungBaukosten);
                zeilenDaten.Add("MGS_GESKOST_U", mittelbareGrundstSchenk.GesamtpreisGesamtkosten);
                zeilenDaten.Add("MGS_GB_WERT_V", mittelbareGrundstSchenk.SteuerwertHatVorrangVorUmbau);
                zeilenDaten.Add("MGS_GB_WERT_N", mittelbareGrundstSchenk.SteuerwertHatVorrang);
                zeilenDaten.Add("MGS_VKWERTZUWEND_U", mittelbareGrundstSchenk.ZuwendungBaukosten);

                zeilenDaten.Add("MGS_STWERTZUWEND_U", EFMittelbareGrundstSchenkBerechnung.BerechneSwUmbau(
                                                                   mittelbareGrundstSchenk.SteuerwertHatVorrangVorUmbau, mittelbareGrundstSchenk.SteuerwertHatVorrang,
                                                                   mittelbareGrundstSchenk.GesamtpreisGesamtkosten, mittelbareGrundstSchenk.ZuwendungBaukosten));
            }
        }

        /// <summary>
        /// Purchase-price keys start with K_ and rebuilding keys with U_, so the two groups never
        /// collide with each other, but a key already present in allgemeineAngaben makes Add throw.
        /// </summary>
        private void SummenToHash(Hashtable allgemeineAngaben)
        {
            foreach (DictionaryEntry kvp in ErmittleKaufpreisSummen())
            {
                allgemeineAngaben.Add(kvp.Key, kvp.Value);
            }
            foreach (DictionaryEntry kvp in ErmittleUmbauSummen())
            {
                allgemeineAngaben.Add(kvp.Key, kvp.Value);
            }
        }

        /// <summary>
        /// Sums the rebuilding columns over every item in Gegenstaende, whatever its ArtZuwendung;
        /// null values and null results from BerechneSwUmbau count as zero. For example, building
        /// costs of 40,000 and null on two items give U_S_ZUWEND 40,000, and the same 40,000
        /// appears under U_dMittelbareVW_E because both sums add ZuwendungBaukosten.
        /// </summary>
        private Hashtable ErmittleUmbauSummen()
        {
            Hashtable ergebnisHash = new Hashtable();

            decimal summeZuwendungUmbau = 0;
            decimal summeKosten = 0;
            decimal summeHatVorrangUmbau = 0;
            decimal summeHatVorrang = 0;
            decimal summeVkZuwendungUmbau = 0;
            decimal summeSwZuwendungUmbau = 0;

            foreach (EFMittelbareGrundstSchenkDaten mittelbareGrundstSchenk in Gegenstaende)
            {
                summeZuwendungUmbau += mittelbareGrundstSchenk.ZuwendungBaukosten.GetValueOrDefault();
                summeKosten += mittelbareGrundstSchenk.GesamtpreisGesamtkosten.GetValueOrDefault();
                summeHatVorrangUmbau += mittelbareGrundstSchenk.SteuerwertHatVorrangVorUmbau.GetValueOrDefault();
                summeHatVorrang += mittelbareGrundstSchenk.SteuerwertHatVorrang.GetValueOrDefault();
                summeVkZuwendungUmbau += mittelbareGrundstSchenk.ZuwendungBaukosten.GetValueOrDefault();
                decimal? swZuwendungUmbau = EFMittelbareGrundstSchenkBerechnung.BerechneSwUmbau(
                        mittelbareGrundstSchenk.SteuerwertHatVorrangVorUmbau, mittelbareGrundstSchenk.SteuerwertHatVorrang,
                        mittelbareGrundstSchenk.GesamtpreisGesamtkosten, mittelbareGrundstSchenk.ZuwendungBaukosten);
                summeSwZuwendungUmbau += swZuwendungUmbau.GetValueOrDefault();
            }
            ergebnisHash.Add("U_S_ZUWEND", summeZuwendungUmbau);
            ergebnisHash.Add("U_S_GES_PRKOST", summeKosten);
            ergebnisHash.Add("U_S_GBWERT_V", summeHatVorrangUmbau);
            ergebnisHash.Add("U_S_GBWERT_N", summeHatVorrang);
            ergebnisHash.Add("U_dMittelbareVW_E", summeVkZuwendungUmbau);
            ergebnisHash.Add("U_dMittelbareSW_E", summeSwZuwendungUmbau);
            return ergebnisHash;
        }

        /// <summary>
        /// Sums the purchase-price columns over every item in Gegenstaende, whatever its
        /// ArtZuwendung. Total costs and tax value are added directly, while the gift amount,
        /// market-value share and tax-value share are recomputed per item with the same calls used
        /// for the rows; a null value or result counts as zero.
        /// </summary>
        private Hashtable ErmittleKaufpreisSummen()
        {
            Hashtable ergebnisHash = new Hashtable();

            decimal summeZuwendungVorrang = 0;
            decimal summeKosten = 0;
            decimal summeHatVorrang = 0;
            decimal summeMittelbVkzuwend = 0;
            decimal summeZwendungSw = 0;

            foreach (EFMittelbareGrundstSchenkDaten mittelbareGrundstSchenk in Gegenstaende)
            {
                decimal? zuwendungKaufpreis = EFMittelbareGrundstSchenkBerechnung.BerechneZuwendungKaufpreis(mittelbareGrundstSchenk.ZuwendungKaufpreis, mittelbareGrundstSchenk.ZuwendungHerstellungskosten);
                summeZuwendungVorrang += zuwendungKaufpreis.GetValueOrDefault();
                summeKosten += mittelbareGrundstSchenk.GesamtpreisGesamtkosten.GetValueOrDefault();
                summeHatVorrang += mittelbareGrundstSchenk.SteuerwertHatVorrang.GetValueOrDefault();
                decimal? mittelbarVkzuwend = EFMittelbareGrundstSchenkBerechnung.BerechneVwKaufpreis(
                        mittelbareGrundstSchenk.ZuwendungKaufpreis, mittelbareGrundstSchenk.ZuwendungHerstellungskosten,
                        mittelbareGrundstSchenk.GesamtpreisGesamtkosten, mittelbareGrundstSchenk.Verkehrswert);
                summeMittelbVkzuwend += mittelbarVkzuwend.GetValueOrDefault();
                decimal? zuwendungSw = EFMittelbareGrundstSchenkBerechnung.BerechneSwKaufpreis(
                        mittelbareGrundstSchenk.ZuwendungKaufpreis, mittelbareGrundstSchenk.ZuwendungHerstellungskosten,
                        mittelbareGrundstSchenk.GesamtpreisGesamtkosten, mittelbareGrundstSchenk.SteuerwertHatVorrang);
                summeZwendungSw += zuwendungSw.GetValueOrDefault();
            }
            ergebnisHash.Add("K_S_ZUWEND", summeZuwendungVorrang);
            ergebnisHash.Add("K_S_GES_PRKOST", summeKosten);
            ergebnisHash.Add("K_S_GBWERT", summeHatVorrang);
            ergebnisHash.Add("K_dMittelbareVW_E", summeMittelbVkzuwend);
            ergebnisHash.Add("K_dMittelbareSW_E", summeZwendungSw);
            return ergebnisHash;
        }
    }
}
