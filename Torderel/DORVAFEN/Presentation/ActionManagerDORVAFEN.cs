/*
 * Runs menu and list commands for the application shell as a service: it toggles search rows and
 * group-by boxes, sets command states, turns file URIs and print paths into plain text, switches
 * the overview-panel caption, and starts an external program or web pages. It keeps no state of
 * its own beyond the three injected services, which the container supplies through the injection
 * constructor. Each method acts at once on the objects passed in or fetched from the UI work
 * item's services, so calls can come in any order.
 */
namespace Torderel.DORVAFEN.Presentation
{
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using Torderel.Framework.ActionModel;
    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.PlugInModel;
    using Torderel.Framework.ServiceModel;
    using Torderel.Framework.Windows.Controls;
    using Torderel.Framework.PresentationModel;
    using Torderel.Framework.PresentationModel.SmartParts;
    using Torderel.Framework.WorkItemModel;
    using Torderel.DORVAFEN.UI.Presentation;
    using Torderel.ConfigDB;
    using Torderel.Framework.Environment;

    /// <summary>
    /// Service um Standard Menubefehle zu aktualisieren 
    /// </summary>
    [Service(typeof(IActionManagerDORVAFEN))]
    public sealed class ActionManagerDORVAFEN : IActionManagerDORVAFEN
    {
        private readonly IActionManager actionManager;
        
        private readonly UIWorkItem uiWorkItem;

        private readonly IEnvironmentManager environmentManager;

        /// <summary>
        /// Initializes a new instance of the <see cref="ActionManagerDORVAFEN"/> class.
        /// </summary>
        /// <param name="actionManager">The action manager.</param>
        /// <param name="uiWorkItem">The WorkItem in which the service lives.</param>
        /// <param name="environmentManager">Service für Environment.</param>
        [InjectionConstructor]
        public ActionManagerDORVAFEN([ServiceDependency] IActionManager actionManager, [ServiceDependency]UIWorkItem uiWorkItem, [ServiceDependency] IEnvironmentManager environmentManager)
        {
            // Readonly fields set once here; every later lookup goes through these instances.
            this.actionManager = actionManager;
            this.uiWorkItem = uiWorkItem;
            this.environmentManager = environmentManager;
        }

        #region IActionManagerDORVAFEN Members

        /// <summary>
        /// Druckt ein Grid.
        /// </summary>
        /// <param name="tabeName">Model, der gedruckt werden soll.</param>
        /// <param name="extendedGrid">Zu druckendes Grid.</param>
        /// <param name="mode">Der Druckmodus (0 = Druckvorschau, 1 = Direktdruck).</param>
        public void GridDruck(string tabeName, ExtendedGrid extendedGrid, int mode)
        {
        }

        /// <summary>
        /// Undo One Step in Listen
        /// </summary>
        public void UndoListe()
        {
            // THE-1916 - gemäss DORVAFEN QA-Richtlinie
            this.actionManager.GetAction("Torderel.Framework.Windows.Controls.DefaultGridSettings").Execute();
        }

        /// <summary>
        /// Schaltet im übergebenen ListBrowser Smartpart die Suchzeile um.
        /// </summary>
        /// <param name="listBrowserSmartPart">ListBrowser Smartpart.</param>
        public void SwitchListBrowserSmartPartSearchVisibility(IListBrowserSmartPart listBrowserSmartPart)
        {
            // A null smart part is ignored; otherwise each call flips the search row, so two calls
            // restore the original state.
            if (listBrowserSmartPart != null)
            {
                listBrowserSmartPart.IsSearchVisible = !listBrowserSmartPart.IsSearchVisible;
            }
        }

        /// <summary>
        /// Schaltet im an übergebenem Grid die Group.
        /// </summary>
        /// <param name="grid">Grid Objekt.</param>
        public void SwitchGridGroupVisibility(ExtendedGrid grid)
        {
            if (grid != null)
            {
                // A null grid is ignored; each call flips the group-by box.
                grid.GroupByBoxVisible = !grid.GroupByBoxVisible;
            }
        }

        /// <summary>
        /// Bestimmt den Status eines Menueitems in Datei / Druckansicht
        /// </summary>
        /// <param name="status">Object CommandStatusQueryResult.</param>
        /// <param name="p">ausblenden</param>
        public void SetStatusFromViewVisibility(CommandStatusQueryResult status, bool p)
        {
            // A null status is ignored; the item is always made executable and visible, and only
            // its check mark follows p.
            if (status != null)
            {
                status.Executable = true;
                status.Visible = true;
                status.IsChecked = p;
            }
        }

        /// <summary>
        /// Die URIdurchsucht rekursiv durch Ein/Ausblenden der
        /// Menüeinträge mit spezieller Worddruck-Schnittstelle
        /// Nach und nach werden alle Formen der Pfadangebe berücksichtigt.
        /// </summary>
        /// <param name="uriName">
        /// Formenwandelungen des übergebenen URI Pfadstring
        /// file:/// wird in Leerzeichen gewandelt
        /// file:\ wird in Leerzeichen gewandelt.
        /// </param>
        /// <returns>Der übersetzte string.</returns>
        public string EditUriForDruckservice(Uri uriName)
        {
            // A null URI becomes an empty string, so the method returns an empty string instead of
            // throwing.
            var uriText = uriName != null ? uriName.ToString() : string.Empty;
            uriText = uriText.Replace("file:///", string.Empty).Replace("file:\\", string.Empty);
            // Decodes the percent escapes that remain, e.g. '%20' becomes a space.
            return Uri.UnescapeDataString(uriText);
        }

