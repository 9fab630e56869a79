/*
 * Reads, saves and deletes the special expenses (besondere Aufwendungen) of a planning case,
 * mapping each stored row to an EFBesAufwendungenDaten entry with a rounded tax value. Each data
 * method resolves an asset id through dataManager from its own context, keeps it in IdVermoegen
 * and hands it on. Rows are read through dataManager, while writes and deletes go through
 * dataManagerBesAufwendungen. FillVorgangErwerberEinzelerfassungenListe wraps the read path for
 * callers that want the entries as IEFCommonData.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Shared;
using Torderel.DORVAFEN.Shared.Definitions;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.Interface;
using Torderel.DORVAFEN.Data;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.ServiceModel;
using System.Windows.Forms;
using Torderel.DORVAFEN.EFAllgemein;

#endregion

namespace Torderel.DORVAFEN.EFBesAufwendungen
{
    /// <summary>
    /// Registered as the service for IEFBesAufwendungenDataHandler. The two data managers arrive
    /// through the injection constructor.
    /// </summary>
    [Service(typeof(IEFBesAufwendungenDataHandler))]
    public class EFBesAufwendungenDataHandler : WorkItem, IEFBesAufwendungenDataHandler, IEFDataManager, IEFFillVorgangErwerberEinzelerfassungenBereitsteller
    {
        #region IEFBesAufwendungenDataHandler / Ermittlung von Listen

        readonly IERXDataManager dataManager;
        readonly IERXDataManagerBesAufwendungen dataManagerBesAufwendungen;

        /// <summary>
        /// Asset id set at the start of every read, write and delete from that call's context, and
        /// then passed to the data layer.
        /// </summary>
        int IdVermoegen { get; set; }
        

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [InjectionConstructor]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "applicationContext")]
        public EFBesAufwendungenDataHandler([ServiceDependency] IERXDataManager dataManager, [ServiceDependency] IERXDataManagerBesAufwendungen dataManagerBesAufwendungen)
        {
            // Both dependencies are stored as given, without null checks.
            this.dataManager = dataManager;
            this.dataManagerBesAufwendungen = dataManagerBesAufwendungen;
        }

        /// <summary>
        /// Builds the expense list for the context; an empty result becomes one blank entry.
        /// </summary>
        public BindingList<object> FillGegenstandsListe(WorkContextKeys startContext, Lesezweck lesezweck)
        {
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(startContext, "startContext");

            // The connection for the case's data path is initialised before the lookup and the
            // read.
            dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

            BindingList<Object> FillGegenstandsListe = new BindingList<Object>();
            // This lookup uses the context's IdVorgang and IdPerson with
            // ArtVermoegensEigentuemer.NachErbe, so its result depends on the current Vorgang and
            // person as well as the case.
            this.IdVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern,
                                                            startContext.IdPlanfall,
                                                            startContext.IdVorgang,
                                                            startContext.IdPerson,
                                                            ArtVermoegensEigentuemer.Erbe);
            // The rows come from dataManager itself; dataManagerBesAufwendungen is used here only
            // for writing and deleting.
            IList<IErbBesAufwend> erbBesAufwendungen = dataManager.ReadErbBesAufwend(startContext.IdMandantIntern, IdVermoegen);
            // No rows still yields one default entry, so callers always get at least one element.
            if (erbBesAufwendungen.Count == 0)
            {
                EFBesAufwendungenDaten efBesAufwendungDaten = new EFBesAufwendungenDaten();
                FillGegenstandsListe.Add(efBesAufwendungDaten);
                return FillGegenstandsListe;
            }

            foreach (IErbBesAufwend erbBesAufwendung in erbBesAufwendungen)
            {
                // Only the two ids, the description and the tax value are mapped. The tax value is
                // rounded half-to-even to whole units, so 500.5 becomes 500 and 501.5 becomes 502.
                EFBesAufwendungenDaten efBesAufwendungDaten = new EFBesAufwendungenDaten
                    {
                        IdRecSet = erbBesAufwendung.IdRecSet,
                        IdGegenstand = erbBesAufwendung.IdGgst,
                        Bezeichnung = erbBesAufwendung.Bezeich,
                        Steuerwert = Math.Round(erbBesAufwendung.StWert, 0, MidpointRounding.ToEven)            
                    };
                FillGegenstandsListe.Add(efBesAufwendungDaten);
            }

            return FillGegenstandsListe;
        }


        #endregion

        #region IEFDataManager members

        /// <summary>
        /// Deletes one expense entry. An entry whose two ids both equal
        /// IntKeys.FAKE_VALUE_FOR_NULL_INT is treated as never stored and left alone.
        /// </summary>
        public void DeleteGegenstand(WorkContextKeys startContext, EFBesAufwendungenDaten gegenstand)
        {
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(startContext, "startContext");
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(gegenstand, "gegenstand");

            try
            {
                if (gegenstand.IdRecSet == IntKeys.FAKE_VALUE_FOR_NULL_INT &&
                    gegenstand.IdGegenstand == IntKeys.FAKE_VALUE_FOR_NULL_INT)
                {
                    return;
                }

                // The connection is initialised before the asset-id lookup and both delete calls.
                dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

                this.IdVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern,
                                                                   startContext.IdPlanfall,
                                                                   startContext.IdVorgang,
                                                                   startContext.IdPerson,
                                                                   ArtVermoegensEigentuemer.Erbe);

                // DeleteGegenstandsverfuegungBeiGegenstandDelete runs for this item with the
                // literal 270 before the expense row itself is deleted. If it throws, the second
                // delete is not reached.
                this.dataManager.DeleteGegenstandsverfuegungBeiGegenstandDelete(startContext.IdMandantIntern, 
                                                                               startContext.IdPlanfall, 
                                                                               this.IdVermoegen,
                                                                               gegenstand.IdGegenstand,
                                                                               270);

                this.dataManagerBesAufwendungen.DeleteBesAufwendungen(startContext.IdMandantIntern, this.IdVermoegen, gegenstand.IdGegenstand);
            }
            catch
            {
                // Rethrows the original exception unchanged, keeping its stack trace.
                throw;
            }
        }

        /// <summary>
        /// Blank entry with EFBesAufwendungenDaten defaults, the same kind FillGegenstandsListe
        /// adds for an empty result.
        /// </summary>
        public EFBesAufwendungenDaten LeererGegenstand()
        {
            return new EFBesAufwendungenDaten();
        }

        /// <summary>
        /// Saves the entry under the asset id found with the same context-based lookup as the read,
        /// and returns the object WriteBesAufwendungen hands back.
        /// </summary>
        public EFBesAufwendungenDaten WriteGegenstand(WorkContextKeys startContext, EFBesAufwendungenDaten gegenstand)
        {

            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(startContext, "startContext");
            try
            {
                dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

                this.IdVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall,
                                                                                      startContext.IdVorgang,
                                                                                      startContext.IdPerson,
                                                                                      ArtVermoegensEigentuemer.Erbe);
                return this.dataManagerBesAufwendungen.WriteBesAufwendungen(gegenstand, startContext.IdMandantIntern, IdVermoegen);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region Implementation of IEFFillVorgangErwerberEinzelerfassungenBereitsteller

        /// <summary>
        /// Gibt die Besonderen Aufwendungen für den Einzelvorgang zurück.
        /// </summary>
        public IEnumerable<IEFCommonData> FillVorgangErwerberEinzelerfassungenListe(WorkContextKeys workContext)
        {
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(workContext, "workContext");

            List<IEFCommonData> EFBesAufwendungenDatenListe = new List<IEFCommonData>();

            // Each element of a data-entry read is cast to EFBesAufwendungenDaten and passed on as
            // IEFCommonData; an empty case yields the single blank entry.
            foreach (EFBesAufwendungenDaten efBesAufwendungenDaten in FillGegenstandsListe(workContext, Lesezweck.InterneListe))
            {
                EFBesAufwendungenDatenListe.Add(efBesAufwendungenDaten);
            }

            return EFBesAufwendungenDatenListe;
        }


        #endregion
    }
}
