/*
 * Lets non-generic sorts such as ArrayList.Sort order QuotenPerson objects by name, handing each
 * pair to QuotenPerson.CompareTo with PersonSortArt.Namen.
 */
namespace Torderel.DORVAFEN.QuotenPersonen
{
    using System;
    using System.Collections;
    using Torderel.DORVAFEN.Basis.Definitions;

    /// <summary>
    /// vergleicht Quoten-Personen nach dem Namen
    /// </summary>
    public sealed class CompareNamen : IComparer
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
                return p1.CompareTo(p2, PersonSortArt.Namen);
            }

            // Reached when either argument is null or not a QuotenPerson. Such pairs count as
            // equal.
            return 0;
        }

        #endregion
    }
}
