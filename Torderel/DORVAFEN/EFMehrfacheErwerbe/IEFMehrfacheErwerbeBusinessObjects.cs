/*
 * Contract for EFMehrfacheErwerbeDaten items scoped by InitContext, exposed through a getter-only
 * BindingList and a settable dirty flag.
 */
using System.ComponentModel;

namespace Torderel.DORVAFEN.EFMehrfacheErwerbe
{

    public interface IEFMehrfacheErwerbeBusinessObjects
    {
        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);

        BindingList<EFMehrfacheErwerbeDaten> Gegenstaende { get; }

        bool IsDirty { get; set; }
    }

}
