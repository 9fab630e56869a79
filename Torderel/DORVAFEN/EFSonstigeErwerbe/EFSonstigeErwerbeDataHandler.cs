/*
 * Loads, saves and deletes the other acquisitions captured for a process within a plan case. It
 * lists them for display and for per-acquirer captures, and lists the plan case's persons for
 * selection. Every data call resolves the asset id through GetIdVermoegen from process and person
 * with owner type PlanfallVorgang, keeps it in IdVermoegen and passes it with the client id to the
 * acquisitions data manager. Reads map records to EFSonstigeErwerbeDaten and round only some of
 * their values. Deletes also clear the dispositions tied to the item, and the person list comes
 * from the persons handler once its context is set.
 */
namespace Torderel.DORVAFEN.EFSonstigeErwerbe
{
    #region Using Directives

    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.ServiceModel;
    using System;
    using System.Collections.Generic;
    using Torderel.Framework.PlugInModel;
    using System.ComponentModel;

    using Torderel.Framework.Diagnostics;
    using Torderel.DORVAFEN.Data;
    using Torderel.DORVAFEN.EFAllgemein;
    using Torderel.DORVAFEN.Srv.Data;
    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.Basis.Definitions;

    using Torderel.Framework.WorkItemModel;
    using Torderel.DORVAFEN.QuotenPersonen;
    using System.Diagnostics.CodeAnalysis;

    //ReSharper disable InconsistentNaming
    #endregion

    /// <summary>
    /// Datenhandler für die Erfassung der sonstigen Erwerbe.
    /// </summary>
    [Service(typeof(IEFSonstigeErwerbeDataHandler))]
    public class EFSonstigeErwerbeDataHandler : WorkItem, IEFSonstigeErwerbeDataHandler
    {
        #region Felder

        /// <summary>
        /// Dataprovider.
        /// </summary>
        private readonly IERXDataManager dataManager;

        /// <summary>
        /// Dataprovider für sonstige Erwerbe.
        /// </summary>
        private readonly IERXDataManagerSonstigeErwerbe dataManagerSonstigeErwerbe;

        /// <summary>
        /// Persönliche Daten und eine entsprechende Datentabelle.  
        /// </summary>
        private readonly IPersonenDatenHandler personenDatenHandler;

        /// <summary>
        /// PlanfallVorgangHandler.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private readonly Srv.PlanfallVorgang.IPlanfallVorgangHandler planfallVorgangDataHandler;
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
        /// <param name="dataManagerSonstigeErwerbe">Dataprovider für sonstige Erwerbe.</param>
        /// <param name="personenDatenHandler">Handler für persönliche Daten.</param>
        /// <param name="planfallVorgangDataHandler">PlanfallVorgangHandler.</param>
        [InjectionConstructor]
        public EFSonstigeErwerbeDataHandler(
                   [ServiceDependency] IERXDataManager dataManager,
                   [ServiceDependency] IERXDataManagerSonstigeErwerbe dataManagerSonstigeErwerbe,
                   [ServiceDependency] IPersonenDatenHandler personenDatenHandler,
                   [ServiceDependency] Srv.PlanfallVorgang.IPlanfallVorgangHandler planfallVorgangDataHandler
                                )
            : base()
        {
			this.dataManager = dataManager;
            this.dataManagerSonstigeErwerbe = dataManagerSonstigeErwerbe;
			this.personenDatenHandler= personenDatenHandler;
			this.planfallVorgangDataHandler = planfallVorgangDataHandler;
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
            // PlanfallVorgang and stored in IdVermoegen for the read on the next line.
            this.IdVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, startContext.IdVorgang, startContext.IdPerson, ArtVermoegensEigentuemer.Beschenkter);
            var schenkungssonstErwerbe = this.dataManagerSonstigeErwerbe.ReadSonstigeErwerbe(startContext.IdMandantIntern, this.IdVermoegen);
            // When nothing is stored, one empty item is added, so the list is never empty and
            // holds only EFSonstigeErwerbeDaten.
            if (schenkungssonstErwerbe.Count == 0)
                _ret.Add(LeererGegenstand());
            else
                foreach (var schenkungssonstErwerb in schenkungssonstErwerbe)
                {
                    // KapitalwertVw and KapitalwertSw are copied unrounded. Jahreswert, WertAnteil
                    // and JungesVerwaltVerm keep null as null and are otherwise rounded with
                    // banker's rounding, so 1500.5 becomes 1500 and 1501.5 becomes 1502.
                    // ArtSonstSchenkZuwendung and IsVerwaltVermGr50Proz are cast straight to their
                    // enums, so an undefined number passes through unchanged. Each Mitunternehmer
                    // flag is true only when the stored value is 1; null or any other value gives
                    // false.
                    EFSonstigeErwerbeDaten gegenstandSonstigerErwerb = new EFSonstigeErwerbeDaten
                    {
                        IdRecSet = schenkungssonstErwerb.IdRecSet,
                        IdGegenstand = schenkungssonstErwerb.IdGgst,
                        Bezeichnung = schenkungssonstErwerb.Bezeich,
                        KapitalwertVw = schenkungssonstErwerb.VKWert,
                        KapitalwertSw = schenkungssonstErwerb.StWert,
                        JahreswertSw = schenkungssonstErwerb.Jahreswert == null ? null : Math.Round(schenkungssonstErwerb.Jahreswert.GetValueOrDefault(), 0, MidpointRounding.ToEven),
                        Gesamthandvermoegen = schenkungssonstErwerb.WertAnteil == null ? null : Math.Round(schenkungssonstErwerb.WertAnteil.GetValueOrDefault(), 0, MidpointRounding.ToEven),
                        NettoVerwaltVerm = schenkungssonstErwerb.JungesVerwaltVerm == null ? null : Math.Round(schenkungssonstErwerb.JungesVerwaltVerm.GetValueOrDefault(), 0, MidpointRounding.ToEven),
                        ArtDerBeguenstigung = (ArtBeguenstigung)schenkungssonstErwerb.ArtSonstSchenkZuwendung,
                        IsMitunternehmerAnteil = schenkungssonstErwerb.MitunternehmerAE.GetValueOrDefault() == 1 && schenkungssonstErwerb.MitunternehmerAE != null,
                        IsMitunternehmerNiessbrauch = schenkungssonstErwerb.MitunternehmerNB.GetValueOrDefault() == 1 && schenkungssonstErwerb.MitunternehmerNB != null,
                        ArtHoeheDesVerwaltVerm = (ArtHoeheDesVerwaltVermoegens)schenkungssonstErwerb.IsVerwaltVermGr50Proz,
                        DatAenderung = schenkungssonstErwerb.DatAenderung.DBDate2DateTime()
                    };
                    _ret.Add(gegenstandSonstigerErwerb);
                }
            return _ret;
        }

