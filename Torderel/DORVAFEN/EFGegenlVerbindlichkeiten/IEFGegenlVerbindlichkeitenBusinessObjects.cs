/*
 * Contract for EFGegenlVerbindlichkeitenDaten items that InitContext sets up, exposed as a
 * BindingList with a dirty flag.
 */
using System.ComponentModel;

namespace Torderel.DORVAFEN.EFGegenlVerbindlichkeiten
{

    public interface IEFGegenlVerbindlichkeitenBusinessObjects
    {
        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);

        BindingList<EFGegenlVerbindlichkeitenDaten> Gegenstaende { get; }

        bool IsDirty { get; set; }
    }

}
