/*
 * Collects how many baseline situations and planning scenarios a client has into a start page data
 * container, clears the container's dirty flag and stamps the refresh time. CreateDataContainer
 * replaces the injected container with a new one and returns it. RefreshData updates whichever
 * container is current in place, which is the injected one if CreateDataContainer has not run.
 */
using System;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Srv.Data.Planszenarien;
using Torderel.DORVAFEN.Srv.Data;

namespace Torderel.DORVAFEN.Data
{
    using Torderel.Framework.PlugInModel;
    using Torderel.Framework.ServiceModel;
    using Torderel.Framework.WorkItemModel;

    [Service(typeof(IERXStartPageDataManager))]
    public sealed class DORVAFENStartPageDataManager : WorkItem, IERXStartPageDataManager
    {
        private readonly IERXDataManager dataManager;
        private IERXStartPageDataContainer maskenDatenContainer;

        public DORVAFENStartPageDataManager([ServiceDependency] IERXDataManager dataManager, [ServiceDependency] IERXStartPageDataContainer maskenDaten)
        {
            this.dataManager = dataManager;
            this.maskenDatenContainer = maskenDaten;
        }

        public IERXStartPageDataContainer CreateDataContainer(int internalClientNumber)
        {
            // The injected container is dropped here, so later RefreshData calls update this new
            // instance.
            maskenDatenContainer = new DORVAFENStartPageDataContainer();
            maskenDatenContainer.AnzahlAusgangslagen = dataManager.ReadAnzahlPlanfaelle(internalClientNumber, Srv.Data.ArtPlanfall.Ausgangslage);
            maskenDatenContainer.AnzahlPlanszenarien = dataManager.ReadAnzahlPlanfaelle(internalClientNumber, Srv.Data.ArtPlanfall.Planszenario);
            SetzeDefaultwerte();

            return maskenDatenContainer;
        }

        public void RefreshData(int internalClientNumber)
        {
            maskenDatenContainer.AnzahlAusgangslagen = dataManager.ReadAnzahlPlanfaelle(internalClientNumber, Srv.Data.ArtPlanfall.Ausgangslage);
            maskenDatenContainer.AnzahlPlanszenarien = dataManager.ReadAnzahlPlanfaelle(internalClientNumber, Srv.Data.ArtPlanfall.Planszenario);
            SetzeDefaultwerte();
        }

        private void SetzeDefaultwerte()
        {
            maskenDatenContainer.DirtyFlag = false;
            // The time is stored as text in the current culture's short time format, for example
            // 14:05, so it carries no date or seconds.
            maskenDatenContainer.LastRefreshTime = DateTime.Now.ToShortTimeString();
        }
    }
}
