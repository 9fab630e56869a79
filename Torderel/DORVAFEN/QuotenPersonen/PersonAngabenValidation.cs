/*
 * Validates the person entry form. IsValid gathers the error texts from the name, duplicate,
 * chosen-share and marital-status checks, and reports an error result when any of them is
 * non-empty. The individual checks are public, so a form can also show each message beside its
 * field. RefreshErrormessagesPersonBasisDaten writes the birth-date and gender messages straight
 * into the form data. The marital and property-regime part is handed to
 * FamilienstandGueterstandValidation and applies only for one relationship value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.UI.Business;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.QuotenPersonen
{
    [Service(typeof(IPersonAngabenValidation))]
    public class PersonAngabenValidation : IPersonAngabenValidation, IPersonValidation
    {
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public void RefreshErrormessagesPersonBasisDaten(IPersonBasisMaskenDaten toCheck)
        {
            toCheck.PersonBirthdateErrorText = toCheck.PersonGeburtsdatum.HasValue ? string.Empty : "Geben Sie das Geburtsdatum der Person an.";
            toCheck.GeschlechtErrorText = toCheck.Geschlecht < 0 ? "Es fehlt die Geschlechtsangabe." : string.Empty;
        }

        public bool IsCurrentItemSuccessfullySavedAndValid()
        {
            return false;
        }

        public DORVAFENValidationResult IsValid(IPersonMaskenDaten datenSatz)
        {
            Guard.ArgumentNotNull(datenSatz, "datenSatz");

            // Errors are checked before warnings, so a record with both gets ValidatedError.
            if (this.HasErrors(datenSatz))
            {
                return DORVAFENValidationResult.HasErrors;
            }
            else if (HasWarnings(datenSatz))
            {
                return DORVAFENValidationResult.HasWarnings;
            }
            else
            {
                return DORVAFENValidationResult.Valid;
            }
        }

        private bool HasErrors(IPersonMaskenDaten datenSatz)
        {
            // Each check adds one entry, which is empty when it passes; only non-empty texts are
            // appended, so the result is true as soon as any check fails.
            ArrayList fehlerTexte = new ArrayList();
            System.Text.StringBuilder fehlernachricht = new System.Text.StringBuilder();

            fehlerTexte.Add(this.PersonNameErrorText(datenSatz.PersonName));
            fehlerTexte.Add(PersonNameDoppeltErrorText(datenSatz.PersonName, datenSatz.PersonVorname,
                datenSatz.PersonGeburtsdatum, datenSatz.DbIndex, datenSatz.NamenListe));
            fehlerTexte.Add(GewillkuerteQuoteErrorText(datenSatz.GewillkuerteQuoteZaehler,
                datenSatz.GewillkuerteQuoteNenner));
            fehlerTexte.Add(FamilienstandGueterstandErrortexte(datenSatz));
            
            foreach (String fehlerText in fehlerTexte)
            {
                if (!string.IsNullOrEmpty(fehlerText))
                {
                    fehlernachricht = fehlernachricht.AppendLine(fehlerText);
                }
            }
            
            return (fehlernachricht.ToString().Length > 0);
        }

        private static bool HasWarnings(IPersonBasisMaskenDaten datenSatz)
        {
            Guard.ArgumentNotNull(datenSatz, "datenSatz");

            return false;
        }

        public string PersonNameErrorText(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return "Geben Sie den Namen einer Person an.";
            }
            else
            {
                return string.Empty;
            }
        }

        public static string PersonNameDoppeltErrorText(string name, string vorname, 
            DateTime? geburtsdatum, int personDbIndex, Dictionary<int, string> namenListe)
        {
            if (IsPersonnameDoppelt(name, vorname, geburtsdatum, personDbIndex, namenListe))
            {
                return "Eine Person mit demselben Namen, Vornamen und Geburtsdatum existiert bereits.";
            }
            else
            {
                return string.Empty;
            }
        }

        private static bool IsPersonnameDoppelt(string name, string vorname,
            DateTime? geburtsdatum, int personDbIndex, Dictionary<int, string> namenListe)
        {
            bool istDoppelt = false;

            // Without a name or a birth date no duplicate search is made and the entry is
            // accepted.
            if (!string.IsNullOrEmpty(name) && geburtsdatum != null)
            {
                // The candidate becomes a single string that is compared ordinally, so entries
                // differing in case or spacing count as different people.
                string person = QuotenPerson.FormatPersonVornameNameGeburtsdatum(name, vorname, geburtsdatum);

                foreach (KeyValuePair<int, string> eintrag in namenListe)
                {
                    if (string.Compare(eintrag.Value, person, StringComparison.Ordinal) == 0)
                    {
                        // A match under the person's own key is ignored, while an index of -1
                        // makes every match a duplicate. Example: with personDbIndex 5, a match
                        // under key 5 passes and a match under key 7 fails.
                        if (eintrag.Key != personDbIndex || personDbIndex == -1)
                        {
                            istDoppelt = true;
                        }
                    }
                }
            }
            return istDoppelt;
        }

        /// <summary>
        /// The message appears whenever CheckGewillkuerteQuoteOk returns false, and that includes a
        /// zero denominator, not only a share above one.
        /// </summary>
        public static string GewillkuerteQuoteErrorText(int? zaehler, int? nenner)
        {
            if (CheckGewillkuerteQuoteOk(zaehler, nenner))
            {
                return string.Empty;
            }
            else
            {
                return "Die gewillkürte Quote muss kleiner oder gleich 1 sein.";
            }
        }

        public static string FamilienstandGueterstandErrortexte(IPersonMaskenDaten datensatz)
        {
            Guard.ArgumentNotNull(datensatz, "datensatz");

            // The four marital and property checks run only when IdBeziehungZumEigentuemer is -2.
            // Their texts are joined without separators, and because each text is empty when its
            // check passes, the result is empty only if all four pass.
            if (datensatz.IdBeziehungZumEigentuemer == -2)
            {
                return
                    string.Empty +
                    FamilienstandGueterstandValidation.CheckFamilienstand(
                        (Familienstand) datensatz.Familienstand) +
                    FamilienstandGueterstandValidation.CheckFamilienstandSeit(
                        (Familienstand) datensatz.Familienstand, datensatz.FamilienstandSeit) +
                    FamilienstandGueterstandValidation.CheckGueterstand(
                        (Familienstand) datensatz.Familienstand,
                        (Gueterstand) datensatz.Gueterstand) +
                    FamilienstandGueterstandValidation.CheckGueterstandSeit(
                        (Familienstand) datensatz.Familienstand,
                        (Gueterstand) datensatz.Gueterstand, datensatz.GueterstandSeit);
            }
            else
            {
                return string.Empty;
            }
        }

        public static bool CheckGewillkuerteQuoteOk(int? zaehler, int? nenner)
        {
            // A missing numerator is treated as 0, so a blank numerator is still checked against
            // whatever denominator was entered.
            int zaehlerVal = zaehler ?? 0;
            int? nennerVal = nenner;

            if (nenner != null)
            {
                nennerVal = nenner.Value;
                // A zero denominator is rejected here, before a Bruch is built; a missing
                // denominator is passed on as null. Example: 1/0 returns false, while 3/2 is left
                // to Le(1) of Bruch(3, 2).
                if (nennerVal == 0)
                {
                    return false;
                }
            }
            Bruch gewillkuerteQuote = new Bruch(zaehlerVal, nennerVal);
            return gewillkuerteQuote.Le(1);
        }
    }
}
