/*
 * Drives the window for creating or editing a client's consultation case. Run fills the mask data
 * from the application context, picks new or update mode and resolves the view type before
 * starting the run. OnRunStarted then opens an SDI workspace, puts the data, the mask data and the
 * title into State, and shows the view. The view talks back through two State keys: one asks for a
 * case number check, answered with a button state code, and the other hands over mask data to
 * save, whose result is written back into the application context. Closing the view ends the work
 * item and, after a save, raises the global start page event.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.EventModel;
using Torderel.DORVAFEN.Basis;
using Torderel.Framework.WorkItemModel;
using Torderel.DORVAFEN.Srv.Beratungsanlass;
using Torderel.Framework.StateModel;
using Torderel.DORVAFEN.Srv.Data;

namespace Torderel.DORVAFEN.UI.Beratungsanlass
{
    [WorkItem(typeof(IBeratungsanlassNeuWorkItem))]
    public sealed class BeratungsanlassWorkItem : UIWorkItem, IBeratungsanlassNeuWorkItem
    {
        /// <summary>
        /// Raised globally on the start page topic once the case view closes after a save, so subscribers
        /// elsewhere can bring the start page back.
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.Workflow.StartPageShow", PublicationScope.Global)]
        public event EventHandler<EventArgs> OnStartPage;

        /// <summary>
        /// Key under which the view is registered with the smart part manager.
        /// </summary>
        private const string SmartPartKey = "DORVAFEN.View.BeratugsanlassNeu";

        private readonly IApplicationContext applicationContext;

        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private readonly IERXDataManager dataManager;

        /// <summary>
        /// Used for opening the connection, creating new numbers and saving. The duplicate check
        /// goes through mandantLeistungFallHandler instead, which is injected under the same
        /// interface.
        /// </summary>
        private readonly IMandantLeistungFallHandler beratungsanlassManager;
        private readonly IBeratungsanlassNeuCommunicationData data;
        private readonly INukoManager nukoManager;

        private readonly ISmartPartManager smartPartManager;
        private readonly EventHandler<WorkspaceEventArgs> onSmartPartClosed;

        private readonly IMandantLeistungFallHandler mandantLeistungFallHandler;

        private IWorkspace workspace;
        private ISmartPart beratungsanlassNeuSmartPart;
        /// <summary>
        /// Mask data shared with the view; it is replaced whenever the view publishes a new value
        /// on the check or save State keys.
        /// </summary>
        private IBeratungsanlassMaskenDaten maskenDaten;

        /// <summary>
        /// Only Run sets these. OnRunStarted passes smartPartType to AddNewSmartPart and publishes
        /// fensterTitel as the view title, so Run must have set both before the run starts.
        /// </summary>
        private Type smartPartType;
        private string fensterTitel;

        [InjectionConstructor]
        public BeratungsanlassWorkItem([ServiceDependency] ISmartPartManager smartPartManager,
            [ServiceDependency] IBeratungsanlassNeuCommunicationData beratungsanlassNeuData,
            [ServiceDependency] IBeratungsanlassMaskenDaten beratungsanlassNeuMaskenDaten,
            [ServiceDependency] IERXDataManager dataManager,
            [ServiceDependency] IMandantLeistungFallHandler mandantLeistungFallHandler,
            [ServiceDependency] IMandantLeistungFallHandler beratungsanlassManager,
            [ServiceDependency] IApplicationContext applicationContext,
            [ServiceDependency] INukoManager nukoManager)
        {
            data = beratungsanlassNeuData;
            this.nukoManager = nukoManager;
            this.dataManager = dataManager;

            this.maskenDaten = beratungsanlassNeuMaskenDaten;

            this.mandantLeistungFallHandler = mandantLeistungFallHandler;
            
            this.smartPartManager = smartPartManager;
            // Kept in a field so the handler added in OnRunStarted and the one removed on close
            // are the same delegate.
            onSmartPartClosed = OnSmartPartClosed;

            this.applicationContext = applicationContext;
            this.smartPartManager = smartPartManager;
            this.beratungsanlassManager = beratungsanlassManager;

            // The connection is opened on the context's data path only when both the context and
            // the manager were injected.
            if ((this.applicationContext != null) && (this.beratungsanlassManager != null))
            {
                this.beratungsanlassManager.InitConnection(applicationContext.DataPath);
            }
        }

        public IBeratungsanlassNeuCommunicationData BeratungsanlassData
        {
            get
            {
                return data;
            }
        }

        /// <summary>
        /// Backed by State. The getter calls ToString on the stored value, so the key must be set
        /// first, which OnInitialized does.
        /// </summary>
        public string SettingsKey
        {
            get
            {
                return State["BeratungsanlassSmartPart.SettingsKey"].ToString();
            }
            set
            {
                State["BeratungsanlassSmartPart.SettingsKey"] = value;
            }
        }

        /// <summary>
        /// The getter unboxes the stored value, so the key must hold a bool before it is read.
        /// </summary>
        public bool ComponentListAutoFitStyle
        {
            get
            {
                return (bool)State["Beratungsanlass.AutoFitColumns"];
            }
            set
            {
                State["Beratungsanlass.AutoFitColumns"] = value;
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        protected override void OnInitialized()
        {
            // As in every handler here, errors are traced and shown instead of propagating to the
            // framework.
            try
            {
                base.OnInitialized();
                // Gives SettingsKey a value before anything reads it.
                State["BeratungsanlassSmartPart.SettingsKey"] = "Torderel.DORVAFEN.UI.BeratugsanlassNeu.Settings";
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }


        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        protected override void OnRunStarted()
        {
            try
            {
                base.OnRunStarted();

                var workspaces = Services.Get<IWorkspaceManager>();

                // Each run adds a fresh SDI workspace owned by this work item.
                workspace = workspaces.AddNewWorkspace(null, "Torderel.Framework.PresentationModel.Workspaces.SdiWorkspace", this);

                State["DORVAFEN.State.BeratungsanlassNeuCommunication"] = data;
                // Run normally fills FallBezeichnung already. This default, "Beratung " followed
                // by the context's LeistungsBezeichnung, applies only when Run left it empty.
                if (string.IsNullOrEmpty(this.maskenDaten.FallBezeichnung))
                {
                    this.maskenDaten.FallBezeichnung = "Beratung " + this.applicationContext.LeistungsBezeichnung;
                }

                State["DORVAFEN.State.BeratungsanlassNeuMaskenDaten"] = this.maskenDaten;

                State["DORVAFEN.State.SmartPartTitel"] = this.fensterTitel;

                // The view is created once and reused if the run starts again.
                if (beratungsanlassNeuSmartPart == null)
                {
                    beratungsanlassNeuSmartPart = smartPartManager.AddNewSmartPart(SmartPartKey, smartPartType, this);
                }

                // Subscribed before Show so that closing the view is always caught; the handler
                // removes itself.
                workspace.SmartPartClosed += onSmartPartClosed;

                workspace.Show(beratungsanlassNeuSmartPart);

            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        public void Run(string defaultBezeichnung, string titel)
        {
            this.fensterTitel = titel;

            // The number depends on whether the context already names a case. With no
            // FallBezeichnung, a fresh number is requested for the client's GUID; otherwise the
            // context's SerialNumber and internal id are reused.
            long idBeratungsanlass;
            if (string.IsNullOrEmpty(this.applicationContext.FallBezeichnung))
            {
                idBeratungsanlass = this.beratungsanlassManager.GetNewIdBeratungsanlassZuMdtGuid(this.applicationContext.ClientGuid);
                this.maskenDaten.IdBeratungsanlass = idBeratungsanlass;
                
            }
            else
            {
                this.maskenDaten.IdBeratungsanlass = this.applicationContext.SerialNumber;
                this.maskenDaten.IdBeratungsanlassIntern = this.applicationContext.IdBeratungsanlassIntern;
            }
            

            this.maskenDaten.CentralClientGuid = this.applicationContext.ClientGuid;           
            this.maskenDaten.ClientName = this.applicationContext.ClientName;
            this.maskenDaten.ClientNumber = this.applicationContext.ClientNumber;
            this.maskenDaten.CentralClientNumber = this.applicationContext.CentralClientNumber;
            this.maskenDaten.ConsultantNumber = this.applicationContext.ConsultantNumber;

            this.maskenDaten.InternalClientNumber = this.applicationContext.InternalClientNumber;

            // Mode is decided separately from the number. An InternalClientNumber of zero or less
            // means a new case: CallType 1, the fixed title "Fall anlegen" and the caller's
            // default name. Anything above zero means an update: CallType 2, the context's name
            // and the given title.
            if (this.applicationContext.InternalClientNumber <= 0)
            {
                this.maskenDaten.FallBezeichnung = defaultBezeichnung;
                this.fensterTitel = "Fall anlegen";
                this.maskenDaten.CallType = 1; // neu
            }
            else
            {
                this.maskenDaten.FallBezeichnung = this.applicationContext.FallBezeichnung;
                this.fensterTitel = titel;
                this.maskenDaten.CallType = 2; // update
            }

            // Republished so State holds the mask data as filled here.
            State["DORVAFEN.State.BeratungsanlassNeuMaskenDaten"] = this.maskenDaten;

            var typeCatalog = RootWorkItem.Services.Get<ITypeCatalog>();
            smartPartType = typeCatalog.GetRegisteredType("DORVAFEN.Type.BeratungsanlassNeuView");
            // Stops the run here if no view type is registered under that name.
            Guard.MemberNotNull(smartPartType, "smartPartType");

            base.Run();
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void OnSmartPartClosed(object sender, WorkspaceEventArgs e)
        {
            try
            {
                // The workspace reports every closed smart part; only the close of this work
                // item's own view, matched by its platform object, is handled.
                if (e.SmartPart == ((IWindow)beratungsanlassNeuSmartPart).PlatformObject)
                {
                    // These are the values a successful save writes into the context. If any is
                    // still unset, for example SerialNumber 0 after the window was closed without
                    // saving, the user is shown a message and the application is asked to exit.
                    bool cancelled = this.applicationContext.InternalClientNumber == -1 ||
                        this.applicationContext.SerialNumber == 0 || string.IsNullOrEmpty(this.applicationContext.FallBezeichnung);
                    if (cancelled)
                    {
                        var messageService = this.Services.Get<IMessageService>();
                        messageService.ShowModal("Torderel.DORVAFEN.Messages.00002", this.applicationContext.ProgramBannerText);
                        System.Windows.Forms.Application.Exit();
                    }
                    // The handler is removed before Terminate so the workspace no longer calls
                    // into this work item.
                    workspace.SmartPartClosed -= onSmartPartClosed;
                    // The start page follows a saved case only, raised while the work item still
                    // publishes it (Terminate ends its publications); a cancel ends the application.
                    if (!cancelled)
                    {
                        FireStartStartPage();
                    }
                    Terminate();
                }
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        /// <summary>
        /// Answers the view's number check with a code in
        /// DORVAFEN.State.EnableBeratungsanlassNeuOkButton: "3" when the number is 0, "1" when another
        /// case of this client already uses it, and "0" otherwise. The case's own number is never
        /// reported as taken. With SerialNumber 42, entering 42 gives "0" without a lookup, while
        /// entering 17 gives "1" if 17 exists for the client GUID.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [StateChanged("DORVAFEN.State.CheckIdBeratungsanlass", ThreadOption.UserInterface)]
        public void OnStateChangedCheckIdBeratungsanlass(object sender, StateChangedEventArgs e)
        {
            try
            {
                Guard.ArgumentNotNull(e, "e");
                if (e != null)
                {
                    // A value of another type leaves maskenDaten null, and no code is published.
                    maskenDaten = e.NewValue as IBeratungsanlassMaskenDaten;
                }

                if (maskenDaten != null)
                {
                    if (maskenDaten.IdBeratungsanlass == 0)
                    {
                        State["DORVAFEN.State.EnableBeratungsanlassNeuOkButton"] = "3";
                    }
                    else
                    {
                        if (maskenDaten.IdBeratungsanlass != this.applicationContext.SerialNumber &&
                            mandantLeistungFallHandler.ExistsIdBeratungsanlassZuMdtGuid(this.applicationContext.ClientGuid, maskenDaten.IdBeratungsanlass))
                        {
                            State["DORVAFEN.State.EnableBeratungsanlassNeuOkButton"] = "1";
                        }
                        else
                        {
                            State["DORVAFEN.State.EnableBeratungsanlassNeuOkButton"] = "0";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        /// <summary>
        /// Saves the mask data the view publishes. It then copies the saved number, name, internal
        /// id and internal client number back into the application context, which the close handler
        /// checks later.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [StateChanged("DORVAFEN.State.SaveMaskenDatenBeratungsanlass", ThreadOption.UserInterface)]
        public void OnStateChangedSaveMaskenDatenBeratungsanlass(object sender, StateChangedEventArgs e)
        {
            try
            {
                Guard.ArgumentNotNull(e, "e");
                
                // LetzterBearbeiter is set on the mask data held before the new value replaces it.
                if (this.maskenDaten != null)
                {
                    maskenDaten.LetzterBearbeiter = this.nukoManager.NukoUserName;
                }

                maskenDaten = e.NewValue as IBeratungsanlassMaskenDaten;
                if (maskenDaten == null)
                {
                    return;
                }

                // Without a saved number or name in the context, the case counts as not yet
                // stored, so the internal id is cleared to 0 before saving.
                if (this.applicationContext.SerialNumber == 0 || string.IsNullOrEmpty(this.applicationContext.FallBezeichnung))
                {
                    this.maskenDaten.IdBeratungsanlassIntern = 0;
                }

                IBeratungsanlassMaskenDaten result;
                // CallType, set in Run, picks insert for 1 and update for any other value.
                if ((maskenDaten.CallType == 1))
                {
                    result = this.beratungsanlassManager.SaveBeratungsanlassNeu(maskenDaten);
                }
                else
                {
                    result = this.beratungsanlassManager.SaveBeratungsanlassUpdate(maskenDaten);                    
                }

                // The saved number is narrowed from long to int for the context.
                this.applicationContext.SerialNumber = (int)result.IdBeratungsanlass;
                this.applicationContext.FallBezeichnung = result.FallBezeichnung;
                this.applicationContext.IdBeratungsanlassIntern = result.IdBeratungsanlassIntern;
                this.applicationContext.InternalClientNumber = result.InternalClientNumber;

            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        private void FireStartStartPage()
        {
            // Copying the handler to a local first means a handler removed between the null check
            // and the call cannot cause a null invocation.
            EventHandler<EventArgs> temp = OnStartPage;
            var empty = new EventArgs();
            if (temp != null)
            {
                temp(this, empty);
            }
        }
    }
}
