/*
 * One link between two persons (FamilienRelation): for a child link Person1 is the child and
 * Person2 the parent, for a marriage the two ends are the spouses.
 */
namespace Torderel.DORVAFEN.QuotenPersonen
{
    public interface IFamilienRelation
    {
        ArtFamilienBeziehung RelationType { get; set; }

        IQuotenPerson Person1 { get; set; }

        IQuotenPerson Person2 { get; set; }

        int Handle { get; set; }

        bool IsChildOf(IQuotenPerson child, IQuotenPerson parent);
    }
}