        /// <summary>
        /// Returns a new EFSonstigeErwerbeDaten holding only its default values; it serves as the
        /// placeholder entry of an empty list.
        /// </summary>
        public EFSonstigeErwerbeDaten LeererGegenstand()
        {
            return new EFSonstigeErwerbeDaten();
        }

        public EFSonstigeErwerbeDaten WriteGegenstand(WorkContextKeys startContext, EFSonstigeErwerbeDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");

            try
            {
                this.dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
                // The asset id is resolved again from the current context, so a write does not
                // rely on an earlier read by this instance.
                this.IdVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, startContext.IdVorgang, startContext.IdPerson, ArtVermoegensEigentuemer.Beschenkter);
                // The object returned by WriteSonstigeErwerbe is handed back instead of the one
                // passed in, so callers should keep working with the returned instance.
                return this.dataManagerSonstigeErwerbe.WriteSonstigeErwerbe(gegenstand, startContext.IdMandantIntern, this.IdVermoegen);
            }
            catch
            {
                throw;
            }
        }

        public void DeleteGegenstand(WorkContextKeys startContext, EFSonstigeErwerbeDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            Guard.ArgumentNotNull(gegenstand, "gegenstand");

            try
            {
                // An item whose IdRecSet and IdGegenstand are both -1 is treated as never stored,
                // and the method returns before any lookup or delete.
                if (gegenstand.IdRecSet == -1 && gegenstand.IdGegenstand == -1)
                    return;

                this.dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
                this.IdVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, startContext.IdVorgang, startContext.IdPerson, ArtVermoegensEigentuemer.Beschenkter);

                // Here the acquisition is deleted first and its dispositions afterwards, passing
                // the structure id 580. The rights handler uses the reverse order and the
                // structure id 120.
                this.dataManagerSonstigeErwerbe.DeleteSonstigeErwerbe(startContext.IdMandantIntern, this.IdVermoegen, gegenstand.IdGegenstand);
                this.dataManager.DeleteGegenstandsverfuegungBeiGegenstandDelete(startContext.IdMandantIntern, startContext.IdPlanfall,
                                                                                this.IdVermoegen, gegenstand.IdGegenstand, 580);
            }
            catch
            {
                throw;
            }
        }

        public Dictionary<int, string> FillPersonenListe(WorkContextKeys startContext)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            // Sets the persons handler's context to this data path, client and plan case, passing
            // -1 as the last argument, before its list is read.
            this.personenDatenHandler.InitContext(startContext.CurrentDataPath, startContext.IdMandantIntern, startContext.IdPlanfall, -1);
            // The result starts with key -1 mapped to "<keine Angabe>" as the no-selection entry,
            // and the persons are added after it. If the returned list also held key -1, Add would
            // throw an ArgumentException.
            Dictionary<int, string> personen, result = new Dictionary<int, string> { { -1, "<keine Angabe>" } };
            personen = this.personenDatenHandler.FillPersonenListeIdName(startContext.IdMandantIntern, startContext.IdPlanfall, true, true);
            foreach (System.Collections.Generic.KeyValuePair<int, string> person in personen)
                result.Add(person.Key, person.Value);
            return result;
        }

        public IEnumerable<EFAllgemein.IEFCommonData> FillVorgangErwerberEinzelerfassungenListe(WorkContextKeys workContext)
        {
            Guard.ArgumentNotNull(workContext, "workContext");
            List<IEFCommonData> result = new List<IEFCommonData>();
            // Each entry is cast to EFSonstigeErwerbeDaten. The cast holds because
            // FillGegenstandsListe adds only that type, placeholder included, so the result always
            // has at least one entry.
            foreach (EFSonstigeErwerbeDaten item in FillGegenstandsListe(workContext, Lesezweck.InterneListe))
            {

                result.Add(item);
            }
            return result;
        }

    }
}
