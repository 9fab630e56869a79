/*
 * Orders QuotenPerson objects by age for Array.Sort or ArrayList.Sort, passing each pair to
 * QuotenPerson.CompareTo with PersonSortArt.Alter.
 */
namespace Torderel.DORVAFEN.QuotenPersonen
{
    using System;
    using System.Collections;
    using Torderel.DORVAFEN.Basis.Definitions;

    /// <summary>
    /// vergleicht Quoten-Personen nach dem Alter
    /// </summary>
    public sealed class CompareAlter : IComparer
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
                return p1.CompareTo(p2, PersonSortArt.Alter);
            }

            // If either side is null or not a QuotenPerson, the pair compares as equal.
            return 0;
        }

        #endregion
    }
}
