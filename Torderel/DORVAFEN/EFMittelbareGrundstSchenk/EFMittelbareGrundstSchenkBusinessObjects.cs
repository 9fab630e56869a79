/*
 * Holds the indirect land gifts of one plan case in a bindable list and turns them into rows and
 * totals for an HTML report template. An item is either a purchase-price gift
 * (ArtZuwendung.Kaufpreis) or, for every other kind, a conversion; FillAusgabeListen puts the two
 * kinds into separate row lists, and the two private total methods each sum only their own kind.
 * Derived gift, market and tax values come from EFMittelbareGrundstSchenkBerechnung, and rows and
 * totals call it with the same arguments, so a row's value and its share of the total agree.
 * InitContext only stores ids and path, and the plan-case properties read from an internal
 * PlanfallInfo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.EFMittelbareGrundstSchenk;
using Torderel.DORVAFEN.Srv.Interface.Services;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;


namespace Torderel.DORVAFEN.EFMittelbareGrundstSchenk
{
    [Service(typeof(IEFMittelbareGrundstSchenkBusinessObjects))]
    public sealed class EFMittelbareGrundstSchenkBusinessObjects : WorkItem, IEFAuswertungInfoProvider,
                                                                   IEFMittelbareGrundstSchenkBusinessObjects
    {
        #region Felder

        #region private

        /// <summary>
        /// Source of the plan-case name, kind, owner name and key date; it is created empty with
        /// the object and only read here.
        /// </summary>
        private readonly PlanfallInfo planfallInfo = new PlanfallInfo();

        #endregion

        #endregion

        #region Konstruktoren

        [InjectionConstructor]
        public EFMittelbareGrundstSchenkBusinessObjects()
        {
            // Created once; the readonly field keeps the same list for the object's lifetime, so
            // bindings to Gegenstaende stay valid.
            this.gegenstaende = new BindingList<EFMittelbareGrundstSchenkDaten>();
        }

        #endregion

        #region Eigenschaften

        #region public

        public string DataPath { get; set; }

        public int IdMandantIntern { get; set; }

        public int IdPlanfall { get; set; }

        public string PlanfallBezeichnung
        {
            get { return this.planfallInfo.PlanfallBezeichnung; }
        }

        public ArtPlanfall ArtPlanfall
        {
            get { return this.planfallInfo.ArtPlanfall; }
        }

        public string EigentuemerLangname
        {
            get { return this.planfallInfo.EigentuemerLangname; }
        }

        /// <summary>
        /// Always empty for this item kind.
        /// </summary>
        public string ErwerberLangname
        {
            get { return string.Empty; }
        }

        public DateTime Stichtag
        {
            get { return this.planfallInfo.Stichtag; }
        }

        public Basis.Globals.ArtGegenstand ArtGegenstand
        {
            get { return Basis.Globals.ArtGegenstand.MittelbareGrundstSchenk; }
        }

        private readonly BindingList<EFMittelbareGrundstSchenkDaten> gegenstaende;
        public BindingList<EFMittelbareGrundstSchenkDaten> Gegenstaende
        {
            get { return this.gegenstaende; }
        }

        public string VorlageFileName
        {
            get { return "VLMittGrundSch.htm"; }
        }

        public bool IsDirty { get; set; }
        #endregion

        #endregion

        #region Methoden

        #region public

        /// <summary>
        /// Only stores the three values; nothing is loaded or checked here.
        /// </summary>
        public void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall)
        {
            this.DataPath = currentDataPath;
            this.IdMandantIntern = idMandantIntern;
            this.IdPlanfall = idPlanfall;
        }

        /// <summary>
        ///   bereitet die Allgemeinen- und die Tabellendaten zur Übergabe an die Dokumentenerstellung auf
        /// </summary>
        public void FillAusgabeListen(Hashtable allgemeinesUndSummen,
                                      Dictionary<string, ArrayList> tabellenZeilenInfos)
        {
            // Both targets are shared with the caller and only added to; a second call with the
            // same objects throws ArgumentException from Add on an existing key.
            Guard.ArgumentNotNull(allgemeinesUndSummen, "allgemeinesUndSummen");
            Guard.ArgumentNotNull(tabellenZeilenInfos, "tabellenZeilenInfos");

            // Only a second name for tabellenZeilenInfos; row lists added through it land in the
            // caller's dictionary.
            var allgemeines = tabellenZeilenInfos;

            var mittelbareGrundstSchenkList = new ArrayList();
            var mittelbareGrundstSchenkListUmbau = new ArrayList();


            // Gegenstände  (Zeilen)
            foreach (var mgs in this.Gegenstaende)
            {
                var hashtable = new Hashtable();
                // Purchase-price items go to the main row list, and every other ArtZuwendung value
                // is treated as a conversion. The same row builder handles both kinds and picks
                // its keys by the same test.
                if (mgs.ArtZuwendung == ArtZuwendung.Kaufpreis)
                {
                    MittelbareGrundstSchenkDetailsToHash(mgs, hashtable);
                    mittelbareGrundstSchenkList.Add(hashtable);
                }
                else
                {
                    MittelbareGrundstSchenkDetailsToHash(mgs, hashtable);
                    mittelbareGrundstSchenkListUmbau.Add(hashtable);
                }
            }
            // Added even when empty, so GGST_ZEILE is always present; the conversion list is added
            // further down, and only when it has rows.
            allgemeines.Add("GGST_ZEILE", mittelbareGrundstSchenkList);

            //Summen
            SummenToHash(allgemeinesUndSummen);

            // Umbau (Zeilen) + Überschriften
            if (mittelbareGrundstSchenkListUmbau.Count > 0)
            {
                // The header and total captions and the GGST_ZEILE_UMBAU rows appear only if at
                // least one conversion exists; their values are marker strings handed to the
                // template unchanged. SummenToHash has already added the conversion totals in
                // every case, and they are zero when there are no conversions.
                allgemeinesUndSummen.Add("UMBAU_HEADER", "$$UMBAU_HEADER_TXT");
                allgemeinesUndSummen.Add("UMBAU_SUMME", "$$UMBAU_SUMME_TXT");
                allgemeines.Add("GGST_ZEILE_UMBAU", mittelbareGrundstSchenkListUmbau);
            }
        }

        #endregion

        #region private

        /// <summary>
        ///   wandelt mittelbare Grundstücksschenkungen in eine Hashtable um
        /// </summary>
        private static void MittelbareGrundstSchenkDetailsToHash(
            EFMittelbareGrundstSchenkDaten mittelbareGrundstSchenk, Hashtable zeilenDaten)
        {
            // Werte ersetzen             
            Guard.ArgumentNotNull(mittelbareGrundstSchenk, "mittelbareGrundstSchenk");
            // Fills one row Hashtable. The address and tax-office keys are common to both kinds,
            // while the value keys differ by kind: plain keys for a purchase price, and keys
            // ending in _U, _V or _N for a conversion.
            Guard.ArgumentNotNull(zeilenDaten, "zeilenDaten");

            zeilenDaten.Add("BEZEICH", mittelbareGrundstSchenk.Bezeichnung);

            zeilenDaten.Add("STR", mittelbareGrundstSchenk.StrasseHsnr);
            zeilenDaten.Add("PLZ", mittelbareGrundstSchenk.PLZ);
            zeilenDaten.Add("ORT", mittelbareGrundstSchenk.Ort);

            zeilenDaten.Add("AKTZ", mittelbareGrundstSchenk.Grundbuch);

            zeilenDaten.Add("FINANZ", mittelbareGrundstSchenk.Finanzamt);
            zeilenDaten.Add("STNR", mittelbareGrundstSchenk.Steuernummer);

            // K_STR is the separator after the street: ", " only when a street is set and a place
            // or postcode is set too, otherwise a space. For example, a street and postcode with
            // no place give ", ", and a place without a street gives " ".
            if (!String.IsNullOrEmpty(mittelbareGrundstSchenk.StrasseHsnr))
            {
                if (!String.IsNullOrEmpty(mittelbareGrundstSchenk.Ort) ||
                    !String.IsNullOrEmpty(mittelbareGrundstSchenk.PLZ))
                {
                    zeilenDaten.Add("K_STR", ", ");
                }
                else
                {
                    zeilenDaten.Add("K_STR", " ");
                }
            }
            else //gar nichts eingegeben
            {
                zeilenDaten.Add("K_STR", " ");
            }

            // K_FIN is ", " only when both tax office and tax number are filled, so either one
            // alone is followed by a space.
            if (!String.IsNullOrEmpty(mittelbareGrundstSchenk.Finanzamt) &&
                !String.IsNullOrEmpty(mittelbareGrundstSchenk.Steuernummer))
            {
                zeilenDaten.Add("K_FIN", ", ");
            }
            else
            {
                zeilenDaten.Add("K_FIN", " ");
            }
            zeilenDaten.Add("UNDEFINED", "-");

            if (mittelbareGrundstSchenk.ArtZuwendung == ArtZuwendung.Kaufpreis)
            {
                // The gift amount is derived from purchase price and production costs by
                // BerechneZuwendungKaufpreis; the market and tax values of the gift below also use
                // the total costs and the item's Verkehrswert or SteuerwertHatVorrang.
                zeilenDaten.Add("MGS_ZUWEND",
                                EFMittelbareGrundstSchenkBerechnung.BerechneZuwendungKaufpreis(
                                    mittelbareGrundstSchenk.ZuwendungKaufpreis,
                                    mittelbareGrundstSchenk.ZuwendungHerstellungskosten));
                zeilenDaten.Add("MGS_GESKOST", mittelbareGrundstSchenk.GesamtpreisGesamtkosten);
                zeilenDaten.Add("MGS_GB_WERT", mittelbareGrundstSchenk.SteuerwertHatVorrang);
                zeilenDaten.Add("MGS_VKWERTZUWEND",
                                EFMittelbareGrundstSchenkBerechnung.BerechneVwKaufpreis(
                                    mittelbareGrundstSchenk.ZuwendungKaufpreis,
                                    mittelbareGrundstSchenk.ZuwendungHerstellungskosten,
                                    mittelbareGrundstSchenk.GesamtpreisGesamtkosten,
                                    mittelbareGrundstSchenk.Verkehrswert));
                zeilenDaten.Add("MGS_STWERTZUWEND",
                                EFMittelbareGrundstSchenkBerechnung.BerechneSwKaufpreis(
                                    mittelbareGrundstSchenk.ZuwendungKaufpreis,
                                    mittelbareGrundstSchenk.ZuwendungHerstellungskosten,
                                    mittelbareGrundstSchenk.GesamtpreisGesamtkosten,
                                    mittelbareGrundstSchenk.SteuerwertHatVorrang));
            }
            else //Umbau 
            {
                // For a conversion the gift is ZuwendungBaukosten, and the same value is written
                // again as the market value of the gift. The tax value of the gift comes from
                // BerechneSwUmbau, using the tax values before and after the conversion, the total
                // costs and the construction costs.
                zeilenDaten.Add("MGS_ZUWEND_U", mittelbareGrundstSchenk.ZuwendungBaukosten);
                zeilenDaten.Add("MGS_GESKOST_U", mittelbareGrundstSchenk.GesamtpreisGesamtkosten);
                zeilenDaten.Add("MGS_GB_WERT_V", mittelbareGrundstSchenk.SteuerwertHatVorrangVorUmbau);
                zeilenDaten.Add("MGS_GB_WERT_N", mittelbareGrundstSchenk.SteuerwertHatVorrang);
                zeilenDaten.Add("MGS_VKWERTZUWEND_U", mittelbareGrundstSchenk.ZuwendungBaukosten);
                zeilenDaten.Add("MGS_STWERTZUWEND_U",
                                EFMittelbareGrundstSchenkBerechnung.BerechneSwUmbau(
                                    mittelbareGrundstSchenk.SteuerwertHatVorrangVorUmbau,
                                    mittelbareGrundstSchenk.SteuerwertHatVorrang,
                                    mittelbareGrundstSchenk.GesamtpreisGesamtkosten,
                                    mittelbareGrundstSchenk.ZuwendungBaukosten));
            }
        }

        /// <summary>
        /// Adds the purchase-price totals first and then the conversion totals; the key prefixes K_
        /// and U_ keep the two sets apart, but any key already in the caller's table makes Add
        /// throw.
        /// </summary>
        private void SummenToHash(Hashtable allgemeineAngaben)
        {
            var summenKaufpreisHashTable = this.ErmittleKaufpreisSummen();
            foreach (DictionaryEntry entry in summenKaufpreisHashTable)
            {
                allgemeineAngaben.Add(entry.Key, entry.Value);
            }

            var summenUmbauHashTable = this.ErmittleUmbauSummen();
            foreach (DictionaryEntry entry in summenUmbauHashTable)
            {
                allgemeineAngaben.Add(entry.Key, entry.Value);
            }
        }

        /// <summary>
        /// Sums only items that are not purchase-price gifts, with null values counted as 0.
        /// U_dMittelbareVW_E sums ZuwendungBaukosten, so it always equals U_S_ZUWEND; for example,
        /// conversions of 20000 and 5000 give 25000 in both.
        /// </summary>
        private Hashtable ErmittleUmbauSummen()
        {
            var allgemeineAngaben = new Hashtable();
            var sumZuwendung = new decimal(0);
            var sumGesamtpreis = new decimal(0);
            var sumSteuerwertV = new decimal(0);
            var sumSteuerwertN = new decimal(0);
            var sumVerkehrswert = new decimal(0);
            var sumSteuerwert = new decimal(0);

            foreach (var mgs in this.Gegenstaende)
            {
                if (mgs.ArtZuwendung == ArtZuwendung.Kaufpreis)
                {
                    continue;
                }
                sumZuwendung += mgs.ZuwendungBaukosten.GetValueOrDefault();
                sumGesamtpreis += mgs.GesamtpreisGesamtkosten.GetValueOrDefault();
                sumSteuerwertV += mgs.SteuerwertHatVorrangVorUmbau.GetValueOrDefault();
                sumSteuerwertN += mgs.SteuerwertHatVorrang.GetValueOrDefault();
                sumVerkehrswert += mgs.ZuwendungBaukosten.GetValueOrDefault();
                // Recomputed with the same arguments as the row's MGS_STWERTZUWEND_U, so the total
                // matches the sum of the shown row values, with null results counted as 0.
                var swUmbau = EFMittelbareGrundstSchenkBerechnung.BerechneSwUmbau(
                    mgs.SteuerwertHatVorrangVorUmbau, 
                    mgs.SteuerwertHatVorrang,
                    mgs.GesamtpreisGesamtkosten,
                    mgs.ZuwendungBaukosten);
                sumSteuerwert += swUmbau.GetValueOrDefault();
            }
            allgemeineAngaben.Add("U_S_ZUWEND", sumZuwendung);
            allgemeineAngaben.Add("U_S_GES_PRKOST", sumGesamtpreis);
            allgemeineAngaben.Add("U_S_GBWERT_V", sumSteuerwertV);
            allgemeineAngaben.Add("U_S_GBWERT_N", sumSteuerwertN);
            allgemeineAngaben.Add("U_dMittelbareVW_E", sumVerkehrswert);
            allgemeineAngaben.Add("U_dMittelbareSW_E", sumSteuerwert);
            return allgemeineAngaben;
        }

        /// <summary>
        /// Sums only purchase-price items and recomputes the derived values with the same calls and
        /// arguments as the rows. Null values and null results count as 0, and a list without
        /// purchase-price gifts gives 0 for all five totals.
        /// </summary>
        private Hashtable ErmittleKaufpreisSummen()
        {
            var allgemeineAngaben = new Hashtable();
            var sumZuwendung = new decimal(0);
            var sumGesamtpreis = new decimal(0);
            var sumSteuerwert = new decimal(0);
            var sumVerkehrswert = new decimal(0);
            var sumSteuerwertV = new decimal(0);

            foreach (var mgs in this.Gegenstaende)
            {
                if (mgs.ArtZuwendung != ArtZuwendung.Kaufpreis)
                {
                    continue;
                }
                var zuwend = EFMittelbareGrundstSchenkBerechnung.BerechneZuwendungKaufpreis(mgs.ZuwendungKaufpreis,
                                                                                            mgs.ZuwendungHerstellungskosten);
                sumZuwendung += zuwend.GetValueOrDefault();
                sumGesamtpreis += mgs.GesamtpreisGesamtkosten.GetValueOrDefault();
                // K_S_GBWERT sums the stored SteuerwertHatVorrang, while the calculated tax value
                // of the gift is summed into sumSteuerwertV and written as K_dMittelbareSW_E.
                sumSteuerwert += mgs.SteuerwertHatVorrang.GetValueOrDefault();

                var vkwert = EFMittelbareGrundstSchenkBerechnung.BerechneVwKaufpreis(mgs.ZuwendungKaufpreis,
                                                                                     mgs.ZuwendungHerstellungskosten,
                                                                                     mgs.GesamtpreisGesamtkosten,
                                                                                     mgs.Verkehrswert);
                sumVerkehrswert += vkwert.GetValueOrDefault();

                var swWert = EFMittelbareGrundstSchenkBerechnung.BerechneSwKaufpreis(mgs.ZuwendungKaufpreis,
                                                                                     mgs.ZuwendungHerstellungskosten,
                                                                                     mgs.GesamtpreisGesamtkosten,
                                                                                     mgs.SteuerwertHatVorrang);
                sumSteuerwertV += swWert.GetValueOrDefault();
            }
            allgemeineAngaben.Add("K_S_ZUWEND", sumZuwendung);
            allgemeineAngaben.Add("K_S_GES_PRKOST", sumGesamtpreis);
            allgemeineAngaben.Add("K_S_GBWERT", sumSteuerwert);
            allgemeineAngaben.Add("K_dMittelbareVW_E", sumVerkehrswert);
            allgemeineAngaben.Add("K_dMittelbareSW_E", sumSteuerwertV);
            return allgemeineAngaben;
        }

        #endregion

        #endregion
    }
}
