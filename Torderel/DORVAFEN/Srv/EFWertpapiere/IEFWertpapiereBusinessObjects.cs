/*
 * Gives a bindable list of securities entries after InitContext binds it to a data path, client
 * and plan.
 */
using System.ComponentModel;
using Torderel.DORVAFEN.EFWertpapiere;

namespace Torderel.DORVAFEN.Srv.EFWertpapiere
{
    public interface IEFWertpapiereBusinessObjects {
        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);
        BindingList<EFWertpapiereDaten> Gegenstaende { get; }
    }
}
