/*
 * Decides whether an other-acquisitions record is complete: both a description and a tax value
 * must be present. IsValid combines the two per-field checks into one Error or Valid result. The
 * entry controller also calls the per-field text methods on their own, so it can show a message
 * beside each field.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFSonstigeErwerbeErbSt;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using System;
using System.Collections;
using System.Text;

namespace Torderel.DORVAFEN.UI.EFSonstigeErwerbeErbSt
{
    [Service(typeof(IEFSonstigeErwerbeErbStValidation))]
    public class EFSonstigeErwerbeErbStValidation : IEFSonstigeErwerbeErbStValidation
    {
        #region IEFSonstigeErwerbeErbStValidation Member

        public DORVAFENValidationResult IsValid(EFSonstigeErwerbeErbStDaten datenSatz)
        {
            Guard.ArgumentNotNull(datenSatz, "datenSatz");

            // Pflich ausfüllende Textboxen auf Leerstring prüfen
            if (HasErrors(datenSatz))
            {
                return DORVAFENValidationResult.HasErrors;
            }

            return DORVAFENValidationResult.Valid;
        }

        #region HasErrors

        /// <summary>
        /// Collects both field messages and returns true if any of them is non-empty; the collected
        /// text itself is not returned.
        /// </summary>
        private bool HasErrors(EFSonstigeErwerbeErbStDaten datenSatz)
        {
            ArrayList liste = new ArrayList();
            StringBuilder stringBuilder = new StringBuilder();

            liste.Add(BezeichnungErrorText(datenSatz.Bezeichnung));
            liste.Add(SteuerwertErrorText(datenSatz.Steuerwert));

            foreach (string fehlerText in liste)
            {
                if (!string.IsNullOrEmpty(fehlerText))
                {
                    stringBuilder = stringBuilder.AppendLine(fehlerText);
                }
            }

            return (stringBuilder.ToString().Length > 0);
        }

        /// <summary>
        /// Only null or "" count as missing, so a description of only spaces, such as "  ",
        /// produces no message.
        /// </summary>
        public string BezeichnungErrorText(string bezeichnung)
        {
            if (string.IsNullOrEmpty(bezeichnung))
            {
                return "Geben Sie einen Wert ein.";
            }

            return string.Empty;
        }

        /// <summary>
        /// Only null counts as missing: 0 is a valid entry, so Steuerwert = 0m produces an empty
        /// message.
        /// </summary>
        public string SteuerwertErrorText(Nullable<decimal> steuerwert)
        {
            if (steuerwert.HasValue == false)
            {
                return "Geben Sie einen Wert ein.";
            }
            return string.Empty;
        }

        #endregion

        #endregion
    }
}
