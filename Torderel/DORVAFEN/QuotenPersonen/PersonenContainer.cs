/*
 * Holds the persons of one calculation in an ArrayList and finds them by handle with a linear
 * scan. FamilienRelationenCollection uses GetPerson to resolve the ends of each relation to these
 * instances. Every loop casts the elements to QuotenPerson, so other element types throw
 * InvalidCastException during enumeration.
 */
using System;
using System.Collections;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.Framework.Diagnostics;
using System.Diagnostics.CodeAnalysis;
namespace Torderel.DORVAFEN.QuotenPersonen
{
    #region Zusammenfassung
    /// <summary>
    /// Der PersonenContainer soll das alte C5Datenbasis-Objekt für den Quotenrechner ersetzen.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1010:CollectionsShouldImplementGenericInterface")]
    [SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
	[SuppressMessage("Microsoft.Design", "CA1039:ListsAreStronglyTyped")]
    [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1608:ElementDocumentationMustNotHaveDefaultSummary", Justification = "Reviewed. Suppression is OK here.")]
    public sealed class PersonenContainer : System.Collections.ArrayList, IPersonenContainer
    {
        #region Konstruktor
        public PersonenContainer()
        {
        }
        #endregion //Konstruktor

        #region Einfache Methoden

        /// <summary>
        /// Holt eine Person.
        /// </summary>
        /// <param name="handle">der handle der Person.</param>
        /// <returns>die Person.</returns>
        public IQuotenPerson GetPerson(int handle)
        {
            foreach (QuotenPerson person in this)
            {
                if (person.Handle == handle)
                    return person;
            }
            return null;
        }

        
        /// <summary>
        /// Gibt den größten Wert des Handles im Objekt zurück.
        /// </summary>
        /// <returns>der größte ganzzahlige Wert im Objekt.</returns>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
        public int GetHighestHandle()
        {
            int retVal = 0;
            foreach (QuotenPerson person in this)
            {
                if (person.Handle > retVal)
                    retVal = person.Handle;
            }
            return retVal;
        }
        /// <summary>
        /// Kopiert die Personen in ein Array.
        /// </summary>
        public void CopyTo(IQuotenPerson[] array, int index)
        {
            base.CopyTo(array, index);
        }

        #endregion //Einfache Methoden
    }
    #endregion //Zusammenfassung
}
