/*
 * Wraps each calculation module (quick gift tax, inheritance and gift tax total burden, marital
 * gain, inheritance tax, estate, personal gifts and burdens) as a service that resolves its
 * helpers from a WorkItem's service container. Each service follows the same path: the inventory
 * service (IGegenstaendeBestandService) is initialised from the caller's WorkContextKeys and fills
 * a new input object, a calculation module built with that work context turns the input into a
 * result hash, and IAuswertungErstellenAnzeigen merges that hash into an HTML template under
 * Vorlagen. Most services keep their last result on the instance, so MinimalResultAsMap returns
 * data only after a calculation has run, and only for the most recent one. CODE_ANALYSIS is
 * defined so that the conditional SuppressMessage attributes below are kept in the build.
 */
#define CODE_ANALYSIS

using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.QuotenPersonen;
using Torderel.DORVAFEN.Srv.Berechnung.ErbSt;
using Torderel.DORVAFEN.Srv.Berechnung.Nachlass;
using Torderel.DORVAFEN.Srv.Berechnung.PersZuwendBelast;
using Torderel.DORVAFEN.Srv.Berechnung.SchenkSt;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.GegenstaendeBestand;
using Torderel.DORVAFEN.Srv.Zugewinn;
using Torderel.DORVAFEN.VorgangAllgemein;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.Srv.Workflow
{

    /// <summary>
    /// Quick gift tax calculation for one client. Its input comes from the client number, name,
    /// value entries and note that the caller passes in, not from a case context. The computed
    /// values are held in BerechneteWerte, which the two start methods write and MinimalResultAsMap
    /// reads.
    /// </summary>
    [Service(typeof(IBerechnungSchenkStVorabService))]
    public class BerechnungSchenkStVorabService: IBerechnungSchenkStVorabService, IERXSchnellberechnungBerechnungService
    {
        /// <summary>
        /// Container from which the helper services are resolved on first use; it is set only in
        /// the constructor.
        /// </summary>
        private readonly WorkItem workItem;
        private IAuswertungErstellenAnzeigen textErstellung;
        private IGegenstaendeBestandService gegenstaendeBestandService;

        /// <summary>
        /// Result of the last quick calculation. It is null until StartSchnellberechnung or
        /// StartSchnellberechnungAndShow has run, which is why MinimalResultAsMap checks it.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private BerechneteWerteSchenkSt BerechneteWerte { get; set; }

        public BerechnungSchenkStVorabService([ServiceDependency] WorkItem workItem)
        {
            this.workItem = workItem;
        }

        public IAuswertungErstellenAnzeigen TextErstellung
        {
            get 
            {
                // Resolved on first access and then cached. A null from the lookup is not cached,
                // so the lookup is repeated on the next access until it yields a service.
                return textErstellung ?? (textErstellung = workItem.Services.Get<IAuswertungErstellenAnzeigen>()); 
            }
        }

        public IGegenstaendeBestandService GegenstaendeBestandService
        {
            get
            {
                // Same lazy lookup as TextErstellung. Every input step below goes through this
                // property, so all of them share one inventory service instance.
                return gegenstaendeBestandService ?? (gegenstaendeBestandService = workItem.Services.Get<IGegenstaendeBestandService>());
            }
        }

        public void BerechneSilent(WorkContextKeys workContext)
        {
        }
        
        /// <summary>
        /// Returns the compact result string of the last calculation, or an empty string when no
        /// calculation has stored a result yet.
        /// </summary>
        public string MinimalResultAsMap()
        {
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

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "workContext")]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "outFileName")]
        public void BerechneAndCreateFile(WorkContextKeys workContext, string outFileName)
        {
        }

        /// <summary>
        /// Builds the gift tax input from the quick-calculator arguments. The inventory service is
        /// initialised and then fills a new SchenkStInput, returning the raw entries as a hashtable
        /// through inputHash. The caller later copies display-only values from that hashtable into
        /// the result.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "wertEingaben")]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "mandantName")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "mandantNummer")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "notiz")]
        SchenkStInput ErmittleInput(int mandantNummer, string mandantName, string wertEingaben, string notiz, out System.Collections.Hashtable inputHash)
        {
            // A new work context is created here and is not the one the calculating caller later
            // hands to BerechnungSchenkSt. The inventory service is therefore initialised
            // independently of that calculation context.
            WorkContextKeys workContext = new WorkContextKeys();
#pragma warning disable 612,618
            // Initialisation comes before filling. Every input step in this file keeps that order.
            GegenstaendeBestandService.InitWorkContext(workContext);
            SchenkStInput input = new SchenkStInput();
            inputHash = GegenstaendeBestandService.FillSchenkStInputAusSchnellrechner(input, mandantNummer, mandantName, wertEingaben, notiz);
#pragma warning restore 612,618
            return input;
        }


        /// <summary>
        /// Runs the quick gift tax calculation and renders the report to resultFilepath. The steps
        /// are: build the input, compute with BerechnungSchenkSt, add values the calculation does
        /// not produce to the result hash, then render VorlageSchenkStSchnell.htm. The report goes
        /// to the file; the returned StringBuilder is created empty.
        /// </summary>
        public StringBuilder StartSchnellberechnungAndShow(int mandantNummer, string mandantName, string wertEingaben, string notiz, bool isSilent, string resultFilepath)
        {
            // The output path is checked before any input is built or any calculation runs.
            Guard.ArgumentNotNull(resultFilepath, "resultFilepath");

            // This context is given only to the calculation module. ErmittleInput creates its own
            // context for the input step.
            WorkContextKeys workContext = new WorkContextKeys();

            System.Collections.Hashtable inputHash;
	        SchenkStInput input = ErmittleInput(mandantNummer, mandantName, wertEingaben, notiz, out inputHash);
    	    BerechnungSchenkSt  berechnungSchenkSt = new BerechnungSchenkSt(workContext);
            // Storing the result on the instance lets MinimalResultAsMap report it afterwards. The
            // Add calls that follow write into this result's hash, so they must come after this
            // assignment.
            BerechneteWerte = berechnungSchenkSt.Start(input);
            
            // Berechnungswerte, die von der Berechnung nicht berechnet werden, müssen nachträglich in das Ergebnis aufgenommen werden
            // um sie in der Textausgabe zur Verfügung zu haben.
            AddToResultHashFromInput(inputHash, "SSTKLBESCHREIBUNG");
            // Each of these keys must not already be present in the result hash, because
            // Hashtable.Add throws on a duplicate key.
            AddToResultHashFromInput(inputHash, "WAHL_BEG_VERM_TXT");
            AddToResultHashFromInput(inputHash, "SSTKLTEXT");
            AddToResultHashFromInput(inputHash, "dNiessbrBerechtigtAlterDesSchenkers");

            // The indexer returns null for a missing key. String concatenation then treats null as
            // empty, so the stored value is just the fixed prefix.
            object geschlObj = inputHash["ERW_GESCHL"];
            BerechneteWerte.BerechneteWerteHash.Add("ERW_GESCHL", "$$_$" + geschlObj);

            // The client number is stored as text so that the template receives the same kind of
            // value as the name.
            BerechneteWerte.BerechneteWerteHash.Add("SNUMMERMANDANT", mandantNummer.ToString());
            BerechneteWerte.BerechneteWerteHash.Add("SMANDANTVORNACHNAME", mandantName);

            // Path.Combine gives a relative path such as Vorlagen\VorlageSchenkStSchnell.htm on
            // Windows. All templates in this file live under the same folder.
            string path = Path.Combine("Vorlagen", "VorlageSchenkStSchnell.htm");
            // This overload takes no table reference hash, unlike the total burden and inheritance
            // tax reports.
            TextErstellung.TextAufbereiten(BerechneteWerte.BerechneteWerteHash,path, resultFilepath);
            return new StringBuilder();
        }

        /// <summary>
        /// Copies one entry from the input hashtable into the result hash under the same key. A key
        /// missing from inputHash is stored with a null value. A key already present in the result
        /// hash makes Hashtable.Add throw an ArgumentException. BerechneteWerte must be set before
        /// this is called.
        /// </summary>
        void AddToResultHashFromInput(System.Collections.Hashtable inputHash, string key)
        {
            BerechneteWerte.BerechneteWerteHash.Add(key, inputHash[key]);
        }

        /// <summary>
        /// Computes the quick gift tax without adding extra values to the hash and without
        /// rendering. The result is reachable only through MinimalResultAsMap, and this method
        /// always returns null.
        /// </summary>
        public StringBuilder StartSchnellberechnung(int mandantNummer, string mandantName, string wertEingaben, string notiz, bool isSilent, string resultFilepath)
        {
            WorkContextKeys workContext = new WorkContextKeys();
            System.Collections.Hashtable inputHash;
            SchenkStInput input = ErmittleInput(mandantNummer, mandantName, wertEingaben, notiz, out inputHash);
            BerechnungSchenkSt berechnungSchenkSt = new BerechnungSchenkSt(workContext);
            BerechneteWerte = berechnungSchenkSt.Start(input);
            return null;
        }
    }

    /// <summary>
    /// Total inheritance tax burden. The whole input comes from the inventory service, and the
    /// report uses both the value hash and the table reference hash of the result.
    /// </summary>
    [Service(typeof (IBerechnungErbStGesamtbelastungService))]
    public class BerechnungErbStGesamtbelastungService : IBerechnungErbStGesamtbelastungService, IERXBerechnungService
    {
        private IGegenstaendeBestandService gegenstaendeBestandService;
        private readonly WorkItem workItem;
        private IAuswertungErstellenAnzeigen textErstellung;
        /// <summary>
        /// Last computed total burden. MinimalResultAsMap returns an empty string while this is
        /// null.
        /// </summary>
        private BerechneteWerteErbStGesamtbelastung BerechneteWerte { get; set; }
        public IGegenstaendeBestandService GegenstaendeBestandService
        {
            get
            {
                return gegenstaendeBestandService ??
                       (gegenstaendeBestandService = workItem.Services.Get<IGegenstaendeBestandService>());
            }
        }

        public IAuswertungErstellenAnzeigen TextErstellung
        {
            get { return textErstellung ?? (textErstellung = workItem.Services.Get<IAuswertungErstellenAnzeigen>()); }
        }

	    public BerechneteWerteErbStGesamtbelastung Result { get; set; }

	    public BerechnungErbStGesamtbelastungService([ServiceDependency] WorkItem workItem)
        {
            this.workItem = workItem;
        }

        public void BerechneSilent(WorkContextKeys workContext)
        {
            ErmittleErbStGesamtbelastungInput(workContext);
        }

        public string MinimalResultAsMap()
        {
            if (BerechneteWerte != null)
            {
                return BerechneteWerte.MinimalResultAsMap;
            }
            return string.Empty;
        }

        /// <summary>
        /// The order of steps matters. The input is filled before the calculation, and
        /// FillHeaderInfo adds its header entries to the result hash before TextAufbereiten reads
        /// that hash.
        /// </summary>
        public StringBuilder BerechneAndShow(WorkContextKeys workContext, string outFileName)
        {
            ErbStGesamtbelastungInput input = ErmittleErbStGesamtbelastungInput(workContext);

			BerechnungErbStGesamtbelastung berechnungErbStGesamtbelastung = new BerechnungErbStGesamtbelastung(workContext);
			// Replaces any earlier result, so MinimalResultAsMap reflects this run from now on.
			BerechneteWerte = berechnungErbStGesamtbelastung.Start(input);
			string path = Path.Combine("Vorlagen", "VorlageErbStGesamtbelastung.htm");
			// The input is passed as the header source with null as the third argument. The
			// inheritance tax report instead passes its input for both.
			TextErstellung.FillHeaderInfo(BerechneteWerte.BerechneteWerteHash, input, null);
			return TextErstellung.TextAufbereiten(BerechneteWerte.BerechneteWerteHash, BerechneteWerte.TabellenverweiseHash, path, outFileName);
		}

        /// <summary>
        /// Initialises the inventory service with a new WorkContextKeys built from the caller's
        /// context, then has the service fill a new total burden input.
        /// </summary>
        private ErbStGesamtbelastungInput ErmittleErbStGesamtbelastungInput(WorkContextKeys workContext)
        {
            GegenstaendeBestandService.InitWorkContext(new WorkContextKeys(workContext));

            ErbStGesamtbelastungInput input = new ErbStGesamtbelastungInput();

            GegenstaendeBestandService.FillErbStGesamtbelastungInput(input);
            return input;
        }
    }

    /// <summary>
    /// Gift tax counterpart of the inheritance tax total burden service. It takes the same steps
    /// with its own input type, calculation module and template.
    /// </summary>
    [Service(typeof (IBerechnungSchenkStGesamtbelastungService))]
    public class BerechnungSchStGesamtbelastungService : IBerechnungSchenkStGesamtbelastungService, IERXBerechnungService
    {
        IGegenstaendeBestandService gegenstaendeBestandService;
        private readonly WorkItem workItem;
        private IAuswertungErstellenAnzeigen textErstellung;
        /// <summary>
        /// Last computed gift tax total burden. It is null until BerechneAndShow has run.
        /// </summary>
        private BerechneteWerteSchenkStGesamtbelastung BerechneteWerte { get; set; }
        public IGegenstaendeBestandService GegenstaendeBestandService
        {
            get { return gegenstaendeBestandService ?? (gegenstaendeBestandService = workItem.Services.Get<IGegenstaendeBestandService>()); }
        }
        public IAuswertungErstellenAnzeigen TextErstellung
        {
            get { return textErstellung ?? (textErstellung = workItem.Services.Get<IAuswertungErstellenAnzeigen>()); }
        }

        public BerechnungSchStGesamtbelastungService([ServiceDependency] WorkItem workItem)
        {
            this.workItem = workItem;
        }

        public void BerechneSilent(WorkContextKeys workContext)
        {
             ErmittleSchenkStGesamtbelastungInput(workContext);
            
        }

        public string MinimalResultAsMap()
        {
            if (BerechneteWerte != null)
            {
                return BerechneteWerte.MinimalResultAsMap;
            }
            return string.Empty;

        }

        /// <summary>
        /// Fill the input, calculate, add the header, then render. The header must be added before
        /// rendering because the template reads the same hash.
        /// </summary>
        public StringBuilder BerechneAndShow(WorkContextKeys workContext, string outFileName)
        {
            SchenkStGesamtbelastungInput input = ErmittleSchenkStGesamtbelastungInput(workContext);

            BerechnungSchenkStGesamtbelastung berechnungSchenkStGesamtbelastung = new BerechnungSchenkStGesamtbelastung(workContext);
            BerechneteWerte = berechnungSchenkStGesamtbelastung.Start(input);
            string path = Path.Combine("Vorlagen", "VorlageSchenkStGesamtbelastung.htm");
            TextErstellung.FillHeaderInfo(BerechneteWerte.BerechneteWerteHash, input, null);
            return TextErstellung.TextAufbereiten(BerechneteWerte.BerechneteWerteHash, BerechneteWerte.TabellenverweiseHash, path, outFileName);
        }


        /// <summary>
        /// Builds a new WorkContextKeys from the caller's context, initialises the inventory
        /// service with it and lets the service fill a new gift tax total burden input.
        /// </summary>
        private SchenkStGesamtbelastungInput ErmittleSchenkStGesamtbelastungInput(WorkContextKeys workContext)
        {
            GegenstaendeBestandService.InitWorkContext(new WorkContextKeys(workContext));

            SchenkStGesamtbelastungInput input = new SchenkStGesamtbelastungInput();

            GegenstaendeBestandService.FillSchenkStGesamtbelastungInput(input);
            return input;
        }
    }

    /// <summary>
    /// Base class for the services that start from a complete case, namely the marital gain,
    /// inheritance tax, estate and personal services. Its constructor is internal, so only types in
    /// this assembly can derive from or create it.
    /// </summary>
    public class BerechnungService
    {
        internal BerechnungService()
        {
        }

        /// <summary>
        /// Builds the shared case input by filling the net value, estate and marital gain parts of
        /// one ErbfallBasisInput after initialising the inventory service. The method is static and
        /// takes the service as an argument because the base class holds no work item of its own.
        /// </summary>
        internal static ErbfallBasisInput ErmittleInput(WorkContextKeys workContext, IGegenstaendeBestandService gegenstaendeBestandService)
        {
            gegenstaendeBestandService.InitWorkContext(new WorkContextKeys(workContext));

            ErbfallBasisInput input = new ErbfallBasisInput();

            // All three parts are filled on every call, even for callers that use only some of
            // them.
            gegenstaendeBestandService.FillReinwertInput(input.ReinwertInput);
            gegenstaendeBestandService.FillNachlassInput(input.NachlassInput);
            gegenstaendeBestandService.FillZugewinnInput(input.ZugewinnInput);

            return input;
        }
    }

    /// <summary>
    /// Marital gain calculation based on the shared case input built by the base class.
    /// </summary>
    [Service(typeof (IBerechnungZugewinnService))]
    public class BerechnungZugewinnService : BerechnungService, IBerechnungZugewinnService
    {
        /// <summary>
        /// Last marital gain result. The setter is public, so a caller can replace it or clear it,
        /// and MinimalResultAsMap then reflects that change.
        /// </summary>
        public IBerechneteWerteZugewinn BerechneteWerte { get; set; }

        public BerechnungZugewinnService([ServiceDependency] WorkItem workItem)
        {
            this.workItem = workItem;
        }

        private readonly WorkItem workItem;
        private IAuswertungErstellenAnzeigen textErstellung;

        public IAuswertungErstellenAnzeigen TextErstellung
        {
            get { return textErstellung ?? (textErstellung = workItem.Services.Get<IAuswertungErstellenAnzeigen>()); }
        }

        private IGegenstaendeBestandService gegenstaendeBestandService;

        public IGegenstaendeBestandService GegenstaendeBestandService
        {
            get
            {
                return gegenstaendeBestandService ??
                       (gegenstaendeBestandService = workItem.Services.Get<IGegenstaendeBestandService>());
            }
        }

        /// <summary>
        /// Runs the same computation as BerechneAndShow without rendering and only updates
        /// BerechneteWerte.
        /// </summary>
        public void BerechneSilent(WorkContextKeys workContext)
        {
            ErbfallBasisInput input = ErmittleInput(workContext, GegenstaendeBestandService);
            IBerechnungZugewinn moduleZugewinn = new BerechnungZugewinn(workContext);
            // The module takes its arguments in the order marital gain, estate, net value. This
            // differs from the estate and inheritance tax modules, so take care when changing
            // these calls.
            BerechneteWerte = moduleZugewinn.Start(input.ZugewinnInput, input.NachlassInput, input.ReinwertInput);
        }

        public string MinimalResultAsMap()
        {
            if (BerechneteWerte != null)
            {
                return BerechneteWerte.MinimalResultAsMap;
            }
            return string.Empty;
        }

        public StringBuilder BerechneAndShow(WorkContextKeys workContext, string outFileName)
        {
            ErbfallBasisInput input = ErmittleInput(workContext, GegenstaendeBestandService);
            IBerechnungZugewinn moduleZugewinn = new BerechnungZugewinn(workContext);
            BerechneteWerte = moduleZugewinn.Start(input.ZugewinnInput, input.NachlassInput, input.ReinwertInput);
            string path = Path.Combine("Vorlagen",  "VorlageZugewinn.htm");
            // Only the marital gain part of the input supplies the header information.
            TextErstellung.FillHeaderInfo(BerechneteWerte.BerechneteWerteHash, input.ZugewinnInput, null);
            return TextErstellung.TextAufbereiten(BerechneteWerte.BerechneteWerteHash, path, outFileName);
        }
    }

    /// <summary>
    /// Inheritance tax calculation that combines the shared case input with a separately filled
    /// ErbStInput.
    /// </summary>
    [Service(typeof(IBerechnungErbStService))]
    public class BerechnungErbStService : BerechnungService, IBerechnungErbStService
    {
        public IBerechneteWerteErbSt BerechneteWerte { get; set; }

        public BerechnungErbStService([ServiceDependency]WorkItem workItem)
        {
            this.workItem = workItem;
        }

        private readonly WorkItem workItem;
        private IAuswertungErstellenAnzeigen textErstellung;

        public IAuswertungErstellenAnzeigen TextErstellung
        {
            get { return textErstellung ?? (textErstellung = workItem.Services.Get<IAuswertungErstellenAnzeigen>()); }
        }

        private IGegenstaendeBestandService gegenstaendeBestandService;

        public IGegenstaendeBestandService GegenstaendeBestandService
        {
            get { return gegenstaendeBestandService ?? (gegenstaendeBestandService = workItem.Services.Get<IGegenstaendeBestandService>()); }
        }

        public void BerechneSilent(WorkContextKeys workContext)
        {
            // The inventory service is initialised twice, once in each input step, both times from
            // the same caller context. The shared input is filled first and the tax input second.
            ErbfallBasisInput basisInput = ErmittleInput(workContext, GegenstaendeBestandService);
            ErbStInput input = ErmittleErbStInput(workContext);
            IBerechnungErbSt module = new BerechnungErbSt(workContext);
            // The module takes estate, net value, tax input and marital gain in this order.
            BerechneteWerte = module.Start(basisInput.NachlassInput, basisInput.ReinwertInput, input, basisInput.ZugewinnInput);
        }

        public string MinimalResultAsMap()
        {
            if (BerechneteWerte != null)
            {
                return BerechneteWerte.MinimalResultAsMap;
            }
            return string.Empty;
        }

        public StringBuilder BerechneAndShow(WorkContextKeys workContext, string outFileName)
        {
            ErbfallBasisInput basisInput = ErmittleInput(workContext, GegenstaendeBestandService);
            ErbStInput input = ErmittleErbStInput(workContext);
            IBerechnungErbSt module = new BerechnungErbSt(workContext);
            BerechneteWerte = module.Start(basisInput.NachlassInput, basisInput.ReinwertInput, input, basisInput.ZugewinnInput);

            string path = Path.Combine("Vorlagen", "VorlageErbSt.htm");

            // The tax input is passed for both header arguments.
            TextErstellung.FillHeaderInfo(BerechneteWerte.BerechneteWerteHash, input, input);
            return TextErstellung.TextAufbereiten(BerechneteWerte.BerechneteWerteHash, BerechneteWerte.TabellenverweiseHash, path, outFileName);
        }

        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        private ErbStInput ErmittleErbStInput(WorkContextKeys workContext)
        {
            this.GegenstaendeBestandService.InitWorkContext(new WorkContextKeys(workContext));
            ErbStInput input = new ErbStInput();
            this.GegenstaendeBestandService.FillErbStInput(input);
            return input;
        }
    }

    /// <summary>
    /// Estate calculation based on the shared case input. Its report is rendered from
    /// VorlageNachlass.htm without a table reference hash.
    /// </summary>
    [Service(typeof (IBerechnungNachlassService))]
    public class BerechnungNachlassService : BerechnungService, IBerechnungNachlassService
    {
        public IBerechneteWerteNachlass BerechneteWerte { get; set; }

        public BerechnungNachlassService([ServiceDependency] WorkItem workItem)
        {
            this.workItem = workItem;
        }

        private readonly WorkItem workItem;
        private IAuswertungErstellenAnzeigen textErstellung;

        public IAuswertungErstellenAnzeigen TextErstellung
        {
            get { return textErstellung ?? (textErstellung = workItem.Services.Get<IAuswertungErstellenAnzeigen>()); }
        }

        private IGegenstaendeBestandService gegenstaendeBestandService;

        public IGegenstaendeBestandService GegenstaendeBestandService
        {
            get
            {
                return gegenstaendeBestandService ??
                       (gegenstaendeBestandService = workItem.Services.Get<IGegenstaendeBestandService>());
            }
        }

        /// <summary>
        /// Calculates without rendering and stores the result for MinimalResultAsMap.
        /// </summary>
        public void BerechneSilent(WorkContextKeys workContext)
        {
            ErbfallBasisInput input = ErmittleInput(workContext, GegenstaendeBestandService);

            IBerechnungNachlass module = new BerechnungNachlass(workContext);
            BerechneteWerte = module.Start(input.NachlassInput, input.ReinwertInput, input.ZugewinnInput);
        }

        public StringBuilder BerechneAndShow(WorkContextKeys workContext, string outFileName)
        {
            // The using block disposes the object returned by TraceMethod when the block exits,
            // whether it ends normally or by an exception. The trace scope therefore covers input,
            // calculation and rendering.
            using (Tracer.TraceMethod(Level.Info, "Torderel.DORVAFEN.Srv.Workflow", this))
            {
                ErbfallBasisInput input = ErmittleInput(workContext, GegenstaendeBestandService);

                IBerechnungNachlass moduleNachlass = new BerechnungNachlass(workContext);
                // Storing the result before rendering means MinimalResultAsMap returns it even if
                // the rendering step fails later.
                this.BerechneteWerte = moduleNachlass.Start(input.NachlassInput, input.ReinwertInput, input.ZugewinnInput);
                var path = Path.Combine("Vorlagen", "VorlageNachlass.htm");
                // Only the estate part of the input supplies the header information.
                this.TextErstellung.FillHeaderInfo(this.BerechneteWerte.BerechneteWerteHash, input.NachlassInput, null);
                return this.TextErstellung.TextAufbereiten(this.BerechneteWerte.BerechneteWerteHash,  path, outFileName);
            }

        }

        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public string MinimalResultAsMap()
        {
            if (this.BerechneteWerte != null)
            {
                return this.BerechneteWerte.MinimalResultAsMap;
            }
            return string.Empty;
        }
    }

    /// <summary>
    /// Calculation of personal gifts and burdens. Unlike the other services it keeps no result on
    /// the instance, so MinimalResultAsMap always returns an empty string.
    /// </summary>
    [Service(typeof (IBerechnungPersZuwendBelastService))]
    public class BerechnungPersZuwendBelastService : BerechnungService, IBerechnungPersZuwendBelastService
    {
        public BerechnungPersZuwendBelastService([ServiceDependency] WorkItem workItem)
        {
            this.workItem = workItem;
        }

        private readonly WorkItem workItem;
        private IAuswertungErstellenAnzeigen textErstellung;

        public IAuswertungErstellenAnzeigen TextErstellung
        {
            get { return textErstellung ?? (textErstellung = workItem.Services.Get<IAuswertungErstellenAnzeigen>()); }
        }

        private IGegenstaendeBestandService gegenstaendeBestandService;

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
            // There are two ErmittleInput overloads. Overload resolution picks by argument count:
            // the static base version, which takes the service, fills the shared case input, and
            // the private instance version, which takes only the context, fills
            // PersZuwendBelastInput.
            ErbfallBasisInput input = ErmittleInput(workContext, GegenstaendeBestandService);
            PersZuwendBelastInput persZuwendBelastInput = ErmittleInput(workContext);
            IBerechnungPersZuwendBelast module = new BerechnungPersZuwendBelast(workContext);
            module.Start(persZuwendBelastInput, input.NachlassInput, input.ReinwertInput, input.ZugewinnInput);
        }

        public StringBuilder BerechneAndShow(WorkContextKeys workContext, string outFileName)
        {
            ErbfallBasisInput input = ErmittleInput(workContext, GegenstaendeBestandService);
            PersZuwendBelastInput persZuwendBelastInput = ErmittleInput(workContext);
            IBerechnungPersZuwendBelast module = new BerechnungPersZuwendBelast(workContext);
            // The result is kept in a local variable only for rendering. Nothing is stored on the
            // instance.
            IBerechneteWertePersZuwendBelast berechneteWerte = module.Start(persZuwendBelastInput, input.NachlassInput,
                                                                            input.ReinwertInput, input.ZugewinnInput);
	        string path = Path.Combine("Vorlagen", "VorlagePersZuwendBelast.htm");

            // The personal gifts input is passed for both header arguments, as the inheritance tax
            // report does with its own input.
            TextErstellung.FillHeaderInfo(berechneteWerte.BerechneteWerteHash, persZuwendBelastInput, persZuwendBelastInput);
            return TextErstellung.TextAufbereiten(berechneteWerte.BerechneteWerteHash, path, outFileName);
        }

        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public string MinimalResultAsMap()
        {
            return string.Empty;
        }

        /// <summary>
        /// Initialises the inventory service from the caller's context and fills a new
        /// PersZuwendBelastInput. This overload hides nothing from the base class; it differs from
        /// the static base version by its parameters.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        private PersZuwendBelastInput ErmittleInput(WorkContextKeys workContext)
        {
            GegenstaendeBestandService.InitWorkContext(new WorkContextKeys(workContext));

            PersZuwendBelastInput input = new PersZuwendBelastInput();

            GegenstaendeBestandService.FillPersZuwendBelastInput(input);
            return input;
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private ZugewinnInput ErmittleZugewinnInput(WorkContextKeys workContext)
        {
            GegenstaendeBestandService.InitWorkContext(new WorkContextKeys(workContext));

            var input = new ZugewinnInput();
            GegenstaendeBestandService.FillZugewinnInput(input);

            return input;
        }
    }
}
