/*
 * Saves, deletes and lists EFAnfangsvermoegenDaten items; it derives only from
 * IEFillZugewinnEinzelerfassungenBereitsteller, as the Hinzurechnungen handler does.
 */
namespace Torderel.DORVAFEN.EFAnfangsvermoegen
{
    using System.ComponentModel;

    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.EFAllgemein;

    public interface IEFAnfangsvermoegenDataHandler : IEFillZugewinnEinzelerfassungenBereitsteller
    {

        EFAnfangsvermoegenDaten WriteGegenstand(WorkContextKeys startContext, EFAnfangsvermoegenDaten gegenstand);

        void DeleteGegenstand(WorkContextKeys startContext, EFAnfangsvermoegenDaten gegenstand);
        EFAnfangsvermoegenDaten LeererGegenstand();

        /// <summary>
        /// Scoped to one person id; items come back as object, so callers must cast them.
        /// </summary>
        BindingList<object> FillGegenstandsListe(WorkContextKeys startContext, int idPerson);
    }
}