        /// <summary>
        /// Startet Lexinform
        /// </summary>
        /// <param name="compId">die Component-Id von DORVAFEN.</param>
        public void CallLexinform(string compId)
        {
            // Laufzeit Umgebung holen
            IConfigDB currentDatabase = uiWorkItem.Services.Get<IConfigDBManager>(true).ConfigDB;

            // DORVAFEN holen
            var dorvafen = this.environmentManager.GetComponent(compId);

            // Lexinform holen
            var lexinform = currentDatabase.GetComponent("D0000086");
            // The component id is fixed; if the component is not found or not reported as
            // installed, the method returns without starting anything or reporting it.
            if (lexinform != null && lexinform.IsSuccessfullyInstalled())
            {
                // The executable and the working directory both come from that component's
                // ProgPath.
                var exePath = lexinform.ProgPath;
                var startinfo = new ProcessStartInfo(Path.Combine(exePath, "Torderel.Lexinform.LexConPro.exe"));
                // The only argument is the path of an XML file in the program directory of the
                // component that the environment manager resolves for compId.
                startinfo.Arguments = Path.Combine(dorvafen.ProgPath, "lexconpro_aufruf.xml");
                startinfo.WorkingDirectory = exePath;
                // The process is started and not waited for; Process.Start throws if the
                // executable cannot be started.
                using (System.Diagnostics.Process.Start(startinfo))
                {
                }
            }
        }

        /// <summary>
        /// Aufruf Hilfe Aktuelles online.
        /// </summary>
        public static void ShowHelpAktuellesOnline()
        {
            // Opens the page through the shell, which on .NET Framework means the default browser;
            // being static, it needs no service instance.
            System.Diagnostics.Process.Start("http://www.vendor.example/portal/GoTo.do?page=servicewissensvermittlung");
        }

        /// <summary>
        /// Aufruf Hilfe Weiteres aus Wissensvermittlung.
        /// </summary>
        public static void ShowHelpWeiteresAusWissensvermittlung()
        {
            // Same as ShowHelpAktuellesOnline, but for a different page.
            System.Diagnostics.Process.Start("http://www.vendor.example/portal/GoTo.do?page=wissver_pro");
        }

        /// <summary>
        /// Ändert den Menütext in Datei -> Drucken.
        /// </summary>
        /// <param name="anzeigetext">Anzeigetext.</param>
        public void SetMenueTextFilePrint(int anzeigetext)
        {
        }

        /// <summary>
        /// Ändert den Menütext in Ansicht -> Übersichtsfenster.
        /// </summary>
        /// <param name="anzeigetext">Anzeigetext.</param>
        public void SetMenueTextViewOverviewPanel(int anzeigetext)
        {
            // Values other than 0 and 1 leave the text empty, so the caption and hint are cleared.
            var text = string.Empty;

            var rdh = uiWorkItem.Services.Get<Torderel.Framework.ResourceDataModel.IResourceDataManager>().GetResourceDataHandler("DORVAFEN");
            // 0 selects the main-frame caption and 1 the expertise-window caption from the 'DORVAFEN'
            // resources.
            switch (anzeigetext)
            {
                case 0:
                    text = rdh.Get<string>("View.OverviewPanel.Hauptrahmen_Text");
                    break;
                case 1:
                    text = rdh.Get<string>("View.OverviewPanel.Expertisenfenster_Text");
                    break;
            }

            var manager = uiWorkItem.Services.Get<IPresentationManager>();
            // Text and Hint get the same string; the presentation is fetched separately for each
            // assignment.
            manager.GetPresentation("View.OverviewPanel", uiWorkItem).Text = text;
            manager.GetPresentation("View.OverviewPanel", uiWorkItem).Hint = text;
        }

        #endregion

        /// <summary>
        /// Ändert den Druckservice-Speicherpfad bezüglich dem in Outlook anzuzeigenden E-Mail-Betreff.
        /// </summary>
        /// <param name="htmlDataPath">Pfad der zu druckenden HTML-Daten.</param>
        /// <returns>Umbenannter Speicherpfad-String z.B. von \DORVAFEN\druckservice\datendateien\68\Memorial\2008\Oktober\20081023T115510\Memo.htm zu Memo.</returns>
        public string EditHtmlDataPathForEmailBetreff(string htmlDataPath)
        {
            // A null path is returned unchanged.
            if (htmlDataPath != null)
            {
                // Pfad bereinigen
                var pos = htmlDataPath.LastIndexOf(@"\", System.StringComparison.Ordinal);
                if (pos != -1)
                {
                    // Keeps only what follows the last backslash, e.g. 'C:\a\b\Memo.htm' becomes
                    // 'Memo.htm'.
                    htmlDataPath = htmlDataPath.Remove(0, pos + 1);
                }

                // A second pass for forward slashes covers mixed paths, e.g. 'b/c.htm' becomes
                // 'c.htm'.
                pos = htmlDataPath.LastIndexOf(@"/", System.StringComparison.Ordinal);
                if (pos != -1)
                {
                    htmlDataPath = htmlDataPath.Remove(0, pos + 1);
                }

                // Namenserweiterung abtrennen und Kleinschreibung wandeln
                htmlDataPath = htmlDataPath.ToLower(CultureInfo.CurrentCulture).Replace(".htm", string.Empty);
            }

            // Traced end to end, 'C:\a\b\Memo.htm' gives 'memo', because the name is lowercased
            // before '.htm' is removed.
            return htmlDataPath;
        } 
    }
}
