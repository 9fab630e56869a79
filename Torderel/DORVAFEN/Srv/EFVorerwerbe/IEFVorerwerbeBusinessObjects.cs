/*
 * Holds one client plan's bindable list of prior acquisition entries, set up through InitContext,
 * with a settable dirty flag.
 */
using System.ComponentModel;
using Torderel.DORVAFEN.EFVorerwerbe;

namespace Torderel.DORVAFEN.Srv.EFVorerwerbe
{
    public interface IEFVorerwerbeBusinessObjects
    {
        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);
        BindingList<EFVorerwerbeDaten> Gegenstaende { get; }
        bool IsDirty { get; set; }
    }
}
