/*
 * Computes how much of a business value counts as privileged. First it sums every
 * administrative-asset, cash and debt input to decide whether any such data exists. Then it
 * derives Gesamtkapital by legal form, deducts retirement-obligation (AV) debts from assets,
 * separates young items and offsettable debts, splits the figures by the owner's share and runs
 * the gross 90% check. Below 90 it goes on through net value, the 10% harmless portion, the
 * taxable part and the 20% quote. Each step is a public method returning its own result object.
 * Start stores each result in one shared result object and the next step reads from there, so the
 * order of calls matters. On the default Aufrufgrund every step also records its figures there for
 * the report. A partnership with SBV gets a second, report-free run on an SBV-free copy of the
 * input.
 */
using System;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Beg13abUnternehmensVermEUGmbH;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.PlugInModel;

namespace Torderel.DORVAFEN.Srv.Berechnung.Beg13abUnternehmensVermEUGmbH
{
    /// <summary>
    /// Business-Service Beg13abUnternehmensVermEUGmbH
    /// </summary>
    [Service(typeof(Business.IBerechnungBeg13abUnternehmensVermEUGmbH))]
    public sealed class BerechnungBeg13abUnternehmensVermEUGmbH : Business.IBerechnungBeg13abUnternehmensVermEUGmbH
    {
        #region "Properties"

        /// <summary>
        /// The single result object of this service. Start fills and returns this same instance on
        /// every call and never replaces it. Every Berechnung method records its report figures
        /// here, including the lines that the second run writes directly, while that run computes
        /// into its own local object.
        /// </summary>
        private readonly BerechneteWerteBeg13abUnternehmensVermEUGmbH berechneteWerteBeg13abUnternehmensVermEUGmbH = new BerechneteWerteBeg13abUnternehmensVermEUGmbH();

        /// <summary>
        /// Gives callers the shared instance, so it shows the values left by the most recent Start.
        /// </summary>
        public BerechneteWerteBeg13abUnternehmensVermEUGmbH BerechneteWerteBeg13abUnternehmensVermEUGmbH => berechneteWerteBeg13abUnternehmensVermEUGmbH;

        #endregion "Properties"

