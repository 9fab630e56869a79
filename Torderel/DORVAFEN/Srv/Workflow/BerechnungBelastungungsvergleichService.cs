/*
 * Computes a burden comparison for the current work context and renders it as an HTML report.
 * BerechneAndShow first gathers the input through the asset inventory service. It then runs the
 * comparison calculation, keeps the computed values and fills the comparison template with them.
 * Both helper services are looked up from the work item the first time they are used.
 * MinimalResultAsMap returns values only after BerechneAndShow has stored results.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Srv.Berechnung.Belastungsvergleich;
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
    /// Service class for calculating Belastungsvergleich.
    /// </summary>
    [Service(typeof(IBerechnungBelastungungsvergleichService))]
    public class BerechnungBelastungungsvergleichService : IBerechnungBelastungungsvergleichService, IERXBerechnungService
    {
        /// <summary>
        /// Container whose service collection supplies the two helper services on first use.
        /// </summary>
        private readonly WorkItem workItem;
        private IAuswertungErstellenAnzeigen textErstellung;
        private IGegenstaendeBestandService gegenstaendeBestandService;

        /// <summary>
        /// Holds the last result of BerechneAndShow; it stays null until that method has run.
        /// </summary>
        private BerechneteWerteBelastungsvergleich BerechneteWerte { get; set; }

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
                // The service is looked up on the first access and cached. A null lookup result is
                // not cached, so the lookup is tried again next time.
                return gegenstaendeBestandService ??
                       (gegenstaendeBestandService = workItem.Services.Get<IGegenstaendeBestandService>());
            }
        }

        /// <summary>
        /// Gets the text erstellung.
        /// </summary>
        /// <value>
        /// The text erstellung.
        /// </value>
        public IAuswertungErstellenAnzeigen TextErstellung
        {
            // Same lazy lookup and caching as GegenstaendeBestandService.
            get { return textErstellung ?? (textErstellung = workItem.Services.Get<IAuswertungErstellenAnzeigen>()); }
        }

        public BerechnungBelastungungsvergleichService([ServiceDependency] WorkItem workItem)
        {
            this.workItem = workItem;
        }

        public void BerechneSilent(WorkContextKeys workContext)
        {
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
        /// Beginns the Berechnung des Belastungsvergleichs.
        /// </summary>
        /// <param name="workContext">The work context.</param>
        /// <returns></returns>
        public StringBuilder BerechneAndShow(WorkContextKeys workContext, string outFileName)
        {
            BelastungsvergleichInput belastungsvergleichInput = ErmittleBelastungsvergleichInput(workContext);

            // The template path is relative: "Vorlagen\VorlageBelastungsvergleich.htm".
            string htmFileName = Path.Combine("Vorlagen", "VorlageBelastungsvergleich.htm");
            BerechnungBelastungsvergleich berechnungAuswertungPlanfall = new BerechnungBelastungsvergleich(workContext);
            // The calculation also receives the text service and the template path. Its result
            // replaces any earlier one, which is what MinimalResultAsMap reads.
            BerechneteWerte = berechnungAuswertungPlanfall.Start(belastungsvergleichInput, TextErstellung, htmFileName);

            // Header information is added to the computed values before the template is filled, so
            // it can appear in the report.
            TextErstellung.FillHeaderInfo(BerechneteWerte.BerechneteWerteHash, belastungsvergleichInput, null);
            // The template is filled from the value table and the table references, using
            // outFileName as the output name; the generated text is returned.
            StringBuilder resultText = TextErstellung.TextAufbereiten(
                                        BerechneteWerte.BerechneteWerteHash,
                                        BerechneteWerte.TabellenverweiseHash,
                                        htmFileName,
                                        outFileName);

            return resultText;
        }

        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private BelastungsvergleichInput ErmittleBelastungsvergleichInput(WorkContextKeys workContext)
        {
            // The asset inventory service is given a new WorkContextKeys built from the caller's
            // context before it fills the input.
            GegenstaendeBestandService.InitWorkContext(new WorkContextKeys(workContext));

            BelastungsvergleichInput belastungsvergleichInput = new BelastungsvergleichInput();
            GegenstaendeBestandService.FillBelastungsvergleichInput(belastungsvergleichInput);

            return belastungsvergleichInput;
        }
    }
}
