/*
 * Exposes a bindable EFAndVermaechtnisseDaten list and a settable IsDirty flag, with InitContext
 * taking a data path, Mandant and Planfall id.
 */
using System.ComponentModel;
using Torderel.DORVAFEN.EFAndVermaechtnisse;

namespace Torderel.DORVAFEN.Srv.EFAndVermaechtnisse
{
    public interface IEFAndVermaechtnisseBusinessObjects
    {
        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);

        BindingList<EFAndVermaechtnisseDaten> Gegenstaende { get; }

        bool IsDirty { get; set; }
    }
}
