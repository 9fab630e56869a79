/*
 * Saves, deletes and lists EFHinzurechnungenDaten items; shaped like the Anfangsvermoegen handler,
 * but its list call also takes a Lesezweck.
 */
namespace Torderel.DORVAFEN.EFHinzurechnungen
{
    using System.ComponentModel;

    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.Basis.Definitions;
    using Torderel.DORVAFEN.EFAllgemein;

    public interface IEFHinzurechnungenDataHandler : IEFillZugewinnEinzelerfassungenBereitsteller
    {

        EFHinzurechnungenDaten WriteGegenstand(WorkContextKeys startContext, EFHinzurechnungenDaten gegenstand);

        void DeleteGegenstand(WorkContextKeys startContext, EFHinzurechnungenDaten gegenstand);

        EFHinzurechnungenDaten LeererGegenstand();

        /// <summary>
        /// Scoped to one person id; items come back as object, so callers must cast them.
        /// </summary>
        BindingList<object> FillGegenstandsListe(WorkContextKeys startContext, int idPerson, Lesezweck lesezweck);
    }
}
