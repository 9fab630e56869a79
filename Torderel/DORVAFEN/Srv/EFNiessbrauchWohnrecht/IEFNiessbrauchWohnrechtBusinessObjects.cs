/*
 * Exposes a bindable EFNiessbrauchWohnrechtDaten list and InitContext taking a data path, Mandant
 * and Planfall id.
 */
using System.ComponentModel;
using Torderel.DORVAFEN.EFNiessbrauchWohnrecht;

namespace Torderel.DORVAFEN.Srv.EFNiessbrauchWohnrecht
{
    public interface IEFNiessbrauchWohnrechtBusinessObjects
    {
        void InitContext(string currentDataPaht, int idMandantIntern, int idPlanfall);

        BindingList<EFNiessbrauchWohnrechtDaten> Gegenstaende { get; }
    }
}
