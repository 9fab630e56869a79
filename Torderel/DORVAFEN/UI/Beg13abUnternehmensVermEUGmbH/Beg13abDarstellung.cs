/*
 * Builds a fresh set of display settings for the asset-valuation entry form from the form's
 * current input, chiefly its legal form. One switch chooses per legal form which label the
 * total-value field gets, whether that field is editable and mandatory, and which partner-specific
 * fields are shown. Within each branch, the subsidiary-holdings checkbox then shows or hides the
 * group of subsidiary fields. The result is a new object on every call, so callers must call it
 * again whenever the legal form or a checkbox changes to get current settings.
 */
using Torderel.DORVAFEN.Beg13abUnternehmensVermEUGmbH;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;

namespace Torderel.DORVAFEN.UI.Beg13abUnternehmensVermEUGmbH
{
    /// <summary>
    /// Holds no state; the one method depends only on its argument, so repeated calls with the same
    /// input give the same settings.
    /// </summary>
    public static class Beg13abDarstellung
    {
        /// <summary>
        /// Maps the input's legal form, valuation subject and two checkbox flags onto a new
        /// settings object; properties that the chosen branch does not assign keep whatever value
        /// the new instance starts with.
        /// </summary>
        public static IBeg13abUnternehmensVermEUGmbHSteuerungsdaten CreateSteuerungsdaten(IBeg13abUnternehmensVermEUGmbHInput inputMaskenDaten)
        {
            // Rejects a null input up front, because every branch below reads properties of it.
            Guard.ArgumentNotNull(inputMaskenDaten, "inputMaskenDaten");

            // A new instance per call, so settings from an earlier legal form never carry over
            // into the next result.
            Beg13abUnternehmensVermEUGmbHSteuerungsdaten steuerungsdaten = new Beg13abUnternehmensVermEUGmbHSteuerungsdaten();

            // Has no default case: a legal form other than the three handled here returns the
            // settings object exactly as constructed, with no label set and no visibility changed.
            switch (inputMaskenDaten.Rechtsform)
            {
                //KapBegAV
                case ArtUnternehmen.Einzelunternehmen:

                    //Steuerung der Eingabe beim Gesamtbetrag des Gemeinen Wertes des Betriebsvermögens
                    steuerungsdaten.BezeichnungGemeinerWertDesBetriebsvermoegens = "Gemeiner Wert des gesamten Betriebsvermögens:";
                    // Unlike the other two legal forms, the total value here is read-only and
                    // optional, so the user cannot type it and validation does not demand it.
                    steuerungsdaten.IsGemeinerWertDesBetriebsVermReadOnly = true;
                    steuerungsdaten.IsGemeinerWertDesBetriebsVermMandatory = false;

                    //Ausblendung von alle "BegAV" nicht zugehörigen Eingabefeldern
                    steuerungsdaten.IsGemeinerWertDerAnteileAnDerKapGesVisible = false;
                    // Hides every partner-related field, including the capital accounts, the share
                    // fraction, the partner's own capital account and the special-business-assets
                    // tab.
                    steuerungsdaten.IsKapitalkontenDerSteuerbilanzVisible = false;
                    steuerungsdaten.IsAnteilNennerVisible = false;
                    steuerungsdaten.IsAnteilZaehlerVisible = false;
                    steuerungsdaten.IsKapitalkontoDesGesellschaftersVisible = false;
                    steuerungsdaten.IsGemeinerWertDesSBV_Visible = false;
                    steuerungsdaten.IsTabSonderbetriebsvermoegenVisible = false;

                    //Steuerung der Vereinfachungsrechnung (Checkbox)
                    if (inputMaskenDaten.IsBeteiligungAnNachgeordnetenGesellschaften)
                    {
                        // The checkbox shows these seven subsidiary fields; the same seven flags
                        // are set identically in all three branches, so a new subsidiary field
                        // must be added to each of them.
                        steuerungsdaten.IsUebrigesVerwaltVermNachgeordneterGesellschaftenVisible = true;
                        steuerungsdaten.IsVerwaltVermNachgeordneterGesellschaftenJueV_Visible = true;
                        steuerungsdaten.IsFinanzmittelNachgeordneterGesellschaftenVisible = true;
                        steuerungsdaten.IsForderungenGegenueberNachgeordnetenGesellschaftenVisible = true;
                        steuerungsdaten.IsJungeFinanzmittelNachgeordneterGesellschaftenVisible = true;
                        steuerungsdaten.IsSchuldenNachgeordneterGesellschaftenVisible = true;
                        steuerungsdaten.IsSchuldenGegenueberNachgeordnetenGesellschaftenVisible = true;
                    }
                    else
                    {
                        // With the checkbox cleared, all seven are hidden, so each flag is
                        // assigned explicitly in both directions rather than only being switched
                        // on.
                        steuerungsdaten.IsUebrigesVerwaltVermNachgeordneterGesellschaftenVisible = false;
                        steuerungsdaten.IsVerwaltVermNachgeordneterGesellschaftenJueV_Visible = false;
                        steuerungsdaten.IsFinanzmittelNachgeordneterGesellschaftenVisible = false;
                        steuerungsdaten.IsForderungenGegenueberNachgeordnetenGesellschaftenVisible = false;
                        steuerungsdaten.IsJungeFinanzmittelNachgeordneterGesellschaftenVisible = false;
                        steuerungsdaten.IsSchuldenNachgeordneterGesellschaftenVisible = false;
                        steuerungsdaten.IsSchuldenGegenueberNachgeordnetenGesellschaftenVisible = false;
                    }

                    break;

                //PersGes
                case ArtUnternehmen.Personengesellschaft:

                    //Steuerung der Eingabe beim Gesamtbetrag des Gemeinen Wertes des Betriebsvermögens
                    steuerungsdaten.BezeichnungGemeinerWertDesBetriebsvermoegens = "Gemeiner Wert des gesamten Betriebsvermögens (Gesamthandsvermögen):";
                    // For partnerships the total value is entered by hand and required, and its
                    // label marks it as the jointly held assets.
                    steuerungsdaten.IsGemeinerWertDesBetriebsVermReadOnly = false;
                    steuerungsdaten.IsGemeinerWertDesBetriebsVermMandatory = true;


                    //Ausblendung von alle "PersGes" nicht zugehörigen Eingabefeldern
                    steuerungsdaten.IsGemeinerWertDerAnteileAnDerKapGesVisible = false;

                    //Einblendung von alle "PersGes" zugehörigen Eingabefeldern
                    steuerungsdaten.IsKapitalkontenDerSteuerbilanzVisible = true;
                    // Shows the numerator and denominator fields that give the partner's share of
                    // the company.
                    steuerungsdaten.IsAnteilNennerVisible = true;
                    steuerungsdaten.IsAnteilZaehlerVisible = true;

                    //Einzelanteil-OffenePersG auf ReadOnly setzen
                    if (inputMaskenDaten.ArtZuBewertendesUnternehmen == ArtGegenstand.Betrieb)
                    {
                        // A single share in a general partnership locks both fraction fields and
                        // makes them optional; any other valuation subject leaves them editable
                        // and mandatory. Read-only and mandatory always flip together, so a locked
                        // field is never also required.
                        steuerungsdaten.IsAnteilNennerReadOnly = true;
                        steuerungsdaten.IsAnteilZaehlerReadOnly = true;
                        steuerungsdaten.IsAnteilNennerMandatory = false;
                        steuerungsdaten.IsAnteilZaehlerMandatory = false;
                    }
                    else
                    {
                        steuerungsdaten.IsAnteilNennerReadOnly = false;
                        steuerungsdaten.IsAnteilZaehlerReadOnly = false;
                        steuerungsdaten.IsAnteilNennerMandatory = true;
                        steuerungsdaten.IsAnteilZaehlerMandatory = true;
                    }

                    // These three flags are set only in this branch and in the two branches that
                    // hide them, so the special-business-assets tab appears only for partnerships.
                    steuerungsdaten.IsKapitalkontoDesGesellschaftersVisible = true;
                    steuerungsdaten.IsGemeinerWertDesSBV_Visible = true;
                    steuerungsdaten.IsTabSonderbetriebsvermoegenVisible = true;


                    //Steuerung der Vereinfachungsrechnung (Checkbox)
                    if (inputMaskenDaten.IsBeteiligungAnNachgeordnetenGesellschaften)
                    {
                        steuerungsdaten.IsUebrigesVerwaltVermNachgeordneterGesellschaftenVisible = true;
                        steuerungsdaten.IsVerwaltVermNachgeordneterGesellschaftenJueV_Visible = true;
                        steuerungsdaten.IsFinanzmittelNachgeordneterGesellschaftenVisible = true;
                        steuerungsdaten.IsForderungenGegenueberNachgeordnetenGesellschaftenVisible = true;
                        steuerungsdaten.IsJungeFinanzmittelNachgeordneterGesellschaftenVisible = true;
                        steuerungsdaten.IsSchuldenNachgeordneterGesellschaftenVisible = true;
                        steuerungsdaten.IsSchuldenGegenueberNachgeordnetenGesellschaftenVisible = true;

                        // The five proportional subsidiary fields for special business assets
                        // exist only for partnerships; the other two branches never assign them,
                        // so for those legal forms they keep their initial values.
                        steuerungsdaten.IsAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_Visible = true;
                        steuerungsdaten.IsAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuV_Visible = true;
                        steuerungsdaten.IsAnteiligeFinanzmittelNachgeordneterGesellschaftenSBV_Visible = true;
                        steuerungsdaten.IsAnteiligeJungeFinanzmittelAusNachgeordnetenGesellschaftenSBV_Visible = true;
                        steuerungsdaten.IsAnteiligeSchuldenAusNachgeordnetenGesellschaftenSBV_Visible = true;
                    }
                    else
                    {
                        steuerungsdaten.IsUebrigesVerwaltVermNachgeordneterGesellschaftenVisible = false;
                        steuerungsdaten.IsVerwaltVermNachgeordneterGesellschaftenJueV_Visible = false;
                        steuerungsdaten.IsFinanzmittelNachgeordneterGesellschaftenVisible = false;
                        steuerungsdaten.IsForderungenGegenueberNachgeordnetenGesellschaftenVisible = false;
                        steuerungsdaten.IsJungeFinanzmittelNachgeordneterGesellschaftenVisible = false;
                        steuerungsdaten.IsSchuldenNachgeordneterGesellschaftenVisible = false;
                        steuerungsdaten.IsSchuldenGegenueberNachgeordnetenGesellschaftenVisible = false;

                        // Cleared together with the seven general subsidiary fields, so the
                        // special-business-assets columns never show subsidiary rows while the
                        // checkbox is off.
                        steuerungsdaten.IsAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_Visible = false;
                        steuerungsdaten.IsAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuV_Visible = false;
                        steuerungsdaten.IsAnteiligeFinanzmittelNachgeordneterGesellschaftenSBV_Visible = false;
                        steuerungsdaten.IsAnteiligeJungeFinanzmittelAusNachgeordnetenGesellschaftenSBV_Visible = false;
                        steuerungsdaten.IsAnteiligeSchuldenAusNachgeordnetenGesellschaftenSBV_Visible = false;
                    }

                    //Steuerung der Sonderbetriebsvermögens-Spalten- -> AnteilFinanzmittel
                    if (inputMaskenDaten.IsFinanzmittelAnteiligUebertragen)
                    {
                        // The total-value-of-funds column for special business assets is editable
                        // only while the proportional-transfer checkbox is set; this flag is
                        // assigned only in the partnership branch.
                        steuerungsdaten.IsGesamtwertFinanzmittelSBV_Enabled = true;
                    }
                    else
                    {
                        steuerungsdaten.IsGesamtwertFinanzmittelSBV_Enabled = false;
                    }

                    // Ends the partnership branch; without the break the code would not compile,
                    // since C# forbids falling through into the next case.
                    break;

                //KapGes
                case ArtUnternehmen.Kapitalgesellschaft:

                    //Steuerung der Eingabe beim Gesamtbetrag des Gemeinen Wertes des Betriebsvermögens
                    steuerungsdaten.BezeichnungGemeinerWertDesBetriebsvermoegens = "Gemeiner Wert des gesamten Betriebsvermögens:";
                    // Corporations share the plain label with the first legal form but, unlike it,
                    // need the total value typed in.
                    steuerungsdaten.IsGemeinerWertDesBetriebsVermReadOnly = false;
                    steuerungsdaten.IsGemeinerWertDesBetriebsVermMandatory = true;

                    //Ausblendung von alle "KapGes" nicht zugehörigen Eingabefeldern
                    steuerungsdaten.IsKapitalkontenDerSteuerbilanzVisible = false;
                    // Hides the same partner-related fields as the first branch; the
                    // share-fraction read-only and mandatory flags are not touched here, because
                    // the fields are not visible.
                    steuerungsdaten.IsAnteilNennerVisible = false;
                    steuerungsdaten.IsAnteilZaehlerVisible = false;
                    steuerungsdaten.IsKapitalkontoDesGesellschaftersVisible = false;
                    steuerungsdaten.IsGemeinerWertDesSBV_Visible = false;
                    steuerungsdaten.IsTabSonderbetriebsvermoegenVisible = false;

                    //Einblendung von alle "KapGes" zugehörigen Eingabefeldern
                    steuerungsdaten.IsGemeinerWertDerAnteileAnDerKapGesVisible = true;

                    //Steuerung der Vereinfachungsrechnung (Checkbox)
                    if (inputMaskenDaten.IsBeteiligungAnNachgeordnetenGesellschaften)
                    {
                        // Same seven subsidiary fields as in the other branches, without the
                        // special-business-assets group that only partnerships have.
                        steuerungsdaten.IsUebrigesVerwaltVermNachgeordneterGesellschaftenVisible = true;
                        steuerungsdaten.IsVerwaltVermNachgeordneterGesellschaftenJueV_Visible = true;
                        steuerungsdaten.IsFinanzmittelNachgeordneterGesellschaftenVisible = true;
                        steuerungsdaten.IsForderungenGegenueberNachgeordnetenGesellschaftenVisible = true;
                        steuerungsdaten.IsJungeFinanzmittelNachgeordneterGesellschaftenVisible = true;
                        steuerungsdaten.IsSchuldenNachgeordneterGesellschaftenVisible = true;
                        steuerungsdaten.IsSchuldenGegenueberNachgeordnetenGesellschaftenVisible = true;
                    }
                    else
                    {
                        // Hides all seven subsidiary fields when the checkbox is cleared.
                        steuerungsdaten.IsUebrigesVerwaltVermNachgeordneterGesellschaftenVisible = false;
                        steuerungsdaten.IsVerwaltVermNachgeordneterGesellschaftenJueV_Visible = false;
                        steuerungsdaten.IsFinanzmittelNachgeordneterGesellschaftenVisible = false;
                        steuerungsdaten.IsForderungenGegenueberNachgeordnetenGesellschaftenVisible = false;
                        steuerungsdaten.IsJungeFinanzmittelNachgeordneterGesellschaftenVisible = false;
                        steuerungsdaten.IsSchuldenNachgeordneterGesellschaftenVisible = false;
                        steuerungsdaten.IsSchuldenGegenueberNachgeordnetenGesellschaftenVisible = false;
                    }

                    // Ends the corporation branch, after which the method returns the settings
                    // object that the chosen branch filled in.
                    break;
            }

            //Return
            return steuerungsdaten;

        }
    }
}
