/*
 * Loads the capital-claim records of the one-person asset set as EFKapitalforderungenDaten items
 * with whole-euro values, writes and deletes single items, and supplies them for assignment.
 * Reading goes through the general dataManager, while writing and deleting use
 * dataManagerKapitalforderungen. Every public method resolves the asset set id into IdVermoegen
 * first, so calls can come in any order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.ObjectBuilder;


namespace Torderel.DORVAFEN.EFKapitalforderungen
{
    [Service(typeof(IEFKapitalforderungenDataHandler))]
    public class EFKapitalforderungenDataHandler : WorkItem, IEFKapitalforderungenDataHandler, IEFDataManager, IEFGegenstandBereitsteller
    {
        /// <summary>
        /// General data manager: opens the connection, resolves the asset set id, reads the claims
        /// and removes dispositions.
        /// </summary>
        private readonly IERXDataManager dataManager;
        private readonly IERXDataManagerKapitalforderungen dataManagerKapitalforderungen;

        /// <summary>
        /// Asset set id, overwritten at the start of each read, write and delete.
        /// </summary>
        private int IdVermoegen { get; set; }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="dataManager"></param>
        [InjectionConstructor]
        public EFKapitalforderungenDataHandler([ServiceDependency] IERXDataManager dataManager, [ServiceDependency] IERXDataManagerKapitalforderungen dataManagerKapitalforderungen)
        {
            // Both dependencies arrive through the constructor marked for injection and stay fixed
            // afterwards.
            this.dataManager = dataManager;
            this.dataManagerKapitalforderungen = dataManagerKapitalforderungen;
        }

        /// <summary>
        /// Returns one EFKapitalforderungenDaten per stored claim, or a single empty item from
        /// LeererGegenstand when there are none, so the list is never empty.
        /// </summary>
        public BindingList<object> FillGegenstandsListe(WorkContextKeys startContext, Lesezweck lesezweck)
        {
            #region Parameterchecks
            Guard.ArgumentNotNull(startContext, "startContext");
            #endregion
            dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

            BindingList<object> geslistGegenstaende = new BindingList<object>();

            // The same owner kind and -1 arguments as in WriteGegenstand and DeleteGegenstand, so
            // all three address one asset set.
            this.IdVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern,
                                                                    startContext.IdPlanfall,
                                                                    vorgangnr: -1,
                                                                    idPerson: -1,
                                                                    ArtVermoegensEigentuemer.Planfall);

            // alle Kapitalforderungs-Gegenstände lesen
            IList<IForderung> listForderungen = dataManagerKapitalforderungen.ReadKapitalforderungen(startContext.IdMandantIntern, IdVermoegen);

            if (listForderungen.Count == 0)
            {
                // Leerer Gegenstand
                geslistGegenstaende.Add(LeererGegenstand());
                return geslistGegenstaende;
            }

            // für jeden Gegenstand - erzeuge einen EFKapitalforderungenDaten...
            foreach (IForderung item in listForderungen)
            {
                //... und fülle die einzelnen Attribute (readonly (also nur fürs Einlesen geeigneten und andere))
                EFKapitalforderungenDaten gegenstand = new EFKapitalforderungenDaten
                {
                    IdRecSet = item.IdRecSet,
                    IdGegenstand = item.IdGgst,
                    Bezeichnung = item.Bezeich,
                    Steuerwert = Math.Round(item.StWert, 0, MidpointRounding.ToEven),           // immer ganze Euros
                    Verkehrswert = Math.Round(item.VKWert, 0, MidpointRounding.ToEven),         // immer ganze Euros
                    Schuldner = item.Schuldner,
                    NochNichtGutgeschriebeneZinsen = item.RestZinsen,
                    DatAenderung = StringEnhancements.DBDate2DateTime(item.DatAenderung)
                    
                };
                // When ArtForderung is null, the item keeps whatever ArtDerForderung a new
                // EFKapitalforderungenDaten starts with.
                if (item.ArtForderung != null)
                {
                    // nur setzen wenn im Datenbestand auch etwas enthalten ist. wichtig bei Erstanlage, da zum Zeitpunkt der Erstellung es noch nicht im Bestand steht.
                    gegenstand.ArtDerForderung = (ArtDerForderung)item.ArtForderung;
                }

                // Both values are rounded to whole euros with banker's rounding, so 2500.5 becomes
                // 2500 and 2501.5 becomes 2502, while the not yet credited interest is copied
                // unrounded.
                geslistGegenstaende.Add(gegenstand);
            }

            return geslistGegenstaende;
        }


        /// <summary>
        /// A plain new item, used as the placeholder when no claims are stored.
        /// </summary>
        public EFKapitalforderungenDaten LeererGegenstand()
        {
            EFKapitalforderungenDaten efKapitalforderung = new EFKapitalforderungenDaten();
            return efKapitalforderung;
        }



        /// <summary>
        /// Opens the connection, resolves the asset set id and returns the object
        /// WriteKapitalforderungen gives back rather than the argument; exceptions reach the caller
        /// unchanged.
        /// </summary>
        public EFKapitalforderungenDaten WriteGegenstand(WorkContextKeys startContext, EFKapitalforderungenDaten gegenstand)
        {
            #region Parameterchecks
            Guard.ArgumentNotNull(startContext, "startContext");
            #endregion

            try
            {
                dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
                this.IdVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern,
                                                                   startContext.IdPlanfall,
                                                                   vorgangnr: -1,
                                                                   idPerson: -1,
                                                                   ArtVermoegensEigentuemer.Planfall);

                EFKapitalforderungenDaten gegenstandOutput = dataManagerKapitalforderungen.WriteKapitalforderungen(gegenstand, startContext.IdMandantIntern, IdVermoegen);

                return gegenstandOutput;

            }
            catch
            {
                throw;
            }

        }



        /// <summary>
        /// Does nothing when both IdRecSet and IdGegenstand are -1, the marker for a grid row never
        /// stored; one -1 alone does not stop the delete.
        /// </summary>
        public void DeleteGegenstand(WorkContextKeys startContext, EFKapitalforderungenDaten gegenstand)
        {
            #region Parameterchecks
            Guard.ArgumentNotNull(startContext, "startContext");
            Guard.ArgumentNotNull(gegenstand, "gegenstand");
            #endregion

            try
            {
                if (gegenstand.IdRecSet == -1 && gegenstand.IdGegenstand == -1)
                {
                    // gelöschter/noch nicht angelegter Gegenstand kommt von Grid
                    return;
                }

                dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
                this.IdVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern,
                                                                    startContext.IdPlanfall,
                                                                    vorgangnr: -1,
                                                                    idPerson: -1,
                                                                    ArtVermoegensEigentuemer.Planfall);

                // Dispositions under the Kapitalforderung category are removed before the claim
                // record itself, which is identified by item id alone.
                dataManager.DeleteGegenstandsverfuegungBeiGegenstandDelete(startContext.IdMandantIntern, startContext.IdPlanfall, this.IdVermoegen, gegenstand.IdGegenstand, (int)Basis.Globals.ArtGegenstand.Kapitalforderungen);
                dataManagerKapitalforderungen.DeleteKapitalforderungen(startContext.IdMandantIntern, this.IdVermoegen, gegenstand.IdGegenstand);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// One entry per item from FillGegenstandsListe, with null values taken as 0; with no
        /// claims the result holds one entry for the empty item.
        /// </summary>
        public IEnumerable<GegenstandMitVerfuegungInfo> FillGegenstandZuordnungsListe(WorkContextKeys workContext)
        {
            #region Parameterchecks
            Guard.ArgumentNotNull(workContext, "workContext");
            #endregion

            List<GegenstandMitVerfuegungInfo> gegenstandList = new List<GegenstandMitVerfuegungInfo>();

            // The cast to EFKapitalforderungenDaten holds because FillGegenstandsListe adds only
            // that type.
            foreach (EFKapitalforderungenDaten gegenstand in this.FillGegenstandsListe(workContext, Lesezweck.FuerOberflaeche))
            {
                GegenstandMitVerfuegungInfo zuGeboeren = new GegenstandMitVerfuegungInfo();
                zuGeboeren.Verkehrswert = gegenstand.Verkehrswert.GetValueOrDefault();
                zuGeboeren.Steuerwert = gegenstand.Steuerwert.GetValueOrDefault();
                zuGeboeren.Gegenstand = gegenstand;
                gegenstandList.Add(zuGeboeren);
            }

            return gegenstandList;
        }
    }
}
