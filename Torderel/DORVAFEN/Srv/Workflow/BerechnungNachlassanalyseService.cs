/*
 * Computes an estate analysis for the current work context and renders it as an HTML report.
 * BerechneAndShow gathers the input through the asset inventory service and runs the analysis
 * calculation. It keeps the computed values and fills the estate analysis template with them. The
 * helper services are looked up from the work item the first time they are used. BerechneSilent
 * only gathers input and does not store results, so MinimalResultAsMap stays empty until
 * BerechneAndShow has run.
 */
using System.IO;
using System.Text;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Srv.Berechnung.Nachlassanalyse;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.GegenstaendeBestand;
using Torderel.DORVAFEN.VorgangAllgemein;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;
namespace Torderel.DORVAFEN.Srv.Workflow
{
    /// <summary>
    /// Service class for calculating Nachlassanalyse.
    /// </summary>
    [Service(typeof(IBerechnungNachlassanalyseService))]
    public class BerechnungNachlassanalyseService : IBerechnungNachlassanalyseService, IERXBerechnungService
    {
        private IGegenstaendeBestandService gegenstaendeBestandService;

        private readonly WorkItem workItem;
        private IAuswertungErstellenAnzeigen textErstellung;

        /// <summary>
        /// Set only by BerechneAndShow; MinimalResultAsMap reads it.
        /// </summary>
        private BerechneteWerteNachlassanalyse BerechneteWerte { get; set; }


        /// <summary>
        /// Gets the gegenstaende bestand service.
        /// </summary>
        /// <value>
        /// The gegenstaende bestand service.
        /// </value>
        public IGegenstaendeBestandService GegenstaendeBestandService
        {
            get
            {
                // Looked up on first access and cached; a null result is looked up again on the
                // next access.
                return gegenstaendeBestandService ??
                       (gegenstaendeBestandService = workItem.Services.Get<IGegenstaendeBestandService>());
            }
        }

        public IAuswertungErstellenAnzeigen TextErstellung
        {
            // Same lazy lookup and caching as GegenstaendeBestandService.
            get { return textErstellung ?? (textErstellung = workItem.Services.Get<IAuswertungErstellenAnzeigen>()); }
        }

        public BerechneteWerteNachlassanalyse Result { get; set; }

        public BerechnungNachlassanalyseService([ServiceDependency] WorkItem workItem)
        {
            this.workItem = workItem;
        }

        public void BerechneSilent(WorkContextKeys workContext)
        {
            // The gathered input is discarded and no results are stored.
            ErmittleNachlassanalyseInput(workContext);
        }

        public string MinimalResultAsMap()
        {
            // Before any calculation has run, an empty string is returned instead of null.
            if (BerechneteWerte != null)
            {
                return BerechneteWerte.MinimalResultAsMap;
            }

            return string.Empty;
        }

        /// <summary>
        /// Beginns the Berechnung der Nachlassanalyse.
        /// </summary>
        /// <param name="workContext">The work context.</param>
        /// <returns></returns>
        public StringBuilder BerechneAndShow(WorkContextKeys workContext, string outFileName)
        {
            NachlassanalyseInput nachlassanalyseInput = ErmittleNachlassanalyseInput(workContext);

            BerechnungNachlassanalyse berechnungNachlassanalyse = new BerechnungNachlassanalyse(workContext);
            // Unlike the burden comparison, this calculation receives only the input, and the
            // template path is built after it has run.
            BerechneteWerte = berechnungNachlassanalyse.Start(nachlassanalyseInput);

            string htmFileName = Path.Combine("Vorlagen", "VorlageNachlassanalyse.htm");
            // Header information is added to the computed values before the template
            // "Vorlagen\VorlageNachlassanalyse.htm" is filled.
            TextErstellung.FillHeaderInfo(BerechneteWerte.BerechneteWerteHash, nachlassanalyseInput, null);
            StringBuilder resultText = TextErstellung.TextAufbereiten(
                                        BerechneteWerte.BerechneteWerteHash,
                                        BerechneteWerte.TabellenverweiseHash,
                                        htmFileName,
                                        outFileName);

            return resultText;
        }

        private NachlassanalyseInput ErmittleNachlassanalyseInput(WorkContextKeys workContext)
        {
            // The inventory service is initialized with a new WorkContextKeys built from the
            // caller's context before the input is filled.
            GegenstaendeBestandService.InitWorkContext(new WorkContextKeys(workContext));

            NachlassanalyseInput nachlassanalyseInput = new NachlassanalyseInput();
            GegenstaendeBestandService.FillNachlassanalyseInput(nachlassanalyseInput);

            return nachlassanalyseInput;
        }
    }
}
