/*
 * Carries what is needed to open the person dialog: which person, whether it is a new entry, how
 * and under which text a direct creation is made, and which gender may be chosen. All values are
 * plain auto-properties that keep their defaults until the publisher sets them.
 */
using System;
using Torderel.DORVAFEN.Basis.Definitions;

namespace Torderel.DORVAFEN.QuotenPersonen
{
	/// <summary>
	/// This class stores the event args needed to call for starting the person dialog.
	/// </summary>
	public class PersonBearbeitenStartEventArgs: EventArgs
	{
        #region Öffentliche Eigenschaften
        /// <summary>
        /// DBIndex der Person
        /// </summary>
        public int DbIndexPerson
        {
            // Defaults to 0 when the publisher does not set it.
            get; set;
        }

        /// <summary> is Neuanlage?
        /// <t>true, if a new person has to be saved </t>
        /// <t>false, if this is a correction </t>
        /// </summary>
        public bool IsNeuanlage
        {
            // False unless set; the dialog is then opened for an existing person.
            get; set;
        }

        /// <summary> Direktanlage
        /// zum Unterscheiden wie Angelegt werden soll: aus der Erfassung als Person/AG/AN anlegen
        /// oder aus der Einzelerfassung
        /// </summary>
        public PersonDirektanlageArt DirektanlageArt
        {
            get; set;
        }

        /// <summary>
        /// Name der Direktanlage (Texte aus Einzelerfassung)
        /// </summary>
        public string DirektanlageText
        {
            // Null unless set.
            get; set;
        }

        /// <summary> indirektes Verhältnis
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private bool IsIndirectRelationType
        {
            get; set;
        }

        /// <summary>
        /// Starts at the zero value of Geschlecht until the publisher sets it.
        /// </summary>
        public Geschlecht GenderAllowed
        {
            get; set;
        }
        #endregion
	}
}
