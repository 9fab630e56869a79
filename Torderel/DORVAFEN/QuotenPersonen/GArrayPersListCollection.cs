/*
 * Holds GPerson references in a CollectionBase list where Add and AddRange refuse duplicates,
 * compared with == through Find. Find and FindIndex scan linearly, and Remove checks Find first.
 * The ArrayList overload of AddRange wraps QuotenPerson records into new GPerson objects built
 * with the mask data.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.QuotenPersonen
{
	/// <summary>
	/// Summary description for GArrayPersList.
	/// </summary>
    [SuppressMessage("Microsoft.Design",
        "CA1058:TypesShouldNotExtendCertainBaseTypes")]
    [SuppressMessage("Microsoft.Design",
        "CA1039:ListsAreStronglyTyped")]
    [SuppressMessage("Microsoft.Design",
        "CA1035:ICollectionImplementationsHaveStronglyTypedMembers")]
    [SuppressMessage("Microsoft.Design",
        "CA1010:CollectionsShouldImplementGenericInterface")]
    public class GArrayPersListCollection : CollectionBase
    {
        public GArrayPersListCollection()
        {

        } // constructor

        /// <summary>
        /// Null and already present persons are ignored without error, so adding twice keeps one
        /// entry.
        /// </summary>
        public void Add(GPerson person)
        {
            if ((person != null) && !Find(person))
                List.Add(person);

        } // Add

        public void AddRange(GArrayPersListCollection listCollection)
        {
            Guard.ArgumentNotNull(listCollection, "listCollection");

            // Personenliste dazufügen
            foreach (GPerson person in listCollection)
                if (!Find(person))
                    List.Add(person);

        } // AddRange

        /// <summary>
        /// A linear scan, so every Add, Remove and AddRange item costs one pass over the list.
        /// </summary>
        public bool Find(GPerson findPerson)
        {

            foreach (GPerson actPerson in List)
            {
                if (findPerson == actPerson)
                    return true;
            }

            return false;

        } // Find

        public GPerson this[int index]
        {
            get
            {
                // An index at or past Count yields null instead of throwing, while a negative
                // index still reaches List and throws.
                if (index >= List.Count)
                    return null;

                return (GPerson)List[index];
            }

            set
            {
                // No duplicate check here, so the setter can place a person twice.
                List[index] = value;
            }
        }

        public void InsertAt(int index, object value)
        {
            // Inserts without the duplicate check that Add applies.
            List.Insert(index, value);

        } // InsertAt

        public void Remove(GPerson actPerson)
        {
            // CollectionBase throws when asked to remove an item it does not hold, so the Find
            // check turns that case into a no-op.
            if (Find(actPerson))
                List.Remove(actPerson);

        } // Remove

        public void Remove(GArrayPersListCollection persToRemove)
        {
            Guard.ArgumentNotNull(persToRemove, "persToRemove");

            // Personenliste aller zu entfernenden Personen
            foreach (GPerson person in persToRemove)
                Remove(person);

        } // Remove

        public void RemoveAll()
        {
            // Clearing InnerList directly skips the OnClear and OnClearComplete hooks of
            // CollectionBase.
            InnerList.Clear();

        } // RemoveAll

        /// <summary>
        /// Returns the position of the first entry equal by ==, or -1 when absent.
        /// </summary>
        public int FindIndex(GPerson idPerson)
        {

            // Suchindex holen
            int index = 0;
            foreach (GPerson actPerson in List)
            {
                if (actPerson == idPerson)
                    return index;
                index++;
            }

            return -1;

        } // FindIndex

        /// <summary>
        /// Each element must be a QuotenPerson or the cast throws. Each becomes a new GPerson with
        /// no duplicate check, so calling this twice doubles the entries.
        /// </summary>
        public void AddRange(ArrayList list,
            IQuotenPersonenMainViewMaskenDaten maskenDaten)
        {
            Guard.ArgumentNotNull(list, "list");
            Guard.ArgumentNotNull(maskenDaten, "maskenDaten");

            if (list != null)
            {
                foreach (object person in list)
                {
                    GPerson tmpPerson = new GPerson((QuotenPerson)person, maskenDaten);

                    List.Add(tmpPerson);
                }
            }

        } // AddRange

        /// <summary>
        /// Checks one direction only, that every person here is in listCollection: {A} against {A,
        /// B} gives true, {A, B} against {A} gives false, and an empty list matches anything.
        /// </summary>
        public bool IsEqual(GArrayPersListCollection listCollection)
        {
            Guard.ArgumentNotNull(listCollection, "listCollection");

            foreach (GPerson person in this)
                if (!listCollection.Find(person))
                    return false;

            return true;

        } // IsEqual
    }
}