        /// <summary>
        /// Methode für die Berechnung
        /// </summary>
        /// <param name="beg13abUnternehmensVermEUGmbHInput">Eingabedaten</param>
        /// <returns>Das Berechnungs-objekt</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]  
        public IBerechneteWerteBeg13abUnternehmensVermEUGmbH Start(IBeg13abUnternehmensVermEUGmbHInput beg13abUnternehmensVermEUGmbHInput)
        {
            // Runs the whole chain for one input: label texts by legal form, a check whether any
            // administrative-asset data exists, then either the detailed computation or a shortcut
            // that counts all of Gesamtkapital as privileged, and finally a second run for a
            // partnership with SBV. A null input throws here, before anything is written to the
            // shared result. Nullable inputs are read with ?? 0 throughout, so an empty field
            // counts as zero.
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(beg13abUnternehmensVermEUGmbHInput, "beg13abUnternehmensVermEUGmbHInput");
            // Only an alias of the field; every assignment below changes the shared instance that
            // is finally returned.
            var berechneteWerteBeg13abUnternehmensVermEUGmbH = BerechneteWerteBeg13abUnternehmensVermEUGmbH;

            // Headings are recorded in the shared result before any step figures are added.
            berechneteWerteBeg13abUnternehmensVermEUGmbH.AddUeberschriftenToHash();

            // Starting Gesamtkapital is the whole business value, for example 1,000,000. It keeps
            // this value for a sole business and in the no-data shortcut. The partnership path
            // later replaces it with the partner's share value, and the company path replaces it
            // with the value of the shares.
            berechneteWerteBeg13abUnternehmensVermEUGmbH.Gesamtkapital.Gesamtkapital = beg13abUnternehmensVermEUGmbHInput.GemeinerWertDesBetriebsVerm ?? 0;

            // Texte für Ausgabe nach Rechtsform                                
            if (beg13abUnternehmensVermEUGmbHInput.Rechtsform == ArtUnternehmen.Einzelunternehmen)
            {
                // Sole business: the header, the 90% check and the hint all refer to the value of
                // the whole business.
                berechneteWerteBeg13abUnternehmensVermEUGmbH.S_TEXT_GEMEINER_WERT_DES_UNTERNEHMENS = "Gemeiner Wert des gesamten Betriebsvermögens";
                berechneteWerteBeg13abUnternehmensVermEUGmbH.S_TEXT_GEMEINER_WERT_DES_UNTERNEHMENS_AB_90_PROZ_PRUEFUNG = "Gemeiner Wert des gesamten Betriebsvermögens";
                berechneteWerteBeg13abUnternehmensVermEUGmbH.S_TEXT_GEMEINER_WERT_DES_UNTERNEHMENS_BEI_HINWEIS = " den gemeinen Wert des gesamten Betriebsvermögens";
            }
            else if (beg13abUnternehmensVermEUGmbHInput.Rechtsform == ArtUnternehmen.Personengesellschaft)
            {
                // Partnership: the header names the jointly owned assets, but the 90% check and
                // the hint name the partner's share. This matches Gesamtkapital later becoming the
                // value of that share.
                berechneteWerteBeg13abUnternehmensVermEUGmbH.S_TEXT_GEMEINER_WERT_DES_UNTERNEHMENS = "Gemeiner Wert des gesamten Betriebsvermögens (Gesamthandsvermögen)";
                berechneteWerteBeg13abUnternehmensVermEUGmbH.S_TEXT_GEMEINER_WERT_DES_UNTERNEHMENS_AB_90_PROZ_PRUEFUNG = "Gemeiner Wert des Anteils am Betriebsvermögen";
                berechneteWerteBeg13abUnternehmensVermEUGmbH.S_TEXT_GEMEINER_WERT_DES_UNTERNEHMENS_BEI_HINWEIS = " den gemeinen Wert des Anteils am Betriebsvermögen";
            }
            else if (beg13abUnternehmensVermEUGmbHInput.Rechtsform == ArtUnternehmen.Kapitalgesellschaft)
            {
                // Company: the 90% check and the hint name the shares, matching Gesamtkapital
                // later being set to the value of the shares.
                berechneteWerteBeg13abUnternehmensVermEUGmbH.S_TEXT_GEMEINER_WERT_DES_UNTERNEHMENS = "Gemeiner Wert des gesamten Betriebsvermögens";
                berechneteWerteBeg13abUnternehmensVermEUGmbH.S_TEXT_GEMEINER_WERT_DES_UNTERNEHMENS_AB_90_PROZ_PRUEFUNG = "Gemeiner Wert der Anteile an der Kapitalgesellschaft";
                berechneteWerteBeg13abUnternehmensVermEUGmbH.S_TEXT_GEMEINER_WERT_DES_UNTERNEHMENS_BEI_HINWEIS = " der Anteile an der Kapitalgesellschaft";
            }

            // Records the label and hint chosen above. For a legal form outside the three cases
            // the text properties are not set here, so they keep whatever the result object
            // already held.
            berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHUnternehmensartWegschreibenToHash(berechneteWerteBeg13abUnternehmensVermEUGmbH.S_TEXT_GEMEINER_WERT_DES_UNTERNEHMENS,
                                                                                                                            berechneteWerteBeg13abUnternehmensVermEUGmbH.S_TEXT_GEMEINER_WERT_DES_UNTERNEHMENS_BEI_HINWEIS);

            // Nur einzelne Werte der Eingabemaske müssen erfasst werden
            // wenn zumindest ein Wert erfasst ist, dann sind Angaben zum Verwaltungsvermögen vorhanden
            berechneteWerteBeg13abUnternehmensVermEUGmbH.IsAngabenZumVerwaltVermVorhanden = false;

            // Adds every administrative-asset, cash, young-cash, debt and retirement-obligation
            // input, for both the business and the SBV, with an empty field counted as 0. Only the
            // sign of this total is used, to decide below whether the detailed computation runs.
            // Example: Zahlungsmittel 1,000 with everything else empty gives 1,000.
            decimal summeVerwalVermikPrueffaehigesVermoegen = (beg13abUnternehmensVermEUGmbHInput.Zahlungsmittel ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.FinanzmittelNachgeordneterGesellschaften ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.ForderungenGegenueberNachgeordnetenGesellschaften ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.FinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.DrittenZurNutzungUeberlasseneGrundstuecke ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.AnteileAnKapGes ?? 0) + (beg13abUnternehmensVermEUGmbHInput.Kunstgegenstaende ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.Wertpapiere ?? 0) + (beg13abUnternehmensVermEUGmbHInput.UebrigesVerwaltVermNachgeordneterGesellschaften ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.UebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.SchuldenDesBetriebs ?? 0) + (beg13abUnternehmensVermEUGmbHInput.ImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.DavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.InDenFinanzmittelnDesBetriebsEnthaltenesAVVerm ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.InDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.EingelegteFinanzmittelJuFm ?? 0) + (beg13abUnternehmensVermEUGmbHInput.EntnommeneFinanzmittelJuFm ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.JungeFinanzmittelNachgeordneterGesellschaftenJuFm ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.DurchschnittlicherSchuldenstandLetzte3Jahre ?? 0) + (beg13abUnternehmensVermEUGmbHInput.DavonDurchBetriebstaetigkeitVeranlasst ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.WirtschaftlichNichtBelastendeSchulden ?? 0) + (beg13abUnternehmensVermEUGmbHInput.SchuldenNachgeordneterGesellschaften ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.SchuldenGegenueberNachgeordnetenGesellschaften ?? 0) + (beg13abUnternehmensVermEUGmbHInput.DrittenZurNutzungUeberlasseneGrundstueckeJueV ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.AnteileAnKapGesJueV ?? 0) + (beg13abUnternehmensVermEUGmbHInput.KunstgegenstaendeJueV ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.WertpapiereJueV ?? 0) + (beg13abUnternehmensVermEUGmbHInput.VerwaltVermNachgeordneterGesellschaftenJueV ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.DrittenZurNutzungUeberlasseneGrundstueckeSBV ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.AnteileAnKapGesSBV ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.WertpapiereSBV ?? 0) + (beg13abUnternehmensVermEUGmbHInput.KunstgegenstaendeSBV ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.DrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.AnteileAnKapGesSBV_JuVV ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.WertpapiereSBV_JuVV ?? 0) + (beg13abUnternehmensVermEUGmbHInput.KunstgegenstaendeSBV_JuVV ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.ZahlungsmittelSBV ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.FinanzmittelDieInnerhalbVonZweiJahrenAbDemStichtagInvestiertWerdenSBV ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.FinanzmittelNachgeordneterGesellschaftenSBV ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.GesamtfinanzmittelImSBVDesGesellschafters ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.EingelegteFinanzmittelSBV_JuFm ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.EntnommeneFinanzmittelSBV_JuFm ?? 0) +
                                                              (beg13abUnternehmensVermEUGmbHInput.JungeFinanzmittelNachgeordneterGesellschaftenSBV_JuFm ?? 0) + (beg13abUnternehmensVermEUGmbHInput.SchuldenSBV ?? 0);

            // SchuldenNachgeordneterGesellschaftenSBV is not in the sum above and is added only
            // for this test. The flag is set when the combined total is positive. A total of
            // exactly 0, as when nothing is entered, leaves it false and leads to the no-data
            // shortcut.
            if (summeVerwalVermikPrueffaehigesVermoegen + (beg13abUnternehmensVermEUGmbHInput.SchuldenNachgeordneterGesellschaftenSBV ?? 0) >
                0)
            {
                // Reset to false just above, so the flag depends only on the current input.
                berechneteWerteBeg13abUnternehmensVermEUGmbH.IsAngabenZumVerwaltVermVorhanden = true;
            }

            // Detailed path. The steps depend on each other through the result object, so their
            // order must stay. Asset and cash figures come first, then the AV deduction that uses
            // them, then young cash and offsettable debts, which both read that deduction.
            if (berechneteWerteBeg13abUnternehmensVermEUGmbH.IsAngabenZumVerwaltVermVorhanden)
            {
                // Begünstigtes Vermögen für den gesamten Betrieb ermitteln
                if (beg13abUnternehmensVermEUGmbHInput.Rechtsform == ArtUnternehmen.Einzelunternehmen)
                {
                    // For a sole business both amounts passed here are equal, because
                    // Gesamtkapital was set from GemeinerWertDesBetriebsVerm above.
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHBetriebsvermoegenWegsschreibenToHash(
                        beg13abUnternehmensVermEUGmbHInput.GemeinerWertDesBetriebsVerm ?? 0,
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.Gesamtkapital.Gesamtkapital);
                }

                // Bestimmung des Gesamtkapitals nur für PersGes
                if (beg13abUnternehmensVermEUGmbHInput.Rechtsform == ArtUnternehmen.Personengesellschaft)
                {
                    // Stores the partnership capital in its own property for the report.
                    // Gesamtkapital itself is set later from
                    // BerechnungAnteilAmGemeinenWertDesBetriebsVermPersGes, which works from the
                    // capital accounts. AnteilNenner must not be 0, because decimal division by
                    // zero throws DivideByZeroException.
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.GesamtkapitalPersGes = BerechnungGesamtkapitalPersGes(beg13abUnternehmensVermEUGmbHInput.AnteilZaehler,
                                                                                                                        beg13abUnternehmensVermEUGmbHInput.AnteilNenner,
                                                                                                                        beg13abUnternehmensVermEUGmbHInput.GemeinerWertDesBetriebsVerm ?? 0,
                                                                                                                        beg13abUnternehmensVermEUGmbHInput
                                                                                                                            .KapitalkontenDerSteuerbilanz ?? 0,
                                                                                                                        beg13abUnternehmensVermEUGmbHInput
                                                                                                                            .KapitalkontoDesGesellschafters ?? 0,
                                                                                                                        beg13abUnternehmensVermEUGmbHInput.GemeinerWertDesSBV ?? 0,
                                                                                                                        beg13abUnternehmensVermEUGmbHInput.Rechtsform);
                }

                // Company: the pro-rata value of the whole business by AnteilZaehler/AnteilNenner.
                // For example 2,000,000 × 1/4 gives 500,000; a denominator of 0 or less gives 0.
                if (beg13abUnternehmensVermEUGmbHInput.Rechtsform == ArtUnternehmen.Kapitalgesellschaft)
                {
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.GesamtkapitalKapGes =
                        BerechnungGesamtkapitalKapGes(beg13abUnternehmensVermEUGmbHInput.AnteilZaehler,
                                                      beg13abUnternehmensVermEUGmbHInput.AnteilNenner,
                                                      beg13abUnternehmensVermEUGmbHInput.GemeinerWertDesBetriebsVerm ?? 0,
                                                      beg13abUnternehmensVermEUGmbHInput.GemeinerWertDerAnteileAnDerKapGes ?? 0,
                                                      beg13abUnternehmensVermEUGmbHInput.Rechtsform);

                    // Gesamtkapital takes the pro-rata company value here. The company branch
                    // further down sets it again, to the value of the shares, before the 90% check
                    // reads it.
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.Gesamtkapital.Gesamtkapital = berechneteWerteBeg13abUnternehmensVermEUGmbH.GesamtkapitalKapGes.Gesamtkapital;
                }

                // Verwaltungsvermögen des Betriebs
                berechneteWerteBeg13abUnternehmensVermEUGmbH.UebrigesVerwaltVerm = BerechnungUebrigesVerwaltVerm(
                    beg13abUnternehmensVermEUGmbHInput.DrittenZurNutzungUeberlasseneGrundstuecke ?? 0, beg13abUnternehmensVermEUGmbHInput.AnteileAnKapGes ?? 0,
                    beg13abUnternehmensVermEUGmbHInput.Kunstgegenstaende ?? 0, beg13abUnternehmensVermEUGmbHInput.Wertpapiere ?? 0,
                    beg13abUnternehmensVermEUGmbHInput.UebrigesVerwaltVermNachgeordneterGesellschaften ?? 0, beg13abUnternehmensVermEUGmbHInput.IsBeteiligungAnNachgeordnetenGesellschaften,
                    beg13abUnternehmensVermEUGmbHInput.UebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde ?? 0);

                // Jüngeres Verwaltungsvermögen für den Betrieb
                berechneteWerteBeg13abUnternehmensVermEUGmbH.JungesUebrigesVerwaltVerm = BerechnungJungesUebrigesVerwaltVerm(
                    beg13abUnternehmensVermEUGmbHInput.DrittenZurNutzungUeberlasseneGrundstueckeJueV ?? 0,
                    beg13abUnternehmensVermEUGmbHInput.AnteileAnKapGesJueV ?? 0, beg13abUnternehmensVermEUGmbHInput.KunstgegenstaendeJueV ?? 0,
                    beg13abUnternehmensVermEUGmbHInput.WertpapiereJueV ?? 0, beg13abUnternehmensVermEUGmbHInput.VerwaltVermNachgeordneterGesellschaftenJueV ?? 0,
                    beg13abUnternehmensVermEUGmbHInput.IsBeteiligungAnNachgeordnetenGesellschaften,
                    beg13abUnternehmensVermEUGmbHInput.VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV ?? 0);

                // Freies Finanzmittel
                berechneteWerteBeg13abUnternehmensVermEUGmbH.Finanzmittel = BerechnungFinanzmittel(beg13abUnternehmensVermEUGmbHInput.Zahlungsmittel ?? 0,
                                                                                                   beg13abUnternehmensVermEUGmbHInput.FinanzmittelNachgeordneterGesellschaften ?? 0,
                                                                                                   beg13abUnternehmensVermEUGmbHInput
                                                                                                       .ForderungenGegenueberNachgeordnetenGesellschaften ?? 0,
                                                                                                   beg13abUnternehmensVermEUGmbHInput.IsBeteiligungAnNachgeordnetenGesellschaften,
                                                                                                   beg13abUnternehmensVermEUGmbHInput
                                                                                                       .FinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden ?? 0);

                // Schulden
                berechneteWerteBeg13abUnternehmensVermEUGmbH.Schulden = BerechnungSchulden(beg13abUnternehmensVermEUGmbHInput.SchuldenDesBetriebs ?? 0);

                // Abzug von anteiligenen Altersversorgungsverpflichtungen vom Verwaltungsvermögen
                berechneteWerteBeg13abUnternehmensVermEUGmbH.AbzugVonAVVerm = BerechnungAbzugVonAVVerm(
                    beg13abUnternehmensVermEUGmbHInput.ImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm ?? 0,
                    beg13abUnternehmensVermEUGmbHInput.DavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm ?? 0,
                    beg13abUnternehmensVermEUGmbHInput.InDenFinanzmittelnDesBetriebsEnthaltenesAVVerm ?? 0,
                    beg13abUnternehmensVermEUGmbHInput.InDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen ?? 0,
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.JungesUebrigesVerwaltVerm.JungesUebrigesVerwaltVerm,
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.UebrigesVerwaltVerm.UebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStGNachInvestitionsklausel,
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.Finanzmittel.FinanzmittelNachPara13bAbs4Nr5ErbStG,
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.Schulden.Schulden);

                // Jüngere freies Finanzmittel
                berechneteWerteBeg13abUnternehmensVermEUGmbH.JungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG = BerechnungJungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG(
                    beg13abUnternehmensVermEUGmbHInput.EingelegteFinanzmittelJuFm ?? 0, beg13abUnternehmensVermEUGmbHInput.EntnommeneFinanzmittelJuFm ?? 0,
                    beg13abUnternehmensVermEUGmbHInput.JungeFinanzmittelNachgeordneterGesellschaftenJuFm ?? 0, beg13abUnternehmensVermEUGmbHInput.IsBeteiligungAnNachgeordnetenGesellschaften,
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.AbzugVonAVVerm.AVFinanzmittel, beg13abUnternehmensVermEUGmbHInput.Rechtsform);

                // Abzug Jüngeres Verwaltungsvermögen und freie Finanzmittel von den Schulden
                berechneteWerteBeg13abUnternehmensVermEUGmbH.MitFinanzmittelnVerrechenbareSchulden = BerechnungMitFinanzmittelnVerrechenbareSchulden(
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.AbzugVonAVVerm.AVSchulden,
                    beg13abUnternehmensVermEUGmbHInput.InDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen ?? 0,
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.AbzugVonAVVerm.MitAVVermJungesUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen,
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.AbzugVonAVVerm.MitAVVermUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen,
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.AbzugVonAVVerm.MitAVVermFinanzmittelVerrechneteSchuldenAusAVVerpflichtungen,
                    beg13abUnternehmensVermEUGmbHInput.DurchschnittlicherSchuldenstandLetzte3Jahre ?? 0,
                    beg13abUnternehmensVermEUGmbHInput.DavonDurchBetriebstaetigkeitVeranlasst ?? 0,
                    beg13abUnternehmensVermEUGmbHInput.WirtschaftlichNichtBelastendeSchulden ?? 0,
                    beg13abUnternehmensVermEUGmbHInput.SchuldenNachgeordneterGesellschaften ?? 0,
                    beg13abUnternehmensVermEUGmbHInput.SchuldenGegenueberNachgeordnetenGesellschaften ?? 0);


                // Partnership only. The SBV figures are computed first because
                // BerechnungDerAufDieBeteiligungEntfallendenWerteImSBV below adds each of them to
                // the partner's share of the matching joint-ownership figure.
                if (beg13abUnternehmensVermEUGmbHInput.Rechtsform == ArtUnternehmen.Personengesellschaft)
                {
                    // Verwaltungsvermögen im SBV des Gesellschafters    
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.UebrigesVerwaltVermImSBV = BerechnungUebrigesVerwaltVermImSBV(
                        beg13abUnternehmensVermEUGmbHInput.DrittenZurNutzungUeberlasseneGrundstueckeSBV ?? 0,
                        beg13abUnternehmensVermEUGmbHInput.AnteileAnKapGesSBV ?? 0,
                        beg13abUnternehmensVermEUGmbHInput.KunstgegenstaendeSBV ?? 0,
                        beg13abUnternehmensVermEUGmbHInput.WertpapiereSBV ?? 0,
                        beg13abUnternehmensVermEUGmbHInput.AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV ?? 0,
                        beg13abUnternehmensVermEUGmbHInput.VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV ?? 0);

                    // Jüngeres Verwaltungsvermögen im SBV des Gesellschafters
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.JungesUebrigesVerwaltVermImSBV = BerechnungJungesUebrigesVerwaltVermImSBV(
                        beg13abUnternehmensVermEUGmbHInput.DrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV ?? 0,
                        beg13abUnternehmensVermEUGmbHInput.AnteileAnKapGesSBV_JuVV ?? 0,
                        beg13abUnternehmensVermEUGmbHInput.WertpapiereSBV_JuVV ?? 0,
                        beg13abUnternehmensVermEUGmbHInput.KunstgegenstaendeSBV_JuVV ?? 0,
                        beg13abUnternehmensVermEUGmbHInput.AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV ?? 0,
                        beg13abUnternehmensVermEUGmbHInput.VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV ?? 0);

                    // Freie Finanzmittel im SBV des Gesellschafters
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.FinanzmittelImSBV = BerechnungFinanzmittelImSBV(beg13abUnternehmensVermEUGmbHInput.ZahlungsmittelSBV ?? 0,
                                                                                                                  beg13abUnternehmensVermEUGmbHInput.FinanzmittelNachgeordneterGesellschaftenSBV ?? 0,
                                                                                                                  beg13abUnternehmensVermEUGmbHInput
                                                                                                                      .FinanzmittelDieInnerhalbVonZweiJahrenAbDemStichtagInvestiertWerdenSBV ?? 0,
                                                                                                                  beg13abUnternehmensVermEUGmbHInput
                                                                                                                      .GesamtfinanzmittelImSBVDesGesellschafters ?? 0);

                    // Jüngere freie Finanzmittel im SBV des Gesellschafters
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.JungeFinanzmittelImSBV = BerechnungJungeFinanzmittelImSBV(
                        beg13abUnternehmensVermEUGmbHInput.EingelegteFinanzmittelSBV_JuFm ?? 0,
                        beg13abUnternehmensVermEUGmbHInput.EntnommeneFinanzmittelSBV_JuFm ?? 0,
                        beg13abUnternehmensVermEUGmbHInput.JungeFinanzmittelNachgeordneterGesellschaftenSBV_JuFm ?? 0,
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.FinanzmittelImSBV.ProzSatz);

                    // Schulden im SBV des Gesellschafters
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.SchuldenImSBV = BerechnungSchuldenImSBV(
                        beg13abUnternehmensVermEUGmbHInput.SchuldenSBV ?? 0,
                        beg13abUnternehmensVermEUGmbHInput.SchuldenNachgeordneterGesellschaftenSBV ?? 0);

                    // An der Personengesellschaft beteiligter Anteil 
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.AnteilAmGemeinenWertDesBetriebsVerm = BerechnungAnteilAmGemeinenWertDesBetriebsVermPersGes(
                        beg13abUnternehmensVermEUGmbHInput.GemeinerWertDesBetriebsVerm ?? 0,
                        beg13abUnternehmensVermEUGmbHInput.GemeinerWertDerAnteileAnDerKapGes ?? 0,
                        beg13abUnternehmensVermEUGmbHInput.AnteilZaehler,
                        beg13abUnternehmensVermEUGmbHInput.AnteilNenner,
                        beg13abUnternehmensVermEUGmbHInput.KapitalkontenDerSteuerbilanz ?? 0,
                        beg13abUnternehmensVermEUGmbHInput.KapitalkontoDesGesellschafters ?? 0,
                        beg13abUnternehmensVermEUGmbHInput.GemeinerWertDesSBV ?? 0,
                        beg13abUnternehmensVermEUGmbHInput.Rechtsform);

                    //Übernahme des gemeinen Werts des Anteils am Gesamthandsvermögen in die entsprechende Zuordnung vom Gesamtkapital
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.Gesamtkapital.Gesamtkapital =
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.AnteilAmGemeinenWertDesBetriebsVerm.GemeinerWertDesAnteilsAmBetriebsVerm;

                    // Bestimmung des Gesamtkapitals für den Full-List-Ausdruck anpassen
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHKapitaldarstellungPersGes(
                        beg13abUnternehmensVermEUGmbHInput.GemeinerWertDesBetriebsVerm ?? 0, beg13abUnternehmensVermEUGmbHInput.GemeinerWertDerAnteileAnDerKapGes ?? 0,
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.Gesamtkapital.Gesamtkapital);

                    // Aufteilungsmaßstab berechnen
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.Aufteilungsmassstab = BerechnungAufteilungsmassstab(
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.AnteilAmGemeinenWertDesBetriebsVerm.AnteilDesGesellschaftersAmGHV,
                        beg13abUnternehmensVermEUGmbHInput.GemeinerWertDesBetriebsVerm ?? 0, beg13abUnternehmensVermEUGmbHInput.Rechtsform);

                    // Anteiliges Vermögen und anteilige Schulden
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.AnteiligesVermoegenUndSchulden = BerechnungAnteiligesVermoegenUndSchulden(
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.Aufteilungsmassstab.Aufteilungsmassstab,
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.AbzugVonAVVerm.AVUebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG,
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.AbzugVonAVVerm.AVJungesUebrigesVerwaltVerm, berechneteWerteBeg13abUnternehmensVermEUGmbH.AbzugVonAVVerm.AVFinanzmittel,
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.JungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG.JungeFinanzmittel,
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.MitFinanzmittelnVerrechenbareSchulden.MitFinanzmittelnVerrechenbareSchuldenNachNachgeordnetenGesellschaften,
                        ArtUnternehmen.Personengesellschaft);

                    // The SBV overview is reported only when IsSBVVorhanden is set. The SBV
                    // figures still flow into the sums below in either case.
                    if (beg13abUnternehmensVermEUGmbHInput.IsSBVVorhanden)
                    {
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHAusweisSBV(
                            berechneteWerteBeg13abUnternehmensVermEUGmbH.UebrigesVerwaltVermImSBV.VerwaltVermOhneFinanzmittelSBV,
                            berechneteWerteBeg13abUnternehmensVermEUGmbH.JungesUebrigesVerwaltVermImSBV.JungesUebrigesVerwaltvermNachPara13bAbs7S2SBV, berechneteWerteBeg13abUnternehmensVermEUGmbH.FinanzmittelImSBV.FinanzmittelSBV,
                            berechneteWerteBeg13abUnternehmensVermEUGmbH.JungeFinanzmittelImSBV.AnteilDerJungenFinanzmittelSBV,
                            berechneteWerteBeg13abUnternehmensVermEUGmbH.SchuldenImSBV.SummeSchuldenSBV,
                            beg13abUnternehmensVermEUGmbHInput.EingelegteFinanzmittelSBV_JuFm, beg13abUnternehmensVermEUGmbHInput.EntnommeneFinanzmittelSBV_JuFm,
                            beg13abUnternehmensVermEUGmbHInput.JungeFinanzmittelNachgeordneterGesellschaftenSBV_JuFm);
                    }

                    // Adds the partner's share of each business figure to the matching SBV figure.
                    // These sums feed the 90% check and every later step.
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.AufDieBeteiligungEntfallendenWerteImSBV =
                        BerechnungDerAufDieBeteiligungEntfallendenWerteImSBV(berechneteWerteBeg13abUnternehmensVermEUGmbH.AnteiligesVermoegenUndSchulden.AnteiligesUebrigesVerwaltVerm,
                                                                             berechneteWerteBeg13abUnternehmensVermEUGmbH.AnteiligesVermoegenUndSchulden.AnteiligesJungesUebrigesVerwaltVerm,
                                                                             berechneteWerteBeg13abUnternehmensVermEUGmbH.AnteiligesVermoegenUndSchulden.AnteiligeFinanzmittel,
                                                                             berechneteWerteBeg13abUnternehmensVermEUGmbH.AnteiligesVermoegenUndSchulden.AnteiligeJungeFinanzmittel,
                                                                             berechneteWerteBeg13abUnternehmensVermEUGmbH.AnteiligesVermoegenUndSchulden.AnteiligeSchulden,
                                                                             berechneteWerteBeg13abUnternehmensVermEUGmbH.UebrigesVerwaltVermImSBV.VerwaltVermOhneFinanzmittelSBV,
                                                                             berechneteWerteBeg13abUnternehmensVermEUGmbH.JungesUebrigesVerwaltVermImSBV.JungesUebrigesVerwaltvermNachPara13bAbs7S2SBV,
                                                                             berechneteWerteBeg13abUnternehmensVermEUGmbH.FinanzmittelImSBV.FinanzmittelSBV,
                                                                             berechneteWerteBeg13abUnternehmensVermEUGmbH.JungeFinanzmittelImSBV.AnteilDerJungenFinanzmittelSBV,
                                                                             berechneteWerteBeg13abUnternehmensVermEUGmbH.SchuldenImSBV.SummeSchuldenSBV, beg13abUnternehmensVermEUGmbHInput.Rechtsform,
                                                                             beg13abUnternehmensVermEUGmbHInput.IsSBVVorhanden);
                }

                // Company: there are no SBV steps here. Gesamtkapital becomes the value of the
                // shares, and the ratio is that value over the whole business value.
                if (beg13abUnternehmensVermEUGmbHInput.Rechtsform == ArtUnternehmen.Kapitalgesellschaft)
                {
                    //Übernahme des gemeinen Werts der Anteile an der Kapitalgesellschaft in die entsprechende Zuordnung vom Gesamtkapital
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.Gesamtkapital.Gesamtkapital = beg13abUnternehmensVermEUGmbHInput.GemeinerWertDerAnteileAnDerKapGes ?? 0;

                    // Bestimmung des Gesamtkapitals für den Full-List-Ausdruck anpassen
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHKapitaldarstellungKapGes(
                        beg13abUnternehmensVermEUGmbHInput.GemeinerWertDesBetriebsVerm ?? 0,
                        beg13abUnternehmensVermEUGmbHInput.GemeinerWertDerAnteileAnDerKapGes ?? 0,
                        beg13abUnternehmensVermEUGmbHInput.GemeinerWertDerAnteileAnDerKapGes ?? 0);

                    // Aufteilungsmaßstab berechnen
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.Aufteilungsmassstab = BerechnungAufteilungsmassstab(
                        beg13abUnternehmensVermEUGmbHInput.GemeinerWertDerAnteileAnDerKapGes ?? 0,
                        beg13abUnternehmensVermEUGmbHInput.GemeinerWertDesBetriebsVerm ?? 0,
                        beg13abUnternehmensVermEUGmbHInput.Rechtsform);

                    // Anteiliges Vermögen und anteilige Schulden
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.AnteiligesVermoegenUndSchulden = BerechnungAnteiligesVermoegenUndSchulden(
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.Aufteilungsmassstab.Aufteilungsmassstab,
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.AbzugVonAVVerm.AVUebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG,
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.AbzugVonAVVerm.AVJungesUebrigesVerwaltVerm, berechneteWerteBeg13abUnternehmensVermEUGmbH.AbzugVonAVVerm.AVFinanzmittel,
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.JungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG.JungeFinanzmittel,
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.MitFinanzmittelnVerrechenbareSchulden.MitFinanzmittelnVerrechenbareSchuldenNachNachgeordnetenGesellschaften,
                        ArtUnternehmen.Kapitalgesellschaft);

                    // Prüfung 90%-Grenze mit SBV
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.AufDieBeteiligungEntfallendenWerteImSBV =
                        BerechnungDerAufDieBeteiligungEntfallendenWerteImSBV(berechneteWerteBeg13abUnternehmensVermEUGmbH.AnteiligesVermoegenUndSchulden.AnteiligesUebrigesVerwaltVerm,
                                                                             berechneteWerteBeg13abUnternehmensVermEUGmbH.AnteiligesVermoegenUndSchulden.AnteiligesJungesUebrigesVerwaltVerm,
                                                                             berechneteWerteBeg13abUnternehmensVermEUGmbH.AnteiligesVermoegenUndSchulden.AnteiligeFinanzmittel,
                                                                             berechneteWerteBeg13abUnternehmensVermEUGmbH.AnteiligesVermoegenUndSchulden.AnteiligeJungeFinanzmittel,
                                                                             berechneteWerteBeg13abUnternehmensVermEUGmbH.AnteiligesVermoegenUndSchulden.AnteiligeSchulden,
                                                                             decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero,
                                                                             decimal.Zero, beg13abUnternehmensVermEUGmbHInput.Rechtsform,
                                                                             beg13abUnternehmensVermEUGmbHInput.IsSBVVorhanden);
                }

                // Sole business: the ratio (1, 1) gives 100, so each share figure equals the
                // business figure rounded down to a whole unit. Zero is passed for every SBV
                // figure.
                if (beg13abUnternehmensVermEUGmbHInput.Rechtsform == ArtUnternehmen.Einzelunternehmen)
                {
                    // Aufteilungsmasstab auf 1 Einzelunternehmer  setzen
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.Aufteilungsmassstab = BerechnungAufteilungsmassstab(1, 1, ArtUnternehmen.Einzelunternehmen);

                    // With a ratio of 100 each amount x becomes Floor(x × 100 / 100), so
                    // 430,000.75 becomes 430,000.
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.AnteiligesVermoegenUndSchulden = BerechnungAnteiligesVermoegenUndSchulden(
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.Aufteilungsmassstab.Aufteilungsmassstab,
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.AbzugVonAVVerm.AVUebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG,
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.AbzugVonAVVerm.AVJungesUebrigesVerwaltVerm, berechneteWerteBeg13abUnternehmensVermEUGmbH.AbzugVonAVVerm.AVFinanzmittel,
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.JungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG.JungeFinanzmittel,
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.MitFinanzmittelnVerrechenbareSchulden.MitFinanzmittelnVerrechenbareSchuldenNachNachgeordnetenGesellschaften,
                        ArtUnternehmen.Einzelunternehmen);

                    // Zero SBV figures make each sum equal to the share figure. false is passed as
                    // IsSBVVorhanden.
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.AufDieBeteiligungEntfallendenWerteImSBV = BerechnungDerAufDieBeteiligungEntfallendenWerteImSBV(
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.AnteiligesVermoegenUndSchulden.AnteiligesUebrigesVerwaltVerm,
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.AnteiligesVermoegenUndSchulden.AnteiligesJungesUebrigesVerwaltVerm,
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.AnteiligesVermoegenUndSchulden.AnteiligeFinanzmittel,
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.AnteiligesVermoegenUndSchulden.AnteiligeJungeFinanzmittel,
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.AnteiligesVermoegenUndSchulden.AnteiligeSchulden, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero,
                        decimal.Zero, ArtUnternehmen.Einzelunternehmen, false);
                }

                // 90 Prozent Prüfung                
                berechneteWerteBeg13abUnternehmensVermEUGmbH.PruefungDer90ProzGrenze = BerechnungPruefungDer90ProzGrenze(
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.AufDieBeteiligungEntfallendenWerteImSBV.SummeFinanzmittelGHVSBV,
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.AufDieBeteiligungEntfallendenWerteImSBV.SummeUebrigesVerwaltVermGHVSBV,
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.Gesamtkapital.Gesamtkapital);

                // Nach 90% Prüfung.
                if (berechneteWerteBeg13abUnternehmensVermEUGmbH.PruefungDer90ProzGrenze.AnteilBruttoVerwaltVermAmBegFaehigenVermDesBetriebs < 90)
                {
                    // Below 90 the detailed net computation runs. Example: cash 270,000 plus other
                    // administrative assets 430,000 against Gesamtkapital 1,000,000 gives 70.00,
                    // so this branch is taken. At 90.00 or above the else branch records the
                    // full-administrative-assets case instead.
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHtitelErmittlungDesNichtBeguenstigtenTeilsdesNettowertsDesVerwaltVerm();

                    // Verwaltungsvermögen ohne jüngere freie Finanzmittel
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.VerwaltVermOhneJungeFinanzmittel = BerechnungVerwaltVermOhneJungeFinanzmittel(
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.AufDieBeteiligungEntfallendenWerteImSBV.SummeFinanzmittelGHVSBV,
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.AufDieBeteiligungEntfallendenWerteImSBV.SummeJungeFinanzmittelGHVSBV,
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.AufDieBeteiligungEntfallendenWerteImSBV.SummeSchuldenGHVSBV,
                        beg13abUnternehmensVermEUGmbHInput.IsVermHauptzweckDerTaetigkeit, berechneteWerteBeg13abUnternehmensVermEUGmbH.Gesamtkapital.Gesamtkapital);

                    // Nach Verrechnung mit freie Finanzmittel verbleibende Schulden 
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.NachDerVerrechnungMitFinanzmittelnVerbleibendeSchulden =
                        BerechnungNachDerVerrechnungMitFinanzmittelnVerbleibendeSchulden(
                            berechneteWerteBeg13abUnternehmensVermEUGmbH.AufDieBeteiligungEntfallendenWerteImSBV.SummeSchuldenGHVSBV,
                            berechneteWerteBeg13abUnternehmensVermEUGmbH.VerwaltVermOhneJungeFinanzmittel.FinanzmittelOhneJungeFinanzmittel);

                    //  Nettowert des Verwaltungsvermögens nach Para 13b Absatz 6 ErbStG.
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.NettowertDesVerwaltVermNachPara13bAbs6ErbStG = BerechnungNettowertDesVerwaltVermNachPara13bAbs6ErbStG(
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.AufDieBeteiligungEntfallendenWerteImSBV.SummeUebrigesVerwaltVermGHVSBV,
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.AufDieBeteiligungEntfallendenWerteImSBV.SummeJungesUebrigesVerwaltVermGHVSBV,
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.VerwaltVermOhneJungeFinanzmittel.FinanzmittelNachAbzugVonSchuldenUndSockelbetrag,
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.NachDerVerrechnungMitFinanzmittelnVerbleibendeSchulden.NachAnwendungPara13bAbs4ErbStGVerbleibendeSchulden,
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.Gesamtkapital.Gesamtkapital);

                    // Unschädliches Verwaltungsvermögen nach Para 13b Absatz 7 Erbstg
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.UnschaedlichesVerwaltVermNachPara13bAbs7ErbStG = BerechnungDesUnschaedlichenVerwaltVermNachPara13bAbs7ErbStG(
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.Gesamtkapital.Gesamtkapital, berechneteWerteBeg13abUnternehmensVermEUGmbH.NettowertDesVerwaltVermNachPara13bAbs6ErbStG.NettowertDesVerwaltVerm,
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.AufDieBeteiligungEntfallendenWerteImSBV.SummeJungeFinanzmittelGHVSBV,
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.AufDieBeteiligungEntfallendenWerteImSBV.SummeJungesUebrigesVerwaltVermGHVSBV);

                    // Steuerpflichtiges Verwaltungsvermögen
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.SteuerpflichtigesVerwaltVerm = BerechnungDesSteuerpflichtigenVerwaltVerm(
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.NettowertDesVerwaltVermNachPara13bAbs6ErbStG.NettowertDesVerwaltVerm,
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.UnschaedlichesVerwaltVermNachPara13bAbs7ErbStG.UnschaedlichesVerwaltVerm,
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.AufDieBeteiligungEntfallendenWerteImSBV.SummeJungeFinanzmittelGHVSBV, berechneteWerteBeg13abUnternehmensVermEUGmbH.AufDieBeteiligungEntfallendenWerteImSBV.SummeJungesUebrigesVerwaltVermGHVSBV);

                    //Verwaltungsvermögenquote zur Prüfung der 20%-Grenze in § 13b ErbStG
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.VerwaltVermQuoteZurPruefungDer20ProzGrenze = BerechnungVerwaltVermQuoteZurPruefungDer20ProzGrenze(
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.AufDieBeteiligungEntfallendenWerteImSBV.SummeJungeFinanzmittelGHVSBV,
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.AufDieBeteiligungEntfallendenWerteImSBV.SummeUebrigesVerwaltVermGHVSBV,
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.VerwaltVermOhneJungeFinanzmittel.FinanzmittelNachAbzugVonSchuldenUndSockelbetrag,
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.Gesamtkapital.Gesamtkapital);

                    // Recorded only on this branch, after the 20% quote has been computed and
                    // before the privileged value is worked out.
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHPruefungDer90ProzGrenzeTeil2ToHash();

                    // Ermittlung begünstigtes Vermögen nach 13b Absatz 2 ErbStG
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.ErmittlungDesBegVermNachPara13bAbs2ErbStG = BerechnungDesBegVermNachPara13bAbs2ErbStG(
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.Gesamtkapital.Gesamtkapital,
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.SteuerpflichtigesVerwaltVerm.SteuerpflichtigesVerwaltVermNichtBegVerm);

                    // A partnership without SBV hands on the privileged value twice, as BegVerm13a
                    // and as BegVerm13aFuerGesamthand. Every other case passes 0 for the second
                    // figure. For a partnership with SBV, the values are replaced at the end of
                    // Start by ones carrying the second-run result.
                    if (beg13abUnternehmensVermEUGmbHInput.Rechtsform == ArtUnternehmen.Personengesellschaft && !beg13abUnternehmensVermEUGmbHInput.IsSBVVorhanden)
                    {
                        // Both privileged figures are the same BegVermNachPara13bAbs2ErbStG here,
                        // since without SBV the partner's whole share is joint-ownership property.
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.UebergabeWerteAnEF =
                            ErmittleUebergabeWerteAnEF(berechneteWerteBeg13abUnternehmensVermEUGmbH.VerwaltVermQuoteZurPruefungDer20ProzGrenze
                                                           .AnteilVerwaltVermAmBegFaehigenVermDesBetriebs,
                                                       berechneteWerteBeg13abUnternehmensVermEUGmbH.PruefungDer90ProzGrenze.AnteilBruttoVerwaltVermAmBegFaehigenVermDesBetriebs,
                                                       berechneteWerteBeg13abUnternehmensVermEUGmbH.ErmittlungDesBegVermNachPara13bAbs2ErbStG.BegVermNachPara13bAbs2ErbStG,
                                                       berechneteWerteBeg13abUnternehmensVermEUGmbH.ErmittlungDesBegVermNachPara13bAbs2ErbStG.BegVermNachPara13bAbs2ErbStG);
                    }
                    else
                    {
                        // Sole business, company or partnership with SBV: no separate
                        // joint-ownership value is handed on from this point.
                        berechneteWerteBeg13abUnternehmensVermEUGmbH.UebergabeWerteAnEF =
                            ErmittleUebergabeWerteAnEF(berechneteWerteBeg13abUnternehmensVermEUGmbH.VerwaltVermQuoteZurPruefungDer20ProzGrenze
                                                           .AnteilVerwaltVermAmBegFaehigenVermDesBetriebs,
                                                       berechneteWerteBeg13abUnternehmensVermEUGmbH.PruefungDer90ProzGrenze.AnteilBruttoVerwaltVermAmBegFaehigenVermDesBetriebs,
                                                       berechneteWerteBeg13abUnternehmensVermEUGmbH.ErmittlungDesBegVermNachPara13bAbs2ErbStG.BegVermNachPara13bAbs2ErbStG,
                                                       0m);
                    }
                }
                else // Steuerprüfung 100 % Verwaltungsvermögen
                {
                    // Quote of 90 or more: a report line for this case. The handed-on values carry
                    // 0 as privileged value and, through the null, 0 as the 20% quote.
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHErmittlungDesBegVermNachPara13aBei100ProzVerwaltVermToHash();

                    // The 90% quote is still handed on, so the receiver can see why the privileged
                    // value is 0.
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.UebergabeWerteAnEF = ErmittleUebergabeWerteAnEF(null,
                                                                                                                  berechneteWerteBeg13abUnternehmensVermEUGmbH.PruefungDer90ProzGrenze
                                                                                                                      .AnteilBruttoVerwaltVermAmBegFaehigenVermDesBetriebs,
                                                                                                                  0m, 0m);
                }
            }
            else
            {
                // Wenn keine Angaben zum Verwaltungsvermögen vorhanden sind, dann keine Hinweise (Mit....) einblenden.
                berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHErmittlungDesBegVermKeineAngabenZuVerwaltVermToHash(
                    beg13abUnternehmensVermEUGmbHInput.GemeinerWertDesBetriebsVerm ?? 0);

                // No administrative-asset data: the whole Gesamtkapital is handed on as
                // privileged, with both quotes 0. Gesamtkapital here is still the value set at the
                // start, because only the detailed path replaces it.
                berechneteWerteBeg13abUnternehmensVermEUGmbH.UebergabeWerteAnEF = ErmittleUebergabeWerteAnEF(0m, 0m,
                                                                                                              berechneteWerteBeg13abUnternehmensVermEUGmbH.Gesamtkapital.Gesamtkapital,
                                                                                                              0m);
            }

            // Sonderprüfung für PersGes mit SBV , dass eine höhere Verschonung nicht gewollt ist
            if (beg13abUnternehmensVermEUGmbHInput.IsSBVVorhanden && beg13abUnternehmensVermEUGmbHInput.Rechtsform == ArtUnternehmen.Personengesellschaft)
            {
                // Second run for a partnership with SBV, done on a new copy so the caller's input
                // keeps its SBV figures. This block runs after either branch above, whenever
                // IsSBVVorhanden is set for a partnership.
                var beg13abUnternehmensVermEUGmbHInput1 = new Beg13abUnternehmensVermEUGmbHInput();
                // The copy is filled from the caller's input first; only the SBV fields below are
                // then changed on it.
                beg13abUnternehmensVermEUGmbHInput1.CopyIBeg13abUnternehmensVermEUGmbHInput(beg13abUnternehmensVermEUGmbHInput);

                // setze SBV - Vermögen auf 0 ... SBV und deren Finanzmittel gehört bei diesem Vorwegabschlag für Nachlass nicht zum Verschonungsfall
                beg13abUnternehmensVermEUGmbHInput1.AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV = 0;
                // Every SBV asset, young-asset, cash, young-cash and debt field is set to 0. The
                // SBV steps of the second run therefore contribute nothing, and only the
                // joint-ownership figures decide its result.
                beg13abUnternehmensVermEUGmbHInput1.DrittenZurNutzungUeberlasseneGrundstueckeSBV = 0;
                beg13abUnternehmensVermEUGmbHInput1.AnteileAnKapGesSBV = 0;
                beg13abUnternehmensVermEUGmbHInput1.WertpapiereSBV = 0;
                beg13abUnternehmensVermEUGmbHInput1.KunstgegenstaendeSBV = 0;
                beg13abUnternehmensVermEUGmbHInput1.AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV = 0;
                beg13abUnternehmensVermEUGmbHInput1.VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV = 0;
                // The young SBV assets are cleared as well, so
                // BerechnungJungesUebrigesVerwaltVermImSBV yields 0 in the second run.
                beg13abUnternehmensVermEUGmbHInput1.DrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV = 0;
                beg13abUnternehmensVermEUGmbHInput1.AnteileAnKapGesSBV_JuVV = 0;
                beg13abUnternehmensVermEUGmbHInput1.WertpapiereSBV_JuVV = 0;
                beg13abUnternehmensVermEUGmbHInput1.KunstgegenstaendeSBV_JuVV = 0;
                beg13abUnternehmensVermEUGmbHInput1.AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV = 0;
                beg13abUnternehmensVermEUGmbHInput1.VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV = 0;
                // With all SBV cash at 0, BerechnungFinanzmittelImSBV yields 0.
                // GesamtfinanzmittelImSBVDesGesellschafters is also 0, so it falls back to a rate
                // of 100, applied to young SBV cash that is itself 0.
                beg13abUnternehmensVermEUGmbHInput1.ZahlungsmittelSBV = 0;
                beg13abUnternehmensVermEUGmbHInput1.FinanzmittelDieInnerhalbVonZweiJahrenAbDemStichtagInvestiertWerdenSBV = 0;
                beg13abUnternehmensVermEUGmbHInput1.IsFinanzmittelAnteiligUebertragen = false;
                beg13abUnternehmensVermEUGmbHInput1.FinanzmittelNachgeordneterGesellschaftenSBV = 0;
                beg13abUnternehmensVermEUGmbHInput1.GesamtfinanzmittelImSBVDesGesellschafters = 0;
                beg13abUnternehmensVermEUGmbHInput1.EingelegteFinanzmittelSBV_JuFm = 0;
                beg13abUnternehmensVermEUGmbHInput1.EntnommeneFinanzmittelSBV_JuFm = 0;
                beg13abUnternehmensVermEUGmbHInput1.JungeFinanzmittelNachgeordneterGesellschaftenSBV_JuFm = 0;
                // SBV debts are cleared so the summed debts of the second run are the partner's
                // share of business debts only.
                beg13abUnternehmensVermEUGmbHInput1.SchuldenSBV = 0;
                beg13abUnternehmensVermEUGmbHInput1.SchuldenNachgeordneterGesellschaftenSBV = 0;
                // Zeroing GemeinerWertDesSBV makes the share value of the second run, and with it
                // Gesamtkapital, the partner's joint-ownership share alone. Example: a share of
                // 350,000 plus SBV 50,000 is 400,000 in the first run but 350,000 in the second.
                beg13abUnternehmensVermEUGmbHInput1.GemeinerWertDesSBV = 0;

                // Lauf nur für die Höhe des Vorwegabschlags
                var begVerm13aFuerVorwegabschlagPersGesMitSBV = BerechenBeg13aVermFuerVorwegabschlagBeiPersGesMitSBV(beg13abUnternehmensVermEUGmbHInput1);

                // Rebuilds the handed-on values with the first run's quotes and privileged value,
                // but with the second run's privileged value as BegVerm13aFuerGesamthand.
                berechneteWerteBeg13abUnternehmensVermEUGmbH.UebergabeWerteAnEF =
                    ErmittleUebergabeWerteAnEF(berechneteWerteBeg13abUnternehmensVermEUGmbH.UebergabeWerteAnEF.ProzGrenze20,
                                               berechneteWerteBeg13abUnternehmensVermEUGmbH.UebergabeWerteAnEF.ProzGrenze90,
                                               berechneteWerteBeg13abUnternehmensVermEUGmbH.UebergabeWerteAnEF.BegVerm13a,
                                               begVerm13aFuerVorwegabschlagPersGesMitSBV);
            }
            // Returns the shared field instance itself, not a copy.
            return berechneteWerteBeg13abUnternehmensVermEUGmbH;
        }

