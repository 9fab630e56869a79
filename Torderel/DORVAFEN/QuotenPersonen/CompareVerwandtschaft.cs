/*
 * Sorts QuotenPerson objects by kinship, leaving the ordering to QuotenPerson.CompareTo with
 * PersonSortArt.Verwandtschaft.
 */
namespace Torderel.DORVAFEN.QuotenPersonen
{
    using System;
    using System.Collections;
    using Torderel.DORVAFEN.Basis.Definitions;

    /// <summary>
    /// vergleicht Quoten-Personen nach der Verwandtschaft
    /// </summary>
    public sealed class CompareVerwandtschaft : IComparer
    {
        #region IComparer Members

        int IComparer.Compare(object person1, object person2)
        {
            // cast the objects to the expected type
            QuotenPerson p1 = person1 as QuotenPerson;
            QuotenPerson p2 = person2 as QuotenPerson;

            // do the comparison on the objects
            if ((p1 != null) && (p2 != null))
            {
                return p1.CompareTo(p2, PersonSortArt.Verwandtschaft);
            }

            // Returns 0 when either argument is null or not a QuotenPerson, so such a pair is
            // treated as equal.
            return 0;
        }

        #endregion
    }
}
