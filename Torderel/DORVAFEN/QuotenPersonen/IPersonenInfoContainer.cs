/*
 * The persons of an estate case with their relations (PersonenInfoContainer), and what the quota
 * logic asks of them: the deceased, parents, spouse, children, the orders of heirs that exist and
 * the share still to distribute.
 */
namespace Torderel.DORVAFEN.QuotenPersonen
{
    using System.Collections;
    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.Basis.Definitions;

    public interface IPersonenInfoContainer
    {
        IPersonenContainer TheCollection { get; }

        Bruch ZuVerteilenderRest { get; set; }

        int Count();

        IQuotenPerson GetPerson(int handle);

        IQuotenPerson GetErblasser();

        bool SetErblasser(int handle);

        void InitQuoten();

        short GetParents(int handle, out IQuotenPerson v, out IQuotenPerson m);

        IQuotenPerson GetGatte(int handle);

        int GetChildren(int handle, out ArrayList arrKinder, ErbBedingung welcheKinder);

        Gueterstand GetGueterstandErblasser();

        bool ExistOrdnung1Erben(ErbBedingung erbBedingung);

        bool ExistOrdnung2Erben(ErbBedingung welcheErben);

        bool ExistOrdnung3Erben(ErbBedingung welcheErben);

        bool ExistOrdnung4Erben(ErbBedingung welcheErben);

        bool ExistOrdnung5Erben(ErbBedingung welcheErben);

        bool ExistsAbkoemmling(int handle, ErbBedingung erbBedingung);

        bool ExistsStamm(IQuotenPerson person, ErbBedingung erbBedingung);

        short AnzErbendeGrosseltern(ErbBedingung erbArt);

        int ErmittleGradnaechste(ArrayList vorfahrenListe, out ArrayList listeGradnaechste);
    }
}
