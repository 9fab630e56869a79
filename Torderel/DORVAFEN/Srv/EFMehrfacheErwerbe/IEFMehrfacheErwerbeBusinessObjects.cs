/*
 * Exposes a bindable EFMehrfacheErwerbeDaten list, a settable IsDirty flag, and InitContext taking
 * a data path, Mandant and Planfall id.
 */
using System.ComponentModel;
using Torderel.DORVAFEN.EFMehrfacheErwerbe;

namespace Torderel.DORVAFEN.Srv.EFMehrfacheErwerbe
{
    public interface IEFMehrfacheErwerbeBusinessObjects
    {
        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);

        BindingList<EFMehrfacheErwerbeDaten> Gegenstaende { get; }

        bool IsDirty { get; set; }
    }
}
