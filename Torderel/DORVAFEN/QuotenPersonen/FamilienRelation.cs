/*
 * Represents one directed link between two persons. For IsChildOF, Person1 is the child and
 * Person2 the parent; for IsMarriedTo, the two ends are the spouses. The constructors either take
 * person objects directly or resolve two ids through a PersonenContainer, and all of them leave
 * Handle at -1. CompareTo dispatches on a RelationSortArt to one of three static comparisons,
 * which the IComparer adapters use when the relation collection sorts itself.
 */
using System;

namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// Zeichnung Person1 ----Elternteil oder anderes----> Person2
    /// </summary>
    public class FamilienRelation : IFamilienRelation
    {
        #region fields
        /// <summary>
        /// Every constructor sets this to -1; only the Handle setter gives it another value.
        /// </summary>
        private int handle;
        ArtFamilienBeziehung familyRelType;
        /// <summary>
        /// For a child link, person1 is the child and person2 the parent, as IsChildOf checks.
        /// </summary>
        IQuotenPerson person1, person2; 
        #endregion

        #region properties
        public ArtFamilienBeziehung RelationType
        {
            get { return familyRelType; }
            set { familyRelType = value; }
        }
        public IQuotenPerson Person1
        {
            get { return person1; }
            set { person1 = value; }
        }
        public IQuotenPerson Person2
        {
            get { return person2; }
            set { person2 = value; }
        }
        public int Handle
        {
            get { return this.handle; }
            set { this.handle = value; }
        }
        #endregion

        #region methods
        /// <summary>
        /// True only for a child link whose ends are the very objects passed in. The comparison is
        /// by reference on interface types, so a different object with the same Handle does not
        /// match.
        /// </summary>
        public bool IsChildOf(IQuotenPerson child, IQuotenPerson parent)
        {
            return this.familyRelType == ArtFamilienBeziehung.IsChildOF
                && this.person1 == child && this.person2 == parent;
        }
        #endregion

        #region constructors
        /// <summary>
        /// IsUndefined marks an incomplete relation: CheckAndClean removes such entries, and the
        /// comparison methods assert against them.
        /// </summary>
        public FamilienRelation()
        {
            person1 = null;
            person2 = null;
            familyRelType = ArtFamilienBeziehung.IsUndefined;
            handle = -1;
        }
        /// <summary>
        /// Without an explicit type, the relation defaults to a child link from pers1 to pers2.
        /// </summary>
        public FamilienRelation(IQuotenPerson pers1, IQuotenPerson pers2)
        {
            person1 = pers1;
            person2 = pers2;
            familyRelType = ArtFamilienBeziehung.IsChildOF;
            handle = -1;

        }
        public FamilienRelation(IQuotenPerson pers1, IQuotenPerson pers2, ArtFamilienBeziehung artFamilienBeziehung)
        {
            Person1 = pers1;
            Person2 = pers2;
            this.familyRelType = artFamilienBeziehung;
            handle = -1;
        }

        /// <summary>
        /// GetPerson returns null for an id the container does not hold, so either end can stay
        /// null here; CheckAndClean later removes such relations.
        /// </summary>
        public FamilienRelation(int idP1, int idP2, ArtFamilienBeziehung artFamilienBeziehung, IPersonenContainer thePersons)
        {
            if (thePersons == null)
                throw new ArgumentNullException("thePersons");
            this.person1 = thePersons.GetPerson(idP1);
            this.person2 = thePersons.GetPerson(idP2);
            this.familyRelType = artFamilienBeziehung;
            handle = -1;
        }
        #endregion

        #region IComparable-Methoden

        /// <summary>
        /// Two relations of the same type compare as 0, and a child link ranks after any other
        /// type. An ascending sort therefore puts marriages first, and the Reverse that the
        /// collection calls afterwards moves child links to the front. Example: IsChildOF against
        /// IsMarriedTo gives 1.
        /// </summary>
        private static int VergleicheBeziehungsart(FamilienRelation relation1, FamilienRelation relation2)
        {
            if (null == relation1 || null == relation2)
                return 0;

            System.Diagnostics.Trace.Assert(ArtFamilienBeziehung.IsUndefined != relation1.RelationType);
            System.Diagnostics.Trace.Assert(ArtFamilienBeziehung.IsUndefined != relation2.RelationType);
            if (relation1.RelationType == relation2.RelationType)
                return 0;
            if (relation1.RelationType== ArtFamilienBeziehung.IsChildOF)
                return 1;
            return -1;
        }

        /// <summary>
        /// Two marriages count as equal. Two child links are ordered by their children through the
        /// age comparison of the persons. In mixed pairs the marriage comes first: child against
        /// marriage gives 1, marriage against child gives -1.
        /// </summary>
        private static int VergleicheKinder(FamilienRelation relation1, FamilienRelation relation2)
        {
            if (null == relation1 || null == relation2)
                return 0;

            System.Diagnostics.Trace.Assert(ArtFamilienBeziehung.IsUndefined != relation1.RelationType);
            System.Diagnostics.Trace.Assert(ArtFamilienBeziehung.IsUndefined != relation2.RelationType);

            if (ArtFamilienBeziehung.IsMarriedTo == relation1.RelationType
                && ArtFamilienBeziehung.IsMarriedTo == relation2.RelationType)
                return 0;

            if (ArtFamilienBeziehung.IsChildOF == relation1.RelationType
                && ArtFamilienBeziehung.IsChildOF == relation2.RelationType)
            {
                // The same child on both sides yields 0 before the age comparison is reached, so a
                // child's links to father and mother stay equal.
                if (relation1.Person1.Handle == relation2.Person1.Handle)
                    return 0;
                return relation1.Person1.CompareTo(relation2.Person1, PersonSortArt.Alter);
            }
            if (relation2.RelationType == ArtFamilienBeziehung.IsMarriedTo)
                return 1;
            return -1;
        }

        /// <summary>
        /// CompareTo
        /// </summary>
        /// <param name="relation2">das andere CompareObject.</param>
        /// <param name="art">die Art des Vergleichs.</param>
        /// <returns>Ergebnis des Vergleiches.</returns>
        public int CompareTo(FamilienRelation relation2, RelationSortArt art)
        {
            // Any other RelationSortArt treats the two relations as equal.
            switch (art)
            {
                case RelationSortArt.ArtBeziehung:
                    return VergleicheBeziehungsart(this, relation2);

                case RelationSortArt.Kinder:
                    return VergleicheKinder(this, relation2);

                case RelationSortArt.ElternGatte:
                    return VergleichePerson1(this, relation2);

                default:
                    return 0;
            }
        }

        /// <summary>
        /// Orders by the handle of Person1, with a smaller handle giving a negative result; both
        /// relations need a non-null Person1. A null relation compares as equal.
        /// </summary>
        private static int VergleichePerson1(FamilienRelation relation1, FamilienRelation relation2)
        {
            if (null == relation1 || null == relation2)
                return 0;
            if (relation1.Person1.Handle == relation2.Person1.Handle)
                return 0;
            if (relation1.Person1.Handle < relation2.Person1.Handle)
                return -11;
            return 1;
        }
        #endregion
    }
}
