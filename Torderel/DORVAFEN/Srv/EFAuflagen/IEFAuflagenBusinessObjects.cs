/*
 * Exposes a bindable EFAuflagenDaten list and InitContext. The list has no setter, so callers
 * change its contents, never the list itself.
 */
using System.ComponentModel;
using Torderel.DORVAFEN.EFAuflagen;

namespace Torderel.DORVAFEN.Srv.EFAuflagen
{
    public interface IEFAuflagenBusinessObjects
    {
        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);

        BindingList<EFAuflagenDaten> Gegenstaende { get; }
    }
}
