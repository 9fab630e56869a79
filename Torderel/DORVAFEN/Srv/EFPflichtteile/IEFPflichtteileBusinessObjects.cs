/*
 * Exposes a bindable EFPflichtteileDaten list, a settable IsDirty flag, and InitContext taking a
 * data path, Mandant and Planfall id.
 */
using System.ComponentModel;
using Torderel.DORVAFEN.EFPflichtteile;


namespace Torderel.DORVAFEN.Srv.EFPflichtteile
{
    public interface IEFPflichtteileBusinessObjects
    {
        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);

        BindingList<EFPflichtteileDaten> Gegenstaende { get; }

        bool IsDirty { get; set; }
    }
}
