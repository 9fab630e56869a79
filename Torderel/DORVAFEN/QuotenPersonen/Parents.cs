/*
 * A value type that carries up to two parent references, a parent count and the id of the person
 * whose parents they are. FamilienRelationenCollection.GetParents fills it in and then reorders
 * the two slots by gender. Equality compares only the father and mother references, and so does the
 * hash code.
 */
namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// Die Eltern einer Person.
    /// </summary>
    public struct Parents
    {
        #region fields
        private IQuotenPerson father;
        private IQuotenPerson mother;
        /// <summary>
        /// GetParents increments this once for each parent it assigns. The later swapping of the
        /// two slots leaves the count unchanged.
        /// </summary>
        private short numberOfParents;
        private int idPerson;
        #endregion

        #region properties
        public short NumberOfParents
        {
            get { return numberOfParents; }
            set { numberOfParents = value; }
        }
        public IQuotenPerson Mother
        {
            get { return mother; }
            set { mother = value; }
        }
        public IQuotenPerson Father
        {
            get { return father; }
            set { father = value; }
        }
        public int IdPerson
        {
            get { return idPerson; }
            set { idPerson = value; }
        }
        #endregion

        #region methods
        public override bool Equals(object obj)
        {
            // A null argument or a boxed value of another type is never equal.
            if (!(obj is Parents))
                return false;
            return Equals((Parents)obj);
        }
        /// <summary>
        /// Compares the two parent references by reference identity; IdPerson and NumberOfParents
        /// play no part in equality.
        /// </summary>
        private bool Equals(Parents other)
        {
            if (father != other.father)
                return false;
            return mother == other.mother;
        }
        public static bool operator ==(Parents parents1, Parents parents2)
        {
            return parents1.Equals(parents2);
        }
        public static bool operator !=(Parents parents1, Parents parents2)
        {
            return !parents1.Equals(parents2);
        }
        /// <summary>
        /// The hash combines the identities of the father and mother references, matching Equals.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(father);
            return unchecked(hash * 31 + System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(mother));
        }
        #endregion
    }
}
