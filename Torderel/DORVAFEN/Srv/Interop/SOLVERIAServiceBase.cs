/*
 * Starts the plug-in host under a fixed package name, keeps its root work item in static state,
 * and ends the host run on request. Initialize must run before RootWorkItem is read; until then
 * the property returns null.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Torderel.Framework.PresentationModel;

namespace Torderel.DORVAFEN.Srv.Interop
{
    internal class SOLVERIAServiceBase
    {
        private static PlugInLoading plugInLoading;

        private static UIWorkItem uiWorkItem;

        internal static void Initialize()
        {
            SOLVERIAServiceBase.plugInLoading = new PlugInLoading(@"DORVAFEN.COM.Package");
            SOLVERIAServiceBase.plugInLoading.BeginRun();
            SOLVERIAServiceBase.uiWorkItem = SOLVERIAServiceBase.plugInLoading.RootWorkItem;
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static void TerminateSolveriaAccess()
        {
            if (SOLVERIAServiceBase.plugInLoading != null)
            {
                SOLVERIAServiceBase.plugInLoading.EndRun();
            }
        }

        public static UIWorkItem RootWorkItem
        {
            get
            {
                return SOLVERIAServiceBase.uiWorkItem;
            }
        }
    }
}
