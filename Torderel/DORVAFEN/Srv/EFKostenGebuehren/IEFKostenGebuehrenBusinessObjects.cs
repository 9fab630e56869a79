/*
 * Exposes a bindable EFKostenGebuehrenDaten list, a settable IsDirty flag, and InitContext taking
 * a data path, Mandant and Planfall id.
 */
using System.ComponentModel;
using Torderel.DORVAFEN.EFKostenGebuehren;

namespace Torderel.DORVAFEN.Srv.EFKostenGebuehren
{
    public interface IEFKostenGebuehrenBusinessObjects
    {
        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);
        BindingList<EFKostenGebuehrenDaten> Gegenstaende { get; }

        bool IsDirty { get; set; }
    }
}
