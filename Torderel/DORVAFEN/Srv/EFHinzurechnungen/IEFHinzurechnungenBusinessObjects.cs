/*
 * Exposes a bindable EFHinzurechnungenDaten list and InitContext taking a data path, Mandant and
 * Planfall id; there is no dirty flag.
 */
using System.ComponentModel;
using Torderel.DORVAFEN.EFHinzurechnungen;


namespace Torderel.DORVAFEN.Srv.EFHinzurechnungen
{
    public interface IEFHinzurechnungenBusinessObjects
    {
        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);

        BindingList<EFHinzurechnungenDaten> Gegenstaende { get; }
    }
}
