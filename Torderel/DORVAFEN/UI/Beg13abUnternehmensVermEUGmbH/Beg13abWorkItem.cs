/*
 * Runs one step of valuing favoured business assets. On start it reads the work context and the
 * selected asset from State. It builds prefill values from that asset's own record according to
 * its kind, loads or creates the favoured-asset record, and merges both into the input data it
 * shares through State. It then creates the tab views and the main view in a new workspace, and
 * reacts to event-broker topics for general-tab validation, calculation, the printed evaluation,
 * help and validate-and-save. Saving computes, writes, publishes the result map and ends the step,
 * and closing the main view also ends it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Windows.Forms;
using Torderel.ConfigDB;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Beg13abUnternehmensVermEUGmbH;
using Torderel.DORVAFEN.EFBetriebsvermoegen;
using Torderel.DORVAFEN.EFNiNoAnt;
using Torderel.DORVAFEN.EFNotierteAnteile;
using Torderel.DORVAFEN.Srv.Business;
using IMessageService = Torderel.DORVAFEN.Basis.IMessageService;
using Torderel.DORVAFEN.Srv.EFLandForst;
using Torderel.DORVAFEN.Srv.Workflow;
using Torderel.DORVAFEN.UI.Beg13abUnternehmensVermEUGmbH.Interface;
using Torderel.DORVAFEN.UI.Properties;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.UI.Beg13abUnternehmensVermEUGmbH
{
    /// <summary>
    /// Work item registered under the workflow name; the framework builds it with the injected
    /// services and then calls OnRunStarted.
    /// </summary>
    [UsedImplicitly]
    [WorkItem("DORVAFEN.Workflow." + "Beg13abUnternehmensVermEUGmbH")]
    internal sealed class Beg13abWorkItem : UIWorkItem
    {
        /// <summary>
        /// Name of the compiled help file; OnOpenHelpforBeg13ab joins it to the program path of a
        /// configuration component.
        /// </summary>
        private const string HelpPageBeg13ab = "BegVerm.chm";

        private readonly ISmartPartManager smartPartManager;
        /// <summary>
        /// The service fields from here down are filled by their properties on first use and reused
        /// afterwards.
        /// </summary>
        private IBeg13abValidation validation;
        private IBeg13abDataHandler dataHandler;
        private IEFBetriebsvermoegenDataHandler betriebsvermoegenDataHandler;
        private IEFLandForstDataHandler landForstDataHandler;
        private IEFNiNoAntDataHandler niNoAntDataHandler;
        private IEFNotierteAnteileDataHandler noAntDataHandler;
        /// <summary>
        /// Main view of the step; its platform object decides whether a closed smart part ends the
        /// step.
        /// </summary>
        private ISmartPart beg13abUnternehmensVermEUGmbHView;
        /// <summary>
        /// One delegate instance is kept, so the handler added in ShowBeg13abUnternehmensVermEUGmbH
        /// is the same one removed in OnSmartPartClosed.
        /// </summary>
        private readonly EventHandler<WorkspaceEventArgs> onSmartPartClosed;
        /// <summary>
        /// Stays null when no workspace manager is available; then no view is shown and no close
        /// handler is attached.
        /// </summary>
        private IWorkspace workspace;
        private IBerechnungBeg13abUnternehmensVermEUGmbHService berechnungBeg13ab;
        private IAuswertungErstellenAnzeigen textErstellung;
        private readonly IConfigDBManager configDbManager;

        /// <summary>
        /// The ?? with assignment fetches the service once and caches it. If Services.Get returns
        /// null, the field stays null and the lookup is repeated on the next access.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode",
            Justification = "false positive: wird verwendet")]
        private IBeg13abValidation Validation
        {
            get { return this.validation ?? (this.validation = this.Services.Get<IBeg13abValidation>()); }
        }

        private IBeg13abDataHandler BegVermoegenDataHandler
        {
            get { return this.dataHandler ?? (this.dataHandler = this.Services.Get<IBeg13abDataHandler>()); }
        }

        private IEFBetriebsvermoegenDataHandler BetriebsvermoegenDataHandler
        {
            get
            {
                return this.betriebsvermoegenDataHandler ?? (this.betriebsvermoegenDataHandler =
                           this.Services.Get<IEFBetriebsvermoegenDataHandler>());
            }
        }

        private IEFLandForstDataHandler LandForstDataHandler
        {
            get
            {
                return this.landForstDataHandler ?? (this.landForstDataHandler =
                           this.Services.Get<IEFLandForstDataHandler>());
            }
        }

        private IEFNiNoAntDataHandler NiNoAntDataHandler
        {
            get
            {
                return this.niNoAntDataHandler ?? (this.niNoAntDataHandler = this.Services.Get<IEFNiNoAntDataHandler>());
            }
        }

        private IEFNotierteAnteileDataHandler NoAntDataHandler
        {
            get
            {
                return this.noAntDataHandler ?? (this.noAntDataHandler =
                           this.Services.Get<IEFNotierteAnteileDataHandler>());
            }
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "False positive")]
        private IBerechnungBeg13abUnternehmensVermEUGmbHService BerechnungBeg13ab
        {
            get { return this.berechnungBeg13ab ?? (this.berechnungBeg13ab = this.Services.Get<IBerechnungBeg13abUnternehmensVermEUGmbHService>()); }
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "False positive")]
        public IAuswertungErstellenAnzeigen TextErstellung
        {
            get { return this.textErstellung ?? (this.textErstellung = this.Services.Get<IAuswertungErstellenAnzeigen>()); }
        }

        /// <summary>
        /// Keys read from State at start and passed to every data handler and to the evaluation.
        /// </summary>
        private WorkContextKeys WorkContext { get; set; }

        /// <summary>
        /// Kind of asset being valued; it chooses which data handler supplies the prefill values.
        /// </summary>
        private ArtGegenstand ArtGegenstand { get; set; }

        /// <summary>
        /// Identifies the asset within the data handler of its kind.
        /// </summary>
        private int IdGegenstand { get; set; }

        /// <summary>
        /// Key of the favoured-asset record, set in LoadData from the prefill values; it is never
        /// -1 there, because -1 stops loading.
        /// </summary>
        private int IdBegVermoegen { get; set; }

        /// <summary>
        /// Path of the printed evaluation; any old file at this path is deleted before each new one
        /// is written.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode",
            Justification = "TODO: Reaktivieren des aufrufenden Codes in OnBeg13abAuswertungAnzeigen()")]
        public string ResultFilepath { get; set; }


        /// <summary>
        /// Input data for the step; the same object is placed in State under the input-data key, so
        /// anything reading that key works on this instance.
        /// </summary>
        private Beg13abUnternehmensVermEUGmbHMaskenDaten Beg13abUnternehmensVermEUGmbHMaskenDaten { get; set; }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode",
            Justification = "Called by Framework")]
        [InjectionConstructor]
        public Beg13abWorkItem([ServiceDependency] ISmartPartManager smartPartManager,
            [ServiceDependency] IConfigDBManager configDbManager)
        {
            this.smartPartManager = smartPartManager;
            this.configDbManager = configDbManager;
            this.onSmartPartClosed = this.OnSmartPartClosed;
        }

        /// <summary>
        /// Order matters: InitWorkContext sets the values LoadData reads, LoadData puts the input
        /// data into State before any view exists, and only then are the views created and shown.
        /// </summary>
        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            this.InitWorkContext();

            this.Activate();

            this.LoadData();

            this.ShowBeg13abUnternehmensVermEUGmbH();
        }

        /// <summary>
        /// Reads the start parameters the caller placed in State. A missing context fails the
        /// guard, a null asset kind or id fails when unboxed, and a null result path passes the
        /// string cast.
        /// </summary>
        private void InitWorkContext()
        {
            var wcKeys = this.State["DORVAFEN.State.WorkContextKey"] as WorkContextKeys;

            Guard.ArgumentNotNull(wcKeys, "vermoegenWorkContext");

            this.WorkContext = new WorkContextKeys(wcKeys);

            this.ArtGegenstand = (ArtGegenstand)this.State["DORVAFEN.State.ArtGegenstand"];
            this.IdGegenstand = (int)this.State["DORVAFEN.State.IdGegenstand"];
            this.ResultFilepath = (string)this.State["DORVAFEN.State.ResultFilepath"];
        }

        /// <summary>
        /// Prefill values are read first because their favoured-asset id selects the stored record.
        /// The record's input seeds the input data, and the prefill values then overwrite the
        /// fields they carry, so values from the asset win over stored ones.
        /// </summary>
        private void LoadData()
        {
            Vorbelegungswerte vorbelegungswerte = this.HoleVorbelegungswerte();

            // An unknown asset kind gives null prefill values, and a missing or -1 id also ends up
            // here, so loading stops with an exception before any view is created.
            if (!(IsIdBegVermoegenInitialized(vorbelegungswerte)))
            {
                throw new NotImplementedException("Gegenstand muss einen nichtleeren, initialisierten Wert in idBegVermoegen enthalten.");
            }

            this.IdBegVermoegen = vorbelegungswerte.IdBegVermoegen.Value;

            IBeg13abUnternehmensVermEUGmbHBusinessObject begVerm = this.CreateOrReadBeg13AbUnternehmensVermEUGmbHBusinessObject();

            this.Beg13abUnternehmensVermEUGmbHMaskenDaten = new Beg13abUnternehmensVermEUGmbHMaskenDaten(begVerm.Beg13AbUnternehmensVermEUGmbHInput);

            this.MaskendatenVorbelegen(vorbelegungswerte);

            this.State["DORVAFEN.State.BeguenstigtesVermoegenInputDaten"] = this.Beg13abUnternehmensVermEUGmbHMaskenDaten;
        }

        /// <summary>
        /// True only for a non-null object whose id has a value other than -1; null values, an id
        /// with no value and an id of -1 all give false.
        /// </summary>
        private static bool IsIdBegVermoegenInitialized(Vorbelegungswerte vorbelegungswerte)
        {
            return vorbelegungswerte != null && vorbelegungswerte.IdBegVermoegen.HasValue &&
                    (vorbelegungswerte.IdBegVermoegen.Value != -1);
        }

        /// <summary>
        /// Chooses the reader by asset kind; any other kind leaves the result null, which LoadData
        /// rejects.
        /// </summary>
        private Vorbelegungswerte HoleVorbelegungswerte()
        {
            Vorbelegungswerte vorbelegungswerte = null;

            if (this.ArtGegenstand == ArtGegenstand.Betrieb)
            {
                vorbelegungswerte = this.HoleVorbelegungswerteAusBetrieb();
            }
            else if (this.ArtGegenstand == ArtGegenstand.LandForst)
            {
                vorbelegungswerte = this.HoleVorbelegungswerteAusLandForst();
            }
            else if (this.ArtGegenstand == ArtGegenstand.NiNoAntKapitalGesellschaften)
            {
                vorbelegungswerte = this.HoleVorbelegungswerteAusNiNoAntKapitalGesellschaften();
            }
            else if (this.ArtGegenstand == ArtGegenstand.NoAntKapitalGesellschaften)
            {
                vorbelegungswerte = this.HoleVorbelegungswerteAusNoAntKapitalGesellschaften();
            }

            return vorbelegungswerte;
        }

        /// <summary>
        /// For a sole proprietorship the tax value stays null, so nothing is prefilled. Other legal
        /// forms pass the asset's tax value on, and the share counts stay 0 through the
        /// three-argument constructor.
        /// </summary>
        private Vorbelegungswerte HoleVorbelegungswerteAusBetrieb()
        {
            decimal? steuerwert = null;
            var daten = this.BetriebsvermoegenDataHandler.ReadGegenstand(this.WorkContext, this.IdGegenstand);
            int? begVermoegen = daten.IdBegUnternehmensvermoegen;
            ArtUnternehmen artRechtsform = daten.ArtGesellschaftsform;
            if (artRechtsform != ArtUnternehmen.Einzelunternehmen)
            {
                steuerwert = daten.Steuerwert;
            }

            var vorbelegungswerte = new Vorbelegungswerte(artRechtsform, steuerwert, begVermoegen);
            return vorbelegungswerte;
        }

        /// <summary>
        /// Works like the business reader, but an inland asset with a residential-part value has
        /// that value subtracted first: a tax value of 500,000 with a residential part of 80,000
        /// prefills 420,000. The owner's share numerator and denominator are passed on as well.
        /// </summary>
        private Vorbelegungswerte HoleVorbelegungswerteAusLandForst()
        {
            decimal? steuerwert = null;
            var daten = this.LandForstDataHandler.ReadGegenstand(this.WorkContext, this.IdGegenstand);
            int? begVermoegen = daten.IdBegUnternehmensvermoegen;
            decimal? wertWohnteil = daten.WertWohnteilBetriebswohnung;
            int eigentuemerZaehler = daten.AnteilEigentuemerZaehler;
            int eigentuemerNenner = daten.AnteilEigentuemerNenner;
            ArtUnternehmen artRechtsform = daten.ArtGesellschaftsform;
            ArtLand lage = daten.ArtLand;
            if (artRechtsform != ArtUnternehmen.Einzelunternehmen)
            {
                if (wertWohnteil.HasValue && lage == ArtLand.Inland)
                {
                    steuerwert = daten.Steuerwert - wertWohnteil;
                }
                else
                {
                    steuerwert = daten.Steuerwert;
                }
            }

            var vorbelegungswerte = new Vorbelegungswerte(artRechtsform, steuerwert, begVermoegen, eigentuemerZaehler,
                eigentuemerNenner);
            return vorbelegungswerte;
        }

        /// <summary>
        /// These assets have no legal form of their own; the two-argument constructor marks them as
        /// Kg, so their tax value is prefilled as the value of the shares.
        /// </summary>
        private Vorbelegungswerte HoleVorbelegungswerteAusNiNoAntKapitalGesellschaften()
        {
            var daten = this.NiNoAntDataHandler.ReadGegenstand(this.WorkContext, this.IdGegenstand);
            int? idBegUnternehmensvermoegen = daten.IdBegUnternehmensvermoegen;
            var vorbelegungswerte = new Vorbelegungswerte(daten.Steuerwert, idBegUnternehmensvermoegen);
            return vorbelegungswerte;
        }

        /// <summary>
        /// Same as the previous reader, using the NoAnt data handler.
        /// </summary>
        private Vorbelegungswerte HoleVorbelegungswerteAusNoAntKapitalGesellschaften()
        {
            var daten = this.NoAntDataHandler.ReadGegenstand(this.WorkContext, this.IdGegenstand);
            int? idBegUnternehmensvermoegen = daten.IdBegUnternehmensvermoegen;
            var vorbelegungswerte = new Vorbelegungswerte(daten.Steuerwert, idBegUnternehmensvermoegen);
            return vorbelegungswerte;
        }

        /// <summary>
        /// Reads the stored record for IdBegVermoegen. If there is none, a new one with empty input
        /// is built for this asset kind and id, so first-time entry starts from blank input;
        /// nothing is stored until WriteData.
        /// </summary>
        private IBeg13abUnternehmensVermEUGmbHBusinessObject CreateOrReadBeg13AbUnternehmensVermEUGmbHBusinessObject()
        {
            IBeg13abUnternehmensVermEUGmbHBusinessObject begVerm = this.BegVermoegenDataHandler.Read(this.WorkContext, this.IdBegVermoegen);

            if (begVerm == null)
            {
                begVerm = new Beg13abUnternehmensVermEUGmbHBusinessObject
                {
                    ArtGegenstand = this.ArtGegenstand,
                    IdBegUnternehmensvermoegen = this.IdBegVermoegen,
                    Beg13AbUnternehmensVermEUGmbHInput = new Beg13abUnternehmensVermEUGmbHInput()
                };
            }

            return begVerm;
        }

        /// <summary>
        /// Copies the prefill values over the input data. A tax value goes to the shares field for
        /// Kg and to the business-assets field otherwise; for example, a share company valued at
        /// 1,200 fills GemeinerWertDerAnteileAnDerKapGes. A null tax value leaves both fields
        /// untouched.
        /// </summary>
        private void MaskendatenVorbelegen(Vorbelegungswerte vorbelegungswerte)
        {
            this.Beg13abUnternehmensVermEUGmbHMaskenDaten.Rechtsform = vorbelegungswerte.ArtRechtsform;

            if (vorbelegungswerte.Steuerwert.HasValue)
            {
                if (vorbelegungswerte.ArtRechtsform == ArtUnternehmen.Kapitalgesellschaft)
                {
                    this.Beg13abUnternehmensVermEUGmbHMaskenDaten.GemeinerWertDerAnteileAnDerKapGes = vorbelegungswerte.Steuerwert;
                }
                else
                {
                    this.Beg13abUnternehmensVermEUGmbHMaskenDaten.GemeinerWertDesBetriebsVerm = vorbelegungswerte.Steuerwert;
                }
            }

            // A count of 0 counts as not supplied and keeps the stored value. Only the land and
            // forestry reader passes counts, and a 0 from it is skipped too.
            if (vorbelegungswerte.AnteilZaehler != 0)
            {
                this.Beg13abUnternehmensVermEUGmbHMaskenDaten.AnteilZaehler = vorbelegungswerte.AnteilZaehler;
            }

            if (vorbelegungswerte.AnteilNenner != 0)
            {
                this.Beg13abUnternehmensVermEUGmbHMaskenDaten.AnteilNenner = vorbelegungswerte.AnteilNenner;
            }
            // Set after the prefill so the asset kind of this run always overrides any stored
            // kind.
            this.Beg13abUnternehmensVermEUGmbHMaskenDaten.ArtZuBewertendesUnternehmen = this.ArtGegenstand;
        }

        /// <summary>
        /// Builds a new record from the current input data with the same kind and id, so Write
        /// receives the edited values and not the object read in LoadData.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "False positive")]
        private void WriteData()
        {
            var begVerm = new Beg13abUnternehmensVermEUGmbHBusinessObject
            {
                ArtGegenstand = this.ArtGegenstand,
                IdBegUnternehmensvermoegen = this.IdBegVermoegen,
                Beg13AbUnternehmensVermEUGmbHInput = new Beg13abUnternehmensVermEUGmbHInput(this.Beg13abUnternehmensVermEUGmbHMaskenDaten)
            };

            this.BegVermoegenDataHandler.Write(this.WorkContext, begVerm);
        }

        /// <summary>
        /// Creates six tab views and stores each in State under its own key, then creates the
        /// workspace and the main view. The tab-view entries are therefore already set in State
        /// when the main view is created.
        /// </summary>
        private void ShowBeg13abUnternehmensVermEUGmbH()
        {
            var auswertungViewSmartPart = this.smartPartManager.AddNewSmartPart("DORVAFEN.Type.Beg13abAuswertungView",
                "DORVAFEN.Type.Beg13abAuswertungView", this);

            this.State["DORVAFEN.State.Beg13abUnternehmensVermEUGmbHAuswertungView"] = auswertungViewSmartPart;

            var sonderBetriebsvermoegenViewSmartPart =
                this.smartPartManager.AddNewSmartPart("DORVAFEN.Type.Beg13abSonderbetriebsvermoegenView",
                    "DORVAFEN.Type.Beg13abSonderbetriebsvermoegenView", this);

            this.State["DORVAFEN.State.Beg13abUnternehmensVermEUGmbHSonderbetriebsvermoegenView"] = sonderBetriebsvermoegenViewSmartPart;

            var schuldenViewSmartPart = this.smartPartManager.AddNewSmartPart("DORVAFEN.Type.Beg13abSchuldenView"
                , "DORVAFEN.Type.Beg13abSchuldenView", this);

            this.State["DORVAFEN.State.Beg13abUnternehmensVermEUGmbHSchuldenView"] = schuldenViewSmartPart;

            var alterVermoegenViewSmartPart =
                this.smartPartManager.AddNewSmartPart("DORVAFEN.Type.Beg13abAlterversorgungsvermoegenView",
                    "DORVAFEN.Type.Beg13abAlterversorgungsvermoegenView", this);

            this.State["DORVAFEN.State.Beg13abUnternehmensVermEUGmbHAlterversorgungsvermoegenView"] = alterVermoegenViewSmartPart;

            var verwaltungsvermoegenView = this.smartPartManager.AddNewSmartPart("DORVAFEN.Type.Beg13abVerwaltungsvermoegenView"
                , "DORVAFEN.Type.Beg13abVerwaltungsvermoegenView", this);

            this.State["DORVAFEN.State.Beg13abUnternehmensVermEUGmbHVerwaltungsvermoegenView"] = verwaltungsvermoegenView;

            var allgemeinesViewSmartPart = this.smartPartManager.AddNewSmartPart("DORVAFEN.Type.Beg13abAllgemeinesView"
                , "DORVAFEN.Type.Beg13abAllgemeinesView", this);

            this.State["DORVAFEN.State.Beg13abUnternehmensVermEUGmbHAllgemeinesView"] = allgemeinesViewSmartPart;

            // The null-conditional calls leave workspace null if the services or the workspace
            // manager are missing, and the block below is then skipped.
            this.workspace = this.Services?.Get<IWorkspaceManager>()?.AddNewWorkspace("Torderel.DORVAFEN.UI.Beg13abUnternehmensVermEUGmbHTabWorkspace",
                    "Torderel.Framework.PresentationModel.Workspaces.SdiWorkspace", this);

            this.beg13abUnternehmensVermEUGmbHView = this.smartPartManager.AddNewSmartPart("DORVAFEN.Type.Beg13abView"
                , "DORVAFEN.Type.Beg13abView", this);

            // The title is put into State after the main view is created and before it is shown.
            this.State["DORVAFEN.State.SmartPartTitel"] = "Begünstigtes Vermögen nach § 13a, b";

            // The close handler is attached before Show, so closing the view once it is visible
            // always reaches OnSmartPartClosed.
            if (!ReferenceEquals(this.workspace, null))
            {
                this.workspace.SmartPartClosed += this.onSmartPartClosed;
                this.workspace.Show(this.beg13abUnternehmensVermEUGmbHView);
            }
        }

        /// <summary>
        /// Only an Error result fails; every other validation result counts as valid.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "False positive")]
        private bool DataAreValid()
        {
            return this.Validation.IsValid(this.Beg13abUnternehmensVermEUGmbHMaskenDaten) != DORVAFENValidationResult.HasErrors;
        }

        /// <summary>
        /// The calculation runs before WriteData and the event because FireBeg13abSetDialogResult
        /// reads the result map that BeguenstigtesVermoegenBerechnen stores in State. Terminate
        /// comes last. Invalid data shows a modal message and leaves the step open.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "False positive")]
        private void ValidierenUndSpeichernBeg13abUnternehmensVermEUGmbH()
        {
            if (this.DataAreValid())
            {
                this.BeguenstigtesVermoegenBerechnen();
                this.WriteData();
                this.FireBeg13abSetDialogResult();
                this.Terminate();
            }
            else
            {
                this.RootWorkItem.Services.Get<IMessageService>().ShowModal("Torderel.DORVAFEN.Messages.01024");
            }
        }

        /// <summary>
        /// Published with global scope, so subscribers outside this work item receive the result
        /// when the step saves.
        /// </summary>
        [EventPublication("topic://DORVAFEN.UI.Event.Beg13abSetDialogResult", PublicationScope.Global)]
        public event EventHandler<DialogResultEventArgs> Beg13abSetDialogResult;

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "False positive")]
        private void FireBeg13abSetDialogResult()
        {
            var eventArgs = new DialogResultEventArgs {DialogResult = this.State["DORVAFEN.State.Beg13abMinimalResultAsMap"] as string};
            this.Beg13abSetDialogResult?.Invoke(this, eventArgs);
        }

        /// <summary>
        /// Exceptions are traced and shown; Successful then keeps whatever value the event args
        /// already held.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes",
            Justification = "Bei Event-Handlern werden alle Exceptions abgefangen um die Anwendung stabil zu halten.")]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "False positive")]
        [EventSubscription("topic://DORVAFEN.UI.Event.Beg13abTabeAllgemeinesValidierenMitResult", ThreadOption.UserInterface)]
        public void OnBeg13abTabeAllgemeinesValidieren(object sender, ValidierungEventArgs e)
        {
            try
            {
                e.Successful = this.ValidiereBeg13abTabeAllgemeines();
            }
            catch (Exception exception)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Workflow");
            }
        }

        /// <summary>
        /// Shows a modal message only when the data are invalid and returns the outcome to the
        /// handler, which sets Successful.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "False positive")]
        private bool ValidiereBeg13abTabeAllgemeines()
        {
            bool dataAreValid = this.DataAreValid();

            if (true == ((dataAreValid == false)))
            {
                this.RootWorkItem.Services.Get<IMessageService>().ShowModal("Torderel.DORVAFEN.Messages.01025");
            }

            return dataAreValid;
        }

        /// <summary>
        /// Receives closes of every smart part in the workspace, and only the main view's close
        /// ends the step. The handler is removed before Terminate so that no further callbacks
        /// reach the ended work item.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes",
            Justification = "Bei Event-Handlern werden alle Exceptions abgefangen um die Anwendung stabil zu halten.")]
        private void OnSmartPartClosed(object sender, WorkspaceEventArgs e)
        {
            try
            {
                if (this.AnotherSmartpartIsClosed(e))
                {
                    return;
                }

                this.workspace.SmartPartClosed -= this.onSmartPartClosed;

                this.Terminate();
            }
            catch (Exception exception)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Workflow");
            }
        }

        /// <summary>
        /// Compares the closed smart part in the event with the main view's platform object; any
        /// other value means a different part was closed.
        /// </summary>
        private bool AnotherSmartpartIsClosed(WorkspaceEventArgs e)
        {
            return e.SmartPart != ((IWindow)this.beg13abUnternehmensVermEUGmbHView).PlatformObject;
        }

        /// <summary>
        /// Runs validate-and-save. Any exception is traced and shown, and the step stays open if
        /// the exception came before Terminate.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode",
            Justification = "Called by EventSubscription")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes",
            Justification = "Bei Event-Handlern werden alle Exceptions abgefangen um die Anwendung stabil zu halten.")]
        [EventSubscription("topic://DORVAFEN.UI.Event.Beg13abUnternehmensVermValidierenUndSpeichern",
            ThreadOption.UserInterface)]
        public void OnBeg13abUnternehmensVermEUGmbHValidierenUndSpeichern(object sender, EventArgs e)
        {
            try
            {
                this.ValidierenUndSpeichernBeg13abUnternehmensVermEUGmbH();
            }
            catch (Exception exception)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Workflow");
            }
        }

        /// <summary>
        /// Recalculates without saving and refreshes the result values in State.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode",
            Justification = "Called by EventSubscription")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes",
            Justification = "Bei Event-Handlern werden alle Exceptions abgefangen um die Anwendung stabil zu halten.")]
        [EventSubscription("topic://DORVAFEN.UI.Event.BeguenstigtesVermoegenBerechnen", ThreadOption.UserInterface)]
        public void OnBeguenstigtesVermoegenBerechnen(object sender, EventArgs e)
        {
            try
            {
                this.BeguenstigtesVermoegenBerechnen();
            }
            catch (Exception exception)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Workflow");
            }
        }

        /// <summary>
        /// BerechneSilent computes from the input data. The favoured amount and the minimal result
        /// map are then read from the service and stored in State, replacing earlier results.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "False positive")]
        private void BeguenstigtesVermoegenBerechnen()
        {
            this.BerechnungBeg13ab.BerechneSilent(this.Beg13abUnternehmensVermEUGmbHMaskenDaten);
            this.State["DORVAFEN.State.BeguenstigtesVermoegen"] = this.BerechnungBeg13ab.BerechneteWerte.UebergabeWerteAnEF.BegVerm13a;
            this.State["DORVAFEN.State.Beg13abMinimalResultAsMap"] = this.BerechnungBeg13ab.MinimalResultAsMap();
        }

        /// <summary>
        /// Deletes the previous evaluation file, lets the calculation service compute and write to
        /// ResultFilepath, and then shows that file.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode",
            Justification = "Called by EventSubscription")]
        [EventSubscription("topic://DORVAFEN.UI.Event.Beg13abAuswertungAnzeigen", ThreadOption.UserInterface)]
        public void OnBeg13abAuswertungAnzeigen(object sender, EventArgs e)
        {
            LoescheAlteAuswertung(this.ResultFilepath);

            this.BerechnungBeg13ab.BerechneAndShow(this.WorkContext, this.Beg13abUnternehmensVermEUGmbHMaskenDaten,
                this.ResultFilepath);

            this.TextErstellung.AuswertungAnzeigen(this.ResultFilepath);
        }

        /// <summary>
        /// File.Exists returns false for a null, empty or invalid path, so in those cases nothing
        /// is deleted and no exception is thrown.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "false positive")]
        private static void LoescheAlteAuswertung(string filepath)
        {
            if (File.Exists(filepath))
            {
                File.Delete(filepath);
            }
        }

        /// <summary>
        /// Looks up the configuration component and, if found, opens the help topic in the help
        /// file under that component's program path, using the file::/topic form. If the component
        /// is missing, no help is shown.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode",
            Justification = "Called by EventSubscription")]
        [EventSubscription("topic://DORVAFEN.Event.OpenHelpForBeg13ab", ThreadOption.UserInterface)]
        public void OnOpenHelpforBeg13ab(object sender, EventArgs e)
        {
            IConfigComponent beg13abConfigComponent = this.configDbManager.ConfigDB.GetComponent("W0000213");

            if (beg13abConfigComponent != null)
            {
                string fileWithPath = Path.Combine(beg13abConfigComponent.ProgPath, HelpPageBeg13ab);
                string innerPageUrl = fileWithPath + "::/HID_BEGVERM_HILFE.htm";
                Help.ShowHelp(null, fileWithPath, HelpNavigator.Topic, innerPageUrl);
            }
        }

        /// <summary>
        /// Prefill values taken from the asset. A null Steuerwert means there is no value to
        /// prefill, and 0 in AnteilZaehler or AnteilNenner means no share was given.
        /// </summary>
        internal class Vorbelegungswerte
        {
            public Vorbelegungswerte(ArtUnternehmen artRechtsform, decimal? steuerwert, int? idBegVermoegen, int anteilZaehler, int anteilNenner)
            {
                this.ArtRechtsform = artRechtsform;
                this.Steuerwert = steuerwert;
                this.IdBegVermoegen = idBegVermoegen;
                this.AnteilZaehler = anteilZaehler;
                this.AnteilNenner = anteilNenner;
            }

            public Vorbelegungswerte(ArtUnternehmen artRechtsform, decimal? steuerwert, int? idBegVermoegen)
            {
                this.ArtRechtsform = artRechtsform;
                this.Steuerwert = steuerwert;
                this.IdBegVermoegen = idBegVermoegen;
                this.AnteilZaehler = 0;
                this.AnteilNenner = 0;
            }

            /// <summary>
            /// Used for share companies; Kg sends their tax value to the shares field in
            /// MaskendatenVorbelegen.
            /// </summary>
            public Vorbelegungswerte(decimal? steuerwert, int? idBegVermoegen)
            {
                this.ArtRechtsform = ArtUnternehmen.Kapitalgesellschaft;
                this.Steuerwert = steuerwert;
                this.IdBegVermoegen = idBegVermoegen;
                this.AnteilZaehler = 0;
                this.AnteilNenner = 0;
            }

            public ArtUnternehmen ArtRechtsform { get; private set; }

            public decimal? Steuerwert { get; set; }

            public int? IdBegVermoegen { get; private set; }

            public int AnteilNenner { get; set; }

            public int AnteilZaehler { get; set; }
        }
    }

}
