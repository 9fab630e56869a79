/*
 * Carries the values a screen shows for the favoured-assets valuation. It offers the same input
 * properties as Beg13abUnternehmensVermEUGmbHInput and adds BeguenstigtesVermoegen as a result.
 * The copy constructor takes any input through the same CopyIBeg13abUnternehmensVermEUGmbHInput
 * extension, so screen data can start from a loaded input. IsSBVVorhanden repeats the input
 * class's rule check for check, so the two must be changed together. Unlike the input class, this
 * class has no XML methods of its own.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using System;
using System.Xml.Serialization;

namespace Torderel.DORVAFEN.Beg13abUnternehmensVermEUGmbH
{
    /// <summary>
    /// Marker for the runtime's binary serialization only. This class holds no XML code.
    /// </summary>
    [Serializable]
    public sealed class Beg13abUnternehmensVermEUGmbHMaskenDaten : IBeg13abUnternehmensVermEUGmbHMaskenDaten, IBeg13abUnternehmensVermEUGmbHInput, IBeg13abUnternehmensVermEUGmbHOutput
    {
        public Boolean IsBeteiligungAnNachgeordnetenGesellschaften { get; set; }

        public Boolean IsVermHauptzweckDerTaetigkeit { get; set; }

        /// <summary>
        /// Nullable like all amounts here: null stands for an empty field and makes every &gt; 0
        /// test in IsSBVVorhanden false.
        /// </summary>
        public System.Decimal? GemeinerWertDesBetriebsVerm { get; set; }

        public System.Decimal? GemeinerWertDesSBV { get; set; }

        public System.Decimal? GemeinerWertDerAnteileAnDerKapGes { get; set; }

        /// <summary>
        /// Not nullable, so an empty share shows as 0, and an unset AnteilNenner is 0 as well.
        /// </summary>
        public int AnteilZaehler { get; set; }
        public int AnteilNenner { get; set; }

        public System.Decimal? KapitalkontenDerSteuerbilanz { get; set; }

        public System.Decimal? KapitalkontoDesGesellschafters { get; set; }

        public System.Decimal? DrittenZurNutzungUeberlasseneGrundstuecke { get; set; }

        public System.Decimal? AnteileAnKapGes { get; set; }

        public System.Decimal? Kunstgegenstaende { get; set; }

        public System.Decimal? Wertpapiere { get; set; }

        public System.Decimal? UebrigesVerwaltVermNachgeordneterGesellschaften { get; set; }

        public System.Decimal? UebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde { get; set; }

        public System.Decimal? DrittenZurNutzungUeberlasseneGrundstueckeJueV { get; set; }

        public System.Decimal? AnteileAnKapGesJueV { get; set; }

        public System.Decimal? KunstgegenstaendeJueV { get; set; }

        public System.Decimal? WertpapiereJueV { get; set; }

        public System.Decimal? VerwaltVermNachgeordneterGesellschaftenJueV { get; set; }

        public System.Decimal? VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV { get; set; }

        public System.Decimal? Zahlungsmittel { get; set; }

        public System.Decimal? FinanzmittelNachgeordneterGesellschaften { get; set; }

        public System.Decimal? ForderungenGegenueberNachgeordnetenGesellschaften { get; set; }

        public System.Decimal? FinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden { get; set; }

        public System.Decimal? EingelegteFinanzmittelJuFm { get; set; }

        public System.Decimal? EntnommeneFinanzmittelJuFm { get; set; }

        public System.Decimal? JungeFinanzmittelNachgeordneterGesellschaftenJuFm { get; set; }

        public System.Decimal? ImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm { get; set; }

        public System.Decimal? DavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm { get; set; }

        public System.Decimal? InDenFinanzmittelnDesBetriebsEnthaltenesAVVerm { get; set; }

        public System.Decimal? InDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen { get; set; }

        public System.Decimal? SchuldenDesBetriebs { get; set; }

        public System.Decimal? DurchschnittlicherSchuldenstandLetzte3Jahre { get; set; }
        public System.Decimal? DavonDurchBetriebstaetigkeitVeranlasst { get; set; }

        public System.Decimal? WirtschaftlichNichtBelastendeSchulden { get; set; }

        public System.Decimal? SchuldenNachgeordneterGesellschaften { get; set; }

        public System.Decimal? SchuldenGegenueberNachgeordnetenGesellschaften { get; set; }

        public System.Decimal? DrittenZurNutzungUeberlasseneGrundstueckeSBV { get; set; }

        public System.Decimal? AnteileAnKapGesSBV { get; set; }

        public System.Decimal? KunstgegenstaendeSBV { get; set; }

        public System.Decimal? WertpapiereSBV { get; set; }

        public System.Decimal? AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV { get; set; }

        public System.Decimal? VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV { get; set; }

        public System.Decimal? DrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV { get; set; }

        public System.Decimal? AnteileAnKapGesSBV_JuVV { get; set; }

        public System.Decimal? KunstgegenstaendeSBV_JuVV { get; set; }

        public System.Decimal? WertpapiereSBV_JuVV { get; set; }

        public System.Decimal? AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV { get; set; }

        public System.Decimal? VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV { get; set; }

        public System.Decimal? ZahlungsmittelSBV { get; set; }

        public System.Decimal? FinanzmittelNachgeordneterGesellschaftenSBV { get; set; }

        public System.Decimal? FinanzmittelDieInnerhalbVonZweiJahrenAbDemStichtagInvestiertWerdenSBV { get; set; }

        public Boolean IsFinanzmittelAnteiligUebertragen { get; set; }

        public System.Decimal? GesamtfinanzmittelImSBVDesGesellschafters { get; set; }

        public System.Decimal? EingelegteFinanzmittelSBV_JuFm { get; set; }

        public System.Decimal? EntnommeneFinanzmittelSBV_JuFm { get; set; }

        public System.Decimal? JungeFinanzmittelNachgeordneterGesellschaftenSBV_JuFm { get; set; }

        public System.Decimal? SchuldenSBV { get; set; }

        public System.Decimal? SchuldenNachgeordneterGesellschaftenSBV { get; set; }

        /// <summary>
        /// Derived on each read from Rechtsform and the SBV-suffixed amounts. It has no setter, so
        /// no value can be stored for it.
        /// </summary>
        public Boolean IsSBVVorhanden
        {
            get
            {
                // Any Rechtsform other than ArtUnternehmen.PersonenPersGes gives false, whatever
                // the amounts are.
                if (Rechtsform == ArtUnternehmen.Personengesellschaft)
                {
                    // Stops at the first strictly positive amount, and null, zero and negative
                    // values are passed over. Example: KunstgegenstaendeSBV = 0 and
                    // ZahlungsmittelSBV = 1 gives true at the ZahlungsmittelSBV check.
                    // IsFinanzmittelAnteiligUebertragen is not part of the test.
                    if (DrittenZurNutzungUeberlasseneGrundstueckeSBV > 0) return true;
                    if (AnteileAnKapGesSBV > 0) return true;
                    if (WertpapiereSBV > 0) return true;
                    if (KunstgegenstaendeSBV > 0) return true;
                    if (AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV > 0) return true;
                    if (VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV > 0) return true;
                    if (DrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV > 0) return true;
                    if (AnteileAnKapGesSBV_JuVV > 0) return true;
                    if (WertpapiereSBV_JuVV > 0) return true;
                    if (KunstgegenstaendeSBV_JuVV > 0) return true;
                    if (AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV > 0) return true;
                    if (VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV > 0) return true;
                    if (ZahlungsmittelSBV > 0) return true;
                    if (FinanzmittelDieInnerhalbVonZweiJahrenAbDemStichtagInvestiertWerdenSBV > 0) return true;
                    if (FinanzmittelNachgeordneterGesellschaftenSBV > 0) return true;
                    if (GesamtfinanzmittelImSBVDesGesellschafters > 0) return true;
                    if (EingelegteFinanzmittelSBV_JuFm > 0) return true;
                    if (EntnommeneFinanzmittelSBV_JuFm > 0) return true;
                    if (JungeFinanzmittelNachgeordneterGesellschaftenSBV_JuFm > 0) return true;
                    if (SchuldenSBV > 0) return true;
                    if (SchuldenNachgeordneterGesellschaftenSBV > 0) return true;
                    return false;
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// The only member with no counterpart in the input class. Neither constructor assigns it,
        /// so it stays null until set.
        /// </summary>
        public System.Decimal? BeguenstigtesVermoegen { get; set; }

        /// <summary>
        /// Read by IsSBVVorhanden. If the copy does not set it, it holds the enum's zero value.
        /// </summary>
        public ArtUnternehmen Rechtsform { get; set; }

        public ArtGegenstand ArtZuBewertendesUnternehmen { get; set; }


        #region Konstruktoren

        /// <summary>
        /// Fills the input-side properties from inputDaten through the copy extension.
        /// BeguenstigtesVermoegen stays unset.
        /// </summary>
        public Beg13abUnternehmensVermEUGmbHMaskenDaten(IBeg13abUnternehmensVermEUGmbHInput inputDaten)
		{
            // A null source gives an empty object instead of an exception.
            if (inputDaten == null) return;

            this.CopyIBeg13abUnternehmensVermEUGmbHInput(inputDaten);
        }
        

        /// <summary>
        /// Lets callers create a blank instance and fill it property by property.
        /// </summary>
        public Beg13abUnternehmensVermEUGmbHMaskenDaten()
        {
        }

        #endregion

    }
}
