/*
 * Validates a cost or fee record by checking its two required fields, the description and the cost
 * amount. IsValid delegates to HasErrors, which collects a message from each field helper and
 * treats any non-empty message as an error. The two helpers are public, so callers can also get
 * the message for a single field.
 */
using System;
using System.Collections;
using System.Text;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFKostenGebuehren;
using Torderel.Framework.PlugInModel;


namespace Torderel.DORVAFEN.UI.EFKostenGebuehren
{
    /// <summary>
    /// Serviceklasse die Prüfungen von Kosten und Gebühren ausführt.
    /// </summary>
    [Service(typeof(IEFKostenGebuehrenValidation))]
    public class EFKostenGebuehrenValidation : IEFKostenGebuehrenValidation
    {
        #region Implementation of IEFKostenGebuehrenValidation

        /// <summary>
        /// Prüfung der Eingaben für Kosten und Gebühren
        /// </summary>
        /// <param name="datenSatz">ausgewählter Gegenstand (IEFCommonData).</param>
        /// <returns>Gibt der Art des Validierungsergebnis zurück.</returns>
        public DORVAFENValidationResult IsValid(EFKostenGebuehrenDaten datenSatz)
        {
            // For example, a record with an empty description and a Steuerwert of 0 is Invalid
            // because of the description alone, since 0 still counts as a value.
            if (HasErrors(datenSatz))
            {
                return DORVAFENValidationResult.HasErrors;
            }

            return DORVAFENValidationResult.Valid;
        }

        #endregion

        /// <summary>
        /// Prüft Bezeichnung, Höhe der Kosten (erforderlich)
        /// </summary>
        /// <returns>Gibt zurück, ob der Datensatz Fehler enthält.</returns>
        private bool HasErrors(EFKostenGebuehrenDaten datenSatz)
        {
            ArrayList listErrorMessages = new ArrayList();

            StringBuilder message = new StringBuilder();

            // Prüfung auf Muss-Felder
            listErrorMessages.Add(BezeichnungErrorText(datenSatz.Bezeichnung));
            // Both helpers are always called, so every message is collected even when the first
            // field already fails. A null record throws NullReferenceException when its fields are
            // read.
            listErrorMessages.Add(HoeheDerKostenErrorText(datenSatz.Steuerwert));
            
            foreach (string tempToken in listErrorMessages)
            {
                if (String.IsNullOrEmpty(tempToken) == false)
                {
                    // Messages are joined line by line, but the text is not returned; only whether
                    // it is non-empty decides the result.
                    message = message.AppendLine(tempToken);
                }
            }

            return message.ToString().Length > 0;
        }

        #region HelperMethods

        /// <summary>
        /// Bezeichnung ist Pflichtfeld
        /// </summary>
        /// <param name="bezeichnung">Bezeichnung (Value aus dem Datensatz).</param>
        /// <returns>Validierung Bezeichnung.</returns>
        public string BezeichnungErrorText(string bezeichnung)
        {
            // Both null and the empty string produce the message, while text made only of spaces
            // passes.
            if (String.IsNullOrEmpty(bezeichnung) == false)
            {
                return string.Empty;
            }

            return "Geben Sie eine Bezeichnung ein.";
        }

        /// <summary>
        /// Höhe der Kosten ist Pflichtfeld
        /// </summary>
        /// <param name="steuerwert">Wert für die höhe der Kosten.</param>
        /// <returns>Validierung höhe der Kosten.</returns>
        public string HoeheDerKostenErrorText(decimal? steuerwert)
        {
            // Only a missing value fails. Zero and negative amounts pass.
            if (steuerwert.HasValue)
            {
                return string.Empty;
            }

            return "Geben Sie einen Wert ein.";
        }

        #endregion
    }
}
