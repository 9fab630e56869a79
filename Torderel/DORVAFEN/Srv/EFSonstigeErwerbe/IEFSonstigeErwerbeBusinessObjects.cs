/*
 * Exposes a bindable EFSonstigeErwerbeDaten list, a settable IsDirty flag, and InitContext taking
 * a data path, Mandant and Planfall id.
 */
using System.ComponentModel;
using Torderel.DORVAFEN.EFSonstigeErwerbe;

namespace Torderel.DORVAFEN.Srv.EFSonstigeErwerbe
{
    public interface IEFSonstigeErwerbeBusinessObjects
    {
        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);

        BindingList<EFSonstigeErwerbeDaten> Gegenstaende { get; }

        bool IsDirty { get; set; }
    }
}
