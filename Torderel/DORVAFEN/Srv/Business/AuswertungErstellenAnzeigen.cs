/*
 * The report builder of the calculations and item evaluations. It is registered as the
 * IAuswertungErstellenAnzeigen service: the text generation (ITextErstellung) fills a template of
 * the Vorlagen folder beside the program with the values of a result table and its row lists and
 * writes the HTML file the caller names, or keeps the text in memory. Header lines come from the
 * case and person data of a calculation input or from an evaluation's start context's case and
 * info provider; values the table already holds stay. A finished file is shown the way the
 * program opens its documents: with the program the system opens .htm files with.
 */
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.QuotenPersonen;
using Torderel.DORVAFEN.Srv.Business.Helper;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.PlanfallVorgang;
using Torderel.DORVAFEN.VorgangAllgemein;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.Srv.Business
{
    /// <summary>
    /// Erstellt die Auswertungen aus den Vorlagen und zeigt sie an.
    /// </summary>
    [Service(typeof(IAuswertungErstellenAnzeigen))]
    public class AuswertungErstellenAnzeigen : IAuswertungErstellenAnzeigen
    {
        private const string Startbaustein = "START";

        private readonly WorkItem workItem;

        [InjectionConstructor]
        public AuswertungErstellenAnzeigen([ServiceDependency] WorkItem workItem)
        {
            this.workItem = workItem;
        }

        private ITextErstellung TextErstellung
        {
            get { return workItem.Services.Get<ITextErstellung>(true); }
        }

        public StringBuilder ResultText
        {
            get { return TextErstellung.ResultText; }
        }

        public void FillHeaderInfo(Hashtable allgemeineAngaben, IPlanfallVorgangAllgemeinDaten vorgangPlanfallAllgemeinInfo, IPersonBerechnungsInfo personBerechnungsInfo)
        {
            Guard.ArgumentNotNull(allgemeineAngaben, "allgemeineAngaben");

            if (vorgangPlanfallAllgemeinInfo != null)
            {
                SetzeWennFehlt(allgemeineAngaben, EFAuswertungKeys.MAND_NUMMER, vorgangPlanfallAllgemeinInfo.MandantNummer.ToString(CultureInfo.CurrentCulture));
                SetzeWennFehlt(allgemeineAngaben, EFAuswertungKeys.MAND_NAME, vorgangPlanfallAllgemeinInfo.MandantnameLang);
                SetzeWennFehlt(allgemeineAngaben, EFAuswertungKeys.KEY_FALL_ART, FallArt(vorgangPlanfallAllgemeinInfo.ArtPlanfall));
                SetzeWennFehlt(allgemeineAngaben, EFAuswertungKeys.PLANFALL_BEZEICH2, vorgangPlanfallAllgemeinInfo.PlanfallBezeichnung);
                SetzeWennFehlt(allgemeineAngaben, EFAuswertungKeys.VORGANG_BEZEICH, vorgangPlanfallAllgemeinInfo.VorgangBezeichnung);
                SetzeWennFehlt(allgemeineAngaben, EFAuswertungKeys.KEY_STICHTAG, vorgangPlanfallAllgemeinInfo.VorgangStichtag.ToString("d", CultureInfo.CurrentCulture));
                SetzeWennFehlt(allgemeineAngaben, EFAuswertungKeys.EIGENTUEMER, vorgangPlanfallAllgemeinInfo.ErblasserSchenkernameLang);
            }

            if (personBerechnungsInfo != null)
            {
                SetzeWennFehlt(allgemeineAngaben, EFAuswertungKeys.ERWERBERNAME_LANG, personBerechnungsInfo.ErwerberVornameNameGeburtsdatum);
                SetzeWennFehlt(allgemeineAngaben, EFAuswertungKeys.EIGENTUEMER, personBerechnungsInfo.ErblasserSchenkernameLang);
            }
        }

        public StringBuilder TextAufbereiten(Hashtable berechneteWerteHash, string nameVorlage, string outFileName)
        {
            return TextAufbereitenExtended(berechneteWerteHash, null, nameVorlage, outFileName, Startbaustein, false);
        }

        public StringBuilder TextAufbereiten(Hashtable datenHash, Hashtable tabellenVerweise, string nameVorlage, string outFileName)
        {
            return TextAufbereitenExtended(datenHash, tabellenVerweise, nameVorlage, outFileName, Startbaustein, false);
        }

        /// <summary>
        /// Fills the template from the start block on. A relative template name is taken from the
        /// program's folder. Written to a file, the text of that file is returned; kept in memory,
        /// the text is returned and stays in ResultText.
        /// </summary>
        public StringBuilder TextAufbereitenExtended(Hashtable datenHash, Hashtable tabellenVerweise, string nameVorlage, string outFileName, string startBaustein, bool textNurImHauptspeicher)
        {
            Guard.ArgumentNotNull(nameVorlage, "nameVorlage");

            var input = new TextErstellungInputWerte
            {
                Vorlage = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, nameVorlage),
                Ausgabe = outFileName,
                Startbaustein = startBaustein,
                IsTextNurImHauptspeicher = textNurImHauptspeicher
            };
            var textErstellung = TextErstellung;
            textErstellung.Run(input, datenHash, tabellenVerweise);

            if (!textNurImHauptspeicher)
            {
                textErstellung.ResultText = new StringBuilder(File.ReadAllText(outFileName));
            }
            return textErstellung.ResultText;
        }

        /// <summary>
        /// Report of an item evaluation: the provider fills the sums and the row lists, its case
        /// data make the header. Each row list is named in the template as $99NAME$ and each of
        /// its rows is filled into the block [_NAME].
        /// </summary>
        public StringBuilder ErstelleAuswertung(IEFAuswertungInfoProvider efBusinessObject, string nameVorlage, string outFileName)
        {
            return ErstelleAuswertung(efBusinessObject, nameVorlage, outFileName, null);
        }

        /// <summary>
        /// As above; the header takes the case's data where a case is given.
        /// </summary>
        private StringBuilder ErstelleAuswertung(IEFAuswertungInfoProvider efBusinessObject, string nameVorlage, string outFileName, PlanfallInfo planfall)
        {
            Guard.ArgumentNotNull(efBusinessObject, "efBusinessObject");

            var allgemeinesUndSummen = new Hashtable();
            var tabellenZeilenInfos = new Dictionary<string, ArrayList>();
            efBusinessObject.FillAusgabeListen(allgemeinesUndSummen, tabellenZeilenInfos);

            if (planfall != null)
            {
                SetzeWennFehlt(allgemeinesUndSummen, EFAuswertungKeys.PLANFALL_BEZEICH2, planfall.PlanfallBezeichnung);
                SetzeWennFehlt(allgemeinesUndSummen, EFAuswertungKeys.KEY_FALL_ART, FallArt(planfall.ArtPlanfall));
                SetzeWennFehlt(allgemeinesUndSummen, EFAuswertungKeys.EIGENTUEMER, planfall.EigentuemerLangname);
                SetzeWennFehlt(allgemeinesUndSummen, EFAuswertungKeys.KEY_STICHTAG, planfall.Stichtag.ToString("d", CultureInfo.CurrentCulture));
            }
            SetzeWennFehlt(allgemeinesUndSummen, EFAuswertungKeys.PLANFALL_BEZEICH2, efBusinessObject.PlanfallBezeichnung);
            SetzeWennFehlt(allgemeinesUndSummen, EFAuswertungKeys.KEY_FALL_ART, FallArt(efBusinessObject.ArtPlanfall));
            SetzeWennFehlt(allgemeinesUndSummen, EFAuswertungKeys.EIGENTUEMER, efBusinessObject.EigentuemerLangname);
            SetzeWennFehlt(allgemeinesUndSummen, EFAuswertungKeys.ERWERBERNAME_LANG, efBusinessObject.ErwerberLangname);
            SetzeWennFehlt(allgemeinesUndSummen, EFAuswertungKeys.KEY_STICHTAG, efBusinessObject.Stichtag.ToString("d", CultureInfo.CurrentCulture));

            var tabellenVerweise = new Hashtable();
            foreach (var tabelle in tabellenZeilenInfos)
            {
                var verweis = "$$" + tabelle.Key;
                SetzeWennFehlt(allgemeinesUndSummen, tabelle.Key.ToUpper(CultureInfo.InvariantCulture), verweis);
                tabellenVerweise[verweis.ToUpper(CultureInfo.InvariantCulture)] = tabelle.Value;
            }

            return TextAufbereiten(allgemeinesUndSummen, tabellenVerweise, nameVorlage, outFileName);
        }

        /// <summary>
        /// Builds the evaluation of the provider's template into a new file in the user's
        /// temporary working directory and shows it. The header shows the start context's case.
        /// </summary>
        public StringBuilder ErzeugeEFAuswertung(WorkContextKeys startContext, IEFAuswertungInfoProvider efAuswertungInfoProvider)
        {
            Guard.ArgumentNotNull(efAuswertungInfoProvider, "efAuswertungInfoProvider");

            var applicationContext = workItem.Services.Get<IApplicationContext>(true);
            var ausgabe = Path.Combine(applicationContext.UserTempWorkingDirectory, FileNameCreator.CreateEFOutputFileName(efAuswertungInfoProvider.ArtGegenstand, false));
            var vorlage = Path.Combine(Component.VorlagenVerzeichnis, efAuswertungInfoProvider.VorlageFileName);

            var planfall = workItem.Services.Get<IPlanfallVorgangHandler>(true).ReadPlanfallInfos(startContext.CurrentDataPath, startContext.IdMandantIntern, startContext.IdPlanfall);
            var text = ErstelleAuswertung(efAuswertungInfoProvider, vorlage, ausgabe, planfall);
            AuswertungAnzeigen(ausgabe);
            return text;
        }

        public void AuswertungAnzeigen(string file)
        {
            // Mono's shell execute does not reach the desktop's handler, so on Unix the handler
            // (xdg-open) is started by name.
            var startInfo = System.Environment.OSVersion.Platform == System.PlatformID.Unix
                ? new ProcessStartInfo("xdg-open", "\"" + file + "\"") { UseShellExecute = false }
                : new ProcessStartInfo(file) { UseShellExecute = true };
            using (Process.Start(startInfo)) { }
        }

        private static string FallArt(ArtPlanfall artPlanfall)
        {
            return artPlanfall == ArtPlanfall.Ausgangslage ? "Ausgangslage" : "Planszenario";
        }

        private static void SetzeWennFehlt(Hashtable werte, string key, object wert)
        {
            if (!werte.ContainsKey(key))
            {
                werte.Add(key, wert);
            }
        }
    }
}
