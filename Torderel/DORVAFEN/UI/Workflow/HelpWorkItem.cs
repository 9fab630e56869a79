/*
 * Opens the help explorer when the run starts. It creates the explorer view under the root work
 * item and shows it in the help tool window workspace. It then attaches help to the main shell
 * window and points the explorer at that window, so the explorer refreshes its panels for it.
 */
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.Help;
using Torderel.Framework.PresentationModel.SmartParts;

namespace Torderel.DORVAFEN.UI.Workflow
{
	[SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
	internal sealed class HelpWorkItem : UIWorkItem
    {
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            //--------------------------------------
            // add and show the help explorer
            //--------------------------------------
            var helpSmartPart = this.RootWorkItem.Services.Get<ISmartPartManager>().AddNewSmartPart("MyHelpView", typeof(IHelpExplorerView), this.RootWorkItem) as Torderel.Framework.PresentationModel.SmartParts.IHelpExplorerView;

            this.Workspaces["Torderel.30.DORVAFEN.ToolWindow.Hilfe"].Show(helpSmartPart);

            IShellWorkItem shellWorkItem = RootWorkItem.Services.Get<IShellWorkItem>();

            //---------------------------------------------
            // attach the help context to the main window
            //---------------------------------------------
            RootWorkItem.Services.Get<IHelpManager>().AttachHelp(shellWorkItem.Shell.MainWindow.PlatformObject);

            // make the help explorer to display the showbar entries for this window
            helpSmartPart.RootControl = shellWorkItem.Shell.MainWindow.PlatformObject;
            // The refresh comes after RootControl is set, so the panels reflect the main window.
            helpSmartPart.RefreshHelpPanels();

            // Activation is the last step, after the explorer is shown and bound to the main
            // window.
            Activate();
        }
    }
}
