/*
 * Exposes one client plan's bindable list of other inheritance-tax acquisition entries, bound
 * through InitContext, with a settable dirty flag.
 */
using System.ComponentModel;
using Torderel.DORVAFEN.EFSonstigeErwerbeErbSt;

namespace Torderel.DORVAFEN.Srv.EFSonstigeErwerbeErbSt
{
    public interface IEFSonstigeErwerbeErbStBusinessObjects
    {
        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);
        BindingList<EFSonstigeErwerbeErbStDaten> Gegenstaende { get; }
        bool IsDirty { get; set; }
    }
}
