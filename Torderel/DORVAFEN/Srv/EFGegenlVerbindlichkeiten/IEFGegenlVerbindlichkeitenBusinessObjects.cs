/*
 * Exposes a bindable EFGegenlVerbindlichkeitenDaten list, a settable IsDirty flag, and InitContext
 * taking a data path, Mandant and Planfall id.
 */
using System.ComponentModel;
using Torderel.DORVAFEN.EFGegenlVerbindlichkeiten;

namespace Torderel.DORVAFEN.Srv.EFGegenlVerbindlichkeiten
{
    public interface IEFGegenlVerbindlichkeitenBusinessObjects
    {
        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);

        BindingList<EFGegenlVerbindlichkeitenDaten> Gegenstaende { get; }

        bool IsDirty { get; set; }
    }
}