        /// <summary>
        /// (§ 13 b Abs. 2 ErbStG) der Berechnungsmethode für die 2. Prüfung nach 90%
        /// </summary>
        private decimal BerechenBeg13aVermFuerVorwegabschlagBeiPersGesMitSBV(IBeg13abUnternehmensVermEUGmbHInput beg13abUnternehmensVermEUGmbHInput)
        {
            // Repeats the partnership chain on the given input, which Start passes as the SBV-free
            // copy, and returns the privileged value found. Results go into this new local object,
            // so the first run's figures in the shared object stay unchanged. Every step gets
            // Aufrufgrund.BerechungBereg13aVermFuerVorwegabschlagBeiPersGesMitSBV, which stops it
            // from writing its own figures to the report. The few lines this method adds itself go
            // into the shared object.
            BerechneteWerteBeg13abUnternehmensVermEUGmbH berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform = new BerechneteWerteBeg13abUnternehmensVermEUGmbH();

            // Sonderprüfung für PersGes mit SBV , dass eine höhere Verschonung nicht gewollt ist

            // Verwaltungsvermögen des Betriebs
            berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.UebrigesVerwaltVerm = BerechnungUebrigesVerwaltVerm(
                beg13abUnternehmensVermEUGmbHInput.DrittenZurNutzungUeberlasseneGrundstuecke ?? 0, beg13abUnternehmensVermEUGmbHInput.AnteileAnKapGes ?? 0,
                beg13abUnternehmensVermEUGmbHInput.Kunstgegenstaende ?? 0, beg13abUnternehmensVermEUGmbHInput.Wertpapiere ?? 0,
                beg13abUnternehmensVermEUGmbHInput.UebrigesVerwaltVermNachgeordneterGesellschaften ?? 0, beg13abUnternehmensVermEUGmbHInput.IsBeteiligungAnNachgeordnetenGesellschaften,
                beg13abUnternehmensVermEUGmbHInput.UebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde ?? 0,Aufrufgrund.DurchlaufBeiVorwegabschlagBeiPersGesMitSBV);

            // Jüngeres Verwaltungsvermögen für den Betrieb
            berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.JungesUebrigesVerwaltVerm = BerechnungJungesUebrigesVerwaltVerm(
                beg13abUnternehmensVermEUGmbHInput.DrittenZurNutzungUeberlasseneGrundstueckeJueV ?? 0,
                beg13abUnternehmensVermEUGmbHInput.AnteileAnKapGesJueV ?? 0, beg13abUnternehmensVermEUGmbHInput.KunstgegenstaendeJueV ?? 0,
                beg13abUnternehmensVermEUGmbHInput.WertpapiereJueV ?? 0, beg13abUnternehmensVermEUGmbHInput.VerwaltVermNachgeordneterGesellschaftenJueV ?? 0,
                beg13abUnternehmensVermEUGmbHInput.IsBeteiligungAnNachgeordnetenGesellschaften,
                beg13abUnternehmensVermEUGmbHInput.VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV ?? 0,Aufrufgrund.DurchlaufBeiVorwegabschlagBeiPersGesMitSBV);

            // Freies Finanzmittel
            berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.Finanzmittel = BerechnungFinanzmittel(beg13abUnternehmensVermEUGmbHInput.Zahlungsmittel ?? 0,
                beg13abUnternehmensVermEUGmbHInput.FinanzmittelNachgeordneterGesellschaften ?? 0,
                beg13abUnternehmensVermEUGmbHInput
                    .ForderungenGegenueberNachgeordnetenGesellschaften ?? 0,
                beg13abUnternehmensVermEUGmbHInput.IsBeteiligungAnNachgeordnetenGesellschaften,
                beg13abUnternehmensVermEUGmbHInput
                    .FinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden ?? 0,Aufrufgrund.DurchlaufBeiVorwegabschlagBeiPersGesMitSBV);

            // Schulden
            berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.Schulden = BerechnungSchulden(beg13abUnternehmensVermEUGmbHInput.SchuldenDesBetriebs ?? 0,Aufrufgrund.DurchlaufBeiVorwegabschlagBeiPersGesMitSBV);

            // Abzug von anteiligenen Altersversorgungsverpflichtungen vom Verwaltungsvermögen
            berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AbzugVonAVVerm = BerechnungAbzugVonAVVerm(
                beg13abUnternehmensVermEUGmbHInput.ImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm ?? 0,
                beg13abUnternehmensVermEUGmbHInput.DavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm ?? 0,
                beg13abUnternehmensVermEUGmbHInput.InDenFinanzmittelnDesBetriebsEnthaltenesAVVerm ?? 0,
                beg13abUnternehmensVermEUGmbHInput.InDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen ?? 0,
                berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.JungesUebrigesVerwaltVerm.JungesUebrigesVerwaltVerm,
                berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.UebrigesVerwaltVerm.UebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStGNachInvestitionsklausel,
                berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.Finanzmittel.FinanzmittelNachPara13bAbs4Nr5ErbStG,
                berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.Schulden.Schulden,Aufrufgrund.DurchlaufBeiVorwegabschlagBeiPersGesMitSBV);

            // Jüngere freies Finanzmittel
            berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.JungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG = BerechnungJungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG(
                beg13abUnternehmensVermEUGmbHInput.EingelegteFinanzmittelJuFm ?? 0, beg13abUnternehmensVermEUGmbHInput.EntnommeneFinanzmittelJuFm ?? 0,
                beg13abUnternehmensVermEUGmbHInput.JungeFinanzmittelNachgeordneterGesellschaftenJuFm ?? 0, beg13abUnternehmensVermEUGmbHInput.IsBeteiligungAnNachgeordnetenGesellschaften,
                berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AbzugVonAVVerm.AVFinanzmittel, beg13abUnternehmensVermEUGmbHInput.Rechtsform,Aufrufgrund.DurchlaufBeiVorwegabschlagBeiPersGesMitSBV);

            // Abzug Jüngeres Verwaltungsvermögen und freie Finanzmittel von den Schulden
            berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.MitFinanzmittelnVerrechenbareSchulden = BerechnungMitFinanzmittelnVerrechenbareSchulden(
                berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AbzugVonAVVerm.AVSchulden,
                beg13abUnternehmensVermEUGmbHInput.InDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen ?? 0,
                berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AbzugVonAVVerm.MitAVVermJungesUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen,
                berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AbzugVonAVVerm.MitAVVermUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen,
                berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AbzugVonAVVerm.MitAVVermFinanzmittelVerrechneteSchuldenAusAVVerpflichtungen,
                beg13abUnternehmensVermEUGmbHInput.DurchschnittlicherSchuldenstandLetzte3Jahre ?? 0,
                beg13abUnternehmensVermEUGmbHInput.DavonDurchBetriebstaetigkeitVeranlasst ?? 0,
                beg13abUnternehmensVermEUGmbHInput.WirtschaftlichNichtBelastendeSchulden ?? 0,
                beg13abUnternehmensVermEUGmbHInput.SchuldenNachgeordneterGesellschaften ?? 0,
                beg13abUnternehmensVermEUGmbHInput.SchuldenGegenueberNachgeordnetenGesellschaften ?? 0,Aufrufgrund.DurchlaufBeiVorwegabschlagBeiPersGesMitSBV);

            // Verwaltungsvermögen im SBV des Gesellschafters
            berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.UebrigesVerwaltVermImSBV = BerechnungUebrigesVerwaltVermImSBV(
                beg13abUnternehmensVermEUGmbHInput.DrittenZurNutzungUeberlasseneGrundstueckeSBV ?? 0,
                beg13abUnternehmensVermEUGmbHInput.AnteileAnKapGesSBV ?? 0,
                beg13abUnternehmensVermEUGmbHInput.KunstgegenstaendeSBV ?? 0,
                beg13abUnternehmensVermEUGmbHInput.WertpapiereSBV ?? 0,
                beg13abUnternehmensVermEUGmbHInput.AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV ?? 0,
                beg13abUnternehmensVermEUGmbHInput.VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV ?? 0,Aufrufgrund.DurchlaufBeiVorwegabschlagBeiPersGesMitSBV);

            // Jüngeres Verwaltungsvermögen im SBV des Gesellschafters
            berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.JungesUebrigesVerwaltVermImSBV = BerechnungJungesUebrigesVerwaltVermImSBV(
                beg13abUnternehmensVermEUGmbHInput.DrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV ?? 0,
                beg13abUnternehmensVermEUGmbHInput.AnteileAnKapGesSBV_JuVV ?? 0,
                beg13abUnternehmensVermEUGmbHInput.WertpapiereSBV_JuVV ?? 0,
                beg13abUnternehmensVermEUGmbHInput.KunstgegenstaendeSBV_JuVV ?? 0,
                beg13abUnternehmensVermEUGmbHInput.AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV ?? 0,
                beg13abUnternehmensVermEUGmbHInput.VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV ?? 0,Aufrufgrund.DurchlaufBeiVorwegabschlagBeiPersGesMitSBV);

            // Freie Finanzmittel im SBV des Gesellschafters
            berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.FinanzmittelImSBV = BerechnungFinanzmittelImSBV(beg13abUnternehmensVermEUGmbHInput.ZahlungsmittelSBV ?? 0,
                beg13abUnternehmensVermEUGmbHInput.FinanzmittelNachgeordneterGesellschaftenSBV ?? 0,
                beg13abUnternehmensVermEUGmbHInput
                    .FinanzmittelDieInnerhalbVonZweiJahrenAbDemStichtagInvestiertWerdenSBV ?? 0,
                beg13abUnternehmensVermEUGmbHInput
                    .GesamtfinanzmittelImSBVDesGesellschafters ?? 0,Aufrufgrund.DurchlaufBeiVorwegabschlagBeiPersGesMitSBV);

            // Jüngere freie Finanzmittel im SBV des Gesellschafters
            berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.JungeFinanzmittelImSBV = BerechnungJungeFinanzmittelImSBV(
                beg13abUnternehmensVermEUGmbHInput.EingelegteFinanzmittelSBV_JuFm ?? 0,
                beg13abUnternehmensVermEUGmbHInput.EntnommeneFinanzmittelSBV_JuFm ?? 0,
                beg13abUnternehmensVermEUGmbHInput.JungeFinanzmittelNachgeordneterGesellschaftenSBV_JuFm ?? 0,
                berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.FinanzmittelImSBV.ProzSatz,Aufrufgrund.DurchlaufBeiVorwegabschlagBeiPersGesMitSBV);

            // Schulden im SBV des Gesellschafters
            berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.SchuldenImSBV = BerechnungSchuldenImSBV(beg13abUnternehmensVermEUGmbHInput.SchuldenSBV ?? 0,
                beg13abUnternehmensVermEUGmbHInput.SchuldenNachgeordneterGesellschaftenSBV ?? 0,Aufrufgrund.DurchlaufBeiVorwegabschlagBeiPersGesMitSBV);

            // An der Personengesellschaft beteiligter Anteil 
            berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AnteilAmGemeinenWertDesBetriebsVerm = BerechnungAnteilAmGemeinenWertDesBetriebsVermPersGes(
                beg13abUnternehmensVermEUGmbHInput.GemeinerWertDesBetriebsVerm ?? 0,
                beg13abUnternehmensVermEUGmbHInput.GemeinerWertDerAnteileAnDerKapGes ?? 0,
                beg13abUnternehmensVermEUGmbHInput.AnteilZaehler,
                beg13abUnternehmensVermEUGmbHInput.AnteilNenner,
                beg13abUnternehmensVermEUGmbHInput.KapitalkontenDerSteuerbilanz ?? 0,
                beg13abUnternehmensVermEUGmbHInput.KapitalkontoDesGesellschafters ?? 0,
                beg13abUnternehmensVermEUGmbHInput.GemeinerWertDesSBV ?? 0,
                beg13abUnternehmensVermEUGmbHInput.Rechtsform,Aufrufgrund.DurchlaufBeiVorwegabschlagBeiPersGesMitSBV);
            
            //Übernahme des gemeinen Werts des Anteils am Gesamthandsvermögen in die entsprechende Zuordnung vom Gesamtkapital
            berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.Gesamtkapital.Gesamtkapital = 
                berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AnteilAmGemeinenWertDesBetriebsVerm.GemeinerWertDesAnteilsAmBetriebsVerm;

            // Bestimmung des Gesamtkapitals für den Full-List-Ausdruck anpassen
            berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHKapitaldarstellungPersGes(
                beg13abUnternehmensVermEUGmbHInput.GemeinerWertDesBetriebsVerm ?? 0, beg13abUnternehmensVermEUGmbHInput.GemeinerWertDerAnteileAnDerKapGes ?? 0,
                berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.Gesamtkapital.Gesamtkapital);

            // Aufteilungsmaßstab berechnen
            berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.Aufteilungsmassstab = BerechnungAufteilungsmassstab(
                berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AnteilAmGemeinenWertDesBetriebsVerm.AnteilDesGesellschaftersAmGHV,
                beg13abUnternehmensVermEUGmbHInput.GemeinerWertDesBetriebsVerm ?? 0, beg13abUnternehmensVermEUGmbHInput.Rechtsform,Aufrufgrund.DurchlaufBeiVorwegabschlagBeiPersGesMitSBV);
            
            // Anteiliges Vermögen und anteilige Schulden
            berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AnteiligesVermoegenUndSchulden = BerechnungAnteiligesVermoegenUndSchulden(
                berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.Aufteilungsmassstab.Aufteilungsmassstab,
                berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AbzugVonAVVerm.AVUebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG,
                berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AbzugVonAVVerm.AVJungesUebrigesVerwaltVerm, berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AbzugVonAVVerm.AVFinanzmittel,
                berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.JungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG.JungeFinanzmittel,
                berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.MitFinanzmittelnVerrechenbareSchulden.MitFinanzmittelnVerrechenbareSchuldenNachNachgeordnetenGesellschaften,
                ArtUnternehmen.Personengesellschaft,Aufrufgrund.DurchlaufBeiVorwegabschlagBeiPersGesMitSBV);

            // The same sums as in Start, now over the SBV-free figures. The IsSBVVorhanden passed
            // on is still the caller's value, because the copy does not clear it.
            berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AufDieBeteiligungEntfallendenWerteImSBV =
                BerechnungDerAufDieBeteiligungEntfallendenWerteImSBV(berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AnteiligesVermoegenUndSchulden.AnteiligesUebrigesVerwaltVerm,
                                                                     berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AnteiligesVermoegenUndSchulden.AnteiligesJungesUebrigesVerwaltVerm,
                                                                     berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AnteiligesVermoegenUndSchulden.AnteiligeFinanzmittel,
                                                                     berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AnteiligesVermoegenUndSchulden.AnteiligeJungeFinanzmittel,
                                                                     berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AnteiligesVermoegenUndSchulden.AnteiligeSchulden,
                                                                     berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.UebrigesVerwaltVermImSBV.VerwaltVermOhneFinanzmittelSBV,
                                                                     berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.JungesUebrigesVerwaltVermImSBV.JungesUebrigesVerwaltvermNachPara13bAbs7S2SBV,
                                                                     berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.FinanzmittelImSBV.FinanzmittelSBV,
                                                                     berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.JungeFinanzmittelImSBV.AnteilDerJungenFinanzmittelSBV,
                                                                     berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.SchuldenImSBV.SummeSchuldenSBV, beg13abUnternehmensVermEUGmbHInput.Rechtsform,
                                                                     beg13abUnternehmensVermEUGmbHInput.IsSBVVorhanden,Aufrufgrund.DurchlaufBeiVorwegabschlagBeiPersGesMitSBV);

            // The second run's 90% check measures against the SBV-free Gesamtkapital, so its quote
            // can differ from the first run's.
            berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.PruefungDer90ProzGrenze = BerechnungPruefungDer90ProzGrenze(
                berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AufDieBeteiligungEntfallendenWerteImSBV.SummeFinanzmittelGHVSBV,
                berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AufDieBeteiligungEntfallendenWerteImSBV.SummeUebrigesVerwaltVermGHVSBV,
                berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.Gesamtkapital.Gesamtkapital,Aufrufgrund.DurchlaufBeiVorwegabschlagBeiPersGesMitSBV);

            // A privileged value is computed only below 90. The two other branches add report
            // lines, with a separate variant when the share value is 0.
            if (berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.PruefungDer90ProzGrenze.AnteilBruttoVerwaltVermAmBegFaehigenVermDesBetriebs < 90)
            {
                // Report lines added in this run go into the shared result object, not the local
                // one, so the main report shows the second run's title and results.
                berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHtitelErmittlungDesNichtBeguenstigtenTeilsdesNettowertsDesVerwaltVerm();

                // Verwaltungsvermögen ohne jüngere freie Finanzmittel
                berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.VerwaltVermOhneJungeFinanzmittel = BerechnungVerwaltVermOhneJungeFinanzmittel(
                    berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AufDieBeteiligungEntfallendenWerteImSBV.SummeFinanzmittelGHVSBV,
                    berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AufDieBeteiligungEntfallendenWerteImSBV.SummeJungeFinanzmittelGHVSBV,
                    berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AufDieBeteiligungEntfallendenWerteImSBV.SummeSchuldenGHVSBV,
                    beg13abUnternehmensVermEUGmbHInput.IsVermHauptzweckDerTaetigkeit, berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.Gesamtkapital.Gesamtkapital,Aufrufgrund.DurchlaufBeiVorwegabschlagBeiPersGesMitSBV);

                // Nach Verrechnung mit freie Finanzmittel verbleibende Schulden 
                berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.NachDerVerrechnungMitFinanzmittelnVerbleibendeSchulden =
                    BerechnungNachDerVerrechnungMitFinanzmittelnVerbleibendeSchulden(
                        berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AufDieBeteiligungEntfallendenWerteImSBV.SummeSchuldenGHVSBV,
                        berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.VerwaltVermOhneJungeFinanzmittel.FinanzmittelOhneJungeFinanzmittel,Aufrufgrund.DurchlaufBeiVorwegabschlagBeiPersGesMitSBV);

                //  Nettowert des Verwaltungsvermögens nach Para 13b Absatz 6 ErbStG.
                berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.NettowertDesVerwaltVermNachPara13bAbs6ErbStG = BerechnungNettowertDesVerwaltVermNachPara13bAbs6ErbStG(
                    berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AufDieBeteiligungEntfallendenWerteImSBV.SummeUebrigesVerwaltVermGHVSBV,
                    berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AufDieBeteiligungEntfallendenWerteImSBV.SummeJungesUebrigesVerwaltVermGHVSBV,
                    berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.VerwaltVermOhneJungeFinanzmittel.FinanzmittelNachAbzugVonSchuldenUndSockelbetrag,
                    berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.NachDerVerrechnungMitFinanzmittelnVerbleibendeSchulden.NachAnwendungPara13bAbs4ErbStGVerbleibendeSchulden,
                    berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.Gesamtkapital.Gesamtkapital,Aufrufgrund.DurchlaufBeiVorwegabschlagBeiPersGesMitSBV);

                // Unschädliches Verwaltungsvermögen nach Para 13b Absatz 7 Erbstg
                berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.UnschaedlichesVerwaltVermNachPara13bAbs7ErbStG = BerechnungDesUnschaedlichenVerwaltVermNachPara13bAbs7ErbStG(
                    berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.Gesamtkapital.Gesamtkapital, berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.NettowertDesVerwaltVermNachPara13bAbs6ErbStG.NettowertDesVerwaltVerm,
                    berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AufDieBeteiligungEntfallendenWerteImSBV.SummeJungeFinanzmittelGHVSBV,
                    berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AufDieBeteiligungEntfallendenWerteImSBV.SummeJungesUebrigesVerwaltVermGHVSBV,Aufrufgrund.DurchlaufBeiVorwegabschlagBeiPersGesMitSBV);

                // Steuerpflichtiges Verwaltungsvermögen
                berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.SteuerpflichtigesVerwaltVerm = BerechnungDesSteuerpflichtigenVerwaltVerm(
                    berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.NettowertDesVerwaltVermNachPara13bAbs6ErbStG.NettowertDesVerwaltVerm,
                    berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.UnschaedlichesVerwaltVermNachPara13bAbs7ErbStG.UnschaedlichesVerwaltVerm,
                    berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AufDieBeteiligungEntfallendenWerteImSBV.SummeJungeFinanzmittelGHVSBV,
                    berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AufDieBeteiligungEntfallendenWerteImSBV.SummeJungesUebrigesVerwaltVermGHVSBV,Aufrufgrund.DurchlaufBeiVorwegabschlagBeiPersGesMitSBV);

                //Verwaltungsvermögenquote zur Prüfung der 20%-Grenze in § 13b ErbStG
                berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.VerwaltVermQuoteZurPruefungDer20ProzGrenze = BerechnungVerwaltVermQuoteZurPruefungDer20ProzGrenze(
                    berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AufDieBeteiligungEntfallendenWerteImSBV.SummeJungeFinanzmittelGHVSBV,
                    berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AufDieBeteiligungEntfallendenWerteImSBV.SummeUebrigesVerwaltVermGHVSBV,
                    berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.VerwaltVermOhneJungeFinanzmittel.FinanzmittelNachAbzugVonSchuldenUndSockelbetrag,
                    berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.Gesamtkapital.Gesamtkapital,Aufrufgrund.DurchlaufBeiVorwegabschlagBeiPersGesMitSBV);

                // Privileged value of the second run: the SBV-free Gesamtkapital less its taxable
                // administrative assets.
                berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.ErmittlungDesBegVermNachPara13bAbs2ErbStG = BerechnungDesBegVermNachPara13bAbs2ErbStG(
                    berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.Gesamtkapital.Gesamtkapital,
                    berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.SteuerpflichtigesVerwaltVerm.SteuerpflichtigesVerwaltVermNichtBegVerm,Aufrufgrund.DurchlaufBeiVorwegabschlagBeiPersGesMitSBV);

                // Records the second run's capital, taxable part and privileged value in the main
                // report.
                berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHBerechnungFuerDenZweitenDurchlauf(
                    berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.Gesamtkapital.Gesamtkapital,
                    berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.SteuerpflichtigesVerwaltVerm.SteuerpflichtigesVerwaltVermNichtBegVerm,
                    berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.ErmittlungDesBegVermNachPara13bAbs2ErbStG.BegVermNachPara13bAbs2ErbStG);
            }
            else if (berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.AnteilAmGemeinenWertDesBetriebsVerm.GemeinerWertDesAnteilsAmBetriebsVerm == 0)
            {
                // A share value of 0 gets its own report variant. As in the case below, no
                // privileged value is computed here.
                berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHErmittlungDesBegVermNachPara13aBei100ProzVerwaltVermUndGHV0ToHash();
            }
            else
            {
                // Quote of 90 or more in the second run: the same full-administrative-assets line
                // as in the first run.
                berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHErmittlungDesBegVermNachPara13aBei100ProzVerwaltVermToHash();
            }

            // Returns the privileged value held by the local result object.
            return berechneteWerteBeg13aBvVermAndererUnternehmensrechtsform.ErmittlungDesBegVermNachPara13bAbs2ErbStG.BegVermNachPara13bAbs2ErbStG;
        }

