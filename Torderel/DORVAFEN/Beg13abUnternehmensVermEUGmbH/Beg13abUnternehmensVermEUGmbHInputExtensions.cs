/*
 * Copies every value of one GmbH valuation input into another through the shared interface, one
 * property assignment at a time. The assignments are grouped as in the input: company kind and
 * legal form, base values and share, administrative assets, then the JueV, financial-means, JuFm,
 * debt, SBV, SBV_JuVV and SBV_JuFm groups. The target is changed in place and nothing is returned.
 * Values are copied exactly as they are, with no checks, rounding or derived values. Called as an
 * extension method, the receiver is the destination and the argument is the source.
 */
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Beg13abUnternehmensVermEUGmbH
{
    /// <summary>
    /// Copy-Methode von der Schnittstelle nach InputKlasse
    /// </summary>
    public static class Beg13abUnternehmensVermEUGmbHInputExtensions
    {
        /// <summary>
        /// Kopiert alle Werte von inputDaten nach target.
        /// </summary>
        public static void CopyIBeg13abUnternehmensVermEUGmbHInput(
            this IBeg13abUnternehmensVermEUGmbHInput target,
            IBeg13abUnternehmensVermEUGmbHInput inputDaten)
        {
            // Both Guard checks run before the first assignment to target.
            Guard.ArgumentNotNull(target, "target");
            Guard.ArgumentNotNull(inputDaten, "inputDaten");

            // The source is read and the target written. Swapping the two arguments copies in the
            // opposite direction and overwrites the source's values instead.
            target.ArtZuBewertendesUnternehmen = inputDaten.ArtZuBewertendesUnternehmen;
            target.Rechtsform = inputDaten.Rechtsform;

            target.IsBeteiligungAnNachgeordnetenGesellschaften = inputDaten.IsBeteiligungAnNachgeordnetenGesellschaften;
            target.IsVermHauptzweckDerTaetigkeit = inputDaten.IsVermHauptzweckDerTaetigkeit;
            target.GemeinerWertDesBetriebsVerm = inputDaten.GemeinerWertDesBetriebsVerm;
            target.GemeinerWertDesSBV = inputDaten.GemeinerWertDesSBV;
            target.GemeinerWertDerAnteileAnDerKapGes = inputDaten.GemeinerWertDerAnteileAnDerKapGes;
            // Numerator and denominator are copied separately with no check between them, so a
            // zero AnteilNenner reaches target unchanged.
            target.AnteilZaehler = inputDaten.AnteilZaehler;
            target.AnteilNenner = inputDaten.AnteilNenner;
            target.KapitalkontenDerSteuerbilanz = inputDaten.KapitalkontenDerSteuerbilanz;
            target.KapitalkontoDesGesellschafters = inputDaten.KapitalkontoDesGesellschafters;

            // Every listed target property is overwritten, not merged. A value set on target
            // before the call is lost even when the source holds null or zero.
            target.DrittenZurNutzungUeberlasseneGrundstuecke = inputDaten.DrittenZurNutzungUeberlasseneGrundstuecke;
            target.AnteileAnKapGes = inputDaten.AnteileAnKapGes;
            target.Kunstgegenstaende = inputDaten.Kunstgegenstaende;
            target.Wertpapiere = inputDaten.Wertpapiere;
            target.UebrigesVerwaltVermNachgeordneterGesellschaften = inputDaten.UebrigesVerwaltVermNachgeordneterGesellschaften;
            target.UebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde = inputDaten.UebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde;

            // The JueV-suffixed values are copied separately from their unsuffixed counterparts
            // above, and copying one group never fills the other.
            target.DrittenZurNutzungUeberlasseneGrundstueckeJueV = inputDaten.DrittenZurNutzungUeberlasseneGrundstueckeJueV;
            target.AnteileAnKapGesJueV = inputDaten.AnteileAnKapGesJueV;
            target.KunstgegenstaendeJueV = inputDaten.KunstgegenstaendeJueV;
            target.WertpapiereJueV = inputDaten.WertpapiereJueV;
            target.VerwaltVermNachgeordneterGesellschaftenJueV = inputDaten.VerwaltVermNachgeordneterGesellschaftenJueV;
            target.VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV = inputDaten.VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV;

            target.Zahlungsmittel = inputDaten.Zahlungsmittel;
            target.FinanzmittelNachgeordneterGesellschaften = inputDaten.FinanzmittelNachgeordneterGesellschaften;
            target.ForderungenGegenueberNachgeordnetenGesellschaften = inputDaten.ForderungenGegenueberNachgeordnetenGesellschaften;
            target.FinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden = inputDaten.FinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden;

            // The JuFm-suffixed values come only from their own source fields; no figure is
            // derived here from the eingelegte and entnommene amounts.
            target.EingelegteFinanzmittelJuFm = inputDaten.EingelegteFinanzmittelJuFm;
            target.EntnommeneFinanzmittelJuFm = inputDaten.EntnommeneFinanzmittelJuFm;
            target.JungeFinanzmittelNachgeordneterGesellschaftenJuFm = inputDaten.JungeFinanzmittelNachgeordneterGesellschaftenJuFm;

            target.ImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm = inputDaten.ImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm;
            target.DavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm = inputDaten.DavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm;

            target.InDenFinanzmittelnDesBetriebsEnthaltenesAVVerm = inputDaten.InDenFinanzmittelnDesBetriebsEnthaltenesAVVerm;
            target.InDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen = inputDaten.InDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen;

            // Debt values, including the three-year average, are copied as stored; no average is
            // computed here.
            target.SchuldenDesBetriebs = inputDaten.SchuldenDesBetriebs;
            target.DurchschnittlicherSchuldenstandLetzte3Jahre = inputDaten.DurchschnittlicherSchuldenstandLetzte3Jahre;
            target.DavonDurchBetriebstaetigkeitVeranlasst = inputDaten.DavonDurchBetriebstaetigkeitVeranlasst;
            target.WirtschaftlichNichtBelastendeSchulden = inputDaten.WirtschaftlichNichtBelastendeSchulden;

            target.SchuldenNachgeordneterGesellschaften = inputDaten.SchuldenNachgeordneterGesellschaften;
            target.SchuldenGegenueberNachgeordnetenGesellschaften = inputDaten.SchuldenGegenueberNachgeordnetenGesellschaften;
            target.DrittenZurNutzungUeberlasseneGrundstueckeSBV = inputDaten.DrittenZurNutzungUeberlasseneGrundstueckeSBV;
            target.AnteileAnKapGesSBV = inputDaten.AnteileAnKapGesSBV;

            target.KunstgegenstaendeSBV = inputDaten.KunstgegenstaendeSBV;
            target.WertpapiereSBV = inputDaten.WertpapiereSBV;
            target.AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV = inputDaten.AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV;
            target.VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV = inputDaten.VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV;

            // The SBV_JuVV fields are copied separately from the plain SBV fields above.
            target.DrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV = inputDaten.DrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV;
            target.AnteileAnKapGesSBV_JuVV = inputDaten.AnteileAnKapGesSBV_JuVV;
            target.KunstgegenstaendeSBV_JuVV = inputDaten.KunstgegenstaendeSBV_JuVV;
            target.WertpapiereSBV_JuVV = inputDaten.WertpapiereSBV_JuVV;
            target.AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV = inputDaten.AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV;
            target.VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV = inputDaten.VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV;

            target.ZahlungsmittelSBV = inputDaten.ZahlungsmittelSBV;
            target.FinanzmittelNachgeordneterGesellschaftenSBV = inputDaten.FinanzmittelNachgeordneterGesellschaftenSBV;
            target.FinanzmittelDieInnerhalbVonZweiJahrenAbDemStichtagInvestiertWerdenSBV = inputDaten.FinanzmittelDieInnerhalbVonZweiJahrenAbDemStichtagInvestiertWerdenSBV;
            // The total is copied regardless of the value of IsFinanzmittelAnteiligUebertragen.
            target.IsFinanzmittelAnteiligUebertragen = inputDaten.IsFinanzmittelAnteiligUebertragen;
            target.GesamtfinanzmittelImSBVDesGesellschafters = inputDaten.GesamtfinanzmittelImSBVDesGesellschafters;

            target.EingelegteFinanzmittelSBV_JuFm = inputDaten.EingelegteFinanzmittelSBV_JuFm;
            target.EntnommeneFinanzmittelSBV_JuFm = inputDaten.EntnommeneFinanzmittelSBV_JuFm;
            target.JungeFinanzmittelNachgeordneterGesellschaftenSBV_JuFm = inputDaten.JungeFinanzmittelNachgeordneterGesellschaftenSBV_JuFm;

            // Each line copies what the getter returns. Where a property holds a reference, target
            // and source afterwards point to the same object.
            target.SchuldenSBV = inputDaten.SchuldenSBV;
            target.SchuldenNachgeordneterGesellschaftenSBV = inputDaten.SchuldenNachgeordneterGesellschaftenSBV;
            
        }
    }
}
