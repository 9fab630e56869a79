/*
 * Gives a bindable list of cash and payment means entries after InitContext binds it to a data
 * path, client and plan.
 */
using System.ComponentModel;
using Torderel.DORVAFEN.EFZahlungsmittel;

namespace Torderel.DORVAFEN.Srv.EFZahlungsmittel
{
    public interface IEFZahlungsmittelBusinessObjects {
        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);
        BindingList<EFZahlungsmittelDaten> Gegenstaende { get; }
    }
}
