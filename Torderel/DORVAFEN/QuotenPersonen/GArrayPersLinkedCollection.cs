/*
 * Links per-level person lists into a doubly linked chain, where the previous list has the level
 * one lower and the next list the level one higher. GetArrayPersList walks from any list to a
 * requested level and grows the chain on demand, so callers never build neighbours themselves.
 * GetFirstArrayPersList finds the head, and FindList and GetNumberOfLevels walk forward from
 * there. The neighbour links are shared state, so every list reached from another sees the same
 * chain, while the base class keeps each person once per list.
 */
using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// Summary description for GArrayPersLinkedCollection.
    /// </summary>
    [SuppressMessage("Microsoft.Design",
        "CA1039:ListsAreStronglyTyped")]
    [SuppressMessage("Microsoft.Design",
        "CA1035:ICollectionImplementationsHaveStronglyTypedMembers")]
    [SuppressMessage("Microsoft.Design",
        "CA1010:CollectionsShouldImplementGenericInterface")]
    public class GArrayPersLinkedCollection : GArrayPersListCollection
    {
        /// <summary>
        /// Neighbour with the level one higher; null at the tail of the chain.
        /// </summary>
        private GArrayPersLinkedCollection mNextArrayPersCollection;
        /// <summary>
        /// Neighbour with the level one lower; null at the head of the chain.
        /// </summary>
        private GArrayPersLinkedCollection mPrevArrayPersCollection;
        /// <summary>
        /// Set once at construction; GetArrayPersList counts from it and relies on existing
        /// neighbours holding consecutive levels.
        /// </summary>
        private int m_iArrPersListLevel;

        /// <summary>
        /// A list made here starts unlinked; GetArrayPersList links only the lists it creates
        /// itself.
        /// </summary>
        public GArrayPersLinkedCollection(int level)
        {
            m_iArrPersListLevel = level;

        } // GArrayPersLinkedCollection

        public GArrayPersLinkedCollection(GArrayPersLinkedCollection persCollection)
        {
            Guard.ArgumentNotNull(persCollection, "persCollection");

            // AddRange skips duplicates, then the copy takes over the level and both neighbour
            // references. The neighbours still point at the original, so stepping out of the copy
            // and back lands on the original list.
            AddRange(persCollection);
            m_iArrPersListLevel         = persCollection.m_iArrPersListLevel;
            mNextArrayPersCollection    = persCollection.mNextArrayPersCollection;
            mPrevArrayPersCollection    = persCollection.mPrevArrayPersCollection;

        } // GArrayPersLinkedCollection

        [SuppressMessage("Microsoft.Design",
            "CA1024:UsePropertiesWhereAppropriate")]
        public GArrayPersLinkedCollection GetPreviousArrayPersList()
        {
            return mPrevArrayPersCollection;

        } // GetPreviousArrayPersList

        [SuppressMessage("Microsoft.Design",
            "CA1024:UsePropertiesWhereAppropriate")]
        public GArrayPersLinkedCollection GetNextArrayPersList()
        {
            return mNextArrayPersCollection;

        } // GetNextArrayPersList

        /// <summary>
        /// Steps one neighbour at a time toward level, counting iLevel, and creates any missing
        /// neighbour, so the target is always reached. The direction is fixed by comparing this
        /// list's own level with the target. Example: from level 2 asking for 4 with no next list,
        /// it creates level 3 after this one, then level 4 after that, and returns level 4. Asking
        /// for 2 returns this.
        /// </summary>
        public GArrayPersLinkedCollection GetArrayPersList(int level)
        {
            GArrayPersLinkedCollection ArrPersCollection = this;

            int iLevel = m_iArrPersListLevel;

            while (iLevel != level)
            {
                GArrayPersLinkedCollection arrayPersCollection;
                if (m_iArrPersListLevel > level)
                {
                    arrayPersCollection = ArrPersCollection.mPrevArrayPersCollection;
                }
                else
                {
                    arrayPersCollection = ArrPersCollection.mNextArrayPersCollection;
                }

                if (arrayPersCollection == null)
                {
                    if (m_iArrPersListLevel > level)
                    {
                        // The new level comes from the counter, not from the list it hangs off.
                        // Both links are set so walks in either direction find it.
                        arrayPersCollection = new GArrayPersLinkedCollection(iLevel - 1);

                        ArrPersCollection.mPrevArrayPersCollection = arrayPersCollection;
                        arrayPersCollection.mNextArrayPersCollection = ArrPersCollection;
                    }
                    else
                    {
                        arrayPersCollection = new GArrayPersLinkedCollection(iLevel + 1);

                        ArrPersCollection.mNextArrayPersCollection = arrayPersCollection;
                        arrayPersCollection.mPrevArrayPersCollection = ArrPersCollection;
                    }
                }

                ArrPersCollection = arrayPersCollection;
                iLevel = m_iArrPersListLevel > level ? iLevel - 1 : iLevel + 1;
            }

            return ArrPersCollection;

        } // GetArrayPersList

        /// <summary>
        /// Affects this level only; base.Remove skips persons that are not here, and other lists in
        /// the chain are untouched.
        /// </summary>
        public void Remove(GArrayPersLinkedCollection arrayPersToRemove)
        {

            Guard.ArgumentNotNull(arrayPersToRemove, "arrayPersToRemove");

            // liste der zu löschenden personen durchlaufen
            // und aus der aktuellen liste löschen
            foreach (GPerson person in arrayPersToRemove)
            {
                base.Remove(person);
            }

        } // Remove

        /// <summary>
        /// Always searches from the head forward, whichever list it is called on. It returns the
        /// lowest-level list whose Find matches, or null when no level holds the person.
        /// </summary>
        public GArrayPersLinkedCollection FindList(GPerson person)
        {

            // suche person aus der person in allen listen (z.B. hoch und quer)
            for (GArrayPersLinkedCollection arrayPersList = GetFirstArrayPersList(); arrayPersList != null;
                arrayPersList = arrayPersList.GetNextArrayPersList())
            {
                // wenn gefunden in der liste arrayPersList
                if (arrayPersList.Find(person))
                    return arrayPersList;
            }

            // wenn nicht gefunden
            return null;

        } // FindList

        /// <summary>
        /// Follows previous links to the lowest level; returns this when there is no previous
        /// neighbour.
        /// </summary>
        [SuppressMessage("Microsoft.Design",
            "CA1024:UsePropertiesWhereAppropriate")]
        public GArrayPersLinkedCollection GetFirstArrayPersList()
        {
            GArrayPersLinkedCollection arrayPersList = this;

            while (arrayPersList.mPrevArrayPersCollection != null)
            {
                arrayPersList = arrayPersList.mPrevArrayPersCollection;
            }

            return arrayPersList;

        } // GetFirstArrayPersList

        /// <summary>
        /// Counts from head to tail, so the result includes this list and is at least 1; a chain of
        /// levels 0 to 3 gives 4.
        /// </summary>
        [SuppressMessage("Microsoft.Design",
            "CA1024:UsePropertiesWhereAppropriate")]
        public int GetNumberOfLevels()
        {
            GArrayPersLinkedCollection arrayPersCollection = GetFirstArrayPersList();

            int number = 0;
            while (arrayPersCollection != null)
            {
                arrayPersCollection = arrayPersCollection.mNextArrayPersCollection;
                number++;
            }

            return number;

        } // GetNumberOfLevels
    }
}
