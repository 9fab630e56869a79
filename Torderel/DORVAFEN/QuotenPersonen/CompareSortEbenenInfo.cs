/*
 * Sorts QuotenPerson objects by their level information, leaving the ordering to
 * QuotenPerson.CompareTo with PersonSortArt.EbenenInfo.
 */
namespace Torderel.DORVAFEN.QuotenPersonen
{
    using System;
    using System.Collections;
    using Torderel.DORVAFEN.Basis.Definitions;

    /// <summary>
    /// vergleicht Quoten-Personen nach den Ebenen
    /// </summary>
    public sealed class CompareSortEbenenInfo : IComparer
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
                return p1.CompareTo(p2, PersonSortArt.EbenenInfo);
            }

            // Falls through to 0 when either argument is null or not a QuotenPerson, treating the
            // pair as equal.
            return 0;
        }

        #endregion
    }
}
