/*
 * Loads the household-goods records of the one-person asset set as EFHausratDaten items with
 * whole-euro values, writes and deletes single items, and supplies the items as entries for
 * assignment. Each public method resolves the asset set id into IdVermoegen before use, so no call
 * depends on an earlier one. Household items carry no debt rows, so the assignment list has
 * exactly one entry per item.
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
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;


namespace Torderel.DORVAFEN.EFHausrat
{
    [Service(typeof(IEFHausratDataHandler))]
    public class EFHausratDataHandler : WorkItem, IEFHausratDataHandler, IEFDataManager, IEFGegenstandBereitsteller
    {
        /// <summary>
        /// General data manager: opens the connection, resolves the asset set id and removes
        /// dispositions, while reading, writing and deleting household records go through
        /// dataManagerHausrat.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private readonly IERXDataManager dataManager;
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private readonly IERXDataManagerHausrat dataManagerHausrat;

        /// <summary>
        /// Asset set id, overwritten at the start of each read, write and delete.
        /// </summary>
        private int IdVermoegen { get; set; }
        
        [InjectionConstructor]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "applicationContext")]
        public EFHausratDataHandler([ServiceDependency] IERXDataManager dataManager, [ServiceDependency] IERXDataManagerHausrat dataManagerHausrat)
        {
            // Both dependencies arrive through the constructor marked for injection and stay fixed
            // afterwards.
            this.dataManager = dataManager;
            this.dataManagerHausrat = dataManagerHausrat;
        }

        /// <summary>
        /// Returns one EFHausratDaten per stored record, or a single empty item from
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
            // reads, writes and deletes all address one asset set.
            this.IdVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern,
                                                                    startContext.IdPlanfall,
                                                                    vorgangnr: -1,
                                                                    idPerson: -1,
                                                                    ArtVermoegensEigentuemer.Planfall);

            IList<IHausrat> listHausrat = this.dataManagerHausrat.ReadHausrat(startContext.IdMandantIntern, this.IdVermoegen);

            if (listHausrat.Count == 0)
            {
                // Leerer Gegenstand
                geslistGegenstaende.Add(LeererGegenstand());
                return geslistGegenstaende;
            }

            // für jeden Gegenstand - erzeuge einen EFHausratDaten...
            foreach (IHausrat item in listHausrat)
            {
                // ... und fülle die einzelnen Attribute (readonly (also nur fürs Einlesen geeigneten))
                EFHausratDaten gegenstand = new EFHausratDaten
                {
                    IdRecSet = item.IdRecSet,
                    IdGegenstand = item.IdGgst,
                    Bezeichnung = item.Bezeich,
                    Steuerwert = Math.Round(item.StWert, 0, MidpointRounding.ToEven),           // immer ganze Euros
                    Verkehrswert = Math.Round(item.VKWert, 0, MidpointRounding.ToEven),         // immer ganze Euros
                    DatAenderung = StringEnhancements.DBDate2DateTime(item.DatAenderung)
                    
                };

                // Both values are rounded to whole euros with banker's rounding, so 800.5 becomes
                // 800 and 801.5 becomes 802; only ids, name, both values and the change date are
                // mapped.
                geslistGegenstaende.Add(gegenstand);
            }

            return geslistGegenstaende;
        }



        /// <summary>
        /// Does nothing when both IdRecSet and IdGegenstand are -1, the marker for a grid row never
        /// stored; one -1 alone does not stop the delete.
        /// </summary>
        public void DeleteGegenstand(WorkContextKeys startContext, EFHausratDaten gegenstand)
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

                // Dispositions under the Hausrat category are removed before the record itself,
                // and DeleteHausrat takes no valuation id, unlike the property delete.
                this.dataManager.DeleteGegenstandsverfuegungBeiGegenstandDelete(startContext.IdMandantIntern, startContext.IdPlanfall, IdVermoegen, gegenstand.IdGegenstand, (int)Basis.Globals.ArtGegenstand.Hausrat);
                this.dataManagerHausrat.DeleteHausrat(startContext.IdMandantIntern, this.IdVermoegen, gegenstand.IdGegenstand);
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Opens the connection, resolves the asset set id and returns the object WriteHausrat
        /// gives back rather than the argument; exceptions reach the caller unchanged.
        /// </summary>
        public EFHausratDaten WriteGegenstand(WorkContextKeys startContext, EFHausratDaten gegenstand)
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

                EFHausratDaten gegenstandOutput = dataManagerHausrat.WriteHausrat(gegenstand, startContext.IdMandantIntern, this.IdVermoegen);

                return gegenstandOutput;

            }
            catch (Exception)
            {
                throw;
            }

        }



        /// <summary>
        /// A plain new item with no further setup, since household goods have no debt list to
        /// pre-fill.
        /// </summary>
        public EFHausratDaten LeererGegenstand()
        {
            EFHausratDaten efHausratDaten = new EFHausratDaten();
            return efHausratDaten;
        }

        /// <summary>
        /// One entry per item from FillGegenstandsListe, with null values taken as 0; with no
        /// records the result holds one entry for the empty item.
        /// </summary>
        public IEnumerable<GegenstandMitVerfuegungInfo> FillGegenstandZuordnungsListe(WorkContextKeys workContext)
        {
            #region Parameterchecks
            Guard.ArgumentNotNull(workContext, "workContext");
            #endregion

            List<GegenstandMitVerfuegungInfo> gegenstandList = new List<GegenstandMitVerfuegungInfo>();

            // The cast to EFHausratDaten holds because FillGegenstandsListe adds only that type.
            foreach (EFHausratDaten gegenstand in this.FillGegenstandsListe(workContext, Lesezweck.FuerOberflaeche))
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
