/*
 * The family relations of one calculation (FamilienRelationenCollection) and the questions about
 * a person's parents, spouse and descendants.
 */
namespace Torderel.DORVAFEN.QuotenPersonen
{
    using System.Collections;
    using Torderel.DORVAFEN.Basis.Definitions;

    public interface IFamilienRelationenCollection : IList
    {
        int Add(IFamilienRelation relation, IPersonenContainer thePersons);

        Parents GetParents(int handle);

        short GetParents(int handle, out IQuotenPerson vater, out IQuotenPerson mutter);

        int GetHandleGatte(int handle);

        IQuotenPerson GetGatte(int handle);

        int GetChildren(int handle, out ArrayList kinderListe, ErbBedingung erbBedingung);

        bool ExistsAbkoemmling(int handle, ErbBedingung erbBedingung);
    }
}
