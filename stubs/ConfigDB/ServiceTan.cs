// Stand-in for the service TAN of the configuration database's service interfaces
// (Torderel.ConfigDB.Interfaces): the TAN with which the maker's hotline identifies a support
// session. There is no hotline here: the window says so.
using System.Windows.Forms;
using Torderel.Framework.PlugInModel;

namespace Torderel.ConfigDB.Interfaces
{
    public interface IServiceTan
    {
        /// <summary>Shows the service TAN to the user.</summary>
        void ShowTan();
    }

    [Service(typeof(IServiceTan))]
    public class ServiceTan : IServiceTan
    {
        public void ShowTan()
        {
            MessageBox.Show("Es besteht keine Verbindung zum Service: eine Service-TAN kann nicht vergeben werden.", "Service-TAN",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
