/*
 * Sorts QuotenPerson objects by their Ausschlagung, leaving the ordering to QuotenPerson.CompareTo
 * with PersonSortArt.Ausschlagung.
 */
namespace Torderel.DORVAFEN.QuotenPersonen
{
    using System;
    using System.Collections;
    using Torderel.DORVAFEN.Basis.Definitions;

    /// <summary>
    /// vergleicht Quoten-Personen nach der Ausschlagung
    /// </summary>
    public sealed class CompareAusschlagung : IComparer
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
                return p1.CompareTo(p2, PersonSortArt.Ausschlagung);
            }

            // Returns 0 when either argument is null or not a QuotenPerson, so such a pair is
            // treated as equal.
            return 0;
        }

        #endregion
    }
}
