/*
 * Exposes a bindable EFBetriebDaten list and InitContext taking a data path, Mandant and Planfall
 * id, with no dirty flag.
 */
using System.ComponentModel;
using Torderel.DORVAFEN.EFBetriebsvermoegen;

namespace Torderel.DORVAFEN.Srv.EFBetriebsvermoegen
{
    public interface IEFBetriebsvermoegenBusinessObjects
    {
        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);
        BindingList<EFBetriebDaten> Gegenstaende { get; }
    }
}
