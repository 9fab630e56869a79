/*
 * Exposes a bindable EFMittelbareGrundstSchenkDaten list, a settable IsDirty flag, and InitContext
 * taking a data path, Mandant and Planfall id.
 */
using System.ComponentModel;

namespace Torderel.DORVAFEN.Srv.EFMittelbareGrundstSchenk
{
    public interface IEFMittelbareGrundstSchenkBusinessObjects
    {
        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);

        BindingList<EFMittelbareGrundstSchenkDaten> Gegenstaende { get; }

        bool IsDirty { get; set; }
    }
}
