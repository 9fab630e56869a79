/*
 * Exposes a bindable EFKapitalforderungenDaten list and InitContext. The list has no setter, so
 * only its contents can be changed.
 */
using System.ComponentModel;
using Torderel.DORVAFEN.EFKapitalforderungen;

namespace Torderel.DORVAFEN.Srv.EFKapitalforderungen
{
    public interface IEFKapitalforderungenBusinessObjects
    {
        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);
        BindingList<EFKapitalforderungenDaten> Gegenstaende { get; }
    }
}
