/*
 * Implements the GUI-manager service used by the application shell. The constructor receives a
 * resource manager, skinning manager, plug-in manager, application context and UI work item by
 * injection. The methods use them to fill and run the info dialog from the configuration database,
 * fill the shell status bar, set the banner text, build the window title, start an external tool,
 * web links and the log file, and hide a tool window. SetServiceContactData and ShowServicekontakt
 * share state: the first stores routing data in a root work item's State, and the second reads it
 * from the UI work item's root.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Security;
using Torderel.ConfigDB;
using Torderel.DORVAFEN.Basis;
using Torderel.Framework.ConfigurationModel;
using Torderel.Framework.MicroParts.InfoDialog;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.Skinning;
using Torderel.Framework.PresentationModel.StatusBars;
using Torderel.Framework.PresentationModel.ToolWindows;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.ResourceDataModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Serviceanwendungen.Kontakt;

namespace Torderel.DORVAFEN.Basis.Presentation
{
    [Service(typeof(IGuiManager))]
    public sealed class GuidManager : IGuiManager
    {
        /// <summary>
        /// Key of the plug-in that ActivateLexinformConnect loads.
        /// </summary>
        private const string LexinformConnect = "Torderel.Lexinform.Connect";
        private const string LexConPro = "lexconpro.exe";
        /// <summary>
        /// Request passed to the executable on its command line; {0} receives the XML-escaped
        /// document number.
        /// </summary>
        private const string ParamLexConPro = "<RequestData><DocumentNumbers><DocumentNumber>{0}</DocumentNumber></DocumentNumbers></RequestData>";

        private readonly IResourceDataManager resourceDataManager;
        private readonly ISkinningManager skinningManager;
        private readonly IPlugInManager plugInManager;

        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private readonly IApplicationContext applicationContext;

        private readonly UIWorkItem uiWorkItem;

        /// <summary>
        /// The framework builds this service and supplies each dependency marked ServiceDependency.
        /// </summary>
        [InjectionConstructor]
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "plugIn")]
        public GuidManager([ServiceDependency] IResourceDataManager resourceDataManager, [ServiceDependency] ISkinningManager skinningManager, [ServiceDependency] IPlugInManager plugInManager, [ServiceDependency] IApplicationContext applicationContext, [ServiceDependency] UIWorkItem uiWorkItem)
        {
            this.resourceDataManager = resourceDataManager;
            this.skinningManager = skinningManager;
            this.plugInManager = plugInManager;
            this.applicationContext = applicationContext;
            this.uiWorkItem = uiWorkItem;
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public void ShowInfoDialog(WorkItem workItem, IInfoDialogWorkItem infoDialogWorkItem, string componentId) {
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(infoDialogWorkItem, "infoDialogWorkItem");
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(workItem, "workItem");

            // The configuration database comes from the services of the passed work item, not from
            // the injected UI work item.
            IConfigDB configDB = workItem.Services.Get<IConfigDBManager>().ConfigDB;

            IInfoDialogData infoDialogData = infoDialogWorkItem.InfoData;
            var componentConfigDBData = configDB.GetComponent(componentId);
            // Example: product text "P 2.0", build 17 and install date D give "P 2.0, BV17 [D]";
            // the build number is formatted with the current culture.
            string versionText = componentConfigDBData.ProductNameWithVersion + ", BV" + componentConfigDBData.BuildNumber.ToString(CultureInfo.CurrentCulture) + " [" + componentConfigDBData.InstallDate + "]";
            
            infoDialogData.ApplicationName = versionText;

            infoDialogData.CopyrightText = "Copyright © TORDEREL eG, 1995-" + componentConfigDBData.CopyrightYear;

            // Five columns with pixel widths; each row added below lists product, ID, version,
            // build and install date in this same order.
            var infoDialogColumnHeaderData = new InfoDialogColumnHeaderData("Komponente", 170);
             
            infoDialogData.ComponentColumnHeader.Add(infoDialogColumnHeaderData);
            infoDialogColumnHeaderData = new InfoDialogColumnHeaderData("ID", 90);
            infoDialogData.ComponentColumnHeader.Add(infoDialogColumnHeaderData);
            infoDialogColumnHeaderData = new InfoDialogColumnHeaderData("Version", 90);
            infoDialogData.ComponentColumnHeader.Add(infoDialogColumnHeaderData);
            infoDialogColumnHeaderData = new InfoDialogColumnHeaderData("BV", 60);
            infoDialogData.ComponentColumnHeader.Add(infoDialogColumnHeaderData);
            infoDialogColumnHeaderData = new InfoDialogColumnHeaderData("Installiert am", 90);
            infoDialogData.ComponentColumnHeader.Add(infoDialogColumnHeaderData);

            // Packages are listed before components, and only entries that report a successful
            // installation are shown.
            foreach (var packageConfigDBData in configDB.GetPackages())
            {
                try
                {
                    if (packageConfigDBData.IsSuccessfullyInstalled())
                    {
                        infoDialogData.ComponentInfo.Add(new[]
                            {
                                packageConfigDBData.ProductName,
                                packageConfigDBData.ComponentId,
                                packageConfigDBData.CompVersion,
                                packageConfigDBData.BuildNumber.ToString(CultureInfo.CurrentCulture),
                                packageConfigDBData.InstallDate
                            });
                    }
                }
                catch
                {
                }
            }

            foreach (var component in configDB.GetComponents())
            {
                try
                {
                    if(component.IsSuccessfullyInstalled())
                    {
                        infoDialogData.ComponentInfo.Add(new[]
                            {
                                component.ProductName,
                                component.ComponentId,
                                component.CompVersion,
                                component.BuildNumber.ToString(CultureInfo.CurrentCulture),
                                component.InstallDate
                            });
                    }
                }
                catch
                {
                }
            }

            // Erbex Icon setzen
            infoDialogData.ApplicationImage = resourceDataManager.Get<System.Drawing.Image>("PI_Expertisen_32x32");
            // Runs the dialog only after the header, rows and image are set.
            infoDialogWorkItem.Run();
        }
        
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "Torderel.Framework.PresentationModel.StatusBars.IStatusBarPanelTemplate.set_Text(System.String)")]
        public void SetStatusBar(UIWorkItem rootWorkItem, IShellWorkspace shellWorkspace, string nukoBenutzerFirstName, string nukoBenutzerLastName, string datenpfad)
        {
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(rootWorkItem, "rootWorkItem");
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(shellWorkspace, "shellWorkspace");
            // Only datenpfad is required because ToUpper is called on it; null names format as
            // empty text.
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(datenpfad, "datenpfad");

            IStatusBarManager statusBarMgr = rootWorkItem.Services.Get<IStatusBarManager>();
            // When the shell has no status-bar host with this name, nothing is set or attached.
            IStatusBarHost host = statusBarMgr.GetHost("ShellStatusBar", rootWorkItem);

            if (host != null)
            {
                IStatusBarPanelTemplate template;

                template = host.GetPanelTemplate("MessagePanel1");
                // With first name A and last name B the panel shows "Benutzer: A B".
                if (template != null)
                {
                    // Benutzer ohne Kuerzel
                    template.Text = string.Format(CultureInfo.InvariantCulture, "Benutzer: {0} {1}", nukoBenutzerFirstName, nukoBenutzerLastName);
                }
                
                // Datenpfad grossgeschrieben
                template = host.GetPanelTemplate("MessagePanel2");
                if (template != null)
                {
                    // The invariant culture makes "c:\daten" become "C:\DATEN" no matter what the
                    // user's language is.
                    template.Text = datenpfad.ToUpper(CultureInfo.InvariantCulture);
                }

                // The panel texts are set before the host is attached to the main window.
                host.Attach(shellWorkspace.MainWindow);

            }
        }

        public void SetRowCountInStatusBar(IShellWorkspace shellWorkspace, int rowCount)
        {
        }

        public void SetRowCountInStatusBarVisibleFalse()
        {
        }
        
        public void SetProgrammBannerText(string programmBannerText)
        {
            this.skinningManager.BannerText = programmBannerText;
        }

        public void ActivateLexinformConnect()
        {
            // Loads the plug-in named by the constant, then activates the plug-ins the manager has
            // loaded.
            this.plugInManager.LoadPlugIn(null, LexinformConnect, false);
            this.plugInManager.ActivatePlugIns();
        }

        public void ShowLexConPro(string dokumentNr)
        {
            // SecurityElement.Escape keeps the request valid XML: a number "A&B" is sent as
            // "A&amp;B" inside DocumentNumber.
            using (Process.Start(LexConPro, String.Format(CultureInfo.CurrentCulture, ParamLexConPro, SecurityElement.Escape(dokumentNr))))
            {
            }
        }

        public void ShowWwwLink(string linkZiel)
        {
            // Process.Start hands the target to the Windows shell, which opens it with its default
            // handler.
            Process.Start(linkZiel);
        }
        
        /// <summary>
        /// Erstellt den Programmtitel aus der Case-Info
        /// </summary>
        public string CreateProgramTitle(string centralClientNumber, string clientName, string consultantNumber, string clientNumber, string laufendeNr, string bezeichnung, string programmBannerText)
        {
            // Bezeichnung, wenn leere Fall übergeben wird, aus Resource
            if (string.IsNullOrEmpty(bezeichnung))
            {
                // An empty or null description is replaced by the one from the application
                // context.
                bezeichnung = this.applicationContext.FallBezeichnung;
            }
            // Example: "1", "N", "2", "3", "4", "X" give "1 / N / 2 / 3 / 4 / X"; null parts join
            // as empty text.
            return centralClientNumber + " / " + clientName + " / " + consultantNumber + " / " + clientNumber + " / " + laufendeNr + " / " + bezeichnung;
        }

        public void ShowLogbuch()
        {
            IConfigDBManager configDBM = uiWorkItem.Services.Get<IConfigDBManager>();
            // Without a configuration database nothing happens.
            if (configDBM.ConfigDB != null)
            {
                IConfigComponent compData = configDBM.ConfigDB.GetComponent(applicationContext.ApplicationIdentification.ComponentKey);
                if (compData == null)
                {
                    // Thrown when the configuration database has no component for the
                    // application's component key.
                    throw new ArgumentException("Komponente konnte nicht ermittelt werden.");
                }

                string pathFile = System.IO.Path.Combine(compData.LogPath, "LogfileRoll.log");
                // A missing log file is skipped silently; an existing one is opened with the
                // program Windows associates with it.
                if (System.IO.File.Exists(pathFile))
                {
                    System.Diagnostics.Process.Start(pathFile);
                }
            }
        }

        public void HideToolWindowsDataQualityPanel()
        {
            // ToolWindow zur Laufzeit auf Unsichtbar setzen
            IToolWindowHost toolWindowHost = uiWorkItem.Services.Get<IToolWindowManager>().GetHost("ShellToolWindowHost", uiWorkItem);
            // When the host or the tool window with this key is missing, nothing changes.
            if (toolWindowHost != null)
            {
                IToolWindow wmsToolWindow = toolWindowHost.FindToolWindow(delegate(IToolWindow tw) { return tw.Key == "Torderel.10.DORVAFEN.ToolWindow.Hinweise"; });
                if (wmsToolWindow != null)
                {
                    wmsToolWindow.Visible = false;
                }
            }
        }

        public void SetServiceContactData(WorkItem rootWorkItem, string topic)
        {
            // A null work item stores nothing; ShowServicekontakt then finds no routing data.
            if (rootWorkItem == null)
            {
                return;
            }

            string productName = "ERBEX Vermögensnachfolge";

            var info = new System.Collections.Generic.Dictionary<string, string>
            {
                { "ProductName", productName }, 
                { "ComponentName", applicationContext.ApplicationIdentification.ComponentKey }, 
                { "ServiceContactName", topic }
            };

            // Replaces any routing data stored earlier under this key.
            rootWorkItem.State["ServiceTicketRoutingInfo"] = info; 
        }

        public void ShowServicekontakt(string componentId, string hauptversion, bool browserShow)
        {
            IKontaktAnlage serviceanwendungKontaktAnlage = this.uiWorkItem.Services.Get<IKontaktAnlage>();

            if (serviceanwendungKontaktAnlage != null)
            {
                // Read from the UI work item's root, so SetServiceContactData must have been
                // called with that same root; otherwise the cast yields null and null is passed
                // on.
                var info = this.uiWorkItem.RootWorkItem.State["ServiceTicketRoutingInfo"] as System.Collections.Generic.IDictionary<string, string>;
                serviceanwendungKontaktAnlage.CreateServiceContact(info);
            }
        }
    }
}
