/*
 * Exposes a bindable EFNiNoAntDaten list and InitContext taking a data path, Mandant and Planfall
 * id; there is no dirty flag.
 */
using System.ComponentModel;
using Torderel.DORVAFEN.EFNiNoAnt;

namespace Torderel.DORVAFEN.Srv.EFNiNoAnt
{
    public interface IEFNiNoAntBusinessObjects
    {
        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);
        BindingList<EFNiNoAntDaten> Gegenstaende { get; }
    }
}
