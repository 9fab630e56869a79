/*
 * Exposes a bindable EFLastenDaten list and InitContext taking a data path, Mandant and Planfall
 * id.
 */
using System.ComponentModel;
using Torderel.DORVAFEN.Data;

using Torderel.DORVAFEN.Data.EFLasten;


namespace Torderel.DORVAFEN.Srv.EFLasten
{
    public interface IEFLastenBusinessObjects
    {
        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);

        BindingList<EFLastenDaten> Gegenstaende { get; }

    }
}
