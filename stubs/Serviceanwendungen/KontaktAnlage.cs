// Stand-in for the service applications' contact service (Torderel.Serviceanwendungen.Kontakt),
// which creates a service contact (a support request) with the maker from the routing data the
// program hands over. There is no service here: the window shows the routing data and says so.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Torderel.Framework.PlugInModel;

namespace Torderel.Serviceanwendungen.Kontakt
{
    public interface IKontaktAnlage
    {
        /// <summary>Creates a service contact; info holds ProductName, ComponentName and, when known, ServiceContactName.</summary>
        void CreateServiceContact(IDictionary<string, string> info);
    }

    [Service(typeof(IKontaktAnlage))]
    public class KontaktAnlage : IKontaktAnlage
    {
        public void CreateServiceContact(IDictionary<string, string> info)
        {
            var lines = info == null ? string.Empty : string.Join("\n", info.Select(i => i.Key + ": " + i.Value));
            MessageBox.Show("Es besteht keine Verbindung zum Service: ein Servicekontakt kann nicht angelegt werden.\n\n" + lines,
                "Servicekontakt", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