        /// <summary>
        /// Packs the four figures handed on from Start into a new object. A null 20% quote becomes
        /// 0, so the 90%-or-more branch, which passes null, hands on 0.
        /// </summary>
        private static Beg13abUnternehmensVermEUGmbHUebergabeWerteAnEF ErmittleUebergabeWerteAnEF(decimal? prozGrenze20, decimal prozGrenze90, decimal begVerm13a,
                                                                                                  decimal begVerm13aFuerGesamthand)
        {
            return new Beg13abUnternehmensVermEUGmbHUebergabeWerteAnEF()
            {
                BegVerm13a = begVerm13a,
                BegVerm13aFuerGesamthand = begVerm13aFuerGesamthand,
                ProzGrenze20 = prozGrenze20 ?? 0,
                ProzGrenze90 = prozGrenze90,
            };
        }

        /// <summary>
        /// Funktion zur Ermittlung: Finanzmittel nach § 13b Absatz 4 Nr. 5 ErbStG.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1026:DefaultParametersShouldNotBeUsed")]
        public Beg13abUnternehmensVermEUGmbHFinanzmittel BerechnungFinanzmittel(decimal zahlungsmittel, decimal finanzmittelNachgeordneterGesellschaften,
                                                                                decimal forderungenGegenueberNachgeordnetenGesellschaften, bool IsBeteiligungAnNachgeordnetenGesellschaften,
                                                                                decimal innerhalbVonZweiJahreAbStichtagInvestierteFinanzmittel, Aufrufgrund aufrufgrund = Aufrufgrund.Standard)
        {
            // Freie Finanzmittel.
            Beg13abUnternehmensVermEUGmbHFinanzmittel berechneteWerteBeg13abUnternehmensVermEUGmbHFinanzmittel = new Beg13abUnternehmensVermEUGmbHFinanzmittel();

            // With IsBeteiligungAnNachgeordnetenGesellschaften set, cash of subordinate companies
            // is added and claims against them are taken off; without it both inputs are ignored.
            // Money invested within two years is always deducted. Example: 100,000 + 20,000 −
            // 5,000 − 30,000 = 85,000 with the flag, and 100,000 − 30,000 = 70,000 without.
            berechneteWerteBeg13abUnternehmensVermEUGmbHFinanzmittel.FinanzmittelNachPara13bAbs4Nr5ErbStG = IsBeteiligungAnNachgeordnetenGesellschaften
                                                                                                                  ? zahlungsmittel + finanzmittelNachgeordneterGesellschaften -
                                                                                                                    forderungenGegenueberNachgeordnetenGesellschaften -
                                                                                                                    innerhalbVonZweiJahreAbStichtagInvestierteFinanzmittel
                                                                                                                  : zahlungsmittel - innerhalbVonZweiJahreAbStichtagInvestierteFinanzmittel;
            // AsZeroIfNegative is applied before the figure is stored, reported and passed to
            // BerechnungAbzugVonAVVerm as finanzmittel.
            berechneteWerteBeg13abUnternehmensVermEUGmbHFinanzmittel.FinanzmittelNachPara13bAbs4Nr5ErbStG =
                berechneteWerteBeg13abUnternehmensVermEUGmbHFinanzmittel.FinanzmittelNachPara13bAbs4Nr5ErbStG.AsZeroIfNegative();
            
            // Only the default Aufrufgrund records figures in the shared result. The second run
            // passes the other value, so its figures stay out of the report.
            if (aufrufgrund == Aufrufgrund.Standard)
            {
                // Reports all raw inputs next to the result so the printout can show each addition
                // and deduction.
                berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHFinanzmittelToHash(berechneteWerteBeg13abUnternehmensVermEUGmbHFinanzmittel,
                                                                                                                  zahlungsmittel, finanzmittelNachgeordneterGesellschaften,
                                                                                                                  forderungenGegenueberNachgeordnetenGesellschaften,
                                                                                                                  IsBeteiligungAnNachgeordnetenGesellschaften,
                                                                                                                  innerhalbVonZweiJahreAbStichtagInvestierteFinanzmittel);
            }

            // A new object per call, so the first and second runs never share these results.
            return berechneteWerteBeg13abUnternehmensVermEUGmbHFinanzmittel;
        }

        /// <summary>
        /// Funktion zur Ermittlung des Gesamtkapitals bei Personengesellschaft.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "rechtsform")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public Beg13abUnternehmensVermEUGmbHGesamtkapitalPersGes BerechnungGesamtkapitalPersGes(decimal anteilZaehler, decimal anteilNenner, decimal gemeinerWertDesBetriebsVerm,
                                                                                                 decimal kapitalkontenDerSteuerbilanz, decimal kapitalkontoDesGesellschafters,
                                                                                                 decimal gemeinerWertDesSBV, ArtUnternehmen rechtsform)
        {
            // Gesamtkapital = Round(value / AnteilNenner × AnteilZaehler) + GemeinerWertDesSBV.
            // Math.Round on decimal rounds a half to the even neighbour. Example: 1,000,000 / 3 ×
            // 1 = 333,333.33 → 333,333, plus SBV 50,000 gives 383,333. AnteilNenner must not be 0,
            // because decimal division by zero throws DivideByZeroException.
            var berechneteWerteBeg13abUnternehmensVermEUGmbHGesamtkapitalPersGes = new Beg13abUnternehmensVermEUGmbHGesamtkapitalPersGes();

            // BMG ist der anteilige gemeine Wert des Unternehmens + gemeiner Wert SBV
            berechneteWerteBeg13abUnternehmensVermEUGmbHGesamtkapitalPersGes.Gesamtkapital =
                (Math.Round(gemeinerWertDesBetriebsVerm / anteilNenner * anteilZaehler)) + gemeinerWertDesSBV;

            // The capital accounts take no part in the formula here; they are passed only so the
            // report can show them.
            berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHErmittlungGesamtkapitalPersGesToHash(anteilZaehler, anteilNenner,
                                                                                                                                  gemeinerWertDesBetriebsVerm,
                                                                                                                                  kapitalkontenDerSteuerbilanz,
                                                                                                                                  kapitalkontoDesGesellschafters,
                                                                                                                                  gemeinerWertDesSBV, rechtsform,
                                                                                                                                  berechneteWerteBeg13abUnternehmensVermEUGmbHGesamtkapitalPersGes);

            // Start keeps this result only in GesamtkapitalPersGes; the checks read Gesamtkapital,
            // which is set from the share-value step.
            return berechneteWerteBeg13abUnternehmensVermEUGmbHGesamtkapitalPersGes;
        }

        /// <summary>
        /// Funktion zur Ermittlung des Gesamtkapitals bei Kapitalgesellschaft.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "rechtsform")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "gemeinerWertDesSBV")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "gemeinerWertDesBetriebsVerm")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "anteilZaehler")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "anteilNenner")]
        public Beg13abUnternehmensVermEUGmbHGesamtkapitalKapGes BerechnungGesamtkapitalKapGes(decimal anteilZaehler, decimal anteilNenner, decimal gemeinerWertDesBetriebsVerm,
                                                                                               decimal gemeinerWertDerAnteileAnDerKapGes, ArtUnternehmen rechtsform)
        {
            // Only a positive AnteilNenner produces a value; 0 or a negative denominator yields
            // Gesamtkapital 0. Example: 2,000,000 / 4 × 1 = 500,000.
            // GemeinerWertDerAnteileAnDerKapGes and rechtsform are only passed on to the report.
            var berechneteWerteBeg13abUnternehmensVermEUGmbHGesamtkapitalKapGes = new Beg13abUnternehmensVermEUGmbHGesamtkapitalKapGes();
            // BMG ist der gemeiner Wert des Unternehmens
            if (anteilNenner > 0)
            {
                // Dividing before multiplying keeps decimal precision for shares such as 1/3. The
                // result is then rounded to a whole unit, halves to even.
                berechneteWerteBeg13abUnternehmensVermEUGmbHGesamtkapitalKapGes.Gesamtkapital = Math.Round(gemeinerWertDesBetriebsVerm / anteilNenner * anteilZaehler);
            }
            else
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbHGesamtkapitalKapGes.Gesamtkapital = 0;
            }

            // Reports both the pro-rata value and the value of the shares, which Start later uses
            // as Gesamtkapital.
            berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHErmittlungGesamtkapitalKapGesToHash(anteilZaehler, anteilNenner,
                                                                                                                                gemeinerWertDesBetriebsVerm,
                                                                                                                                gemeinerWertDerAnteileAnDerKapGes, rechtsform,
                                                                                                                                berechneteWerteBeg13abUnternehmensVermEUGmbHGesamtkapitalKapGes);

