/*
 * Lists, deletes and writes the cash holdings of a planning scenario's owner, and offers them with
 * their values as targets for dispositions. Every public method first opens the data connection
 * through dataManager and resolves the owner's asset pool id into IdVermoegen from the client and
 * scenario in the work context. It then hands the record work to dataManagerZahlungsmittel.
 * FillGegenstandZuordnungsListe builds on FillGegenstandsListe, so both see the same rounded
 * values and the same blank entry when no cash holding exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Basis;
using Torderel.Framework.PresentationModel;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFZahlungsmittel;
using Torderel.DORVAFEN.Srv.EFZahlungsmittel;

namespace Torderel.DORVAFEN.Srv.EFZahlungsmittel
{
    /// <summary>
    /// Registered as the IEFZahlungsmittelDataHandler service; both data managers arrive through
    /// the constructor as service dependencies.
    /// </summary>
    [Service(typeof(IEFZahlungsmittelDataHandler))]
    public class EFZahlungsmittelDataHandler : WorkItem, IEFZahlungsmittelDataHandler
    {
        private readonly IERXDataManager dataManager;
        private readonly IERXDataManagerZahlungsmittel dataManagerZahlungsmittel;
        /// <summary>
        /// Asset pool id shared by all methods; each call overwrites it before using it, so it only
        /// holds the pool of the request handled last.
        /// </summary>
        private int IdVermoegen { get; set; }

        public EFZahlungsmittelDataHandler([ServiceDependency] IERXDataManager dataManager,
                                 [ServiceDependency] IERXDataManagerZahlungsmittel dataManagerZahlungsmittel)
        {
            this.dataManager = dataManager;
            this.dataManagerZahlungsmittel = dataManagerZahlungsmittel;
        }


        public BindingList<object> FillGegenstandsListe(WorkContextKeys startContext,
                                                        Lesezweck lesezweck)
        {
            Guard.ArgumentNotNull(startContext, "startContext");

            dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

            var gegenstandsListe = new BindingList<object>();

            // Process and person are passed as -1 together with the Eigentuemer kind, the same
            // arguments DeleteGegenstand and WriteGegenstand use, so all three methods work on the
            // same pool.
            IdVermoegen =
                dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1,
                                           ArtVermoegensEigentuemer.Planfall);

            var zahlungsmittelListe = dataManagerZahlungsmittel.ReadZahlungsmittel(startContext.IdMandantIntern,
                                                                                   IdVermoegen);

                // An empty result still yields a one-entry list holding a blank item from
                // LeererGegenstand, so callers always get at least one row.
                if (zahlungsmittelListe.Count == 0)
                {
                    gegenstandsListe.Add(LeererGegenstand());
                }
                else
                    foreach (IZahlMitt zahlungsmittel in zahlungsmittelListe)
                    {
                        EFZahlungsmittelDaten zahlungsmittelDaten = new EFZahlungsmittelDaten()
                        {
                            IdRecSet = zahlungsmittel.IdRecSet,
                            IdGegenstand = zahlungsmittel.IdGgst,
                            Bezeichnung = zahlungsmittel.Bezeich,
                            Steuerwert = Math.Round(zahlungsmittel.StWert, 0, MidpointRounding.ToEven),
                            Verkehrswert = Math.Round(zahlungsmittel.VKWert, 0, MidpointRounding.ToEven),
                            DatAenderung = zahlungsmittel.DatAenderung.DBDate2DateTime()
                        };
                        gegenstandsListe.Add(zahlungsmittelDaten);
                    }
            return gegenstandsListe;
        }

        /// <summary>
        /// Returns a new item holding only the defaults of EFZahlungsmittelDaten; each call makes a
        /// fresh instance, so callers can edit it without affecting other rows.
        /// </summary>
        public EFZahlungsmittelDaten LeererGegenstand()
        {
            var zahlungsmittelDaten = new EFZahlungsmittelDaten();

            return zahlungsmittelDaten;
        }


        public void DeleteGegenstand(WorkContextKeys startContext, EFZahlungsmittelDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            Guard.ArgumentNotNull(gegenstand, "gegenstand");

            try
            {
                // An item whose IdRecSet and IdGegenstand are both -1 leads to an immediate
                // return, so nothing is deleted and no data manager is called for it.
                if (gegenstand.IdRecSet == -1 && gegenstand.IdGegenstand == -1)
                {
                    return;
                }

                dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
                IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1,
                                                         ArtVermoegensEigentuemer.Planfall);
                // Runs the disposition deletion for this item before the cash holding record is
                // removed; both calls use the same client, pool and item id.
                dataManager.DeleteGegenstandsverfuegungBeiGegenstandDelete(startContext.IdMandantIntern, startContext.IdPlanfall, IdVermoegen, gegenstand.IdGegenstand, 80);
                dataManagerZahlungsmittel.DeleteZahlungsmittel(startContext.IdMandantIntern, IdVermoegen, gegenstand.IdGegenstand);
                
            }
            catch
            {
                throw;
            }
        }

        public EFZahlungsmittelDaten WriteGegenstand(WorkContextKeys startContext, EFZahlungsmittelDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");

            try
            {
                dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

                IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1,
                                           ArtVermoegensEigentuemer.Planfall);
                // Returns whatever the data manager gives back for the written item; unlike in
                // DeleteGegenstand, gegenstand itself is not checked for null here.
                return dataManagerZahlungsmittel.WriteZahlungsmittel(gegenstand, startContext.IdMandantIntern, IdVermoegen);
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// liefert eine Liste mit allen Zahlungsmitteln des Eigentümers
        /// samt ihren Werten als mögliche Verfügungsziele.
        /// </summary>
        /// <param name="workContext">
        /// Enthalt den MandantIntern, Planfall, ErbstGrp, Vorgang, ..
        /// gebraucht werden MandantIntern, Planfall
        /// </param>
        /// <returns>
        /// Liste mit allen möglichen Verfügungszielen.
        /// das sind in diesem Gegenstand, der Steuerwert/Verkehrswert vom Gegenstand und
        /// Gegenstand.
        /// </returns>
        public IEnumerable<GegenstandMitVerfuegungInfo> FillGegenstandZuordnungsListe(WorkContextKeys workContext)
        {
            Guard.ArgumentNotNull(workContext, "workContext");

            var alleGegenstandInfos = new List<GegenstandMitVerfuegungInfo>();

            foreach (EFZahlungsmittelDaten zahlungsmittel in FillGegenstandsListe(workContext, Lesezweck.InterneListe))
            {
                GegenstandMitVerfuegungInfo zahlungsmittelVerfuegungInfo = new GegenstandMitVerfuegungInfo();
                // Steuerwert and Verkehrswert are nullable here, and a missing value becomes 0
                // through GetValueOrDefault; when no cash holding exists, the loop sees the single
                // blank item, so the result still has one entry.
                zahlungsmittelVerfuegungInfo.Verkehrswert = zahlungsmittel.Verkehrswert.GetValueOrDefault();
                zahlungsmittelVerfuegungInfo.Steuerwert = zahlungsmittel.Steuerwert.GetValueOrDefault();
                zahlungsmittelVerfuegungInfo.Gegenstand = zahlungsmittel;
                alleGegenstandInfos.Add(zahlungsmittelVerfuegungInfo);
            }
            return alleGegenstandInfos;
        }

    }
}
