/*
 * Reads, saves and deletes the applicant's securities in a planning case and offers them for
 * assignment in bequest planning. Each call resolves the asset id for the client and planning case
 * with owner kind Antragsteller and no person id, stores it in IdVermoegen and passes it to the
 * securities data manager. FillGegenstandsListe builds the rounded display rows, and
 * FillGegenstandZuordnungsListe reuses those rows and wraps them with their values. Deleting needs
 * both the item id and the valuation id of a row, and it removes the item's bequest assignments
 * before the security.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Diagnostics;

using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Data;

namespace Torderel.DORVAFEN.EFWertpapiere
{
    /// <summary>
    /// Registered as the IEFWertpapiereDataHandler service; as an IEFGegenstandBereitsteller it
    /// supplies securities for bequest assignment.
    /// </summary>
    [Service(typeof(IEFWertpapiereDataHandler))]
    public class EFWertpapiereDataHandler : WorkItem, IEFWertpapiereDataHandler, IEFDataManager, IEFGegenstandBereitsteller
    {
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private readonly IERXDataManager dataManager;
        private readonly IERXDataManagerWertpapiere wertpapiereDataManager;

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private Torderel.DORVAFEN.Srv.Business.IAuswertungErstellenAnzeigen AuswertungErsteller
        {
            // Returns the instance handed to the constructor. Only when that field is null is the
            // service fetched from RootWorkItem.Services and cached for later calls.
            get { return auswertungErsteller ?? (auswertungErsteller = RootWorkItem.Services.Get<Torderel.DORVAFEN.Srv.Business.IAuswertungErstellenAnzeigen>()); }
        }
        private Torderel.DORVAFEN.Srv.Business.IAuswertungErstellenAnzeigen auswertungErsteller;


        /// <summary>
        /// Asset id of the current call; each public method sets it before it is used.
        /// </summary>
        private int IdVermoegen { get; set; }

        [InjectionConstructor]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "applicationContext")]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public EFWertpapiereDataHandler(
            [ServiceDependency] IERXDataManager dataManager,
            [ServiceDependency] IERXDataManagerWertpapiere wertpapiereDataManager,
            [ServiceDependency] Torderel.DORVAFEN.Srv.Business.IAuswertungErstellenAnzeigen auswertungErsteller)
        {
            this.dataManager = dataManager;
            this.wertpapiereDataManager = wertpapiereDataManager;
            this.auswertungErsteller = auswertungErsteller;
        }


        /// <summary>
        /// Füllen der Gegenstandsliste
        /// </summary>
        /// <param name="startContext"></param>
        /// <param name="lesezweck"></param>
        /// <returns></returns>
        public BindingList<object> FillGegenstandsListe(WorkContextKeys startContext, Lesezweck lesezweck)
        {
            Guard.ArgumentNotNull(startContext, "startContext");

            dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
            BindingList<object> gegenstandsListe = new BindingList<object>();

            // Owner kind Antragsteller with -1 for both the third and fourth arguments; no person
            // id is passed, unlike in the gift handler.
            IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);

            IList<ISonstWertPap> dbList = wertpapiereDataManager.ReadWertpapiere(startContext.IdMandantIntern, IdVermoegen);
            // With no stored securities one blank row from LeererGegenstand is added instead.
            if (dbList.Count == 0)
            {
                // Erste leere Zeile einfuegen
                gegenstandsListe.Add(this.LeererGegenstand());
            }
            else
            {
                EFWertpapiereDaten temp;
                foreach (ISonstWertPap dbData in dbList)
                {
                    temp = new EFWertpapiereDaten();

                    temp.IdRecSet = dbData.IdRecSet;
                    temp.IdGegenstand = dbData.IdGgst;
                    // IdBewertung is kept on every row because DeleteGegenstand passes it to the
                    // data manager.
                    temp.IdBewertung = dbData.IdBewert;
                    // A discount paper's valuation (its discount row, under the same id) comes
                    // back into the data the Bewertung tab shows.
                    IDiskont diskont = wertpapiereDataManager.ReadDiskont(startContext.IdMandantIntern, IdVermoegen, dbData.IdBewert);
                    if (diskont != null)
                    {
                        IEFDiskontpapiereDaten bewertung = temp.GetBewertungMaskenDaten();
                        bewertung.Ausgabewert = diskont.Ausgabewert;
                        bewertung.Emissionsrendite = diskont.Rendite;
                        bewertung.AnzahlJahre = diskont.AnzJahre;
                        bewertung.AnzahlMonate = diskont.AnzMonate;
                        bewertung.AnzahlTage = diskont.AnzTage;
                    }

                    temp.Bezeichnung = dbData.Bezeich;
                    // IsAusland is cast straight to ArtLandOhneEUEWR, so the stored number is
                    // taken as an enum value without a range check.
                    temp.ArtLandWertpapiere = (ArtLandOhneEUEWR)dbData.IsAusland;
                    // Whole-unit banker's rounding: a tax value of 1234.5 becomes 1234 and 1235.5
                    // becomes 1236.
                    temp.Steuerwert = Math.Round(dbData.StWert, 0, MidpointRounding.ToEven);
                    temp.Verkehrswert = Math.Round(dbData.VKWert, 0, MidpointRounding.ToEven);
                    // A null security kind becomes the zero value of ArtWertpapier.
                    temp.ArtWertpapiere = (ArtWertpapier)dbData.ArtWertpap.GetValueOrDefault();
                    temp.Zaehler = dbData.AnteilZaehler;
                    temp.Nenner = dbData.AnteilNenner;
                    // Quantity and nominal value keep four decimals, with midpoints rounded away
                    // from zero, and a null becomes 0. Accrued interest is rounded to whole units
                    // with banker's rounding, like the values above.
                    temp.Anzahl = Math.Round(dbData.Anzahl.GetValueOrDefault(), 4, MidpointRounding.AwayFromZero);
                    temp.Nennwert = Math.Round(dbData.Nennwert.GetValueOrDefault(), 4, MidpointRounding.AwayFromZero);
                    temp.Stueckzins = Math.Round(dbData.Stueckzins.GetValueOrDefault(), 0, MidpointRounding.ToEven);
                    // The share text is built from numerator and denominator, each null read as 0,
                    // while Zaehler and Nenner keep their nullable stored values.
                    temp.AnteiligesEigentum = EFWertpapiereDaten.GetAnteilAlsString(dbData.AnteilZaehler.GetValueOrDefault(), dbData.AnteilNenner.GetValueOrDefault());
                    
                    temp.DatAenderung = StringEnhancements.DBDate2DateTime(dbData.DatAenderung);

                    gegenstandsListe.Add(temp);
                }//foreach
            }//if

            return gegenstandsListe;
        }

        /// <summary>
        /// Löscht einen Wertpapiergegenstand
        /// </summary>
        /// <param name="startContext"></param>
        /// <param name="gegenstand"></param>
        public void DeleteGegenstand(WorkContextKeys startContext, EFWertpapiereDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            Guard.ArgumentNotNull(gegenstand, "gegenstand");

            EFWertpapiereDaten temp1 = gegenstand;

            try
            {
                // When both ids are -1 the row was never stored, so nothing is deleted and no
                // connection is opened.
                if (temp1.IdRecSet == -1 && temp1.IdGegenstand == -1)
                {
                    return;
                }

                dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

                IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1,
                                                         ArtVermoegensEigentuemer.Planfall);

                // Assignments keyed by Schluessel.Wertpapiere are removed first. The security
                // record is then deleted by its item id and valuation id.
                dataManager.DeleteGegenstandsverfuegungBeiGegenstandDelete(startContext.IdMandantIntern,
                                                                           startContext.IdPlanfall, IdVermoegen,
                                                                           temp1.IdGegenstand, (int)Basis.Globals.ArtGegenstand.SonstigeWertpapiere);

                wertpapiereDataManager.DeleteWertpapiere(startContext.IdMandantIntern, IdVermoegen, temp1.IdGegenstand, temp1.IdBewertung);
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        /// <summary>
        /// Schreibt einen Wertpapiergegenstand
        /// </summary>
        /// <param name="startContext"></param>
        /// <param name="gegenstand"></param>
        /// <returns></returns>
        public EFWertpapiereDaten WriteGegenstand(WorkContextKeys startContext, EFWertpapiereDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");

            try
            {
                dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

                // Same applicant-level asset id as the read path.
                IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1,
                                                         ArtVermoegensEigentuemer.Planfall);

                // The caller receives the object returned by WriteWertpapiere rather than the
                // argument.
                return wertpapiereDataManager.WriteWertpapiere(gegenstand, startContext.IdMandantIntern, IdVermoegen);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// LeererGegenstand
        /// </summary>
        /// <returns></returns>
        public EFWertpapiereDaten LeererGegenstand()
        {
            EFWertpapiereDaten leer = new EFWertpapiereDaten();
            // A blank security carries EFDiskontpapiereDaten as its valuation form data, so a new
            // row starts out with that valuation form.
            leer.SetBewertungMaskenDaten(new EFDiskontpapiereDaten());
            return leer;
        }

        /// <summary>
        /// Gibt die Liste der Wertpapiere zurück
        /// </summary>
        /// <param name="workContext"></param>
        /// <returns></returns>
        public IEnumerable<GegenstandMitVerfuegungInfo> FillGegenstandZuordnungsListe(WorkContextKeys workContext)
        {
            Guard.ArgumentNotNull(workContext, "workContext");
            List<GegenstandMitVerfuegungInfo> result = new List<GegenstandMitVerfuegungInfo>();

            // Every call reads the securities again from the database. With none stored, the loop
            // sees the single blank row, so the result has one entry whose values are both 0. The
            // cast holds because the list only ever contains EFWertpapiereDaten.
            foreach (EFWertpapiereDaten gegenstand in FillGegenstandsListe(workContext, Lesezweck.InterneListe))
            {
                GegenstandMitVerfuegungInfo gmvi = new GegenstandMitVerfuegungInfo();
                // The values come from the rounded display row, and null becomes 0; the entry
                // refers to that same row object.
                gmvi.Verkehrswert = gegenstand.Verkehrswert.GetValueOrDefault();
                gmvi.Steuerwert = gegenstand.Steuerwert.GetValueOrDefault();
                gmvi.Gegenstand = gegenstand;
                result.Add(gmvi);
            }

            return result;
        }
    }
}
