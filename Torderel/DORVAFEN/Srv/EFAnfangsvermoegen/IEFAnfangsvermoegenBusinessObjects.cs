/*
 * Exposes a bindable EFAnfangsvermoegenDaten list and InitContext taking a data path, Mandant and
 * Planfall id; there is no dirty flag.
 */
using System.ComponentModel;
using Torderel.DORVAFEN.EFAnfangsvermoegen;

namespace Torderel.DORVAFEN.Srv.EFAnfangsvermoegen
{
    public interface IEFAnfangsvermoegenBusinessObjects
    {
        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);
        BindingList<EFAnfangsvermoegenDaten> Gegenstaende { get; }

    }
}
