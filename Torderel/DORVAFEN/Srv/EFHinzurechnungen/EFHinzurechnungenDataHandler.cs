/*
 * Reads the past additions recorded for one person in the gain-equalisation individual capture and
 * supplies them both as a bindable list and as common data items. There is no stored asset set id:
 * each read resolves it into a local variable. With no stored additions, both lists hold one empty
 * item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.DetailInfos;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFHinzurechnungen;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;

namespace Torderel.DORVAFEN.Srv.EFHinzurechnungen
{
    [Service(typeof(Torderel.DORVAFEN.EFHinzurechnungen.IEFHinzurechnungenDataHandler))]
    public class EFHinzurechnungenDataHandler : WorkItem, Torderel.DORVAFEN.EFHinzurechnungen.IEFHinzurechnungenDataHandler, IEFillZugewinnEinzelerfassungenBereitsteller
    {
        private readonly IERXDataManager dataManager;
        private readonly IERXDataManagerHinzurechnungen dataManagerHinzurechnungen;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="dataManager"></param>
        [InjectionConstructor]
        public EFHinzurechnungenDataHandler([ServiceDependency] IERXDataManager dataManager, [ServiceDependency] IERXDataManagerHinzurechnungen dataManagerHinzurechnungen)
        {
            // Both dependencies arrive through the constructor marked for injection and stay fixed
            // afterwards.
            this.dataManager = dataManager;
            this.dataManagerHinzurechnungen = dataManagerHinzurechnungen;
        }

        /// <summary>
        /// Used as the single placeholder item when a person has no additions.
        /// </summary>
        public EFHinzurechnungenDaten LeererGegenstand()
        {
            return new EFHinzurechnungenDaten();
        }

        /// <summary>
        /// Copies each item from FillGegenstandsListe into a typed list; the cast holds because
        /// only EFHinzurechnungenDaten is added there.
        /// </summary>
        public IEnumerable<IEFCommonData> FillZugewinnEinzelerfassungenListe(WorkContextKeys workContext, int idPerson)
        {
            #region Parameterchecks
            Guard.ArgumentNotNull(workContext, "workContext");
            #endregion

            List<IEFCommonData> gegenstandList = new List<IEFCommonData>();

            foreach (EFHinzurechnungenDaten item in this.FillGegenstandsListe(workContext, idPerson))
            {
                gegenstandList.Add(item);
            }

            return gegenstandList;
        }

        public BindingList<object> FillGegenstandsListe(WorkContextKeys startContext, int idPerson)
        {
            #region Parameterchecks
            Guard.ArgumentNotNull(startContext, "startContext");
            #endregion
            dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

            BindingList<object> geslistGegenstaende = new BindingList<object>();

            // Unlike the other handlers, this one selects the asset set by the work context's
            // IdVorgang, the given idPerson and the Einzelerfassung_Zugewinnausgleich owner kind,
            // so each person has their own additions.
            int idVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, startContext.IdVorgang, idPerson, ArtVermoegensEigentuemer.Zugewinn);

            IList<IHinzuRech> listHinzuRech = dataManagerHinzurechnungen.ReadHinzurechnungen(startContext.IdMandantIntern, idVermoegen);

            // The end index is the case's, from its marital gain details, where the gain calculation
            // takes it from for the indexed values; the empty item has it too, as a new one has.
            decimal? preisIndexEnde = RootWorkItem.Services.Get<IZugewinnDetailDataHandler>().ReadDetails(startContext).PreisindexEnde;
            if (listHinzuRech.Count == 0)
            {
                // Leerer Gegenstand
                var leererGegenstand = this.LeererGegenstand();
                leererGegenstand.PreisIndexEnde = preisIndexEnde;
                geslistGegenstaende.Add(leererGegenstand);
                return geslistGegenstaende;
            }

            foreach (IHinzuRech item in listHinzuRech)
            {
                EFHinzurechnungenDaten gegenstand = new EFHinzurechnungenDaten
                {
                    Bezeichnung = item.Bezeich,
                    WertBeiZurechnung = Math.Round(item.StWert, 0, MidpointRounding.AwayFromZero),
                    Datum = StringEnhancements.DBDate2DateTime(item.Datum),
                    PreisIndex = item.PreisIndex,
                    PreisIndexEnde = preisIndexEnde,
                    Notiz = item.Notiz,
                    Waehrung = item.Waehrung,
                    DatAenderung = StringEnhancements.DBDate2DateTime(item.DatAenderung),
                    IdRecSet = item.IdRecSet,
                    IdGegenstand = item.IdGgst,
                };

                // WertBeiZurechnung is StWert rounded away from zero, so 1234.5 becomes 1235 where
                // the ToEven rounding used for assets gives 1234. The currency is cast to int, and
                // both dates are converted from their stored form.
                geslistGegenstaende.Add(gegenstand);
            }

            return geslistGegenstaende;
        }

        /// <summary>
        /// The read purpose does not change the list.
        /// </summary>
        public BindingList<object> FillGegenstandsListe(WorkContextKeys startContext, int idPerson, Lesezweck lesezweck)
        {
            return this.FillGegenstandsListe(startContext, idPerson);
        }

        /// <summary>
        /// Stores an addition of the context's person, under the same asset set the read selects.
        /// </summary>
        public EFHinzurechnungenDaten WriteGegenstand(WorkContextKeys startContext, EFHinzurechnungenDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
            int idVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, startContext.IdVorgang, startContext.IdPerson, ArtVermoegensEigentuemer.Zugewinn);
            return dataManagerHinzurechnungen.WriteHinzurechnungen(gegenstand, startContext.IdMandantIntern, idVermoegen);
        }

        /// <summary>
        /// Deletes an addition of the context's person; a row never stored (both ids -1) is left alone.
        /// </summary>
        public void DeleteGegenstand(WorkContextKeys startContext, EFHinzurechnungenDaten gegenstand)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            Guard.ArgumentNotNull(gegenstand, "gegenstand");
            if (gegenstand.IdRecSet == -1 && gegenstand.IdGegenstand == -1)
            {
                return;
            }
            dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
            int idVermoegen = this.dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, startContext.IdVorgang, startContext.IdPerson, ArtVermoegensEigentuemer.Zugewinn);
            dataManagerHinzurechnungen.DeleteHinzurechnungen(startContext.IdMandantIntern, idVermoegen, gegenstand.IdGegenstand);
        }
    }
}
