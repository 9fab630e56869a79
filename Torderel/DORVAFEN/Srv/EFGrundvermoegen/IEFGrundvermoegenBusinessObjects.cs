/*
 * Exposes a bindable EFGrundDaten list and InitContext taking a data path, Mandant and Planfall
 * id; there is no dirty flag.
 */
using System.ComponentModel;
using Torderel.DORVAFEN.EFGrundvermoegen;


namespace Torderel.DORVAFEN.Srv.EFGrundvermoegen
{
    public interface IEFGrundvermoegenBusinessObjects
    {
        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);
        BindingList<EFGrundDaten> Gegenstaende { get; }
    }
}
