/*
 * Performs a quick inheritance tax estimate from entered values instead of a stored case. The
 * inheritance tax input and the net value input are each filled by the asset inventory service
 * from the same entered values. Both are then passed, together with an empty estate input and an
 * accrued-gain input, to the inheritance tax calculation. The variant that shows results copies
 * selected input fields and the client number and name into the computed values. It then renders
 * the quick-estimate template to the given file path. The silent variant only computes and stores
 * the results, which MinimalResultAsMap then reads.
 */
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Text;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Srv.Berechnung.ErbSt;
using Torderel.DORVAFEN.Srv.Berechnung.Reinwert;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.GegenstaendeBestand;
using Torderel.DORVAFEN.Srv.Zugewinn;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;
namespace Torderel.DORVAFEN.Srv.Workflow
{
    /// <summary>
    /// Service class for calculating Erbschaftsteuer.
    /// </summary>
    [Service(typeof(IBerechnungErbStVorabService))]
    public class BerechnungErbStVorabService : IBerechnungErbStVorabService, IERXSchnellberechnungBerechnungService, IERXBerechnungService
    {
        private readonly WorkItem workItem;
        private IAuswertungErstellenAnzeigen textErstellung;
        private IGegenstaendeBestandService gegenstaendeBestandService;

        /// <summary>
        /// Replaced by each quick estimate; MinimalResultAsMap reads it.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private BerechneteWerteErbSt BerechneteWerte { get; set; }

        public BerechnungErbStVorabService([ServiceDependency] WorkItem workItem)
        {
            this.workItem = workItem;
        }

        public IAuswertungErstellenAnzeigen TextErstellung
        {
            // The service is looked up from the work item on first access and cached; a null
            // result is looked up again next time.
            get { return textErstellung ?? (textErstellung = workItem.Services.Get<IAuswertungErstellenAnzeigen>()); }
        }

        public IGegenstaendeBestandService GegenstaendeBestandService
        {
            get
            {
                return gegenstaendeBestandService ??
                       (gegenstaendeBestandService = workItem.Services.Get<IGegenstaendeBestandService>());
            }
        }

        public void BerechneSilent(WorkContextKeys workContext)
        {
        }

        public string MinimalResultAsMap()
        {
            // Before any estimate has run, an empty string is returned instead of null.
            if (BerechneteWerte != null)
            {
                return BerechneteWerte.MinimalResultAsMap;
            }

            return string.Empty;
        }

        public StringBuilder BerechneAndShow(WorkContextKeys workContext, string outFileName)
        {
            return new StringBuilder(0);
        }

        /// <summary>
        /// Berechnet the and create file.
        /// </summary>
        /// <param name="workContext">The work context.</param>
        /// <param name="outFileName">Name of the out file.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "workContext")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "outFileName")]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public void BerechneAndCreateFile(WorkContextKeys workContext, string outFileName)
        {
        }

        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        private ErbStInput ErmittleErbStInput(int mandantNummer, string mandantName, string wertEingaben, string notiz, out Hashtable inputHash)
        {
            // A fresh, empty work context is used here, since the quick estimate is built from the
            // entered values rather than a stored case.
            WorkContextKeys workContext = new WorkContextKeys();
            GegenstaendeBestandService.InitWorkContext(workContext);

            ErbStInput erbStInput = new ErbStInput();
            // The service fills erbStInput and returns a table of input fields, which is passed
            // back through inputHash.
            inputHash = GegenstaendeBestandService.FillErbStInputAusVorabrechner(erbStInput, mandantNummer, mandantName, wertEingaben, notiz);
            return erbStInput;
        }

        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        private ReinwertInput ErmittleReinwertInput(string wertEingaben, out Hashtable inputHash)
        {
            // The inventory service is initialized again with its own fresh work context before
            // the net value input is filled.
            WorkContextKeys workContext = new WorkContextKeys();
            GegenstaendeBestandService.InitWorkContext(workContext);

            ReinwertInput reinwertInput = new ReinwertInput();
            inputHash = GegenstaendeBestandService.FillReinwertInputAusVorabrechner(reinwertInput, wertEingaben);
            return reinwertInput;
        }

