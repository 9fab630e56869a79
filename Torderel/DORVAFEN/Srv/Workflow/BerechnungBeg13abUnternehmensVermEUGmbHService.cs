/*
 * Runs the calculation for tax-privileged business assets and can render its result as an HTML
 * report from a template. BerechneSilent runs a fresh calculation and stores its result in
 * BerechneteWerte. MinimalResultAsMap and the report both read that shared result, so a
 * calculation must run before them. The report adds header data taken from the plan case through
 * the asset-holdings service and renders the template through the text service. Both services are
 * resolved lazily from the injected WorkItem.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Srv.Berechnung;
using Torderel.DORVAFEN.Srv.Berechnung.Beg13abUnternehmensVermEUGmbH;
using Torderel.DORVAFEN.Beg13abUnternehmensVermEUGmbH;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using System.IO;
using Torderel.DORVAFEN.VorgangAllgemein;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.DORVAFEN.Srv.GegenstaendeBestand;

namespace Torderel.DORVAFEN.Srv.Workflow
{
    [Service(typeof(IBerechnungBeg13abUnternehmensVermEUGmbHService))]
    [Service(typeof(IUebergabeDdsService))]
    public class BerechnungBeg13abUnternehmensVermEUGmbHService: BerechnungService, IBerechnungBeg13abUnternehmensVermEUGmbHService, IERXBerechnungService, IUebergabeDdsService
    {
        /// <summary>
        /// Container used only for the lazy service lookups below.
        /// </summary>
        private readonly WorkItem workItem;

        private IAuswertungErstellenAnzeigen textErstellung;

        private IGegenstaendeBestandService gegenstaendeBestandService;

        public IBerechneteWerteBeg13abUnternehmensVermEUGmbH BerechneteWerte { get; set; }

        public IGegenstaendeBestandService GegenstaendeBestandService
        {
            get
            {
                // Resolved on first access and cached; if the container returns null, the lookup
                // is tried again on the next access.
                return gegenstaendeBestandService ?? (gegenstaendeBestandService = workItem.Services.Get<IGegenstaendeBestandService>());
            }
        }

        public IAuswertungErstellenAnzeigen TextErstellung
        {
            get
            {
                return textErstellung ?? (textErstellung = workItem.Services.Get<IAuswertungErstellenAnzeigen>());
            }
        }

        public BerechnungBeg13abUnternehmensVermEUGmbHService([ServiceDependency] WorkItem workItem)
        {
            this.workItem = workItem;
        }

        public void BerechneSilent(WorkContextKeys workContext)
        {
            Beg13abUnternehmensVermEUGmbHInput input = ErmittleInput(workContext);

            BerechneSilent(input);
        }

        public void BerechneSilent(IBeg13abUnternehmensVermEUGmbHInput input)
        {
            BerechnungBeg13abUnternehmensVermEUGmbH berechnung = new BerechnungBeg13abUnternehmensVermEUGmbH();

            // Each call builds a new calculation object and replaces any earlier result.
            BerechneteWerte = berechnung.Start(input);
        }

        /// <summary>
        /// Liefert das Ergebnis der Berechnung als Map
        /// </summary>
        public string MinimalResultAsMap()
        {
            // Returns an empty string until a calculation has run.
            return BerechneteWerte == null? string.Empty : BerechneteWerte.MinimalResultAsMap;
        }
        
        public StringBuilder BerechneAndShow(WorkContextKeys workContext, string outFileName)
        {
            Beg13abUnternehmensVermEUGmbHInput input = ErmittleInput(workContext);

            return BerechneAndShow(workContext, input, outFileName);            
        }

        public StringBuilder BerechneAndShow(WorkContextKeys workContext, IBeg13abUnternehmensVermEUGmbHInput input, string outFileName)
        {
            // The report reads BerechneteWerte, so the calculation has to complete first; if it
            // throws, no report is produced.
            BerechneSilent(input);

            return ErstelleAuswertung(workContext, outFileName);
        }        
        
        private StringBuilder ErstelleAuswertung(WorkContextKeys workContext, string outFileName)
        {
            // A relative path; nothing here anchors it to the application directory.
            string templateFullName = Path.Combine("Vorlagen", "VorlageBeg13abUnternehmensVermEUGmbH.htm");

            IPlanfallVorgangAllgemeinDaten vorgangPlanfallAllgemeinInfo = FillBeg13abVorgangPlanfallAllgemeinInfo(workContext);

            // Header values go into the same result hash that the template is rendered from, so
            // they must be filled before TextAufbereiten; no person info is supplied.
            TextErstellung.FillHeaderInfo(BerechneteWerte.BerechneteWerteHash, vorgangPlanfallAllgemeinInfo, null);

            return TextErstellung.TextAufbereiten(BerechneteWerte.BerechneteWerteHash, null, templateFullName, outFileName);
        }

        private IPlanfallVorgangAllgemeinDaten FillBeg13abVorgangPlanfallAllgemeinInfo(WorkContextKeys workContext)
        {
            IPlanfallVorgangAllgemeinDaten vorgangPlanfallAllgemeinInfo = new PlanfallVorgangAllgemeinDaten();

            // The service is initialised with a new WorkContextKeys built from the caller's
            // context before it fills the general plan-case data.
            GegenstaendeBestandService.InitWorkContext(new WorkContextKeys(workContext));

            GegenstaendeBestandService.FillBeg13abVorgangPlanfallAllgemeinInfo(vorgangPlanfallAllgemeinInfo);

            return vorgangPlanfallAllgemeinInfo;
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "workContext")]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        private Beg13abUnternehmensVermEUGmbHInput ErmittleInput(WorkContextKeys workContext)
        {
            throw new NotImplementedException("Bis auf weiteres kein Lesen eines begünstigten Vermögenes aus der Datenbank implementiert");
        }

    }
}
