/*
 * Two non-generic IComparer adapters for ArrayList sorting. CompareRelation orders relations by
 * relation type and CompareKinderBeziehung by the child ordering, both through
 * FamilienRelation.CompareTo. Any argument that is not a FamilienRelation, including null, makes
 * the pair compare as equal.
 */
using System;
using System.Collections.Generic;

namespace Torderel.DORVAFEN.QuotenPersonen
{
    public sealed class CompareRelation : System.Collections.IComparer
    {
        #region IComparer-Methoden
        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through IComparer,
        /// which is how ArrayList.Sort calls it.
        /// </summary>
        int System.Collections.IComparer.Compare(object relation1, object relation2)
        {
            FamilienRelation first = relation1 as FamilienRelation;
            FamilienRelation second = relation2 as FamilienRelation;
            if (null != first && null != second)
            {
                return first.CompareTo(second, RelationSortArt.ArtBeziehung);
            }
            return 0;
        }
        #endregion
    }

    public sealed class CompareKinderBeziehung : System.Collections.IComparer
    {
        #region IComparer-Methoden
        int System.Collections.IComparer.Compare(object relation1, object relation2)
        {
            FamilienRelation first = relation1 as FamilienRelation;
            FamilienRelation second = relation2 as FamilienRelation;
            if (null != first && null != second)
            {
                return first.CompareTo(second, RelationSortArt.Kinder);
            }
            return 0;
        }
        #endregion
    }
}
