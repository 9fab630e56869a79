/*
 * Exposes a bindable EFLandForstDaten list and InitContext taking a data path, Mandant and
 * Planfall id.
 */
using System.ComponentModel;

namespace Torderel.DORVAFEN.Srv.EFLandForst
{
    public interface IEFLandForstBusinessObjects
    {
        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);

        BindingList<EFLandForstDaten> Gegenstaende { get; }
    }
}
