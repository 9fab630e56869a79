/*
 * Loads, saves and deletes the other acquisitions of an heir, and lists them for display and for a
 * process's per-acquirer captures. Each data call resolves the asset id through GetIdVermoegen
 * from the process and person in the context, using owner type Erbe. It stores that id in
 * IdVermoegen and hands it, together with the client id, to the acquisitions data manager. Reads
 * turn records into EFSonstigeErwerbeErbStDaten with the tax value rounded to whole units, and the
 * capture list reuses the display list.
 */
namespace Torderel.DORVAFEN.EFSonstigeErwerbeErbSt
{
    #region Using Directives

    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.ServiceModel;
    using System;
    using Torderel.Framework.PlugInModel;
    using System.ComponentModel;

    using Torderel.Framework.Diagnostics;
    using Torderel.DORVAFEN.Data;
    using Torderel.DORVAFEN.EFAllgemein;
    using Torderel.DORVAFEN.Srv.Data;
    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.Basis.Definitions;
    using System.Collections.Generic;

    using Torderel.Framework.WorkItemModel;
    using System.Diagnostics.CodeAnalysis;

    //ReSharper disable InconsistentNaming
    #endregion

    /// <summary>
    /// Datenhandler für die Erfassung der sonstigen Erwerbe des Erben.
    /// </summary>
    [Service(typeof(IEFSonstigeErwerbeErbStDataHandler))]
    public class EFSonstigeErwerbeErbStDataHandler : WorkItem, IEFSonstigeErwerbeErbStDataHandler
    {
        #region Felder

        /// <summary>
        /// Dataprovider.
        /// </summary>
        private readonly IERXDataManager dataManager;

        /// <summary>
        /// Dataprovider für sonstige Erwerbe des Erben.
        /// </summary>
        private readonly IERXDataManagerSonstigeErwerbeErbSt dataManagerSonstigeErwerbeErbSt;
        #endregion

        #region Eigenschaften

        /// <summary>
        /// Id des Vermögens
        /// </summary>
        private int IdVermoegen { get; set; }

        #endregion

        #region Konstruktoren

     
        /// <summary>
        /// Konstruktor mit Dependency Injection.
        /// </summary>
        /// <param name="dataManager">Dataprovider.</param>
        /// <param name="dataManagerSonstigeErwerbeErbSt">Dataprovider für sonstige Erwerbe des Erben.</param>
        [InjectionConstructor]
        public EFSonstigeErwerbeErbStDataHandler(
                   [ServiceDependency] IERXDataManager dataManager,
                   [ServiceDependency] IERXDataManagerSonstigeErwerbeErbSt dataManagerSonstigeErwerbeErbSt
                                )
            : base()
        {
			this.dataManager = dataManager;
            this.dataManagerSonstigeErwerbeErbSt = dataManagerSonstigeErwerbeErbSt;
        }
        #endregion

        public BindingList<object> FillGegenstandsListe(WorkContextKeys startContext, Lesezweck lesezweck)
        {
            Guard.ArgumentNotNull(startContext, "startContext");

            // Sets up the data connection for the context's data path before the asset id and the
            // acquisitions are read below.
            this.dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
            var _ret = new BindingList<object>();

            // The asset id is looked up from client, plan case, process and person with owner type
            // Erbe; all four context values go into the lookup. The result is kept in IdVermoegen
            // for the read on the next line.
            this.IdVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, startContext.IdVorgang, startContext.IdPerson, ArtVermoegensEigentuemer.Erbe);
            var erbesonstErwerbe = this.dataManagerSonstigeErwerbeErbSt.ReadSonstigeErwerbeErbSt(startContext.IdMandantIntern, this.IdVermoegen);
            // With no stored acquisitions, one empty item is added, so the list always has at
            // least one entry of type EFSonstigeErwerbeErbStDaten.
            if (erbesonstErwerbe.Count == 0)
                _ret.Add(LeererGegenstand());
            else
                foreach (var erbesonstErwerb in erbesonstErwerbe)
                {
                    // Only the tax value is carried over as a number. It is rounded to whole units
                    // with banker's rounding, so 999.5 becomes 1000 and 998.5 becomes 998.
                    EFSonstigeErwerbeErbStDaten gegenstandSonstigerErwerbErb = new EFSonstigeErwerbeErbStDaten
                    {
                        IdRecSet = erbesonstErwerb.IdRecSet,
                        IdGegenstand = erbesonstErwerb.IdGgst,
                        Bezeichnung = erbesonstErwerb.Bezeich,
                        Steuerwert = Math.Round(erbesonstErwerb.StWert, 0, MidpointRounding.ToEven),
                        DatAenderung = erbesonstErwerb.DatAenderung.DBDate2DateTime()
                    };
                    _ret.Add(gegenstandSonstigerErwerbErb);
                }
            return _ret;
        }

        /// <summary>
        /// Returns a new EFSonstigeErwerbeErbStDaten holding only its default values; it serves as
        /// the placeholder entry of an empty list.
        /// </summary>
        public EFSonstigeErwerbeErbStDaten LeererGegenstand()
        {
            return new EFSonstigeErwerbeErbStDaten();
        }

        public EFSonstigeErwerbeErbStDaten WriteGegenstand(WorkContextKeys startContext, EFSonstigeErwerbeErbStDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");

            try
            {
                this.dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
                // The asset id is resolved again from the current context, so a write does not
                // depend on an earlier read by this instance.
                this.IdVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, startContext.IdVorgang, startContext.IdPerson, ArtVermoegensEigentuemer.Erbe);
                // The object returned by the data manager is handed back instead of the one passed
                // in, so callers should continue with the returned instance.
                return this.dataManagerSonstigeErwerbeErbSt.WriteSonstigeErwerbeErbSt(gegenstand, startContext.IdMandantIntern, this.IdVermoegen);
            }
            catch
            {
                throw;
            }
        }

        public void DeleteGegenstand(WorkContextKeys startContext, EFSonstigeErwerbeErbStDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            Guard.ArgumentNotNull(gegenstand, "gegenstand");

            try
            {
                // An item whose IdRecSet and IdGegenstand are both -1 is treated as never stored,
                // and the method returns without touching the data.
                if (gegenstand.IdRecSet == -1 && gegenstand.IdGegenstand == -1)
                    return;

                this.dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
                this.IdVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, startContext.IdVorgang, startContext.IdPerson, ArtVermoegensEigentuemer.Erbe);

                // Only the acquisition itself is deleted, by client, asset id and item id. No
                // dispositions are removed here, whereas the other two handlers also delete them.
                this.dataManagerSonstigeErwerbeErbSt.DeleteSonstigeErwerbeErbSt(startContext.IdMandantIntern, this.IdVermoegen, gegenstand.IdGegenstand);                
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Each list entry is cast to EFSonstigeErwerbeErbStDaten. The cast holds because
        /// FillGegenstandsListe adds only that type, placeholder included, so the result always has
        /// at least one entry.
        /// </summary>
        public IEnumerable<IEFCommonData> FillVorgangErwerberEinzelerfassungenListe(WorkContextKeys workContext)
        {
            Guard.ArgumentNotNull(workContext, "workContext");
            List<IEFCommonData> result = new List<IEFCommonData>();
            foreach (EFSonstigeErwerbeErbStDaten item in FillGegenstandsListe(workContext, Lesezweck.InterneListe))
            {

                result.Add(item);
            }
            return result;
        }

      }
}