        /// <summary>
        /// Beginnt die Schnellberechnung der Erbschaftsteuer.
        /// </summary>
        /// <returns></returns>
        public StringBuilder StartSchnellberechnungAndShow(
            int mandantNummer, 
            string mandantName, 
            string wertEingaben, 
            string notiz, 
            bool isSilent, 
            string resultFilepath)
        {
            var workContext = new WorkContextKeys();

            Hashtable inputHash;
            // The table returned here is overwritten by the next call, so inputHash afterwards
            // holds the table from ErmittleReinwertInput.
            var erbStInput = ErmittleErbStInput(mandantNummer, mandantName, wertEingaben, notiz, out inputHash);
            var nachlassInput = new NachlassInput();
            var reinwertInput = ErmittleReinwertInput(wertEingaben, out inputHash);
            // The tax-free accrued-gain claim is read as an integer from the input table and
            // converted to decimal for the calculation.
            var zugewinnInput = new ZugewinnInput 
            {
                 SteuerfreieAusgleichsforderungSelbstErmittelterWert = inputHash.GetIntAt("dSteuerfrAusglFordFuerBerechnung")
            };

            var berechnungErbSt = new BerechnungErbSt(workContext);
            // No estate data is supplied; the calculation receives a newly constructed
            // NachlassInput.
            BerechneteWerte = berechnungErbSt.Start(nachlassInput, reinwertInput, erbStInput, zugewinnInput);

            // Values from the input table are copied into the computed values so that the template
            // can show them alongside the results.
            AddToResultHashFromInput(inputHash, "SSTKLBESCHREIBUNG");
            AddToResultHashFromInput(inputHash, "WAHL_BEG_VERM_TXT");
            AddToResultHashFromInput(inputHash, "SSTKLTEXT");
            AddToResultHashFromInput(inputHash, "ERW_GESCHL");
            AddToResultHashFromInput(inputHash, "dNiessbrBerechtigtAlterDesSchenkers");

            // The client number is formatted with the invariant culture, so 4711 always becomes
            // "4711".
            BerechneteWerte.BerechneteWerteHash.Add("SNUMMERMANDANT", mandantNummer.ToString(CultureInfo.InvariantCulture));
            BerechneteWerte.BerechneteWerteHash.Add("SMANDANTVORNACHNAME", mandantName);

            var textFileName = Path.Combine("Vorlagen", "VorlageErbStSchnell.htm");
            // The report is rendered into the file at resultFilepath, and an empty StringBuilder
            // is returned.
            TextErstellung.TextAufbereiten(BerechneteWerte.BerechneteWerteHash, textFileName, resultFilepath);

            return new StringBuilder();
        }

        private void AddToResultHashFromInput(Hashtable inputHash, string key)
        {
            // Hashtable.Add throws if the key is already present in the computed values. A key
            // missing from the input table adds a null value.
            BerechneteWerte.BerechneteWerteHash.Add(key, inputHash[key]);
        }

        public StringBuilder StartSchnellberechnung(
            int mandantNummer, 
            string mandantName, 
            string wertEingaben, 
            string notiz, 
            bool isSilent, 
            string resultFilepath)
        {
            var workContext = new WorkContextKeys();

            Hashtable inputHash;
            var erbStInput = ErmittleErbStInput(mandantNummer, mandantName, wertEingaben, notiz, out inputHash);
            var nachlassInput = new NachlassInput();
            // As in the displayed variant, inputHash ends up holding the table from
            // ErmittleReinwertInput.
            var reinwertInput = ErmittleReinwertInput(wertEingaben, out inputHash);
            // The tax-free accrued-gain claim is set as in StartSchnellberechnungAndShow.
            var zugewinnInput = new ZugewinnInput
            {
                 SteuerfreieAusgleichsforderungSelbstErmittelterWert = inputHash.GetIntAt("dSteuerfrAusglFordFuerBerechnung")
            };

            var berechnungErbSt = new BerechnungErbSt(workContext);
            // The results are stored for MinimalResultAsMap; nothing is rendered, and the method
            // returns null.
            BerechneteWerte = berechnungErbSt.Start(nachlassInput, reinwertInput, erbStInput, zugewinnInput);

            return null;
        }
    }
}
