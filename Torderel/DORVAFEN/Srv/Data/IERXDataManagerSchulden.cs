/*
 * Declares storage of debts (ISchulden) for a mandantIntern and idVermoegen, standing alone or
 * assigned to an item, as DORVAFENDataManagerSchulden (part 013) offers it to the data handlers
 * and to the asset managers that keep the debts of their items.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Srv.EFSchulden;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IERXDataManagerSchulden : ISqlCommandHandler
    {
        #region IERXDataManagerSchulden Members

        IList<ISchulden> ReadSchulden(int mandantIntern, int idVermoegen);
        IList<ISchulden> ReadSchuldZuGegenstand(int mandantIntern, int idVermoegen, int idGegenstand, short artVermoegen);
        IList<ISchulden> ReadSonstigeSchulden(int mandantIntern, int idVermoegen);
        void DeleteSonstigeSchulden(int idMandantIntern, int idVermoegen, int idGegenstand);
        EFSchuldenDaten WriteSchuldenImGegenstand(EFSchuldenDaten gegenstand, int idMandantIntern, int idVermoegen, ArtGegenstand artParentGegenstand, int idParentGegenstand);
        EFSchuldenDaten WriteSonstigeSchuld(EFSchuldenDaten gegenstand, int idMandantIntern, int idVermoegen);
        void DeleteSchuldenUndZuordnung(int idMandantIntern, int idVermoegen, int idGegenstand, ArtGegenstand idDialog);
        void DeleteSchuldUndZuordnung(int idMandantIntern, int idVermoegen, int idGegenstand, int idSchuld, ArtGegenstand idDialog);
        void DeleteSonstigeSchuld(int idMandantIntern, int idVermoegen, int idSchuld);
        void GeloeschteSchuldenAusDBEntfernen(IEnumerable<IEFCommonData> listeErfassteSchulden, int idGegenstand, int idMandantIntern, int idVermoegen, ArtGegenstand artGegenstand);

        #endregion
    }
}
