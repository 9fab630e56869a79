/*
 * Sorts QuotenPerson objects by sex in non-generic sorts, leaving the actual ordering to
 * QuotenPerson.CompareTo with PersonSortArt.Geschlecht.
 */
namespace Torderel.DORVAFEN.QuotenPersonen
{
    using System;
    using System.Collections;
    using Torderel.DORVAFEN.Basis.Definitions;

    /// <summary>
    /// vergleicht Quoten-Personen nach dem Geschlecht
    /// </summary>
    public sealed class CompareGeschlecht : IComparer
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
                return p1.CompareTo(p2, PersonSortArt.Geschlecht);
            }

            // A null or foreign-typed argument on either side yields 0, so the pair is treated as
            // equal.
            return 0;
        }

        #endregion
    }
}