            return berechneteWerteBeg13abUnternehmensVermEUGmbHGesamtkapitalKapGes;
        }

        /// <summary>
        /// Funktion zur Ermittlung: Übriges Verwaltungsvermögen (Saldo) bei begünstigtem Betriebsvermögen.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1026:DefaultParametersShouldNotBeUsed")]
        public Beg13abUnternehmensVermEUGmbHUebrigesVerwaltVerm BerechnungUebrigesVerwaltVerm(decimal drittenZurNutzungUeberlasseneGrundstuecke, decimal anteileAnKapGes, decimal kunstgegenstaende,
                                                                                               decimal wertpapiere,
                                                                                               decimal uebrigesVerwaltVermNachgeordneterGesellschaften,
                                                                                               bool isBeteiligungAnNachgeordnetenGesellschaften,
                                                                                               decimal uebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde, Aufrufgrund aufrufgrund = Aufrufgrund.Standard)
        {
            // First the four business items are summed: land let to third parties, shares in
            // companies, art and securities. For example 200,000 + 50,000 + 10,000 + 40,000 =
            // 300,000.
            var berechneteWerteBeg13abUnternehmensVermEUGmbHUebrigesVerwaltVerm = new Beg13abUnternehmensVermEUGmbHUebrigesVerwaltVerm();

            // Übriges Verwaltungsvermögen (Saldo) des Betriebs
            berechneteWerteBeg13abUnternehmensVermEUGmbHUebrigesVerwaltVerm.UebrigesVerwaltVermDesBetriebsNachPara13bAbs4Nr1Bis4ErbStG = drittenZurNutzungUeberlasseneGrundstuecke +
                anteileAnKapGes +
                kunstgegenstaende + wertpapiere;

            // Übriges Verwaltungsvermögen (Saldo) nach Para 13b Absatz 4 Nr. 1 bis 4 ErbStG (nach evtl. Investitionsklausel)
            berechneteWerteBeg13abUnternehmensVermEUGmbHUebrigesVerwaltVerm.UebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStGNachInvestitionsklausel =
                isBeteiligungAnNachgeordnetenGesellschaften ? berechneteWerteBeg13abUnternehmensVermEUGmbHUebrigesVerwaltVerm.UebrigesVerwaltVermDesBetriebsNachPara13bAbs4Nr1Bis4ErbStG +
                                                               uebrigesVerwaltVermNachgeordneterGesellschaften -
                                                               uebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde
                                                                                               : berechneteWerteBeg13abUnternehmensVermEUGmbHUebrigesVerwaltVerm
                                                                                                     .UebrigesVerwaltVermDesBetriebsNachPara13bAbs4Nr1Bis4ErbStG -
                                                                                                 uebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde;

            // Before AsZeroIfNegative: with the flag, subordinate companies' other administrative
            // assets are added and the two-year investment is taken off, for example 300,000 +
            // 60,000 − 100,000 = 260,000. Without the flag the subordinate amount is ignored,
            // giving 300,000 − 100,000 = 200,000.
            berechneteWerteBeg13abUnternehmensVermEUGmbHUebrigesVerwaltVerm.UebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStGNachInvestitionsklausel =
                berechneteWerteBeg13abUnternehmensVermEUGmbHUebrigesVerwaltVerm.UebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStGNachInvestitionsklausel.AsZeroIfNegative();

            // Only the default call records figures, with all raw inputs so the report can show
            // the sum and the deductions.
            if (aufrufgrund == Aufrufgrund.Standard)

            {
                berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHUebrigesVerwaltVermToHash(
                    berechneteWerteBeg13abUnternehmensVermEUGmbHUebrigesVerwaltVerm, drittenZurNutzungUeberlasseneGrundstuecke,
                    anteileAnKapGes, kunstgegenstaende, wertpapiere,
                    uebrigesVerwaltVermNachgeordneterGesellschaften, isBeteiligungAnNachgeordnetenGesellschaften,
                    uebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde);
            }

            // BerechnungAbzugVonAVVerm reads
            // UebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStGNachInvestitionsklausel from this
            // result.
            return berechneteWerteBeg13abUnternehmensVermEUGmbHUebrigesVerwaltVerm;
        }

        /// <summary>
        /// Funktion zur Ermittlung: Schulden des Gesamtunternehmens.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1026:DefaultParametersShouldNotBeUsed")]
        public Beg13abUnternehmensVermEUGmbHSchulden BerechnungSchulden(decimal schuldenDesBetriebs, Aufrufgrund aufrufgrund = Aufrufgrund.Standard)
        {
            // Business debts pass through unchanged here. The AV-related part is taken off later
            // in BerechnungAbzugVonAVVerm, which receives this value as schulden.
            var berechneteWerteBeg13abUnternehmensVermEUGmbHSchulden = new Beg13abUnternehmensVermEUGmbHSchulden();

            berechneteWerteBeg13abUnternehmensVermEUGmbHSchulden.Schulden = schuldenDesBetriebs;
            
            if (aufrufgrund == Aufrufgrund.Standard)
            {
                // Records the debts on the default call only.
                berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHSchuldenToHash(schuldenDesBetriebs);
            }

            return berechneteWerteBeg13abUnternehmensVermEUGmbHSchulden;
        }

        /// <summary>
        /// Funktion zur Ermittlung: Abzug der darin enthaltenen Altersversorgungsverpflichtungen.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1026:DefaultParametersShouldNotBeUsed")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public Beg13abUnternehmensVermEUGmbHAbzugVonAVVerm BerechnungAbzugVonAVVerm(decimal imUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm,
                                                                                     decimal davonImJungenUebrigenVerwaltVermEnthaltenesAVVerm,
                                                                                     decimal inDenFinanzmittelnDesBetriebsEnthaltenesAVVerm,
                                                                                     decimal inDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen,
                                                                                     decimal jungesUebrigesVerwaltVermPara13bAbs7ErbStGInklAVVermNachInvestitionsklausel,
                                                                                     decimal uebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG, decimal finanzmittel,
                                                                                     decimal schulden, Aufrufgrund aufrufgrund = Aufrufgrund.Standard)
        {
            // Allocates the retirement-obligation debts S in a fixed order. They go first against
            // retirement assets inside young administrative assets (J), then against those inside
            // the rest of the other administrative assets (U − J), then against those in cash (F).
            // Each stage takes at most what is left of S and at most its own cap. The amount taken
            // is deducted from that asset figure and from the debts. Example: S 100, J 30, U 70, F
            // 50 gives 30, then min(70, 40) = 40, then min(30, 50) = 30.
            var berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm = new Beg13abUnternehmensVermEUGmbHAbzugVonAVVerm();

            //' Abzug jüngeres Verwaltungsvermögen
            if (inDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen > davonImJungenUebrigenVerwaltVermEnthaltenesAVVerm)
            {
                // Takes min(S, J): when the debts exceed the young share, the whole young share;
                // otherwise all of S. With S 100 and J 30 this is 30; with S 20 it would be 20.
                berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm.MitAVVermJungesUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen =
                    davonImJungenUebrigenVerwaltVermEnthaltenesAVVerm;
            }
            else
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm.MitAVVermJungesUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen =
                    inDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen;
            }

            // Young administrative assets less the amount just taken, for example 200 − 30 = 170,
            // then AsZeroIfNegative.
            berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm.AVJungesUebrigesVerwaltVerm = jungesUebrigesVerwaltVermPara13bAbs7ErbStGInklAVVermNachInvestitionsklausel -
                                                                                                       berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm
                                                                                                           .MitAVVermJungesUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen;
            berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm.AVJungesUebrigesVerwaltVerm =
                berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm.AVJungesUebrigesVerwaltVerm.AsZeroIfNegative();

            //' Abzug übriges Verwaltungsvermögen
            berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm.VerbleibendesUebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG =
                uebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG - berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm
                    .MitAVVermJungesUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen;

            // The other administrative assets are first reduced by the same young-stage amount,
            // for example 500 − 30 = 470, then AsZeroIfNegative.
            berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm.VerbleibendesUebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG =
                berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm.VerbleibendesUebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG.AsZeroIfNegative();

            // Second stage takes min(S − first stage, U − J). These are the debts left after the
            // young stage, capped by the retirement assets in the other administrative assets
            // outside the young part. Example: min(100 − 30, 70 − 30) = 40.
            if (inDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen - berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm
                    .MitAVVermJungesUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen <
                imUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm - davonImJungenUebrigenVerwaltVermEnthaltenesAVVerm)
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm.MitAVVermUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen =
                    inDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen - berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm
                        .MitAVVermJungesUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen;
            }
            else
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm.MitAVVermUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen =
                    imUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm - davonImJungenUebrigenVerwaltVermEnthaltenesAVVerm;
            }

            // Other administrative assets less the second-stage amount, for example 470 − 40 =
            // 430, then AsZeroIfNegative. Start splits this figure by the ratio.
            berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm.AVUebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG =
                berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm.VerbleibendesUebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG - berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm.MitAVVermUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen;

            berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm.AVUebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG =
                berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm.AVUebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG.AsZeroIfNegative();

            //' Abzug Finanzmittel  
            if (inDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen - berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm.MitAVVermJungesUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen -
                berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm.MitAVVermUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen <
                inDenFinanzmittelnDesBetriebsEnthaltenesAVVerm)
            {
                // Third stage takes min(S − first − second, F), for example min(100 − 30 − 40, 50)
                // = 30. When F is larger, all remaining AV debts are set against cash.
                berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm.MitAVVermFinanzmittelVerrechneteSchuldenAusAVVerpflichtungen =
                    inDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen - berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm
                        .MitAVVermJungesUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen - berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm
                        .MitAVVermUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen;
            }
            else
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm.MitAVVermFinanzmittelVerrechneteSchuldenAusAVVerpflichtungen = inDenFinanzmittelnDesBetriebsEnthaltenesAVVerm;
            }

            // Cash less the third-stage amount, for example 300 − 30 = 270, then AsZeroIfNegative.
            // Young cash is later capped against this value for a sole business or company.
            berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm.AVFinanzmittel = (finanzmittel - berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm.MitAVVermFinanzmittelVerrechneteSchuldenAusAVVerpflichtungen).AsZeroIfNegative();

            //' Abzug aus den Schulden
            berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm.AVSchulden = schulden - berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm.MitAVVermJungesUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen -
                                                                                    berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm.MitAVVermUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen -
                                                                                    berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm.MitAVVermFinanzmittelVerrechneteSchuldenAusAVVerpflichtungen;

            // Business debts less all three stage amounts, for example 1,000 − 30 − 40 − 30 = 900.
            // The special case just below replaces this with the full 1,000 when any one of the
            // four AV inputs is 0. The asset deductions above remain in place either way.
            berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm.AVSchulden = berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm.AVSchulden.AsZeroIfNegative();

            // Sonderfall: Es liegen keine AV-Verpflichtungen vor
            if (imUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm == 0 || davonImJungenUebrigenVerwaltVermEnthaltenesAVVerm == 0 ||
                inDenFinanzmittelnDesBetriebsEnthaltenesAVVerm == 0 || inDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen == 0)
            {
                // soll nicht geändert werden. Ist gewünscht, um Verschonungsabschlag nicht zu gefährden
                berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm.AVSchulden = schulden;
            }

            // Records the stage amounts and all raw inputs on the default call.
            if (aufrufgrund == Aufrufgrund.Standard)
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHAbzugsVonAVVermVomVerwaltVermToHash(
                    berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm,
                    imUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm, davonImJungenUebrigenVerwaltVermEnthaltenesAVVerm,
                    inDenFinanzmittelnDesBetriebsEnthaltenesAVVerm, inDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen,
                    jungesUebrigesVerwaltVermPara13bAbs7ErbStGInklAVVermNachInvestitionsklausel, uebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG, finanzmittel,
                    schulden);
            }

            // BerechnungMitFinanzmittelnVerrechenbareSchulden reads AVSchulden and the three stage
            // amounts from this result.
            return berechneteWerteBeg13abUnternehmensVermEUGmbHAbzugVonAVVerm;
        }

        /// <summary>
        /// Funktion zur Ermittlung: Aufteilung des begünstigten Vermögens auf die am begünstigten Vermögen beteiligten Gesellschafter.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1026:DefaultParametersShouldNotBeUsed")]
        public Beg13abUnternehmensVermPersGesAufDieBeteiligungEntfallendenWerteImSBV BerechnungDerAufDieBeteiligungEntfallendenWerteImSBV(decimal anteiligesUebrigesVerwaltVerm, decimal anteiligesJungesUebrigesVerwaltVerm,
                                                                                                                                            decimal anteiligeFinanzmittel, decimal anteiligeJungeFinanzmittel,
                                                                                                                                            decimal anteiligeSchulden,
                                                                                                                                            decimal verwaltVermOhneFinanzmittelSBV,
                                                                                                                                            decimal jungesUebrigesVerwaltvermNachPara13bAbs7S2SBV,
                                                                                                                                            decimal finanzmittelSBV, decimal anteiligeJungeFinanzmittelNachPara13bAbs4Nr5S2SBV,
                                                                                                                                            decimal summeSchuldenSBV, ArtUnternehmen artUnternehmen, bool IsSBVVorhanden,
                                                                                                                                            Aufrufgrund aufrufgrund = Aufrufgrund.Standard)
        {
            // Adds the partner's or shareholder's share of each business figure to the matching
            // SBV figure. For a sole business Start passes zeros for the SBV part, so the sums
            // equal the shares.
            var berechneteWerteBeg13abUnternehmensVermPersGesAufDieBeteiligungEntfallendenWerteImSBV = new Beg13abUnternehmensVermPersGesAufDieBeteiligungEntfallendenWerteImSBV();

            //Addequoter anteiliger Teil + Verwaltungsvermögen im SBV des Gesellschafter
            berechneteWerteBeg13abUnternehmensVermPersGesAufDieBeteiligungEntfallendenWerteImSBV.SummeUebrigesVerwaltVermGHVSBV = anteiligesUebrigesVerwaltVerm +
                verwaltVermOhneFinanzmittelSBV;
            berechneteWerteBeg13abUnternehmensVermPersGesAufDieBeteiligungEntfallendenWerteImSBV.SummeJungesUebrigesVerwaltVermGHVSBV =
                anteiligesJungesUebrigesVerwaltVerm + jungesUebrigesVerwaltvermNachPara13bAbs7S2SBV;
            // Cash sum, used by the 90% check and as the cap for young cash of a partnership.
            berechneteWerteBeg13abUnternehmensVermPersGesAufDieBeteiligungEntfallendenWerteImSBV.SummeFinanzmittelGHVSBV = anteiligeFinanzmittel + finanzmittelSBV;
            berechneteWerteBeg13abUnternehmensVermPersGesAufDieBeteiligungEntfallendenWerteImSBV.SummeJungeFinanzmittelGHVSBV = anteiligeJungeFinanzmittel +
                anteiligeJungeFinanzmittelNachPara13bAbs4Nr5S2SBV;

            // Only a partnership has young cash capped at total cash here, for example young
            // 60,000 against cash 50,000 becomes 50,000. For the other forms the cap was already
            // applied against AVFinanzmittel in
            // BerechnungJungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG.
            if (artUnternehmen == ArtUnternehmen.Personengesellschaft &&
                berechneteWerteBeg13abUnternehmensVermPersGesAufDieBeteiligungEntfallendenWerteImSBV.SummeJungeFinanzmittelGHVSBV > berechneteWerteBeg13abUnternehmensVermPersGesAufDieBeteiligungEntfallendenWerteImSBV.SummeFinanzmittelGHVSBV)
            {
                berechneteWerteBeg13abUnternehmensVermPersGesAufDieBeteiligungEntfallendenWerteImSBV.SummeJungeFinanzmittelGHVSBV =
                    berechneteWerteBeg13abUnternehmensVermPersGesAufDieBeteiligungEntfallendenWerteImSBV.SummeFinanzmittelGHVSBV;
            }

            // Negative young cash, as when withdrawals exceed deposits, is set to 0 for every
            // legal form. The SBV part can arrive negative, since its own method has no such
            // floor.
            if (berechneteWerteBeg13abUnternehmensVermPersGesAufDieBeteiligungEntfallendenWerteImSBV.SummeJungeFinanzmittelGHVSBV < 0)
            {
                berechneteWerteBeg13abUnternehmensVermPersGesAufDieBeteiligungEntfallendenWerteImSBV.SummeJungeFinanzmittelGHVSBV = 0;
            }

            // Debts are summed without any cap; they are offset against cash only in the later
            // steps.
            berechneteWerteBeg13abUnternehmensVermPersGesAufDieBeteiligungEntfallendenWerteImSBV.SummeSchuldenGHVSBV = anteiligeSchulden + summeSchuldenSBV;

            if (aufrufgrund == Aufrufgrund.Standard)
            {
                // Records the SBV inputs and the sums on the default call, with IsSBVVorhanden and
                // the legal form for the report layout.
                berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHErmittlungDerAufDieBeteiligungEntfallendenWerteImSBVToHash(verwaltVermOhneFinanzmittelSBV,
                                                                                                                                                         jungesUebrigesVerwaltvermNachPara13bAbs7S2SBV,
                                                                                                                                                         finanzmittelSBV,
                                                                                                                                                         anteiligeJungeFinanzmittelNachPara13bAbs4Nr5S2SBV, summeSchuldenSBV,
                                                                                                                                                         artUnternehmen,
                                                                                                                                                         berechneteWerteBeg13abUnternehmensVermPersGesAufDieBeteiligungEntfallendenWerteImSBV, IsSBVVorhanden);
            }

            return berechneteWerteBeg13abUnternehmensVermPersGesAufDieBeteiligungEntfallendenWerteImSBV;
        }

        /// <summary>
        /// SBV administrative assets of the partner. Land, company shares, securities and art are
        /// summed, the two-year investment is deducted and the share of subordinate companies'
        /// administrative assets is added, then AsZeroIfNegative. Example: 100,000 + 50,000 +
        /// 30,000 + 20,000 = 200,000, then − 60,000 + 40,000 = 180,000. Unlike the business
        /// version, the subordinate amount is added without any flag.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1026:DefaultParametersShouldNotBeUsed")]
        public Beg13abUnternehmensVermPersGesUebrigesVerwaltVermImSBV BerechnungUebrigesVerwaltVermImSBV(decimal drittenZurNutzungUeberlasseneGrundstueckeSBV, decimal anteileAnKapGesSBV,
                                                                                                           decimal kunstgegenstaendeSBV,
                                                                                                           decimal wertpapiereSBV,
                                                                                                           decimal anteiligesVerwaltVermNachgeordneterGesellschaftenSBV,
                                                                                                           decimal verwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV, Aufrufgrund aufrufgrund = Aufrufgrund.Standard)
        {
            var berechneteWerteBeg13abUnternehmensVermPersGesUebrigesVerwaltVermImSBV = new Beg13abUnternehmensVermPersGesUebrigesVerwaltVermImSBV();

            // Verwaltungsvermögen im SBV des Gesellschafter
            berechneteWerteBeg13abUnternehmensVermPersGesUebrigesVerwaltVermImSBV.VerwaltVermSBV = drittenZurNutzungUeberlasseneGrundstueckeSBV + anteileAnKapGesSBV +
                wertpapiereSBV + kunstgegenstaendeSBV;
            berechneteWerteBeg13abUnternehmensVermPersGesUebrigesVerwaltVermImSBV.VerwaltVermOhneFinanzmittelSBV = berechneteWerteBeg13abUnternehmensVermPersGesUebrigesVerwaltVermImSBV.VerwaltVermSBV -
                                                                                                                     verwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV +
                                                                                                                     anteiligesVerwaltVermNachgeordneterGesellschaftenSBV;

            berechneteWerteBeg13abUnternehmensVermPersGesUebrigesVerwaltVermImSBV.VerwaltVermOhneFinanzmittelSBV =
                berechneteWerteBeg13abUnternehmensVermPersGesUebrigesVerwaltVermImSBV.VerwaltVermOhneFinanzmittelSBV.AsZeroIfNegative();

            // Records the SBV figures on the default call only.
            if (aufrufgrund == Aufrufgrund.Standard)
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermPersGesErmittlungUebrigesVerwaltVermImSBVToHash(
                    berechneteWerteBeg13abUnternehmensVermPersGesUebrigesVerwaltVermImSBV, drittenZurNutzungUeberlasseneGrundstueckeSBV,
                    anteileAnKapGesSBV, wertpapiereSBV, kunstgegenstaendeSBV,
                    anteiligesVerwaltVermNachgeordneterGesellschaftenSBV, verwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV);
            }

            return berechneteWerteBeg13abUnternehmensVermPersGesUebrigesVerwaltVermImSBV;
        }

        /// <summary>
        /// Young SBV administrative assets, built the same way: the four young items summed, less
        /// the two-year investment, plus the young share from subordinate companies, then
        /// AsZeroIfNegative. Example: 40,000 + 10,000 + 5,000 + 5,000 = 60,000, then − 20,000 +
        /// 8,000 = 48,000.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1026:DefaultParametersShouldNotBeUsed")]
        public Beg13abUnternehmensVermPersGesJungesUebrigesVerwaltVermImSBV BerechnungJungesUebrigesVerwaltVermImSBV(decimal drittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV, decimal anteileAnKapGesSBV_JuVV,
                                                                                                                        decimal wertpapiereSBV_JuVV,
                                                                                                                        decimal kunstgegenstaendeSBV_JuVV,
                                                                                                                        decimal anteiligesVerwaltVermNachgeordneterGesellschaftenSBV_JuVV,
                                                                                                                        decimal verwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV, Aufrufgrund aufrufgrund = Aufrufgrund.Standard)
        {
            var berechneteWerteBeg13abUnternehmensVermPersGesJungesUebrigesVerwaltVermImSBV = new Beg13abUnternehmensVermPersGesJungesUebrigesVerwaltVermImSBV();

            // Jüngeres Verwaltungsvermögen im SBV des Gesellschafter
            berechneteWerteBeg13abUnternehmensVermPersGesJungesUebrigesVerwaltVermImSBV.JungesUebrigesVerwaltVermDesBetriebsSBV = drittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV +
                anteileAnKapGesSBV_JuVV +
                wertpapiereSBV_JuVV + kunstgegenstaendeSBV_JuVV;
            berechneteWerteBeg13abUnternehmensVermPersGesJungesUebrigesVerwaltVermImSBV.JungesUebrigesVerwaltvermNachPara13bAbs7S2SBV =
                berechneteWerteBeg13abUnternehmensVermPersGesJungesUebrigesVerwaltVermImSBV.JungesUebrigesVerwaltVermDesBetriebsSBV -
                verwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV + anteiligesVerwaltVermNachgeordneterGesellschaftenSBV_JuVV;

            berechneteWerteBeg13abUnternehmensVermPersGesJungesUebrigesVerwaltVermImSBV.JungesUebrigesVerwaltvermNachPara13bAbs7S2SBV =
                berechneteWerteBeg13abUnternehmensVermPersGesJungesUebrigesVerwaltVermImSBV.JungesUebrigesVerwaltvermNachPara13bAbs7S2SBV.AsZeroIfNegative();

            // Records the young SBV figures on the default call only.
            if (aufrufgrund == Aufrufgrund.Standard)
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermPersGesErmittlungJungesUebrigesVerwaltVermImSBVToHash(
                    berechneteWerteBeg13abUnternehmensVermPersGesJungesUebrigesVerwaltVermImSBV, drittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV,
                    anteileAnKapGesSBV_JuVV, wertpapiereSBV_JuVV, kunstgegenstaendeSBV_JuVV,
                    anteiligesVerwaltVermNachgeordneterGesellschaftenSBV_JuVV, verwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV);
            }

            return berechneteWerteBeg13abUnternehmensVermPersGesJungesUebrigesVerwaltVermImSBV;
        }

        /// <summary>
        /// SBV cash is payment means less the two-year investment plus subordinate companies' cash,
        /// then AsZeroIfNegative. ProzSatz gives this SBV cash as a percentage of the partner's
        /// total cash. BerechnungJungeFinanzmittelImSBV uses it to take the matching part of the
        /// young SBV cash.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1026:DefaultParametersShouldNotBeUsed")]
        public Beg13abUnternehmensVermPersGesFinanzmittelImSBV BerechnungFinanzmittelImSBV(decimal zahlungsmittelSBV, decimal finanzmittelNachgeordneterGesellschaftenSBV,
                                                                                            decimal finanzmittelDieInnerhalbVonZweiJahrenAbDemStichtagInvestiertWerdenSBV, decimal gesamtfinanzmittelimSBVDesGesellschafters,
                                                                                            Aufrufgrund aufrufgrund = Aufrufgrund.Standard)
        {
            var berechneteWerteBeg13abUnternehmensVermPersGesFinanzmittelImSBV = new Beg13abUnternehmensVermPersGesFinanzmittelImSBV();

            // Finanzmittel im SBV des Gesellschafter
            berechneteWerteBeg13abUnternehmensVermPersGesFinanzmittelImSBV.FinanzmittelSBV = zahlungsmittelSBV - finanzmittelDieInnerhalbVonZweiJahrenAbDemStichtagInvestiertWerdenSBV +
                                                                                             finanzmittelNachgeordneterGesellschaftenSBV;
            berechneteWerteBeg13abUnternehmensVermPersGesFinanzmittelImSBV.FinanzmittelSBV = berechneteWerteBeg13abUnternehmensVermPersGesFinanzmittelImSBV.FinanzmittelSBV.AsZeroIfNegative();

            // Prozentsatz zur Verteilung der jungen Finanzmittel:
            // "Summe der freien Finanzmittel im SBV" / "Gesamtsumme der freien Finanzmittel (vom Gesellschafter, der zum SBV vorhanden ist)" * 100
            // Achtung: Diese Division darf nicht durch 0 dividiert werden.
            if (gesamtfinanzmittelimSBVDesGesellschafters > 0)
            {
                // Truncates the percentage to two decimals: 30,000 / 90,000 × 10,000 = 3,333.33 →
                // 3,333, then / 100 = 33.33. Truncate cuts toward zero, so 33.339% also gives
                // 33.33.
                berechneteWerteBeg13abUnternehmensVermPersGesFinanzmittelImSBV.ProzSatz = Math.Truncate(berechneteWerteBeg13abUnternehmensVermPersGesFinanzmittelImSBV.FinanzmittelSBV /
                                                                                                        gesamtfinanzmittelimSBVDesGesellschafters * 10000);
                berechneteWerteBeg13abUnternehmensVermPersGesFinanzmittelImSBV.ProzSatz = (berechneteWerteBeg13abUnternehmensVermPersGesFinanzmittelImSBV.ProzSatz) / 100;
            }
            else
            {
                // With no positive total the rate is 100, so the whole young SBV cash counts.
                berechneteWerteBeg13abUnternehmensVermPersGesFinanzmittelImSBV.ProzSatz = 100;
            }

            // Records the SBV cash and rate on the default call only.
            if (aufrufgrund == Aufrufgrund.Standard)
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermPersGesErmittlungFinanzmmittelImSBVToHash(
                    berechneteWerteBeg13abUnternehmensVermPersGesFinanzmittelImSBV, zahlungsmittelSBV, finanzmittelNachgeordneterGesellschaftenSBV,
                    finanzmittelDieInnerhalbVonZweiJahrenAbDemStichtagInvestiertWerdenSBV,
                    gesamtfinanzmittelimSBVDesGesellschafters);
            }

            return berechneteWerteBeg13abUnternehmensVermPersGesFinanzmittelImSBV;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1026:DefaultParametersShouldNotBeUsed")]
        public Beg13abUnternehmensVermPersGesJungeFinanzmittelImSBV BerechnungJungeFinanzmittelImSBV(decimal eingelegteFinanzmittelSBV_JuFM, decimal entnommeneFinanzmittelSBV_JuFM,
                                                                                                       decimal jungeFinanzmittelNachgeordneterGesellschaftenSBV_JuFM,
                                                                                                       decimal prozSatz, Aufrufgrund aufrufgrund = Aufrufgrund.Standard)
        {
            var berechneteWerteBeg13abUnternehmensVermPersGesJungeFinanzmittelImSBV = new Beg13abUnternehmensVermPersGesJungeFinanzmittelImSBV();

            // Net young SBV cash is deposits less withdrawals. The young cash of subordinate
            // companies is then added with no flag deciding it.
            berechneteWerteBeg13abUnternehmensVermPersGesJungeFinanzmittelImSBV.SaldoSBV = eingelegteFinanzmittelSBV_JuFM - entnommeneFinanzmittelSBV_JuFM;
            berechneteWerteBeg13abUnternehmensVermPersGesJungeFinanzmittelImSBV.JungeFinanzmittelNachPara13bAbs4Nr5S2SBV = berechneteWerteBeg13abUnternehmensVermPersGesJungeFinanzmittelImSBV.SaldoSBV +
                jungeFinanzmittelNachgeordneterGesellschaftenSBV_JuFM;

            // Applies ProzSatz and rounds to a whole unit, halves to even: (10,000 + 2,000) ×
            // 33.33 / 100 = 3,999.6 → 4,000. A negative balance stays negative here and is floored
            // only after being added to the business share.
            berechneteWerteBeg13abUnternehmensVermPersGesJungeFinanzmittelImSBV.AnteilDerJungenFinanzmittelSBV =
                Math.Round(berechneteWerteBeg13abUnternehmensVermPersGesJungeFinanzmittelImSBV.JungeFinanzmittelNachPara13bAbs4Nr5S2SBV * prozSatz / 100);

            // Records the young SBV cash on the default call only.
            if (aufrufgrund == Aufrufgrund.Standard)
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermPersGesJungeFinanzmittelImSBVToHash(eingelegteFinanzmittelSBV_JuFM,
                                                                                                                             entnommeneFinanzmittelSBV_JuFM,
                                                                                                                             jungeFinanzmittelNachgeordneterGesellschaftenSBV_JuFM,
                                                                                                                             berechneteWerteBeg13abUnternehmensVermPersGesJungeFinanzmittelImSBV);
            }

            return berechneteWerteBeg13abUnternehmensVermPersGesJungeFinanzmittelImSBV;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1026:DefaultParametersShouldNotBeUsed")]
        public Beg13abUnternehmensVermPersGesSchuldenImSBV BerechnungSchuldenImSBV(decimal schuldenSBV, decimal schuldenNachgeordneterGesellschaftenSBV, Aufrufgrund aufrufgrund = Aufrufgrund.Standard)
        {
            var berechneteWerteBeg13abUnternehmensVermPersGesSchuldenImSBV = new Beg13abUnternehmensVermPersGesSchuldenImSBV();
            // SBV debts and the subordinate companies' debts attributed to the SBV are simply
            // added. No AV deduction or average-level test applies to them.
            berechneteWerteBeg13abUnternehmensVermPersGesSchuldenImSBV.SummeSchuldenSBV = schuldenSBV + schuldenNachgeordneterGesellschaftenSBV;

            // Records the SBV debts on the default call only.
            if (aufrufgrund == Aufrufgrund.Standard)
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermPersGesSchuldenImSBVHash(schuldenSBV, schuldenNachgeordneterGesellschaftenSBV, berechneteWerteBeg13abUnternehmensVermPersGesSchuldenImSBV);

            }
            return berechneteWerteBeg13abUnternehmensVermPersGesSchuldenImSBV;
        }

        /// <summary>
        /// Funktion zur Ermittlung: Anteil am gemeinen Wert des Betriebsvermögens bei PersGes
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "gemeinertWertDesAnteilsAnDerKapGes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1026:DefaultParametersShouldNotBeUsed")]
        public Beg13abUnternehmensVermEUGmbHAnteilAmGemeinenWertDesBetriebsVerm BerechnungAnteilAmGemeinenWertDesBetriebsVermPersGes(decimal gemeinerWertDesBetriebsVerm, decimal gemeinertWertDesAnteilsAnDerKapGes, decimal anteilZaehler,
                                                                                                                                        decimal AnteilNenner, decimal kapitalkontenDerSteuerbilanz,
                                                                                                                                        decimal kapitalkontenDesGesellschafters, decimal gemeinerWertDesSBV, ArtUnternehmen rechtsform,
                                                                                                                                        Aufrufgrund aufrufgrund = Aufrufgrund.Standard)
        {
            // Only a partnership gets values from this method. For any other Rechtsform the new
            // object is returned without these properties set here.
            // gemeinertWertDesAnteilsAnDerKapGes is not used in the computation.
            var berechneteWerteBeg13abUnternehmensVermEUGmbHAnteilAmGemeinenWertDesBetriebsVerm = new Beg13abUnternehmensVermEUGmbHAnteilAmGemeinenWertDesBetriebsVerm();

            if (rechtsform == ArtUnternehmen.Personengesellschaft)
            {
                // Anteil des Gesellschafters am Betriebsvermögen: GemeinerWertAnteilGesamthandsvermögen + nach Kapitalkonten verteilter Wert (GV - Kapitalkonten ) + Kapitalkonten Gesellschafter
                berechneteWerteBeg13abUnternehmensVermEUGmbHAnteilAmGemeinenWertDesBetriebsVerm.VerbleibenderZuVerteilenderWert = Math.Round(
                    gemeinerWertDesBetriebsVerm - kapitalkontenDerSteuerbilanz);
                // The business value less the tax-balance capital accounts is split by the share,
                // for example (1,000,000 − 400,000) = 600,000, then / 3 × 1 = 200,000 after
                // rounding. AnteilNenner 0 throws DivideByZeroException.
                berechneteWerteBeg13abUnternehmensVermEUGmbHAnteilAmGemeinenWertDesBetriebsVerm.AnteilAmVerbleibendenWert = Math.Round(
                    berechneteWerteBeg13abUnternehmensVermEUGmbHAnteilAmGemeinenWertDesBetriebsVerm.VerbleibenderZuVerteilenderWert / AnteilNenner * anteilZaehler);
                // Adds the partner's own capital account, for example 200,000 + 150,000 = 350,000.
                // Start uses this joint-ownership share as the numerator of the
                // Aufteilungsmassstab.
                berechneteWerteBeg13abUnternehmensVermEUGmbHAnteilAmGemeinenWertDesBetriebsVerm.AnteilDesGesellschaftersAmGHV =
                    berechneteWerteBeg13abUnternehmensVermEUGmbHAnteilAmGemeinenWertDesBetriebsVerm.AnteilAmVerbleibendenWert + kapitalkontenDesGesellschafters;
                // Adds the SBV value, for example 350,000 + 50,000 = 400,000. Start then takes
                // this as Gesamtkapital.
                berechneteWerteBeg13abUnternehmensVermEUGmbHAnteilAmGemeinenWertDesBetriebsVerm.GemeinerWertDesAnteilsAmBetriebsVerm =
                    berechneteWerteBeg13abUnternehmensVermEUGmbHAnteilAmGemeinenWertDesBetriebsVerm.AnteilDesGesellschaftersAmGHV + gemeinerWertDesSBV;
            }

            if (aufrufgrund == Aufrufgrund.Standard)
            {
                // Reported on the default call for a partnership or company; Start calls this
                // method only for a partnership.
                if (rechtsform == ArtUnternehmen.Personengesellschaft || rechtsform == ArtUnternehmen.Kapitalgesellschaft)
                {
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHBerechnungAnteilAmGemeinerWertDesBetriebsVermPersGesToHash(
                        berechneteWerteBeg13abUnternehmensVermEUGmbHAnteilAmGemeinenWertDesBetriebsVerm);
                }
            }


            return berechneteWerteBeg13abUnternehmensVermEUGmbHAnteilAmGemeinenWertDesBetriebsVerm;
        }

        /// <summary>
        /// Funktion zur Ermittlung: Aufteilungsmaßstab für am begünstigten Vermögen bei PersGes und Kapitalgesellschaft beteiligten Gesellschafter
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1026:DefaultParametersShouldNotBeUsed")]
        public Beg13abUnternehmensVermEUGmbHAufteilungsmassstab BerechnungAufteilungsmassstab(decimal zaehlerFuerAufteilungsmassstab, decimal nennerFuerAufteilungsmassstab,
                                                                                               ArtUnternehmen rechtsform,
            Aufrufgrund aufrufgrund = Aufrufgrund.Standard)
        {
            var berechneteWerteBeg13abUnternehmensVermEUGmbHAufteilungsmassstab = new Beg13abUnternehmensVermEUGmbHAufteilungsmassstab();

            // Prozentsatz auf 5 Nachkommastellen abschneiden
            decimal wert = 0;
            decimal wert1 = 0;
            // Returns the share as a percentage truncated to five decimals. Example: 350,000 /
            // 1,000,000 × 10,000,000 = 3,500,000, then / 100,000 = 35. A third gives 3,333,333.33
            // → 3,333,333 → 33.33333. A denominator of 0 or less gives 0, which later makes every
            // share figure 0.
            if (nennerFuerAufteilungsmassstab > 0)
            {
                wert = zaehlerFuerAufteilungsmassstab / nennerFuerAufteilungsmassstab * 10000000;
                wert1 = Math.Truncate(wert);
                wert1 = wert1 / 100000;
            }
            else
            {
                wert1 = 0;
            }

            berechneteWerteBeg13abUnternehmensVermEUGmbHAufteilungsmassstab.Aufteilungsmassstab = wert1;

            // Sonderfall: Aufteilungsmaßstab für Rechtsfrom PersGes
            if (rechtsform == ArtUnternehmen.Personengesellschaft)
            {
                // Report captions for the ratio of a partnership. A sole business gets no captions
                // and, below, no report line.
                berechneteWerteBeg13abUnternehmensVermEUGmbHAufteilungsmassstab.S_TEXT_FUER_ZAEHLER = "Anteil am Gesamthandsvermögen";
                berechneteWerteBeg13abUnternehmensVermEUGmbHAufteilungsmassstab.S_TEXT_FUER_NENNER = "Gemeiner Wert des Betriebsvermögens (Gesamthandsvermögen)";
            }
            else if (rechtsform == ArtUnternehmen.Kapitalgesellschaft)
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbHAufteilungsmassstab.S_TEXT_FUER_ZAEHLER = "Gemeiner Wert der Anteile an der Kapitalgesellschaft";
                berechneteWerteBeg13abUnternehmensVermEUGmbHAufteilungsmassstab.S_TEXT_FUER_NENNER = "Gemeiner Wert des gesamten Betriebsvermögens";
            }

            if (aufrufgrund == Aufrufgrund.Standard)
            {
                // Only a company or partnership is reported, so the sole-business call with (1, 1)
                // adds no report line.
                if (rechtsform == ArtUnternehmen.Kapitalgesellschaft || rechtsform == ArtUnternehmen.Personengesellschaft)
                {
                    berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHBerechnungAufteilungsmassstab(zaehlerFuerAufteilungsmassstab, nennerFuerAufteilungsmassstab,
                                                                                                                                 berechneteWerteBeg13abUnternehmensVermEUGmbHAufteilungsmassstab,
                                                                                                                                 rechtsform);
                }
            }

            return berechneteWerteBeg13abUnternehmensVermEUGmbHAufteilungsmassstab;
        }

        /// <summary>
        /// Funktion zur Ermittlung: Anteiliges Vermögen und anteilige Schulden
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1026:DefaultParametersShouldNotBeUsed")]
        public Beg13abUnternehmensVermEUGmbHAnteiligesVermoegenUndSchulden BerechnungAnteiligesVermoegenUndSchulden(decimal aufteilungsmassstab, decimal uebrigesVerwaltVermNachPara13bAbs4Nr1Bis8ErbStGNachInvestitionsklausel,
                                                                                                                     decimal avJungesUebrigesVerwaltVerm,
                                                                                                                     decimal finanzmittelNachPara13bAbs4Nr5ErbStG,
                                                                                                                     decimal jungeFinanzmittel,
                                                                                                                     decimal avSchulden, ArtUnternehmen rechtsform,
                                                                                                                     Aufrufgrund aufrufgrund = Aufrufgrund.Standard)
        {
            // Each business figure, debts included, is multiplied by the ratio percentage and
            // rounded down to a whole unit with Math.Floor. Example: 430,000 × 33.33333 / 100 =
            // 143,333.319 → 143,333. A ratio of 0 makes every share 0.
            var berechneteWerteBeg13abUnternehmensVermEUGmbHAnteiligesVermoegenUndSchulden = new Beg13abUnternehmensVermEUGmbHAnteiligesVermoegenUndSchulden();

            // Anteiliges Verwaltungsvermögen
            berechneteWerteBeg13abUnternehmensVermEUGmbHAnteiligesVermoegenUndSchulden.AnteiligesUebrigesVerwaltVerm = Math.Floor(
                uebrigesVerwaltVermNachPara13bAbs4Nr1Bis8ErbStGNachInvestitionsklausel * aufteilungsmassstab / 100);

            // Anteiliges jungeres Verwaltungsvermögen
            berechneteWerteBeg13abUnternehmensVermEUGmbHAnteiligesVermoegenUndSchulden.AnteiligesJungesUebrigesVerwaltVerm = Math.Floor(avJungesUebrigesVerwaltVerm *
                aufteilungsmassstab / 100);

            // Anteilige Finanzmittel
            berechneteWerteBeg13abUnternehmensVermEUGmbHAnteiligesVermoegenUndSchulden.AnteiligeFinanzmittel = Math.Floor(finanzmittelNachPara13bAbs4Nr5ErbStG * aufteilungsmassstab / 100);

            // Anteilige junge Finanzmittel
            berechneteWerteBeg13abUnternehmensVermEUGmbHAnteiligesVermoegenUndSchulden.AnteiligeJungeFinanzmittel = Math.Floor(jungeFinanzmittel * aufteilungsmassstab / 100);

            // Anteilige Schulden
            berechneteWerteBeg13abUnternehmensVermEUGmbHAnteiligesVermoegenUndSchulden.AnteiligeSchulden = Math.Floor(avSchulden * aufteilungsmassstab / 100);

            // Records the share figures with the legal form on the default call only.
            if (aufrufgrund == Aufrufgrund.Standard)
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHBerechnungAnteiligesVermoegenUndSchulden(
                   berechneteWerteBeg13abUnternehmensVermEUGmbHAnteiligesVermoegenUndSchulden, rechtsform);
            }

            return berechneteWerteBeg13abUnternehmensVermEUGmbHAnteiligesVermoegenUndSchulden;
        }

        /// <summary>
        /// Funktion zur Ermittlung: Prüfung der 90%-Grenze
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1026:DefaultParametersShouldNotBeUsed")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public Beg13abUnternehmensVermEUGmbHPruefungDer90ProzGrenze BerechnungPruefungDer90ProzGrenze(decimal summeFinanzmittel, decimal summeUuebrigesVerwalVerm, decimal gesamtkapital,
                                                                                                        Aufrufgrund aufrufgrund = Aufrufgrund.Standard)
        {
            // Gross administrative assets are summed cash plus summed other administrative assets,
            // with no debts taken off. For example 270,000 + 430,000 = 700,000.
            var berechneteWerteBeg13abUnternehmensVermEUGmbHPruefungDer90ProzGrenze = new Beg13abUnternehmensVermEUGmbHPruefungDer90ProzGrenze();

            // Brutto Verwaltungsvermögen
            berechneteWerteBeg13abUnternehmensVermEUGmbHPruefungDer90ProzGrenze.BruttoVerwaltVerm = summeFinanzmittel + summeUuebrigesVerwalVerm;

            // Prüffähiges Vermögen
            if (gesamtkapital > 0)
            {
                // Percentage of Gesamtkapital rounded to two decimals: 700,000 / 1,000,000 × 100 =
                // 70.00. A share of 899,960 gives 89.996 → 90.00, which no longer counts as below
                // 90.
                berechneteWerteBeg13abUnternehmensVermEUGmbHPruefungDer90ProzGrenze.AnteilBruttoVerwaltVermAmBegFaehigenVermDesBetriebs =
                    Math.Round(berechneteWerteBeg13abUnternehmensVermEUGmbHPruefungDer90ProzGrenze.BruttoVerwaltVerm / gesamtkapital * 100, 2);

                berechneteWerteBeg13abUnternehmensVermEUGmbHPruefungDer90ProzGrenze.AnteilBruttoVerwaltVermAmBegFaehigenVermDesBetriebs =
                    berechneteWerteBeg13abUnternehmensVermEUGmbHPruefungDer90ProzGrenze.AnteilBruttoVerwaltVermAmBegFaehigenVermDesBetriebs.AsZeroIfNegative();
            }
            else
            {
                // Without a positive Gesamtkapital the quote is 100, which sends Start to the
                // 90%-or-more branch.
                berechneteWerteBeg13abUnternehmensVermEUGmbHPruefungDer90ProzGrenze.AnteilBruttoVerwaltVermAmBegFaehigenVermDesBetriebs = 100;
            }


            // True exactly when the quote is below 90, the same test Start uses to choose its
            // branch; it drives a hint in the report.
            berechneteWerteBeg13abUnternehmensVermEUGmbHPruefungDer90ProzGrenze.TxtBStHinweisQuoteKleiner90Proz =
                berechneteWerteBeg13abUnternehmensVermEUGmbHPruefungDer90ProzGrenze.AnteilBruttoVerwaltVermAmBegFaehigenVermDesBetriebs < 90;

            // Records the 90% check and its two input sums on the default call only.
            if (aufrufgrund == Aufrufgrund.Standard)
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHPruefungDer90ProzGrenzeToHash(
                    berechneteWerteBeg13abUnternehmensVermEUGmbHPruefungDer90ProzGrenze, summeFinanzmittel, summeUuebrigesVerwalVerm);
            }


            return berechneteWerteBeg13abUnternehmensVermEUGmbHPruefungDer90ProzGrenze;
        }

        /// <summary>
        /// Funktion zur Ermittlung: Jüngere Finanzmittel Para 13b Abs. 4 Nr. 5 Satz 2 ErbStG (nach Investitionsklausel)
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1026:DefaultParametersShouldNotBeUsed")]
        public Beg13abUnternehmensVermEUGmbHJungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG BerechnungJungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG(decimal eingelegteFinanzmittel, decimal entnommeneFinanzmittel,
                                                                                                                                                  decimal jungeFinanzmittelNachgeordneterGesellschaften,
                                                                                                                                                  bool IsBeteiligungAnNachgeordnetenGesellschaften, decimal aVFinanzmittel, ArtUnternehmen rechtsform,
                                                                                                                                                  Aufrufgrund aufrufgrund = Aufrufgrund.Standard)
        {
            var berechneteWerteBeg13abUnternehmensVermEUGmbHJungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG = new Beg13abUnternehmensVermEUGmbHJungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG();

            // Deposits less withdrawals, for example 80,000 − 20,000 = 60,000.
            berechneteWerteBeg13abUnternehmensVermEUGmbHJungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG.Saldo = eingelegteFinanzmittel - entnommeneFinanzmittel;

            // With the flag, the subordinate companies' young cash is added, for example 60,000 +
            // 10,000 = 70,000; without it the balance alone counts. For a partnership this is the
            // final value and may be negative; the later summing step caps and floors it.
            if (IsBeteiligungAnNachgeordnetenGesellschaften)
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbHJungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG.JungeFinanzmittel =
                    berechneteWerteBeg13abUnternehmensVermEUGmbHJungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG.Saldo + jungeFinanzmittelNachgeordneterGesellschaften;
            }
            else
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbHJungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG.JungeFinanzmittel = berechneteWerteBeg13abUnternehmensVermEUGmbHJungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG.Saldo;
            }

            // A sole business or company has young cash capped at the cash left after the AV
            // deduction. Example: 70,000 against AVFinanzmittel 50,000 is not below it, so 50,000
            // is used and the capping hint is set. Against 90,000 the 70,000 stands, floored at 0
            // if negative.
            if (rechtsform != ArtUnternehmen.Personengesellschaft)
            {
                // Das Saldo zuzüglich der jungen Finanzmittel nachgeordneter Gesellschaften, 
                // jedoch höchstens die tatsächlich vorhandenen Finanzmittel, sind junge Finanzmittel.
                if (berechneteWerteBeg13abUnternehmensVermEUGmbHJungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG.Saldo + jungeFinanzmittelNachgeordneterGesellschaften <
                    aVFinanzmittel)
                {
                    berechneteWerteBeg13abUnternehmensVermEUGmbHJungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG.JungeFinanzmittel =
                        berechneteWerteBeg13abUnternehmensVermEUGmbHJungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG.Saldo + jungeFinanzmittelNachgeordneterGesellschaften;

                    if (berechneteWerteBeg13abUnternehmensVermEUGmbHJungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG.JungeFinanzmittel < 0)
                    {
                        berechneteWerteBeg13abUnternehmensVermEUGmbHJungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG.JungeFinanzmittel = 0;
                    }

                    // An empty hint marks that no capping applied.
                    berechneteWerteBeg13abUnternehmensVermEUGmbHJungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG.HinweisBegrenzung = "";
                }
                else
                {
                    berechneteWerteBeg13abUnternehmensVermEUGmbHJungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG.JungeFinanzmittel = aVFinanzmittel;
                    // Hint text shown in the report when the cap applies.
                    berechneteWerteBeg13abUnternehmensVermEUGmbHJungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG.HinweisBegrenzung = "Maximal tats&auml;chlich vorhandene Finanzmittel";
                }
            }

            // Records young cash with its raw inputs on the default call only.
            if (aufrufgrund == Aufrufgrund.Standard)
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbJungeFinanzmittelNachPara13bAbs4Nr5S2ErbStGToHash(
                    berechneteWerteBeg13abUnternehmensVermEUGmbHJungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG, eingelegteFinanzmittel, entnommeneFinanzmittel,
                    jungeFinanzmittelNachgeordneterGesellschaften,
                    IsBeteiligungAnNachgeordnetenGesellschaften);
            }

            return berechneteWerteBeg13abUnternehmensVermEUGmbHJungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG;
        }

        /// <summary>
        /// Funktion zur Ermittlung: Mit Finanzmitteln verrechenbare Schulden
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1026:DefaultParametersShouldNotBeUsed")]
        public Beg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchulden BerechnungMitFinanzmittelnVerrechenbareSchulden(decimal schuldenAV,
                                                                                                                                    decimal
                                                                                                                                        inDenSchuldendesBetriebsEnthalteneSchuldenAusAltersversorgungsverpflichtungen,
                                                                                                                                    decimal
                                                                                                                                        mitAVVermJungesUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen,
                                                                                                                                    decimal
                                                                                                                                        mitAVVermUebrigesVerwaltVermVerrechneteSchuldnAusAVVerpflichtungen,
                                                                                                                                    decimal
                                                                                                                                        mitAVVermFinanzmittelVerrechneteSchuldenAusAVVerpflichtungen,
                                                                                                                                    decimal durchschnittlicherSchuldenstandLetzte3Jahre,
                                                                                                                                    decimal davonDurchBetriebstaetigkeitVeranlasst,
                                                                                                                                    decimal wirtschaftlichBelastendeSchulden, decimal schuldenNachgeordneterGesellschaften,
                                                                                                                                    decimal schuldenGegenueberNachgeordnetenGesellschaften,
                                                                                                                                    Aufrufgrund aufrufgrund = Aufrufgrund.Standard)
        {
            // Works out how much of the debts may be offset against cash. Allocated AV debts lower
            // the three-year average debt level. Debts above that level are reduced by those
            // caused by operations, increased by the amount passed as
            // wirtschaftlichBelastendeSchulden, and kept out of the offset. Example: AV debts 900,
            // allocated 100, average 700 gives a level of 600 and an excess of 300. Then 300 − 200
            // + 50 = 150 is not offsettable, leaving 900 − 150 = 750, and 810 after subordinate
            // companies.
            var berechneteWerteBeg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchulden = new Beg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchulden();

            // The three stage amounts from BerechnungAbzugVonAVVerm are used in full when together
            // they do not exceed the AV debts; otherwise only the young-stage amount is used.
            if (inDenSchuldendesBetriebsEnthalteneSchuldenAusAltersversorgungsverpflichtungen >=
                mitAVVermJungesUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen + mitAVVermUebrigesVerwaltVermVerrechneteSchuldnAusAVVerpflichtungen +
                mitAVVermFinanzmittelVerrechneteSchuldenAusAVVerpflichtungen)
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchulden.VerrechneteSchuldenAusAVVerpflichtungen =
                    mitAVVermJungesUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen + mitAVVermUebrigesVerwaltVermVerrechneteSchuldnAusAVVerpflichtungen +
                    mitAVVermFinanzmittelVerrechneteSchuldenAusAVVerpflichtungen;
            }
            else
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchulden.VerrechneteSchuldenAusAVVerpflichtungen =
                    mitAVVermJungesUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen;
            }

            // Average debt level less the allocated AV debts, for example 700 − 100 = 600, then
            // AsZeroIfNegative.
            berechneteWerteBeg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchulden.DurchschnittlicherSchuldenstandNachAbzugDerAVVerpflichtungen =
                durchschnittlicherSchuldenstandLetzte3Jahre - berechneteWerteBeg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchulden.VerrechneteSchuldenAusAVVerpflichtungen;

            berechneteWerteBeg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchulden.DurchschnittlicherSchuldenstandNachAbzugDerAVVerpflichtungen =
                berechneteWerteBeg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchulden.DurchschnittlicherSchuldenstandNachAbzugDerAVVerpflichtungen.AsZeroIfNegative();

            // Only debts above that level count as excess, for example 900 − 600 = 300. At or
            // below the level the excess is 0.
            if (schuldenAV > berechneteWerteBeg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchulden.DurchschnittlicherSchuldenstandNachAbzugDerAVVerpflichtungen)
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchulden.DenDurchschnittlichenSchuldenstandUebersteigendeSchulden =
                    schuldenAV - berechneteWerteBeg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchulden.DurchschnittlicherSchuldenstandNachAbzugDerAVVerpflichtungen;
            }
            else
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchulden.DenDurchschnittlichenSchuldenstandUebersteigendeSchulden = 0;
            }

            // Excess less debts caused by operations plus the amount passed as
            // wirtschaftlichBelastendeSchulden, for example 300 − 200 + 50 = 150, then
            // AsZeroIfNegative.
            berechneteWerteBeg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchulden.NichtVerrechenbareSchulden =
                berechneteWerteBeg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchulden.DenDurchschnittlichenSchuldenstandUebersteigendeSchulden -
                davonDurchBetriebstaetigkeitVeranlasst + wirtschaftlichBelastendeSchulden;
            berechneteWerteBeg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchulden.NichtVerrechenbareSchulden =
                berechneteWerteBeg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchulden.NichtVerrechenbareSchulden.AsZeroIfNegative();


            // Offsettable debts are the AV-adjusted debts less that amount, for example 900 − 150
            // = 750, then AsZeroIfNegative.
            berechneteWerteBeg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchulden.MitFinanzmittelnVerrechenbareSchulden = schuldenAV -
                berechneteWerteBeg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchulden.NichtVerrechenbareSchulden;
            berechneteWerteBeg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchulden.MitFinanzmittelnVerrechenbareSchulden =
                berechneteWerteBeg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchulden.MitFinanzmittelnVerrechenbareSchulden.AsZeroIfNegative();

            // Adds debts of subordinate companies and takes off debts owed to them, for example
            // 750 + 100 − 40 = 810. This is the debt figure Start splits by the ratio.
            berechneteWerteBeg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchulden.MitFinanzmittelnVerrechenbareSchuldenNachNachgeordnetenGesellschaften =
                berechneteWerteBeg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchulden.MitFinanzmittelnVerrechenbareSchulden + schuldenNachgeordneterGesellschaften -
                schuldenGegenueberNachgeordnetenGesellschaften;

            berechneteWerteBeg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchulden.MitFinanzmittelnVerrechenbareSchuldenNachNachgeordnetenGesellschaften =
                berechneteWerteBeg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchulden.MitFinanzmittelnVerrechenbareSchuldenNachNachgeordnetenGesellschaften.AsZeroIfNegative();

            // Records all intermediate debt figures with their inputs on the default call only.
            if (aufrufgrund == Aufrufgrund.Standard)
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchuldenToHash(
                    berechneteWerteBeg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchulden, schuldenAV, durchschnittlicherSchuldenstandLetzte3Jahre,
                    davonDurchBetriebstaetigkeitVeranlasst, wirtschaftlichBelastendeSchulden,
                    schuldenNachgeordneterGesellschaften, schuldenGegenueberNachgeordnetenGesellschaften);
            }

            return berechneteWerteBeg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchulden;
        }

        /// <summary>
        ///Funktion zur Ermittlung: Verwaltungsvermögen ohne jüngere freie Finanzmittel
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1026:DefaultParametersShouldNotBeUsed")]
        public Beg13abUnternehmensVermEUGmbHVerwaltVermOhneJungeFinanzmittel BerechnungVerwaltVermOhneJungeFinanzmittel(decimal summeFinanzmittelGHVSBV, decimal summeJungeFinanzmittelGHVSBV, decimal summeSchuldenGHVSBV,
                                                                                                                           bool IsVermHauptzweckDerTaetigkeit, decimal gesamtkapital,
                                                                                                                           Aufrufgrund aufrufgrund = Aufrufgrund.Standard)
        {
            var berechneteWerteBeg13abUnternehmensVermEUGmbHVerwaltVermOhneJungeFinanzmittel = new Beg13abUnternehmensVermEUGmbHVerwaltVermOhneJungeFinanzmittel();

            // Cash less young cash, floored at 0 by the conditional: 270,000 − 50,000 = 220,000.
            // Young cash stays outside this figure because the taxable step adds it back in full.
            berechneteWerteBeg13abUnternehmensVermEUGmbHVerwaltVermOhneJungeFinanzmittel.FinanzmittelOhneJungeFinanzmittel = summeFinanzmittelGHVSBV - summeJungeFinanzmittelGHVSBV > 0
                                                                                                                                  ? summeFinanzmittelGHVSBV -
                                                                                                                                    summeJungeFinanzmittelGHVSBV
                                                                                                                                  : 0;
            // Debts are then offset: 220,000 − 100,000 = 120,000. More debts than cash gives 0.
            berechneteWerteBeg13abUnternehmensVermEUGmbHVerwaltVermOhneJungeFinanzmittel.FinanzmittelNachAbzugVonSchulden =
                berechneteWerteBeg13abUnternehmensVermEUGmbHVerwaltVermOhneJungeFinanzmittel.FinanzmittelOhneJungeFinanzmittel - summeSchuldenGHVSBV > 0
                    ? berechneteWerteBeg13abUnternehmensVermEUGmbHVerwaltVermOhneJungeFinanzmittel.FinanzmittelOhneJungeFinanzmittel - summeSchuldenGHVSBV
                    : 0;

            // Nach Rechtsprechung vom 26.02.2013, darf hier als Operator für den Sockelbetrag keine Ceiling-Funktion Aufrunden verwendet werden!
            berechneteWerteBeg13abUnternehmensVermEUGmbHVerwaltVermOhneJungeFinanzmittel.Sockelbetrag = IsVermHauptzweckDerTaetigkeit ? Math.Floor(gesamtkapital * 15 / 100) : 0;
            // The base amount is 15% of Gesamtkapital, rounded down, and is granted only when
            // IsVermHauptzweckDerTaetigkeit is true. Example: 1,000,000 gives 150,000, so 120,000
            // − 150,000 falls to 0. Without the flag, 120,000 remains.
            berechneteWerteBeg13abUnternehmensVermEUGmbHVerwaltVermOhneJungeFinanzmittel.FinanzmittelNachAbzugVonSchuldenUndSockelbetrag =
                berechneteWerteBeg13abUnternehmensVermEUGmbHVerwaltVermOhneJungeFinanzmittel.FinanzmittelNachAbzugVonSchulden -
                berechneteWerteBeg13abUnternehmensVermEUGmbHVerwaltVermOhneJungeFinanzmittel.Sockelbetrag > 0
                    ? berechneteWerteBeg13abUnternehmensVermEUGmbHVerwaltVermOhneJungeFinanzmittel.FinanzmittelNachAbzugVonSchulden -
                      berechneteWerteBeg13abUnternehmensVermEUGmbHVerwaltVermOhneJungeFinanzmittel.Sockelbetrag
                    : 0;

            // Yes/No text of the flag for the report.
            berechneteWerteBeg13abUnternehmensVermEUGmbHVerwaltVermOhneJungeFinanzmittel.Antwort = IsVermHauptzweckDerTaetigkeit ? "Ja" : "Nein";

            // Records these cash figures on the default call only.
            if (aufrufgrund == Aufrufgrund.Standard)
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHVerwaltVermOhneJungeFinanzmittelToHash(summeFinanzmittelGHVSBV,
                                                                                                                                      summeJungeFinanzmittelGHVSBV,
                                                                                                                                      berechneteWerteBeg13abUnternehmensVermEUGmbHVerwaltVermOhneJungeFinanzmittel,
                                                                                                                                      summeSchuldenGHVSBV);
            }

            return berechneteWerteBeg13abUnternehmensVermEUGmbHVerwaltVermOhneJungeFinanzmittel;
        }

        /// <summary>
        ///Funktion zur Ermittlung: Nach der Verrechnung mit Finanzmitteln verbleibende Schulden
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1026:DefaultParametersShouldNotBeUsed")]
        public Beg13abUnternehmensVermEUGmbHNachDerVerrechnungMitFinanzmittelnVerbleibendeSchulden BerechnungNachDerVerrechnungMitFinanzmittelnVerbleibendeSchulden(decimal summeSchuldenGHVSBV, decimal finanzmittelOhneJungeFinanzmittel,
                                                                                                                                     Aufrufgrund aufrufgrund = Aufrufgrund.Standard)
        {
            var berechneteWerteBeg13abUnternehmensVermEUGmbHNachDerVerrechnungMitFinanzmittelnVerbleibendeSchulden = new Beg13abUnternehmensVermEUGmbHNachDerVerrechnungMitFinanzmittelnVerbleibendeSchulden();

            // Debts left after offsetting all cash other than young cash; the debt offset inside
            // BerechnungVerwaltVermOhneJungeFinanzmittel is not counted here.
            berechneteWerteBeg13abUnternehmensVermEUGmbHNachDerVerrechnungMitFinanzmittelnVerbleibendeSchulden.NachAnwendungPara13bAbs4ErbStGVerbleibendeSchulden =
                summeSchuldenGHVSBV - finanzmittelOhneJungeFinanzmittel;

            // A negative remainder means the cash covered the debts. The remainder becomes 0 and
            // Pruefhinweis is set, for example 100,000 − 220,000 → 0 with the hint.
            if (berechneteWerteBeg13abUnternehmensVermEUGmbHNachDerVerrechnungMitFinanzmittelnVerbleibendeSchulden.NachAnwendungPara13bAbs4ErbStGVerbleibendeSchulden < 0)
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbHNachDerVerrechnungMitFinanzmittelnVerbleibendeSchulden.NachAnwendungPara13bAbs4ErbStGVerbleibendeSchulden = 0;
                berechneteWerteBeg13abUnternehmensVermEUGmbHNachDerVerrechnungMitFinanzmittelnVerbleibendeSchulden.Pruefhinweis = true;
            }
            else
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbHNachDerVerrechnungMitFinanzmittelnVerbleibendeSchulden.Pruefhinweis = false;
            }

            // Records the remaining debts and the hint on the default call only.
            if (aufrufgrund == Aufrufgrund.Standard)
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHNachDerVerrechnungMitFinanzmittelnVerbleibendeSchuldenToHash(
                    berechneteWerteBeg13abUnternehmensVermEUGmbHNachDerVerrechnungMitFinanzmittelnVerbleibendeSchulden, summeSchuldenGHVSBV,
                    finanzmittelOhneJungeFinanzmittel);
            }

            return berechneteWerteBeg13abUnternehmensVermEUGmbHNachDerVerrechnungMitFinanzmittelnVerbleibendeSchulden;
        }

        /// <summary>
        /// Funktion zur Ermittlung: Jüngeres Verwaltungsvermögen
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1026:DefaultParametersShouldNotBeUsed")]
        public Beg13abUnternehmensVermEUGmbHJungesUebrigesVerwaltVerm BerechnungJungesUebrigesVerwaltVerm(decimal drittenZurNutzungUeberlasseneGrundstueckeJueV, decimal anteileAnKapGesJueV, decimal kunstgegenstaendeJueV, decimal wertpapiereJueV, decimal verwaltVermNachgeordneterGesellschaftenJueV, bool isBeteiligungAnNachgeordnetenGesellschaften, decimal verwaltVermDasInnerhalbVonZweiJahreAbStichttagInvestiertWurdeJueV, Aufrufgrund aufrufgrund = Aufrufgrund.Standard)
        {
            // Sums the four young business items, for example 100,000 + 50,000 + 30,000 + 20,000 =
            // 200,000.
            var berechneteWerteBeg13abUnternehmensVermEUGmbHJungesUebrigesVerwaltVerm = new Beg13abUnternehmensVermEUGmbHJungesUebrigesVerwaltVerm();

            // Jüngeres übriges Verwaltungsvermögen (Saldo)
            berechneteWerteBeg13abUnternehmensVermEUGmbHJungesUebrigesVerwaltVerm.JungesUebrigesVerwaltVermDesBetriebs = drittenZurNutzungUeberlasseneGrundstueckeJueV + anteileAnKapGesJueV +
                kunstgegenstaendeJueV +
                wertpapiereJueV;

            // With the flag, subordinate companies' young administrative assets are added, for
            // example 200,000 + 30,000 = 230,000; without it they are ignored.
            if (isBeteiligungAnNachgeordnetenGesellschaften)
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbHJungesUebrigesVerwaltVerm.JungesUebrigesVerwaltVerm = isBeteiligungAnNachgeordnetenGesellschaften
                                                                                                                        ? berechneteWerteBeg13abUnternehmensVermEUGmbHJungesUebrigesVerwaltVerm
                                                                                                                              .JungesUebrigesVerwaltVermDesBetriebs +
                                                                                                                          verwaltVermNachgeordneterGesellschaftenJueV
                                                                                                                        : verwaltVermNachgeordneterGesellschaftenJueV;
            }
            else
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbHJungesUebrigesVerwaltVerm.JungesUebrigesVerwaltVerm =
                    berechneteWerteBeg13abUnternehmensVermEUGmbHJungesUebrigesVerwaltVerm.JungesUebrigesVerwaltVermDesBetriebs;
            }

            // The two-year investment is then deducted in both cases, for example 230,000 − 60,000
            // = 170,000, and AsZeroIfNegative is applied. BerechnungAbzugVonAVVerm reads this as
            // the young figure.
            berechneteWerteBeg13abUnternehmensVermEUGmbHJungesUebrigesVerwaltVerm.JungesUebrigesVerwaltVerm =
                berechneteWerteBeg13abUnternehmensVermEUGmbHJungesUebrigesVerwaltVerm.JungesUebrigesVerwaltVerm - verwaltVermDasInnerhalbVonZweiJahreAbStichttagInvestiertWurdeJueV;

            berechneteWerteBeg13abUnternehmensVermEUGmbHJungesUebrigesVerwaltVerm.JungesUebrigesVerwaltVerm = berechneteWerteBeg13abUnternehmensVermEUGmbHJungesUebrigesVerwaltVerm.JungesUebrigesVerwaltVerm.AsZeroIfNegative();

            // Records the young figures on the default call only.
            if (aufrufgrund == Aufrufgrund.Standard)
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHJungesUebrigesVerwaltVermToHash(drittenZurNutzungUeberlasseneGrundstueckeJueV,
                                                                                                                                 anteileAnKapGesJueV, kunstgegenstaendeJueV, wertpapiereJueV,
                                                                                                                                 berechneteWerteBeg13abUnternehmensVermEUGmbHJungesUebrigesVerwaltVerm,
                                                                                                                                 verwaltVermNachgeordneterGesellschaftenJueV, isBeteiligungAnNachgeordnetenGesellschaften,
                                                                                                                                 verwaltVermDasInnerhalbVonZweiJahreAbStichttagInvestiertWurdeJueV);
            }

            return berechneteWerteBeg13abUnternehmensVermEUGmbHJungesUebrigesVerwaltVerm;
        }

        /// <summary>
        /// Funktion zur Ermittlung: Nettowert des Verwaltungsvermögens nach Para 13b Absatz 6 ErbStG
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1026:DefaultParametersShouldNotBeUsed")]
        public Beg13abUnternehmensVermEUGmbHNettowertDesVerwaltVermNachPara13bAbs6ErbStG BerechnungNettowertDesVerwaltVermNachPara13bAbs6ErbStG(decimal anteiligesUebrigesVerwaltVerm, decimal anteiligesJungesUebrigesVerwaltVerm, decimal finanzmittelNachAbzugVonSchuldenUndSockelbetrag,
                                                                                                                                              decimal nachAnwendungPara13bAbs4ErbStGVerbleibendeSchulden, decimal anteilAmBetriebsVerm,
                                                                                                                                              Aufrufgrund aufrufgrund = Aufrufgrund.Standard)
        {
            // The value of administrative assets is the other administrative assets, less their
            // young part, plus cash after debts and the base amount. Example: 430,000 − 170,000 +
            // 120,000 = 380,000. The young part is left out of this net value and out of the 10%
            // base, and is added back in full in the taxable step.
            var berechneteWerteBeg13abUnternehmensVermEUGmbHNettowertDesVerwaltVermNachPara13bAbs6ErbStG = new Beg13abUnternehmensVermEUGmbHNettowertDesVerwaltVermNachPara13bAbs6ErbStG();

            // Wert des Verwaltungsvermögen
            berechneteWerteBeg13abUnternehmensVermEUGmbHNettowertDesVerwaltVermNachPara13bAbs6ErbStG.WertDesVerwaltVerm = anteiligesUebrigesVerwaltVerm - anteiligesJungesUebrigesVerwaltVerm +
                                                                                                                            finanzmittelNachAbzugVonSchuldenUndSockelbetrag;
            // A negative value becomes 0 and sets Pruefhinweis.
            if (berechneteWerteBeg13abUnternehmensVermEUGmbHNettowertDesVerwaltVermNachPara13bAbs6ErbStG.WertDesVerwaltVerm < 0)
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbHNettowertDesVerwaltVermNachPara13bAbs6ErbStG.WertDesVerwaltVerm = 0;
                berechneteWerteBeg13abUnternehmensVermEUGmbHNettowertDesVerwaltVermNachPara13bAbs6ErbStG.Pruefhinweis = true;
            }

            // Verbliebene Schulden nach Para 13b Absatz 4 ErbStG
            if (anteilAmBetriebsVerm + nachAnwendungPara13bAbs4ErbStGVerbleibendeSchulden > 0)
            {
                // Remaining debts are spread in proportion of the administrative value to
                // Gesamtkapital plus those debts, rounded up. Example: 50,000 × 380,000 /
                // (1,000,000 + 50,000) = 18,095.24 → 18,096. With no remaining debts the share is
                // 0.
                berechneteWerteBeg13abUnternehmensVermEUGmbHNettowertDesVerwaltVermNachPara13bAbs6ErbStG.VerbleibendeAnteiligeSchuldenNachPara13bAbs6ErbStG = Math.Ceiling(
                    nachAnwendungPara13bAbs4ErbStGVerbleibendeSchulden * berechneteWerteBeg13abUnternehmensVermEUGmbHNettowertDesVerwaltVermNachPara13bAbs6ErbStG.WertDesVerwaltVerm /
                    (anteilAmBetriebsVerm + nachAnwendungPara13bAbs4ErbStGVerbleibendeSchulden));
            }
            else
            {
                // A denominator of 0 or less gives 0 here and avoids a division by zero.
                berechneteWerteBeg13abUnternehmensVermEUGmbHNettowertDesVerwaltVermNachPara13bAbs6ErbStG.VerbleibendeAnteiligeSchuldenNachPara13bAbs6ErbStG = 0;
            }

            // Nettowert des Verwaltungsvermögen
            berechneteWerteBeg13abUnternehmensVermEUGmbHNettowertDesVerwaltVermNachPara13bAbs6ErbStG.NettowertDesVerwaltVerm =
                berechneteWerteBeg13abUnternehmensVermEUGmbHNettowertDesVerwaltVermNachPara13bAbs6ErbStG.WertDesVerwaltVerm -
                berechneteWerteBeg13abUnternehmensVermEUGmbHNettowertDesVerwaltVermNachPara13bAbs6ErbStG.VerbleibendeAnteiligeSchuldenNachPara13bAbs6ErbStG;

            // The net value is the administrative value less the debt share, for example 380,000 −
            // 18,096 = 361,904. It is recorded on the default call only.
            if (aufrufgrund == Aufrufgrund.Standard)
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHNettowertDesVerwaltVermNachPara13bAbs6ErbStGToHash(
                    anteiligesUebrigesVerwaltVerm, anteiligesJungesUebrigesVerwaltVerm, finanzmittelNachAbzugVonSchuldenUndSockelbetrag,
                    berechneteWerteBeg13abUnternehmensVermEUGmbHNettowertDesVerwaltVermNachPara13bAbs6ErbStG);
            }

            return berechneteWerteBeg13abUnternehmensVermEUGmbHNettowertDesVerwaltVermNachPara13bAbs6ErbStG;
        }

        /// <summary>
        /// Funktion zur Ermittlung: Unschädliches Verwaltungsvermögen Para 13b Abs. 7 ErbStG
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1026:DefaultParametersShouldNotBeUsed")]
        public Beg13abUnternehmensVermEUGmbHUnschaedlichesVerwaltVermNachPara13bAbs7ErbStG BerechnungDesUnschaedlichenVerwaltVermNachPara13bAbs7ErbStG(decimal gesamtkapital,
                                                                                                                                                           decimal nettowertDesVerwaltVerm, decimal summeJungeFinanzmittelGHVSBV,
                                                                                                                                                           decimal summeJungesUebrigesVerwaltVermGHVSBV,
                                                                                                                                                           Aufrufgrund aufrufgrund = Aufrufgrund.Standard)
        {
            var berechneteWerteBeg13abUnternehmensVermEUGmbHUnschaedlichesVerwaltVermNachPara13bAbs7ErbStG = new Beg13abUnternehmensVermEUGmbHUnschaedlichesVerwaltVermNachPara13bAbs7ErbStG();

            // The base for the harmless portion is Gesamtkapital less the net value and less all
            // young cash and young administrative assets. Example: 1,000,000 − 361,904 − 50,000 −
            // 170,000 = 418,096. The harmless portion is 10% of a positive base, rounded up:
            // 41,809.6 → 41,810. A base of 0 or less gives 0.
            berechneteWerteBeg13abUnternehmensVermEUGmbHUnschaedlichesVerwaltVermNachPara13bAbs7ErbStG.BMGFuerDasUnschaedlicheVerwaltVerm = gesamtkapital - nettowertDesVerwaltVerm -
                                                                                                                                  summeJungeFinanzmittelGHVSBV -
                                                                                                                                  summeJungesUebrigesVerwaltVermGHVSBV;

            // Unschädliches Verwaltungsvermögen: 10 % des BMG
            berechneteWerteBeg13abUnternehmensVermEUGmbHUnschaedlichesVerwaltVermNachPara13bAbs7ErbStG.UnschaedlichesVerwaltVerm =
                berechneteWerteBeg13abUnternehmensVermEUGmbHUnschaedlichesVerwaltVermNachPara13bAbs7ErbStG.BMGFuerDasUnschaedlicheVerwaltVerm > 0
                    ? Math.Ceiling(berechneteWerteBeg13abUnternehmensVermEUGmbHUnschaedlichesVerwaltVermNachPara13bAbs7ErbStG.BMGFuerDasUnschaedlicheVerwaltVerm * 0.1m)
                    : 0;

            // Records the base and the harmless portion on the default call only.
            if (aufrufgrund == Aufrufgrund.Standard)
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHErmittlungDesUnschaedlichenVerwaltVermNachPara13bAbs7ErbStGToHash(nettowertDesVerwaltVerm,
                                                                                                                                                                   summeJungeFinanzmittelGHVSBV,
                                                                                                                                                                   summeJungesUebrigesVerwaltVermGHVSBV,
                                                                                                                                                                   berechneteWerteBeg13abUnternehmensVermEUGmbHUnschaedlichesVerwaltVermNachPara13bAbs7ErbStG);
            }

            return berechneteWerteBeg13abUnternehmensVermEUGmbHUnschaedlichesVerwaltVermNachPara13bAbs7ErbStG;
        }

        /// <summary>
        /// Funktion zur Ermittlung: Steuerpflichtiges Verwaltungsvermögen
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1026:DefaultParametersShouldNotBeUsed")]
        public Beg13abUnternehmensVermEUGmbHSteuerpflichtigesVerwaltVerm BerechnungDesSteuerpflichtigenVerwaltVerm(decimal nettowertDesVerwaltVerm,
                                                                                                                    decimal unschaedlichesVerwaltVerm, decimal summeJungeFinanzmittelGHVSBV,
                                                                                                                    decimal summeJungesUebrigesVerwaltVermGHVSBV,
                                                                                                                    Aufrufgrund aufrufgrund = Aufrufgrund.Standard)
        {
            // The net value less the harmless portion, floored at 0: 361,904 − 41,810 = 320,094.
            // All young cash and young administrative assets are then added back in full: 320,094
            // + 50,000 + 170,000 = 540,094.
            var berechneteWerteBeg13abUnternehmensVermEUGmbHSteuerpflichtigesVerwaltVerm = new Beg13abUnternehmensVermEUGmbHSteuerpflichtigesVerwaltVerm();

            // Gekürzter Nettowert des Verwaltungsvermögens ohne jüngeres Verwaltungsvermögen
            berechneteWerteBeg13abUnternehmensVermEUGmbHSteuerpflichtigesVerwaltVerm.GekuerzterNettowertDesVerwaltVermOhneJungesVerwaltVerm = nettowertDesVerwaltVerm -
                unschaedlichesVerwaltVerm > 0
                    ? nettowertDesVerwaltVerm - unschaedlichesVerwaltVerm
                    : 0;

            // Steuerpflichtiges Verwaltungsvermögen
            berechneteWerteBeg13abUnternehmensVermEUGmbHSteuerpflichtigesVerwaltVerm.SteuerpflichtigesVerwaltVermNichtBegVerm =
                berechneteWerteBeg13abUnternehmensVermEUGmbHSteuerpflichtigesVerwaltVerm.GekuerzterNettowertDesVerwaltVermOhneJungesVerwaltVerm + summeJungeFinanzmittelGHVSBV +
                summeJungesUebrigesVerwaltVermGHVSBV;

            // Records the taxable figures on the default call only.
            if (aufrufgrund == Aufrufgrund.Standard)
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHErmittlungDesSteuerpflichtigenVerwaltVermToHash(nettowertDesVerwaltVerm,
                                                                                                                                                  unschaedlichesVerwaltVerm,
                                                                                                                                                  summeJungeFinanzmittelGHVSBV,
                                                                                                                                                  summeJungesUebrigesVerwaltVermGHVSBV,
                                                                                                                                                  berechneteWerteBeg13abUnternehmensVermEUGmbHSteuerpflichtigesVerwaltVerm);
            }

            return berechneteWerteBeg13abUnternehmensVermEUGmbHSteuerpflichtigesVerwaltVerm;
        }

        /// <summary>
        /// Funktion zur Prüfung der 20%-Grenze bei Ermittlung nach Para 13b ErbStG
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1026:DefaultParametersShouldNotBeUsed")]
        public Beg13abUnternehmensVermEUGmbHVerwaltVermQuoteZurPruefungDer20ProzGrenze BerechnungVerwaltVermQuoteZurPruefungDer20ProzGrenze(decimal summeJungeFinanzmittelGHVSBV,
                                                                                                                                                decimal summeUebrigesVerwaltVermGHVSBV,
                                                                                                                                                decimal finanzmittelNachAbzugVonSchuldenUndSockelbetrag,
                                                                                                                                                decimal gesamtkapital,
                                                                                                                                                Aufrufgrund aufrufgrund = Aufrufgrund.Standard)
        {
            var berechneteWerteBeg13abUnternehmensVermEUGmbHVerwaltVermQuoteZurPruefungDer20ProzGrenze = new Beg13abUnternehmensVermEUGmbHVerwaltVermQuoteZurPruefungDer20ProzGrenze();

            // Verwaltungsvermögen nach Para 13b Absatz 3 und 4 ErbStG
            berechneteWerteBeg13abUnternehmensVermEUGmbHVerwaltVermQuoteZurPruefungDer20ProzGrenze.VerwaltVermNachPara13bAbs3Und4ErbStG = summeJungeFinanzmittelGHVSBV + summeUebrigesVerwaltVermGHVSBV +
                                                                                                                                 finanzmittelNachAbzugVonSchuldenUndSockelbetrag;

            // The quote is a percentage of Gesamtkapital rounded to two decimals, here 60.00.
            // Without a positive Gesamtkapital it is 0, unlike the 90% check, which then gives
            // 100. No comparison with 20 is made in this class; Start only hands the quote on.
            berechneteWerteBeg13abUnternehmensVermEUGmbHVerwaltVermQuoteZurPruefungDer20ProzGrenze.AnteilVerwaltVermAmBegFaehigenVermDesBetriebs =
                gesamtkapital > 0
                    ? Math.Round(berechneteWerteBeg13abUnternehmensVermEUGmbHVerwaltVermQuoteZurPruefungDer20ProzGrenze.VerwaltVermNachPara13bAbs3Und4ErbStG / gesamtkapital * 100, 2)
                    : 0;

            // Records the quote and its parts on the default call only.
            if (aufrufgrund == Aufrufgrund.Standard)
            {
                berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHErmittlungDerVerwaltVermQuoteZurPruefungDer20ProzGrenzeToHash(
                    summeJungeFinanzmittelGHVSBV, summeUebrigesVerwaltVermGHVSBV, finanzmittelNachAbzugVonSchuldenUndSockelbetrag,
                    berechneteWerteBeg13abUnternehmensVermEUGmbHVerwaltVermQuoteZurPruefungDer20ProzGrenze);
            }

            return berechneteWerteBeg13abUnternehmensVermEUGmbHVerwaltVermQuoteZurPruefungDer20ProzGrenze;
        }

        /// <summary>
        /// Funktion zur Ermittlung: Begünstigtes Vermögen nach Para 13b Abs. 2 ErbStG
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1026:DefaultParametersShouldNotBeUsed")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "steuerpflichtigesVerwaltVerm")]
        public Beg13abUnternehmensVermEUGmbHBegVermNachPara13bAbs2ErbStG BerechnungDesBegVermNachPara13bAbs2ErbStG(decimal anteilAmBetriebsVerm, decimal steuerpflichtigesVerwaltVermNichtBegVerm,
                                                                                                                    Aufrufgrund aufrufgrund = Aufrufgrund.Standard)
        {
            var berechneteWerteBeg13abUnternehmensVermEUGmbHBegVermNachPara13bAbs2ErbStG = new Beg13abUnternehmensVermEUGmbHBegVermNachPara13bAbs2ErbStG();

            // Gesamtkapital less the taxable administrative assets, for example 1,000,000 −
            // 540,094 = 459,906, then AsZeroIfNegative. Start hands this on as BegVerm13a.
            berechneteWerteBeg13abUnternehmensVermEUGmbHBegVermNachPara13bAbs2ErbStG.BegVermNachPara13bAbs2ErbStG = anteilAmBetriebsVerm - steuerpflichtigesVerwaltVermNichtBegVerm;
            berechneteWerteBeg13abUnternehmensVermEUGmbHBegVermNachPara13bAbs2ErbStG.BegVermNachPara13bAbs2ErbStG = berechneteWerteBeg13abUnternehmensVermEUGmbHBegVermNachPara13bAbs2ErbStG.BegVermNachPara13bAbs2ErbStG.AsZeroIfNegative();
            
            if (aufrufgrund == Aufrufgrund.Standard)
            {
                // Records the privileged value on the default call only.
                berechneteWerteBeg13abUnternehmensVermEUGmbH.AddBeg13abUnternehmensVermEUGmbHErmittlungDesBegVermNachPara13bAbs2ErbStGToHash(
                    berechneteWerteBeg13abUnternehmensVermEUGmbHBegVermNachPara13bAbs2ErbStG);
            }

            return berechneteWerteBeg13abUnternehmensVermEUGmbHBegVermNachPara13bAbs2ErbStG;
        }
    }
}
